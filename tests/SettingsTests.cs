/*
 * Drives the main window's three settings tabs and its statistics controls through private
 * handlers reached by reflection. It checks the command strings that each handler puts on the
 * form's send queue, which the tests read with Ui.Queue. Each test gets a fresh window from
 * WindowTest. Confirmation boxes are answered through Ui.Answering, which also returns the boxes
 * that opened so they can be counted.
 */
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace PriteVio.Tests
{
    /// <summary>The three settings tabs, statistics and the tab switch.</summary>
    public class SettingsTests : WindowTest
    {
        /// <summary>
        /// Selects the last item of every named combo box, clicks the handler and returns what it
        /// queued, in queue order. The send queue is then swapped for a new one bounded at 100
        /// items, so the next call reads only its own commands and not the ones already returned.
        /// </summary>
        string[] SetLastItems(string handler, params string[] combos)
        {
            foreach (string name in combos)
            {
                ComboBox combo = Ui.Get<ComboBox>(form, name);
                // Count - 1 is the last index.
                combo.SelectedIndex = combo.Items.Count - 1;
            }
            Ui.Click(form, handler);
            string[] queued = Ui.Queue(form);
            Ui.Set(form, "sendQueue", new System.Collections.Concurrent.BlockingCollection<string>(100));
            return queued;
        }

        [Test]
        public void LastItemOfEachSettingQueuesTheCommandForItsIndex()
        {
            // Each combo yields one command, in combo order. After Set, every command with an
            // argument ends in 0, while the Save and Defaults tests below see 1.
            Assert.That(SetLastItems("btnFPCSet_Click", "cmbFbrDuplex", "cmbFbrLoopback", "cmbFbrFrame", "cmbFbrEgress", "cmbFbrNoise"),
                Is.EqualTo(new[] { "SETFIBERHALF 0", "SETFIBERLBLINE 0", "SETFIBER10240 0", "SETFIBEREGRESS 019 32 0", "SETFIBERNOISEBOTH 0" }));
            // The last reset item queues SWRESET, which carries no trailing 0.
            Assert.That(SetLastItems("btnCPSet_Click", "cmbCPReset", "cmbCPLoopback", "cmbCPTXDisable", "cmbCPEnergy"),
                Is.EqualTo(new[] { "SWRESET", "SETCOPPERLBINT 0", "SETCOPPERTXEN 0", "SETCOPPERENERGYTM 0" }));
            Assert.That(SetLastItems("btnCPCSet_Click", "cmbCPCSpeed", "cmbCPCDuplex", "cmbCPCLoopback", "cmbCPCFrame", "cmbCPCEgress"),
                Is.EqualTo(new[] { "SETCOPPERTEN 0", "SETCOPPERHALF 0", "SETCOPPERLBLINE 0", "SETCOPPER10240 0", "SETCOPPEREGRESS 019 32 0" }));
        }

        [Test]
        public void EveryTabPageCanBeSelected()
        {
            // Ten pages are expected. DoEvents lets each selection change run its handlers before
            // the checks.
            TabControl tabs = Ui.Get<TabControl>(form, "tabControl2");
            Assert.That(tabs.TabPages.Count, Is.EqualTo(10));
            PictureBox ad = Ui.Get<PictureBox>(form, "AdPictureBox");
            foreach (TabPage page in tabs.TabPages)
            {
                tabs.SelectedTab = page;
                Application.DoEvents();
                // The ad picture box moves into whichever page is selected, and statsVisible is
                // true only while tbpgStat is selected.
                Assert.That(ad.Parent, Is.SameAs(page));
                Assert.That(Ui.Get<bool>(form, "statsVisible"), Is.EqualTo(page.Name == "tbpgStat"));
            }
        }

        [Test]
        public void FiberSaveAsksFirstAndDefaultsSaveTheDefaults()
        {
            // Egress index 11 is what Save turns into SETFIBEREGRESS 019 32 1.
            Ui.Get<ComboBox>(form, "cmbFbrEgress").SelectedIndex = 11;
            // Cancelling the confirmation opens exactly one box and queues nothing.
            var seen = Ui.Answering(DialogResult.Cancel, () => Ui.Click(form, "btnFPCSave_Click"));
            Assert.That(seen.Count, Is.EqualTo(1));
            Assert.That(Ui.Queue(form), Is.Empty);
            Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btnFPCSave_Click"));
            Assert.That(Ui.Queue(form), Is.EqualTo(new[] { "SETFIBEREGRESS 019 32 1" }));
            Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btnFPCDefaults_Click"));
            // The queue is not reset between clicks, so its first entry is the Save command from
            // above. Skip(1) leaves the five default commands, each ending in 1.
            Assert.That(Ui.Queue(form).Skip(1), Is.EqualTo(new[] { "SETFIBERFULL 1", "SETFIBERLBNORM 1", "SETFIBER10240 1", "SETFIBEREGRESS 000 01 1", "SETFIBERNOISEDISABLE 1" }));
        }

        [Test]
        public void CopperPhySaveAndDefaults()
        {
            // Energy index 1 saves as SETCOPPERENERGYON.
            Ui.Get<ComboBox>(form, "cmbCPEnergy").SelectedIndex = 1;
            Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btnCPSave_Click"));
            Assert.That(Ui.Queue(form), Is.EqualTo(new[] { "SETCOPPERENERGYON 1" }));
            Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btnCPDefaults_Click"));
            // Skip(1) again drops the preceding Save command. The PHY defaults are three commands
            // with no reset among them.
            Assert.That(Ui.Queue(form).Skip(1), Is.EqualTo(new[] { "SETCOPPERLBNORM 1", "SETCOPPERTXEN 1", "SETCOPPERENERGYOFF 1" }));
        }

        [Test]
        public void CopperPortSaveAndDefaults()
        {
            // Speed index 2 saves as SETCOPPERHUND.
            Ui.Get<ComboBox>(form, "cmbCPCSpeed").SelectedIndex = 2;
            Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btnCPCSave_Click"));
            Assert.That(Ui.Queue(form), Is.EqualTo(new[] { "SETCOPPERHUND 1" }));
            Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btnCPCDefaults_Click"));
            Assert.That(Ui.Queue(form).Skip(1), Is.EqualTo(new[] { "SETCOPPERTHOUS 1", "SETCOPPERFULL 1", "SETCOPPERLBNORM 1", "SETCOPPER10240 1", "SETCOPPEREGRESS 000 01 1" }));
        }

        [Test]
        public void StatisticsRefreshClearAndRate()
        {
            Ui.Click(form, "btnStatRefresh_Click");
            Ui.Click(form, "btnStatClear_Click");
            // Refresh and clear queue their commands in click order.
            Assert.That(Ui.Queue(form), Is.EqualTo(new[] { "APPSTATS", "FLUSHSTATS" }));
            TextBox rate = Ui.Get<TextBox>(form, "txtStatRefresh");
            // 86400 is accepted and stored as the int rate.
            rate.Text = "86400";
            Ui.Click(form, "btnRefreshSet_Click");
            Assert.That(Ui.Get<int>(form, "statRefreshRate"), Is.EqualTo(86400));
            // 0, 86401 and a non-number each open exactly one box and leave the stored rate at
            // 86400, so the accepted range reaches 86400 but not 0 or 86401.
            foreach (string bad in new[] { "0", "86401", "often" })
            {
                rate.Text = bad;
                Assert.That(Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btnRefreshSet_Click")).Count, Is.EqualTo(1), bad);
            }
            Assert.That(Ui.Get<int>(form, "statRefreshRate"), Is.EqualTo(86400));
        }
    }
}
