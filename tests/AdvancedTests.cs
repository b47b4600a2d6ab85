/*
 * Tests for the Advanced and Diagnostics tabs of the main window: log saving through log4net,
 * register maps read from the stick, and loading and flashing those maps behind a password.
 * Replies are fed straight into the window, and outgoing commands are read back from its queue, so
 * no stick is needed. Each test gets its own temporary folder for the files it saves and loads,
 * which is removed afterwards. The map tests follow one order: read or load a map into the grid,
 * save or load it as CSV, then ask for a flash write that the password gates.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace PriteVio.Tests
{
    /// <summary>The event log, the register maps behind the password, and the digital diagnostics.</summary>
    public class AdvancedTests : WindowTest
    {
        /// <summary>
        /// The password that unlocks CSV loads and flash writes. Any other text, such as "guess"
        /// below, is refused.
        /// </summary>
        const string Password = "behind-the-check";
        /// <summary>
        /// Per-test folder for saved and loaded files. It is set in MakeFolder and deleted with its
        /// contents in DropFolder.
        /// </summary>
        string folder;

        [SetUp]
        public void MakeFolder()
        {
            // A GUID in the name keeps each test's folder apart from any other run's folder.
            folder = Path.Combine(Path.GetTempPath(), "pritevio-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
        }

        [TearDown]
        public void DropFolder()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Joins count words as four-digit upper-case hex, starting from first. For example,
        /// Values(3, 1) gives "0001,0002,0003". A map reply is a list like this.
        /// </summary>
        static string Values(int count, int first = 0)
        {
            return string.Join(",", Enumerable.Range(first, count).Select(i => i.ToString("X4")));
        }

        /// <summary>
        /// Looks up a grid by its field name on the window under test.
        /// </summary>
        DataGridView Grid(string name) { return Ui.Get<DataGridView>(form, name); }

        [Test]
        public void LogSaveWritesEveryRowThroughLog4net()
        {
            // Loads the program's own config from the test output folder. Without it, the
            // LogFileAppender that the save and rename go through would not exist.
            log4net.Config.XmlConfigurator.Configure(new FileInfo(Path.Combine(TestContext.CurrentContext.TestDirectory, "PriteVio.exe.config")));
            Ui.Click(form, "btnStatRefresh_Click");
            string file = Path.Combine(folder, "log.txt");
            Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btnLog_Click"), Ui.Fill(file));
            // Each file line is the first three cells of a log row joined by spaces, then ": " and
            // the message cell.
            Assert.That(File.ReadAllLines(file), Is.EqualTo(Ui.LogRows(form).Select(r => r[0] + " " + r[1] + " " + r[2] + ": " + r[3])));
            Assert.That(File.ReadAllText(file), Does.Contain(" INFO Application: Application started"));

            // After the save the appender writes into the temporary folder. A bare file name
            // passed to ChangeFilePath is therefore resolved against that folder, not the working
            // directory.
            FrmMain.ChangeFilePath("LogFileAppender", "renamed.txt");
            var appender = (log4net.Appender.FileAppender)log4net.LogManager.GetRepository().GetAppenders().First(a => a.Name == "LogFileAppender");
            Assert.That(appender.File, Is.EqualTo(Path.Combine(folder, "renamed.txt")), "a bare name stays in the log's folder");
        }

        [Test]
        public void GlobalMapIsReadSavedAndWrittenToFlashOnlyWithThePassword()
        {
            // Enabled by hand, since this window has no stick connected that would enable it.
            Ui.Get<Button>(form, "btnAdvGlobal").Enabled = true;
            Ui.Click(form, "btnAdvGlobal_Click");
            Assert.That(Ui.Queue(form), Is.EqualTo(new[] { "APPREADGLOBALS" }));
            // 57 words give the parser code 10 and fill 59 grid rows.
            Assert.That(Ui.Reply(form, "APPREADGLOBALS", Values(57)), Is.EqualTo(10));
            Assert.That(Grid("dgvAdv").Rows.Count, Is.EqualTo(59));
            Assert.That(Ui.Get<Button>(form, "btnAdvFlash").Enabled, Is.True);

            string csv = Path.Combine(folder, "global.csv");
            Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btnAdvSave_Click"), Ui.Fill(csv));
            // A saved row is the section, the page title, a masked field, then address,value pairs
            // in order: address 0 holds 0000, address 1 holds 0001.
            Assert.That(File.ReadAllText(csv), Does.StartWith("Global,Global 1,********,0,0000,1,0001,"));

            // The wrong password shows two boxes and queues nothing new. Only the earlier read
            // command remains.
            var refused = Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btnAdvFlash_Click"), Ui.Fill(password: "guess"));
            Assert.That(refused.Count, Is.EqualTo(2), "prompt, then the refusal");
            Assert.That(Ui.Queue(form), Is.EqualTo(new[] { "APPREADGLOBALS" }));

            Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btnAdvFlash_Click"), Ui.Fill(password: Password));
            // Skip(1) drops the APPREADGLOBALS still waiting from the read above.
            string[] queued = Ui.Queue(form).Skip(1).ToArray();
            Assert.That(queued.First(), Is.EqualTo("FLASHERASE 61440"));
            // Each write line carries four words at a byte address. The next line starts 8 bytes
            // on (61440, then 61448), since a word is two bytes.
            Assert.That(queued[1], Is.EqualTo("APPWRITEFLASH 61440 0000,0001,0002,0003" + System.Environment.NewLine));
            Assert.That(queued[2], Does.StartWith("APPWRITEFLASH 61448 0004,"));
            Assert.That(queued.Last(), Is.EqualTo("APPWRITEFLAGS 3 00"));
            // One erase, fourteen write lines and one flags command.
            Assert.That(queued.Length, Is.EqualTo(1 + 14 + 1));

            // A short reply is refused and leaves no page pending for the next packet.
            PacketData pkt = new PacketData();
            // Sets the pending command that the next packet is taken as the reply to.
            pkt.ParsePacket("APPREADGLOBALS");
            Assert.That(pkt.ParsePacket(Values(56)), Is.EqualTo(-1));
            // The short reply at the line above both gets -1 and clears the pending command. So a
            // full 57-word reply that follows gets -3 instead of being accepted.
            Assert.That(pkt.ParsePacket(Values(57)), Is.EqualTo(-3));
        }

        [Test]
        public void MapLoadsFromCsvOnlyWithThePasswordInPlaceOfTheReadMap()
        {
            Ui.Click(form, "btnAdvGlobal_Click");
            Ui.Reply(form, "APPREADGLOBALS", Values(57));
            string csv = Path.Combine(folder, "port.csv");
            // Section name, then address,value pairs; the trailing comma leaves an empty last
            // field.
            File.WriteAllText(csv, "Port,0,1234,1,ABCD,2,0002,3,0003,\n");
            Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btnAdvLoad_Click"), Ui.Fill(csv, "guess"));
            // With the wrong password the grid keeps the 59 rows read from the stick.
            Assert.That(Grid("dgvAdv").Rows.Count, Is.EqualTo(59), "the read map stays");

            Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btnAdvLoad_Click"), Ui.Fill(csv, Password));
            Assert.That(Grid("dgvAdv").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value), Is.EqualTo(new[] { "1234", "ABCD", "0002", "0003" }));
            Assert.That(Ui.Get<TextBox>(form, "tbAdv").Text, Is.EqualTo("Switch Registers"));
            Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btnAdvFlash_Click"), Ui.Fill(password: Password));
            // A one-page map is one erase at 60416, one write line of its four words, and flags 2.
            Assert.That(Ui.Queue(form).Skip(1), Is.EqualTo(new[] { "FLASHERASE 60416", "APPWRITEFLASH 60416 1234,ABCD,0002,0003" + System.Environment.NewLine, "APPWRITEFLAGS 2 00" }));

            // A last address with no value is left out.
            File.WriteAllText(csv, "Port,0,1234,1,\n");
            Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btnAdvLoad_Click"), Ui.Fill(csv, Password));
            Assert.That(Grid("dgvAdv").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value), Is.EqualTo(new[] { "1234" }));
        }

        [Test]
        public void DiagnosticsReadFourPagesIntoTheGridAndSaveAFileThatFlashRefuses()
        {
            // As a user: the Diagnostics tab, never the Advanced tab, and the reply read on the data worker's thread.
            Ui.Get<TabControl>(form, "tabControl2").SelectedTab = Ui.Get<TabPage>(form, "tbpgDiag");
            Application.DoEvents();
            // Records the thread of every RowsAdded call, to check where the rows are created.
            var adders = new System.Collections.Generic.HashSet<int>();
            Grid("dgvDiag").RowsAdded += (s, e) => adders.Add(System.Threading.Thread.CurrentThread.ManagedThreadId);
            Ui.Click(form, "btnAdvDiag_Click");
            // Four read commands, one per page, each starting 128 addresses after the last.
            Assert.That(Ui.Queue(form), Is.EqualTo(new[] { "APPREADDIAG 0", "APPREADDIAG 128", "APPREADDIAG 256", "APPREADDIAG 384" }));
            PacketData pkt = new PacketData();
            int code = 0;
            // Replays each page command and its 128 words. Word values equal their addresses, so
            // the last page carries 0x180 to 0x1FF.
            for (int page = 0; page < 4; page++)
            {
                pkt.ParsePacket("APPREADDIAG " + page * 128);
                code = pkt.ParsePacket(Values(128, page * 128));
            }
            // Code 13 comes back only when the fourth page completes the set.
            Assert.That(code, Is.EqualTo(13));
            // Calls Receive from a separate thread, as the data worker does. The window must hand
            // the rows to its own thread.
            var worker = new System.Threading.Thread(() => Ui.Call(form, "Receive", pkt, code));
            worker.Start();
            worker.Join();
            // 512 words plus two more rows, the same two extra rows the global map gets.
            Assert.That(Ui.Pump(() => Grid("dgvDiag").Rows.Count == 2 + 512), Is.True);
            Assert.That(adders, Is.EqualTo(new[] { System.Threading.Thread.CurrentThread.ManagedThreadId }), "rows added on the window's thread");
            // Row 258 is two rows past word 256, the first word of the third page, whose hex value
            // is 0100.
            Assert.That(Grid("dgvDiag").Rows[258].Cells[1].Value, Is.EqualTo("0100"));

            string csv = Path.Combine(folder, "diag.csv");
            Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btnDiagSave_Click"), Ui.Fill(csv));
            // Pages are labelled A0 upward. A2 starts with address 0 holding 0100, the third
            // page's first word.
            Assert.That(File.ReadAllText(csv), Does.StartWith("Diag,A0,").And.Contain(",A2,********,0,0100,1,0101,"));

            // The diagnostics CSV loads with the password, but the flash write after it is still
            // refused.
            Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btnAdvLoad_Click"), Ui.Fill(csv, Password));
            var seen = Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btnAdvFlash_Click"), Ui.Fill(password: Password));
            Assert.That(seen.Last(), Does.Contain("Digital Diagnostics cannot be saved into flash"));
            // Only the four page reads are queued.
            Assert.That(Ui.Queue(form).Length, Is.EqualTo(4), "nothing queued");
        }
    }

    /// <summary>The flash-flag boxes on a window connected to a stick that answers at once.</summary>
    public class FlashFlagTests : ConnectedTest
    {
        /// <summary>Ticks the box just before the command sender's next send, so the answer comes while its handler pauses.</summary>
        void Tick(string box)
        {
            // Waits up to 30 s for the window's queue to empty, so the next command sent is one
            // this test can watch for.
            Assert.That(Ui.Pump(() => Ui.Queue(form).Length == 0, 30000), Is.True, "queue drained");
            int sent = stick.CommandList().Length;
            Assert.That(Ui.Pump(() => stick.CommandList().Length > sent), Is.True, "sender ticked");
            // The stick has just received a command. 700 ms later the sender is still paused in
            // its handler when the box is ticked.
            Ui.Wait(700);
            Ui.Get<CheckBox>(form, box).Checked = true;
        }

        [Test]
        public void EachBoxWritesItsOwnFlagWithItsOwnState()
        {
            // Flag states the stick reports, which set the boxes before they are ticked.
            stick.Replies["APPFLASHFLAGS"] = "01,00,01,00";
            Ui.Get<TabControl>(form, "tabControl2").SelectedTab = Ui.Get<TabPage>(form, "tbpgAdv");
            Tick("cbAdvSwitch");
            // On failure the message lists every command the stick received.
            Assert.That(stick.Got("APPWRITEFLAGS 01 01"), Is.True, string.Join(";", stick.CommandList()));
            // Boxes are disabled while a flag write is in flight, so the second tick has to wait
            // for them.
            Assert.That(Ui.Pump(() => Ui.Get<CheckBox>(form, "cbAdvPHY").Enabled), Is.True, "boxes enabled again");
            Tick("cbAdvPHY");
            Assert.That(stick.Got("APPWRITEFLAGS 00 01"), Is.True, string.Join(";", stick.CommandList()));
        }
    }
}
