using System.Linq;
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
            log4net.Config.XmlConfigurator.Configure();
            FrmMain form = Ui.Open();
            try
            {
                Assert.That(form.Visible);
                Assert.That(Ui.Get<Button>(form, "btnConnect").Text, Is.EqualTo("Connect"));
                Assert.That(Ui.Get<TabPage>(form, "tbpgFT").Text, Is.EqualTo("Fiber Transceiver"));
                Assert.That(Ui.Get<GroupBox>(form, "grpbxFTS").Text, Is.EqualTo("Alarms & Warnings"));
                ToolTip tips = Ui.Get<ToolTip>(form, "toolTip1");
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
    }
}
