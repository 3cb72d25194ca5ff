// Stand-in for the parking server that ParkSimulate posts to, which can't be had here: a small
// HttpListener on 127.0.0.1:8090 that keeps the plates in the park in memory and answers the
// entry, exit and heartbeat posts of MainForm with one line of UTF-8 text.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;

namespace ParkServer
{
    static class Program
    {
        class Stay { public string ParkId, Color; public long StartTime; }

        static readonly Dictionary<string, Stay> inPark = new Dictionary<string, Stay>();
        static readonly Dictionary<string, DateTime> lastHeartbeat = new Dictionary<string, DateTime>();

        static void Main()
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:8090/");
            listener.Start();
            Console.WriteLine("ParkServer listening on http://127.0.0.1:8090/");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                NameValueCollection form = ParseForm(body);
                string path = context.Request.Url.AbsolutePath;
                Console.WriteLine(path + " " + WebUtility.UrlDecode(body));
                string answer = Answer(path, form);
                if (answer == null) context.Response.StatusCode = 404;
                byte[] bytes = Encoding.UTF8.GetBytes(answer ?? "not found");
                context.Response.ContentType = "text/plain; charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        static NameValueCollection ParseForm(string body)
        {
            NameValueCollection form = new NameValueCollection();
            foreach (string pair in body.Split('&'))
            {
                int eq = pair.IndexOf('=');
                if (eq > 0) form.Add(WebUtility.UrlDecode(pair.Substring(0, eq)), WebUtility.UrlDecode(pair.Substring(eq + 1)));
            }
            return form;
        }

        static string Answer(string path, NameValueCollection form)
        {
            bool entry = path == "/CarIn_HuaXia.ashx";
            if (!entry && path != "/CarOut_HuaXia.ashx") return null;
            string parkId = form["park_id"], camId = form["cam_id"], plate = form["plate_num"];
            if (form["type"] == "heartbeat")
            {
                DateTime last;
                string since = lastHeartbeat.TryGetValue(camId, out last) ? ", last " + (int)(DateTime.Now - last).TotalSeconds + " s ago" : ", first";
                lastHeartbeat[camId] = DateTime.Now;
                return "heartbeat ok: park_id=" + parkId + " cam_id=" + camId + since;
            }
            if (form["type"] != "online") return "unknown type: " + form["type"];
            long startTime = long.Parse(form["start_time"]);
            if (entry)
            {
                inPark[plate] = new Stay { ParkId = parkId, Color = form["plate_color"], StartTime = startTime };
                return "entry ok: " + plate + " (" + form["plate_color"] + ") in park " + parkId;
            }
            Stay stay;
            if (!inPark.TryGetValue(plate, out stay)) return "exit refused: " + plate + " has no entry";
            inPark.Remove(plate);
            return "exit ok: " + plate + " (" + stay.Color + ") left park " + stay.ParkId + " after " + (startTime - stay.StartTime) + " s";
        }
    }
}
