/*
 * Tests the main window's dialogs and forms: About, the alarm-write confirmation, the cable-test
 * progress form, the firmware update dialog, the help file and the language menu. Replies are
 * parsed into a PacketData and passed to Receive, or fed with Ui.Reply, so most tests run without
 * a stick. The firmware test plays a stick inside the test. Box answers are chosen through
 * Ui.Answering, which also returns the text of each box shown.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace PriteVio.Tests
{
    public class DialogTests : WindowTest
    {
        /// <summary>
        /// Parses the command line, then its data, and checks both parser codes. The result is a
        /// packet ready to pass to Receive.
        /// </summary>
        static PacketData Reply(string command, string data, int code)
        {
            PacketData pkt = new PacketData();
            Assert.That(pkt.ParsePacket(command), Is.EqualTo(0));
            Assert.That(pkt.ParsePacket(data), Is.EqualTo(code));
            return pkt;
        }

        [Test]
        public void AboutShowsFirmwareRevisionSpeedAndVersion()
        {
            // Feeds an ABOUT reply straight to Receive with its code 1.
            Ui.Call(form, "Receive", Reply("ABOUT", "4.1.7,RevC,0", 1), 1);
            var seen = Ui.Answering(DialogResult.OK, () => Ui.Click(form, "aboutToolStripMenuItem_Click"));
            Assert.That(seen.Count, Is.EqualTo(1));
            StringAssert.Contains("4.1.7", seen[0]);
            StringAssert.Contains("RevC", seen[0]);
            // A third field of 0 is shown as 100M.
            StringAssert.Contains("100M", seen[0]);
            StringAssert.Contains("Software Version: " + typeof(FrmMain).Assembly.GetName().Version.ToString(3), seen[0]);
        }

        [Test]
        public void AlarmWriteCancelledQueuesNothing()
        {
            // Cancel on the one confirmation box leaves the queue empty.
            var seen = Ui.Answering(DialogResult.Cancel, () => Ui.Click(form, "btnFTAlarmWrite_Click"));
            Assert.That(seen.Count, Is.EqualTo(1));
            Assert.That(Ui.Queue(form), Is.Empty);
        }

        /// <summary>
        /// Twenty-four fields, one per result label. VCTStatus2 takes the third field and
        /// VCTDistance3 the last.
        /// </summary>
        const string VctResult = "OK,OK,OPEN,SHORT,10,20,30,40,+,+,-,-,A,B,C,D,0,1,2,3,5,6,7,8";

        frmVCTTest RunVct()
        {
            // Enabled by hand, since no stick is connected here.
            Ui.Get<Button>(form, "btnVCTRun").Enabled = true;
            Ui.Click(form, "btnVCTRun_Click");
            frmVCTTest progress = Ui.Get<frmVCTTest>(form, "vctform");
            Assert.That(progress.Visible && progress.Owner == form, Is.True);
            Assert.That(Ui.Queue(form), Is.EqualTo(new[] { "APPVCT" }));
            // The tabs and the Run button are both disabled while the test runs.
            Assert.That(Ui.Get<TabControl>(form, "tabControl2").Enabled || Ui.Get<Button>(form, "btnVCTRun").Enabled, Is.False);
            return progress;
        }

        /// <summary>
        /// True only when Run, the tabs and Disconnect are all enabled again.
        /// </summary>
        bool ControlsBack()
        {
            return Ui.Get<Button>(form, "btnVCTRun").Enabled && Ui.Get<TabControl>(form, "tabControl2").Enabled && Ui.Get<Button>(form, "btnDisconnect").Enabled;
        }

        [Test]
        public void CancelledCableTestClosesOnTheReplyWithoutResults()
        {
            frmVCTTest progress = RunVct();
            ((Button)Ui.Find(progress, "btnCancel")).PerformClick();
            // Cancel only sets the flag. The progress form stays open until the stick's reply
            // arrives.
            Assert.That(form.vctCancelled, Is.True);
            Assert.That(progress.IsDisposed, Is.False);

            // Code 9. When cancelled, the reply closes the form but fills no labels and clears the
            // flag.
            Assert.That(Ui.Reply(form, "APPVCT", VctResult), Is.EqualTo(9));
            Assert.That(Ui.Pump(() => progress.IsDisposed && ControlsBack()), Is.True);
            Assert.That(Ui.Get<System.Collections.Generic.Dictionary<string, Label>>(form, "LabelByName").Values.All(l => l.Text == ""), Is.True);
            Assert.That(form.vctCancelled, Is.False);
        }

        [Test]
        public void CableTestFillsTheTwentyFourResults()
        {
            frmVCTTest progress = RunVct();
            Ui.Reply(form, "APPVCT", VctResult);
            Assert.That(Ui.Pump(() => progress.IsDisposed && ControlsBack()), Is.True);
            var labels = Ui.Get<System.Collections.Generic.Dictionary<string, Label>>(form, "LabelByName");
            Assert.That(labels.Count(l => l.Key.StartsWith("VCT") && l.Value.Text != ""), Is.EqualTo(24));
            Assert.That(labels["VCTStatus2"].Text, Is.EqualTo("OPEN"));
            Assert.That(labels["VCTDistance3"].Text, Is.EqualTo("8"));
        }

        [Test]
        public void FirmwareUpdateSendsTheFileAndShowsTheBootloaderBytes()
        {
            // A five-byte file, so the sent bytes and the status count can be compared exactly.
            string file = Path.GetTempFileName();
            byte[] firmware = { 0x01, 0x02, 0xAB, 0x10, 0x7F };
            File.WriteAllBytes(file, firmware);
            using (FakeStick stick = ConnectionTests.Stick())
            {
                string shown = null, status = null;
                // The callback drives the open dialog; Cancel then closes it.
                Ui.Answering(DialogResult.Cancel, () => Ui.Click(form, "manualUpdateMenuItem_Click"), dialog =>
                {
                    // The dialog selects the played stick.
                    Assert.That(((ComboBox)Ui.Find(dialog, "cmbDevices")).SelectedItem, Is.EqualTo(stick.Endpoint));
                    Ui.Find(dialog, "txtFile").Text = file;
                    ((Button)Ui.Find(dialog, "btnStart")).PerformClick();
                    Ui.Pump(() => stick.Bytes.Count == firmware.Length);
                    // Three raw bytes from the stick appear as space-separated lower-case hex.
                    stick.Send("\u0006\u0000\u004f");
                    Ui.Pump(() => Ui.Find(dialog, "txtReceived").Text.Contains("4f"));
                    shown = Ui.Find(dialog, "txtReceived").Text;
                    status = Ui.Find(dialog, "lblStatus").Text;
                });
                Assert.That(stick.Bytes, Is.EqualTo(firmware));
                Assert.That(shown.Trim(), Is.EqualTo("06 00 4f"));
                Assert.That(status, Is.EqualTo("5 bytes sent."));

                // Bootloader mode is off again: a later Connect talks text.
                Ui.Wait(1500);
                // Refreshes the device list, picks the stick and connects. The ABOUT reply then
                // sets the firmware field to "2.0.1".
                Ui.Click(form, "com_combobox_DropDown");
                Ui.Get<ComboBox>(form, "com_combobox").SelectedIndex = 0;
                Ui.Click(form, "connectButton_Click");
                Assert.That(Ui.Pump(() => Ui.Get<string>(form, "firmware") == "2.0.1"), Is.True);
                // Closed while the stick is still there, or the window waits for the worker's
                // "Not Connected" box.
                Ui.Close(form);
            }
            File.Delete(file);
        }

        [Test]
        public void HelpFileIsBuiltBesideTheProgram()
        {
            Ui.Click(form, "helpToolStripMenuItem1_Click");
            // The program's build output, four levels above the test output folder.
            string exe = Path.Combine(TestContext.CurrentContext.TestDirectory, "..", "..", "..", "..", "src", "bin", "Debug", "net48");
            byte[] chm = File.ReadAllBytes(Path.Combine(exe, "LightningStick.chm"));
            // A compiled help file starts with the bytes "ITSF".
            Assert.That(System.Text.Encoding.ASCII.GetString(chm, 0, 4), Is.EqualTo("ITSF"));
        }

        [Test]
        public void LanguageMenuListsEnglishAndReloadsTheCaptions()
        {
            ToolStripMenuItem menu = Ui.Get<ToolStripMenuItem>(form, "languageToolStripMenuItem");
            Assert.That(menu.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text), Is.EqualTo(new[] { "English" }));
            Button connect = Ui.Get<Button>(form, "btnConnect");
            // Blanks the caption, so only a reload can restore "Connect".
            connect.Text = "";
            menu.DropDownItems[0].PerformClick();
            Assert.That(connect.Text, Is.EqualTo("Connect"));
            Assert.That(Ui.LogRows(form).Any(r => r[2] == "Language"));
        }
    }
}
