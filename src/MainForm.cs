/*
 * Simulates parking camera events by sending HTTP form POSTs to a server chosen in the IP combo
 * box. The entry and exit buttons each send one "online" post with plate data. The heartbeat
 * button starts a thread-pool loop that posts a heartbeat to both the entry and exit URLs every
 * three seconds. All replies and errors go through AddMessage, which hands the text to the UI
 * thread to append to the log box.
 */
using System;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Net;
using System.Collections.Specialized;

namespace ParkSimulate
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The {ip} placeholder is replaced with the combo box text to build each request URL, and
        /// port 8090 is fixed.
        /// </summary>
        private string url_carin_temp = @"http://{ip}:8090/CarIn_HuaXia.ashx";
        private string url_carout_temp = @"http://{ip}:8090/CarOut_HuaXia.ashx";
        /// <summary>
        /// These stay empty until the heartbeat button is clicked, and only the heartbeat loop
        /// reads them; the entry and exit handlers build their own URL.
        /// </summary>
        private string url_carin = "";
        private string url_carout = "";
        /// <summary>
        /// The first camera ID goes with entry posts and the first heartbeat, and the second goes
        /// with exit posts and the second heartbeat.
        /// </summary>
        private string cam_id1 = "900211";
        private string cam_id2 = "900212";
        private bool m_bExit = false;  //线程退出状态
        private bool m_bHeart = false;  //心跳线程已启动
        /// <summary>
        /// Counts appended messages rather than text lines, since each message adds two line
        /// breaks.
        /// </summary>
        private int linecount = 0; //当前消息行数
        /// <summary>
        /// The Unix epoch is converted to local time so that subtracting it from local DateTime.Now
        /// yields seconds since the epoch.
        /// </summary>
        private DateTime dtStart = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1)); //时间戳起点

        private void MainForm_Load(object sender, EventArgs e)
        {
            // The list gets a single item, the configured ServerIP, so index 0 always exists; the
            // user may still type another address.
            cmbIP.Items.Add(Properties.Settings.Default.ServerIP);
            cmbIP.SelectedIndex = 0;
            cmbPlateColor1.SelectedIndex = 0;
            cmbPlateColor2.SelectedIndex = 0;
        }

        private void btnHeart_Click(object sender, EventArgs e)
        {
            // The heartbeat loop reads these fields on every pass, so a later click picks up a
            // changed server IP for the running loop.
            url_carin = url_carin_temp.Replace("{ip}", cmbIP.Text);
            url_carout = url_carout_temp.Replace("{ip}", cmbIP.Text);
            // The URLs above are refreshed on every click, but only the first click starts a loop.
            if (m_bHeart) return;
            m_bHeart = true;
            ThreadPool.QueueUserWorkItem(new WaitCallback(RunHeartbeat), null);
        }

        /// <summary>
        /// 循环发送心跳的线程
        /// </summary>
        /// <param name="obj"></param>
        private void RunHeartbeat(object obj)
        {
            // Nothing sets m_bExit, so the loop runs until the process ends.
            // Only the first click on btnHeart queues it.
            while (!m_bExit)
            {
                System.Threading.Thread.Sleep(3000);
                // The park IDs are read on the UI thread, which owns the text boxes.
                string park_id1 = "", park_id2 = "";
                // Invoke blocks until the UI thread has run the delegate, so both IDs are set
                // before the posts use them.
                this.Invoke(new EventHandler(delegate { park_id1 = txtParkID1.Text.Trim(); park_id2 = txtParkID2.Text.Trim(); }));
                // Both posts run one after another on the pool thread, so a slow reply stretches
                // the interval beyond three seconds.
                PostForm_heartbeat(url_carin, park_id1,cam_id1);
                PostForm_heartbeat(url_carout, park_id2,cam_id2);
            }
        }

        private void btnCarIn_Click(object sender, EventArgs e)
        {
            rtbMsg.Clear();
            AddMessage(txtCarNo1.Text.Trim()+" --- 进场通知");
            string url = url_carin_temp.Replace("{ip}", cmbIP.Text);
            // This runs on the UI thread, so the form stops responding until the server replies or
            // the request fails.
            PostForm_online(url, txtParkID1.Text.Trim(), cam_id1, txtCarNo1.Text.Trim(), cmbPlateColor1.Text);
        }

        private void btnCarOut_Click(object sender, EventArgs e)
        {
            rtbMsg.Clear();
            AddMessage(txtCarNo2.Text.Trim() + " --- 出场通知");
            string url = url_carout_temp.Replace("{ip}", cmbIP.Text);
            PostForm_online(url, txtParkID2.Text.Trim(), cam_id2, txtCarNo2.Text.Trim(), cmbPlateColor2.Text);
        }
        /// <summary>
        /// 向服务器发送心跳
        /// </summary>
        /// <param name="url"></param>
        private void PostForm_heartbeat(string url, string park_id, string cam_id)
        {
            AddMessage(park_id + " --- 心跳通知");
            WebClient webClient = new WebClient();

            NameValueCollection postVars = new NameValueCollection();
            postVars.Add("type", "heartbeat");
            postVars.Add("park_id", park_id);
            postVars.Add("cam_id", cam_id);
            
            try
            {
                // Network failures and HTTP error statuses raise exceptions here; they are logged,
                // so the heartbeat loop keeps running.
                byte[] rep = webClient.UploadValues(url, "POST", postVars);
                // The reply is decoded with the system's default code page.
                string rev = System.Text.Encoding.Default.GetString(rep);
                AddMessage(rev);
            }
            catch (Exception ee)
            {
                AddMessage(ee.Message);
            }          
            webClient.Dispose();
        }

        private void PostForm_online(string url, string park_id,string cam_id, string plate_num, string plate_color)
        {
            WebClient webClient = new WebClient();

            NameValueCollection postVars = new NameValueCollection();
            postVars.Add("type", "online");
            postVars.Add("park_id", park_id);
            postVars.Add("cam_id", cam_id);
            postVars.Add("start_time", GetNowTimestamp().ToString());
            postVars.Add("plate_num", plate_num);
            postVars.Add("confidence", "24");
            // The color is sent as the combo box's display text, and it is empty if the user
            // clears the box.
            postVars.Add("plate_color", plate_color);
            
            try
            {
                byte[] rep = webClient.UploadValues(url, "POST", postVars);
                string rev = System.Text.Encoding.Default.GetString(rep);
                AddMessage(rev);
            }
            catch (Exception ee)
            {
                AddMessage(ee.Message);
            }    
            webClient.Dispose();
        }
        
        /// <summary>
        /// 获取当前时间戳
        /// </summary>
        /// <returns></returns>
        private int GetNowTimestamp()
        {
            // Truncates to whole seconds, so 90.7 seconds after the epoch gives 90.
            return (int)(DateTime.Now - dtStart).TotalSeconds;
        }

        private void AddMessage(string msg)
        {
            if (string.IsNullOrEmpty(msg)) return;
            // BeginInvoke queues the delegate without waiting, so pool threads can log, and
            // linecount is only ever touched on the UI thread.
            this.BeginInvoke(new EventHandler(delegate
            {
                // The box is wiped when the 52nd message arrives, so it holds at most 51 messages.
                if (linecount > 50)
                {
                    rtbMsg.Clear();
                    linecount = 0;
                }
                rtbMsg.AppendText(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + msg + "\r\n\r\n");
                linecount++;
            }));
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // linecount is not reset here, so the next automatic wipe can come after fewer
            // messages.
            rtbMsg.Clear();
        }
    }
}
