using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace PriteVio.Tests
{
    public class DialogTests
    {
        FrmMain form;

        [SetUp]
        public void OpenWindow() { form = Ui.Open(); }

        [TearDown]
        public void CloseWindow() { Ui.Close(form); }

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
            Ui.Call(form, "Receive", Reply("ABOUT", "4.1.7,RevC,0", 1), 1);
            var seen = Ui.Answering(DialogResult.OK, () => Ui.Click(form, "aboutToolStripMenuItem_Click"));
            Assert.That(seen.Count, Is.EqualTo(1));
            StringAssert.Contains("4.1.7", seen[0]);
            StringAssert.Contains("RevC", seen[0]);
            StringAssert.Contains("100M", seen[0]);
            StringAssert.Contains("Software Version: " + typeof(FrmMain).Assembly.GetName().Version.ToString(3), seen[0]);
        }

        [Test]
        public void AlarmWriteCancelledQueuesNothing()
        {
            var seen = Ui.Answering(DialogResult.Cancel, () => Ui.Click(form, "btnFTAlarmWrite_Click"));
            Assert.That(seen.Count, Is.EqualTo(1));
            Assert.That(Ui.Queue(form), Is.Empty);
        }
    }
}
