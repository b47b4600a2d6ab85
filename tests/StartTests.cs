using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using NUnit.Framework;

namespace PriteVio.Tests
{
    public class StartTests
    {
        [Test]
        public void MainWindowOpensWithCaptionsTooltipsChartAdAndStartRow()
        {
            // log4net is configured from the config file in the test directory before the window
            // opens. The last check looks for the start message in the fourth column of the log
            // grid.
            log4net.Config.XmlConfigurator.Configure(new FileInfo(Path.Combine(TestContext.CurrentContext.TestDirectory, "PriteVio.exe.config")));
            FrmMain form = Ui.Open();
            try
            {
                Assert.That(form.Visible);
                Assert.That(Ui.Get<Button>(form, "btnConnect").Text, Is.EqualTo("Connect"));
                Assert.That(Ui.Get<TabPage>(form, "tbpgFT").Text, Is.EqualTo("Fiber Transceiver"));
                Assert.That(Ui.Get<GroupBox>(form, "grpbxFTS").Text, Is.EqualTo("Alarms & Warnings"));
                ToolTip tips = Ui.Get<ToolTip>(form, "toolTip1");
                // The port combo must carry a non-empty tooltip.
                Assert.That(tips.GetToolTip(Ui.Get<ComboBox>(form, "com_combobox")), Is.Not.Empty);
                Assert.That(Ui.Get<ChartControl>(form, "chartFT").Series["Temperature"], Is.Not.Null);
                Assert.That(Ui.Get<PictureBox>(form, "AdPictureBox").Image, Is.Not.Null);
                Assert.That(Ui.LogRows(form).Any(r => r[3] == "Application started"));
            }
            finally
            {
                Ui.Close(form);
            }
        }

        /// <summary>Serves a page linking two PNG files, as the ad server does.</summary>
        static HttpListener AdServer(out string url)
        {
            // The port comes from Ui.FreePort. HttpListener requires that a prefix end with a
            // slash.
            url = "http://127.0.0.1:" + Ui.FreePort() + "/imagetest/";
            HttpListener server = new HttpListener();
            server.Prefixes.Add(url);
            server.Start();
            // A background thread answers one request at a time until the listener is stopped.
            // GetContext then throws, and the empty catch ends the thread.
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext call = server.GetContext();
                        byte[] body;
                        // Any path ending in .png gets a freshly drawn blank 30 by 10 PNG. Every
                        // other path gets the index page, which links two PNGs and one HTML file
                        // that the download must skip.
                        if (call.Request.Url.AbsolutePath.EndsWith(".png"))
                        {
                            MemoryStream png = new MemoryStream();
                            new Bitmap(30, 10).Save(png, System.Drawing.Imaging.ImageFormat.Png);
                            body = png.ToArray();
                        }
                        else
                            body = System.Text.Encoding.UTF8.GetBytes("<html><body><a href=\"one.png\">one.png</a> <a href=\"two.png\">two.png</a> <a href=\"x.html\">x.html</a></body></html>");
                        call.Response.OutputStream.Write(body, 0, body.Length);
                        call.Response.Close();
                    }
                }
                catch (System.Exception)
                {
                }
            }) { IsBackground = true }.Start();
            return server;
        }

        [Test]
        public void AdsAreDownloadedAndRotatedByTheTimer()
        {
            string url;
            HttpListener server = AdServer(out url);
            FrmMain form = Ui.Open();
            try
            {
                // downloadAds takes the index URL and reports true. Only the two .png links end up
                // in ads, which are compared by file name alone.
                Assert.That(Ui.Call(form, "downloadAds", url), Is.EqualTo(true));
                var ads = Ui.Get<System.Collections.Generic.List<string>>(form, "ads");
                Assert.That(ads.Select(Path.GetFileName).OrderBy(n => n), Is.EqualTo(new[] { "one.png", "two.png" }));
                PictureBox box = Ui.Get<PictureBox>(form, "AdPictureBox");
                Ui.Call(form, "displayAds");
                string first = box.ImageLocation;
                Assert.That(Ui.Get<System.Windows.Forms.Timer>(form, "timerAds").Enabled, Is.True);
                // One tick must move the box to the other ad. With ads one.png and two.png, the
                // first location and the location after the tick together match the list in either
                // order.
                Ui.Call(form, "timerAds_Tick", null, System.EventArgs.Empty);
                Assert.That(new[] { first, box.ImageLocation }, Is.EquivalentTo(ads));
            }
            finally
            {
                Ui.Close(form);
                // Stopping the listener also ends the serving thread.
                server.Stop();
            }
        }

        [Test]
        public void TrayExitClosesTheWindowAndStopsTheWorkers()
        {
            using (FakeStick stick = ConnectionTests.Stick())
            {
                FrmMain form = Ui.Open();
                // Opening the window sends ABOUT to the stick, and Got waits for it by pumping
                // messages.
                Assert.That(stick.Got("ABOUT"), Is.True);
                NotifyIcon icon = Ui.Get<NotifyIcon>(form, "LightningStickIcon");
                Assert.That(icon.Visible, Is.True);
                // The tray menu must hold exactly one item, Exit.
                ToolStripItem exit = icon.ContextMenuStrip.Items.Cast<ToolStripItem>().Single();
                Assert.That(exit.Text, Is.EqualTo("Exit"));
                exit.PerformClick();
                Assert.That(form.IsDisposed, Is.True);
                Assert.That(icon.Visible, Is.False, "taken out of the tray");
                // After Exit, both worker flags must be set. The disconnect from the stick is
                // pumped for rather than checked at once.
                Assert.That(Ui.Get<bool>(form, "dataWorkerFinished") && Ui.Get<bool>(form, "commandSenderFinished"), Is.True);
                Assert.That(Ui.Pump(() => !form.LightningStick.IsConnected()), Is.True);
            }
        }
    }
}
