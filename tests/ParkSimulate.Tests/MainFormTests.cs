using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ParkSimulate.Tests
{
    /// <summary>Starts the parking server's stand-in from its own build on 127.0.0.1:8090.</summary>
    public class ParkServerFixture : IDisposable
    {
        /// <summary>
        /// Kept so Dispose can end the server when the test class is done.
        /// </summary>
        private readonly Process server;

        public ParkServerFixture()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ParkServer.exe");
            server = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false });
            // Polls every 200 ms by opening a TCP connection. The first connection that succeeds
            // returns. After 20 seconds the SocketException is rethrown, which fails the fixture
            // and the tests that use it.
            for (DateTime deadline = DateTime.Now.AddSeconds(20); ; Thread.Sleep(200))
            {
                try { new TcpClient("127.0.0.1", 8090).Close(); return; }
                catch (SocketException) { if (DateTime.Now > deadline) throw; }
            }
        }

        public void Dispose()
        {
            server.Kill();
        }
    }

    public class MainFormTests : IClassFixture<ParkServerFixture>
    {
        /// <summary>
        /// The single DoEvents call lets the form's load handlers run before tests read its
        /// controls. With a null serverIP the server box keeps the value filled in at start, and
        /// with an empty string it is cleared.
        /// </summary>
        private static MainForm Open(string serverIP)
        {
            MainForm form = new MainForm();
            form.Show();
            Application.DoEvents();
            if (serverIP != null) Find<ComboBox>(form, "cmbIP").Text = serverIP;
            return form;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searching with true includes nested containers, and the first match is taken. A name
            // that is not found makes the array index throw.
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>Pumps the form's messages until the log holds every expected text, or 10 seconds pass.</summary>
        private static string WaitForLog(MainForm form, params string[] expected)
        {
            RichTextBox log = Find<RichTextBox>(form, "rtbMsg");
            for (DateTime deadline = DateTime.Now.AddSeconds(10); DateTime.Now < deadline; Thread.Sleep(50))
            {
                Application.DoEvents();
                // Uses log.Text.Contains as the predicate over every expected text and stops early
                // once all are present. The Assert.Contains loop after it then names the first
                // text still missing at the 10-second deadline.
                if (Array.TrueForAll(expected, log.Text.Contains)) break;
            }
            foreach (string text in expected) Assert.Contains(text, log.Text);
            return log.Text;
        }

        [Fact]
        public void Start_FillsServerAddressAndPlateColours()
        {
            using (MainForm form = Open(null))
            {
                Assert.Equal(Properties.Settings.Default.ServerIP, Find<ComboBox>(form, "cmbIP").SelectedItem);
                Assert.Equal("蓝色", Find<ComboBox>(form, "cmbPlateColor1").Text);
                Assert.Equal("蓝色", Find<ComboBox>(form, "cmbPlateColor2").Text);
            }
            // The program's own config file points the server box at this machine.
            Configuration config = ConfigurationManager.OpenExeConfiguration(typeof(MainForm).Assembly.Location);
            ClientSettingsSection section = (ClientSettingsSection)config.GetSection("applicationSettings/ParkSimulate.Properties.Settings");
            Assert.Equal("127.0.0.1", section.Settings.Get("ServerIP").Value.ValueXml.InnerText);
        }

        [Fact]
        public void Clear_EmptiesTheLog()
        {
            using (MainForm form = Open(null))
            {
                Find<RichTextBox>(form, "rtbMsg").Text = "old messages";
                Find<Button>(form, "btnClear").PerformClick();
                Assert.Equal("", Find<RichTextBox>(form, "rtbMsg").Text);
            }
        }

        [Fact]
        public void Entry_LogsNoticeAndServerAnswer()
        {
            using (MainForm form = Open("127.0.0.1"))
            {
                Find<Button>(form, "btnCarIn").PerformClick();
                // The second text is the stub's entry answer, built as plate, colour in brackets
                // and park_id. This means the form's default post carries plate 皖A12345, colour 蓝色
                // and park jlm_A01_11_1.
                WaitForLog(form, "皖A12345 --- 进场通知", "entry ok: 皖A12345 (蓝色) in park jlm_A01_11_1");
            }
        }

        [Fact]
        public void Exit_AfterEntryLogsNoticeAndStay()
        {
            using (MainForm form = Open("127.0.0.1"))
            {
                // Uses a plate that no other test enters, so the exit can only match this test's
                // own entry in the server's record.
                Find<TextBox>(form, "txtCarNo1").Text = "皖B67890";
                Find<Button>(form, "btnCarIn").PerformClick();
                WaitForLog(form, "entry ok: 皖B67890");
                Find<TextBox>(form, "txtCarNo2").Text = "皖B67890";
                Find<Button>(form, "btnCarOut").PerformClick();
                // The expected text stops at "after" because the number of seconds is the
                // difference of the start times the form posts.
                string log = WaitForLog(form, "皖B67890 --- 出场通知", "exit ok: 皖B67890 (蓝色) left park jlm_A01_11_1 after");
                Assert.DoesNotContain("进场通知", log);
            }
        }

        [Fact]
        public void Heartbeat_PostsForBothCameras()
        {
            // The heartbeat loop never ends, so this form stays open and undisposed until the run ends.
            MainForm form = Open("127.0.0.1");
            Find<Button>(form, "btnHeart").PerformClick();
            // Each heartbeat answer echoes park_id and cam_id, so these texts tie park
            // jlm_A01_11_1 to camera 900211 and park jlm_A01_10_1 to camera 900212.
            WaitForLog(form, "jlm_A01_11_1 --- 心跳通知", "jlm_A01_10_1 --- 心跳通知",
                "park_id=jlm_A01_11_1 cam_id=900211", "park_id=jlm_A01_10_1 cam_id=900212");
        }

        [Fact]
        public void Entry_WithNoServerAddressLogsTheErrorAndGoesOn()
        {
            using (MainForm form = Open(""))
            {
                Find<Button>(form, "btnCarIn").PerformClick();
                // With an empty address the post fails before reaching any server, and the form
                // writes the exception message to the log instead of an answer.
                string log = WaitForLog(form, "皖A12345 --- 进场通知", "Could not find a part of the path");
                Assert.DoesNotContain("entry ok", log);
                // Setting a real address and clicking again shows that the failed post left the
                // form able to send further entries.
                Find<ComboBox>(form, "cmbIP").Text = "127.0.0.1";
                Find<Button>(form, "btnCarIn").PerformClick();
                WaitForLog(form, "entry ok: 皖A12345");
            }
        }
    }
}
