/*
 * Tests the main window's link to a played stick: finding and connecting at start, dashboard
 * colours and uptime, tab reads, disconnecting, unplugging and reconnecting, and a failed open.
 * ConnectedTest makes a FakeStick with canned replies before each window opens, so the window's
 * start-up search finds it. It closes the window before disposing the stick. The stick logs every
 * command it gets, which the tests check for order and counts. ConnectFailureTests instead points
 * the window at a port where nothing answers.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace PriteVio.Tests
{
    /// <summary>A main window that has found and connected the played stick at start.</summary>
    public abstract class ConnectedTest
    {
        /// <summary>
        /// The played stick; Replies maps a command name to the text it answers.
        /// </summary>
        protected FakeStick stick;
        protected FrmMain form;

        [SetUp]
        public void Connect()
        {
            // Created before the window, so the search the window runs at start finds this stick.
            stick = ConnectionTests.Stick();
            form = Ui.Open();
        }

        [TearDown]
        public void CloseAll()
        {
            Ui.Close(form);
            stick.Dispose();
        }
    }

    /// <summary>The main window with a stick played on this machine: find, connect, dashboard, disconnect.</summary>
    public class ConnectionTests : ConnectedTest
    {
        /// <summary>
        /// Twenty hex words: alarm high, alarm low, warning high and warning low for temperature,
        /// voltage, TX bias, TX power and RX power, in that order.
        /// </summary>
        public const string Thresholds = "5000,EC00,4B00,F600,8CA0,7530,88B8,7918,FDE8,0000,C350,01F4,4E20,0064,3A98,00C8,4E20,0000,3A98,0032";

        internal static FakeStick Stick()
        {
            FakeStick stick = new FakeStick();
            stick.Replies["ABOUT"] = "2.0.1,RevB,1";
            stick.Replies["APPPREPTX"] = "NO,YES";
            stick.Replies["APPFIBERTRANS"] = "00:90:65,FTLF8519,SN123,850,41.5,3.3,0.006,0.5,0,ON,OFF";
            stick.Replies["APPTHRESHOLDS"] = Thresholds;
            stick.Replies["APPFIBERCONTROL"] = "1Gb/s,FULL DUPLEX,UP,NO,NO,SERDES,A1,FORWARDING,10240,500Mb/s,12345,1000BASE-X,AN,LINE";
            stick.Replies["APPCOPPERPHY"] = "UP,1000,FULL,ENERGY DETECT+TM,YES,NO,NO,NO,INTERNAL,DISABLED";
            stick.Replies["APPCOPPERCONTROL"] = "45,10Mb/s,HALF DUPLEX,UP,RGMII,B2,FORWARDING,2048,8Mb/s,999,NO,NO,INTERNAL";
            stick.Replies["APPSTATS"] = "0,7,1,2,3,4,5,6,7,8,9,0,9,1,2,3,4,5,6,7,8,9";
            stick.Replies["APPDASHBOARD"] = "1Gb/s,FULL DUPLEX,UP,5,3,12,100Mb/s,HALF DUPLEX,DOWN,0,0,0,41.5,3.3,0.006,0.5,0.4";
            return stick;
        }

        [Test]
        public void OneStickIsListedConnectedAndAskedForItsPages()
        {
            Assert.That(Ui.Get<ComboBox>(form, "com_combobox").Items.Cast<string>(), Is.EqualTo(new[] { stick.Endpoint }));
            Assert.That(Ui.Get<Button>(form, "btnDisconnect").Visible, Is.True);
            Assert.That(Ui.Get<Button>(form, "btnFTRead").Enabled, Is.True);
            Assert.That(stick.Got("APPTHRESHOLDS"), Is.True);
            // At connect, the first four commands are sent in this order.
            Assert.That(stick.CommandList().Take(4), Is.EqualTo(new[] { "ABOUT", "APPPREPTX", "APPFIBERTRANS", "APPTHRESHOLDS" }));
            Assert.That(Ui.Pump(() => Ui.Get<CheckBox>(form, "cbFTTXDisableHW").Checked), Is.True, "hardware disable from APPPREPTX");
        }

        [Test]
        public void DashboardShowsStatusColoursAndUptime()
        {
            // Before the first fiber reading the TX power box is empty.
            Ui.Get<TextBox>(form, "txtFTTXPow").Text = "";
            // Code 2. Uptime fields 5, 3 and 12 are shown in reverse as hours:minutes:seconds with
            // no zero padding.
            Assert.That(Ui.Reply(form, "APPDASHBOARD", stick.Replies["APPDASHBOARD"]), Is.EqualTo(2));
            Assert.That(Ui.Get<TextBox>(form, "fiberUpTime").Text, Is.EqualTo("12:3:5"));

            TextBox fiber = Ui.Get<TextBox>(form, "fiberstatus");
            Assert.That(Ui.Pump(() => fiber.Text == "1Gb/s FULL DUPLEX", 30000), Is.True, fiber.Text);
            // The fiber link is UP and shown green; the copper link is DOWN and shown crimson.
            Assert.That(fiber.BackColor, Is.EqualTo(Color.LawnGreen));
            TextBox copper = Ui.Get<TextBox>(form, "copperstatus");
            Assert.That(copper.Text, Is.EqualTo("100Mb/s HALF DUPLEX"));
            Assert.That(copper.BackColor, Is.EqualTo(Color.Crimson));
            Assert.That(Ui.Get<TextBox>(form, "fiberUpTime").Text, Is.EqualTo("12:3:5"));

            // A stick that only echoes holds each command its full 5 s: one dashboard request waits at a time.
            stick.Replies.Clear();
            // Waits longer than one 5 s hold, so a second dashboard request would have had time to
            // pile up.
            Ui.Wait(8000);
            Assert.That(Ui.Queue(form).Count(c => c == "APPDASHBOARD"), Is.LessThanOrEqualTo(1));
        }

        int[] Selected(params string[] combos)
        {
            // Returns the selected index of each named drop-down, in the order given.
            return combos.Select(c => Ui.Get<ComboBox>(form, c).SelectedIndex).ToArray();
        }

        [Test]
        public void OpeningATabAsksTheStickAndTheDropDownsFollow()
        {
            TabControl tabs = Ui.Get<TabControl>(form, "tabControl2");
            tabs.SelectedTab = Ui.Get<TabPage>(form, "tbpgFPC");
            // The fiber control reply fills the drop-downs. The wait is on one of them, then the
            // rest are checked together.
            Assert.That(Ui.Pump(() => Ui.Get<ComboBox>(form, "cmbFbrEgress").SelectedIndex == 11, 30000), Is.True);
            Assert.That(Selected("cmbFbrSpeed", "cmbFbrDuplex", "cmbFbrLoopback", "cmbFbrFrame", "cmbFbrNoise"), Is.EqualTo(new[] { 1, 0, 2, 2, 2 }));
            Assert.That(Ui.Get<TextBox>(form, "txtbxFbrEgress").Text, Is.EqualTo("500Mb/s"));

            tabs.SelectedTab = Ui.Get<TabPage>(form, "tbpgCP");
            Assert.That(Ui.Pump(() => Ui.Get<ComboBox>(form, "cmbCPEnergy").SelectedIndex == 2, 30000), Is.True);
            Assert.That(Selected("cmbCPReset", "cmbCPLoopback", "cmbCPTXDisable"), Is.EqualTo(new[] { 0, 1, 0 }));

            tabs.SelectedTab = Ui.Get<TabPage>(form, "tbpgCPC");
            Assert.That(Ui.Pump(() => Ui.Get<ComboBox>(form, "cmbCPCEgress").SelectedIndex == 3, 30000), Is.True);
            Assert.That(Selected("cmbCPCSpeed", "cmbCPCDuplex", "cmbCPCLoopback", "cmbCPCFrame"), Is.EqualTo(new[] { 3, 1, 1, 1 }));

            tabs.SelectedTab = Ui.Get<TabPage>(form, "tbpgStat");
            Assert.That(stick.Got("APPSTATS", 30000), Is.True);
            // Stats boxes are looked up by name through the window's TextByName map.
            TextBox unicast = Ui.Get<System.Collections.Generic.Dictionary<string, TextBox>>(form, "TextByName")["StatsRXUnicast"];
            Assert.That(Ui.Pump(() => unicast.Text == "1"), Is.True);
        }

        [Test]
        public void DisconnectButtonRestoresTheConnectState()
        {
            Ui.Click(form, "btnDisconnect_Click");
            Assert.That(Ui.Get<Button>(form, "btnConnect").Visible, Is.True);
            Assert.That(Ui.Get<Button>(form, "btnDisconnect").Visible, Is.False);
            Assert.That(Ui.Get<Button>(form, "btnFTRead").Enabled, Is.False);
            Assert.That(Ui.LogRows(form).Any(r => r[3] == "Disconnected from Lightning Stick"));
        }

        [Test]
        public void UnpluggedStickForcesTheDisconnectAndConnectWorksAgain()
        {
            // Confirms the connect handshake began before the stick goes away.
            Assert.That(stick.Got("ABOUT"), Is.True);
            stick.Unplug();
            ComboBox devices = Ui.Get<ComboBox>(form, "com_combobox");
            // Collects every box shown while pumping, until the device list is enabled again by
            // the forced disconnect.
            var seen = Ui.Answering(DialogResult.OK, () => Ui.Pump(() => devices.Enabled, 20000));
            Assert.That(seen.Any(s => s.Contains("Not Connected to Lightning Stick")), string.Join(";", seen));
            Assert.That(Ui.Get<Button>(form, "btnConnect").Visible, Is.True);
            Assert.That(Ui.Get<Button>(form, "btnDisconnect").Enabled, Is.False);
            Assert.That(Ui.Pump(() => Ui.Get<bool>(form, "commandSenderFinished")), Is.True, "the command sender stopped");

            // As a user takes a moment: the old packet catcher ends within its 1 s read, and one
            // still reading when Connect makes a new one would go on beside it.
            Ui.Wait(2000);
            stick.Replug();
            // A real mouse click on Connect, pumped until the stick has seen a second ABOUT.
            seen = Ui.Answering(DialogResult.OK, () => { Ui.MouseClick(Ui.Get<Button>(form, "btnConnect")); Ui.Pump(() => stick.CommandList().Count(c => c == "ABOUT") == 2); });
            Assert.That(stick.CommandList().Count(c => c == "ABOUT"), Is.EqualTo(2), "connected again: " + string.Join(";", seen));
            TextBox fiber = Ui.Get<TextBox>(form, "fiberstatus");
            Assert.That(Ui.Pump(() => fiber.Text == "1Gb/s FULL DUPLEX", 30000), Is.True, "dashboard refilled: " + fiber.Text);
        }
    }

    /// <summary>
    /// A stick address where nothing listens must give an error box at start and leave the window
    /// unconnected.
    /// </summary>
    public class ConnectFailureTests
    {
        [Test]
        public void AStickThatCannotBeOpenedIsReported()
        {
            // A free local port has no listener, so opening the stick fails. The variable is
            // cleared in finally so later windows are not sent there.
            System.Environment.SetEnvironmentVariable("HIDUART_DEVICE", "127.0.0.1:" + Ui.FreePort());
            FrmMain form = null;
            try
            {
                var seen = Ui.Answering(DialogResult.OK, () => form = Ui.Open());
                Assert.That(seen.Any(s => s.Contains("Error Connecting to Serial.")), string.Join(";", seen));
                Assert.That(Ui.Get<Button>(form, "btnDisconnect").Visible, Is.False);
            }
            finally
            {
                Ui.Close(form);
                System.Environment.SetEnvironmentVariable("HIDUART_DEVICE", null);
            }
        }
    }
}
