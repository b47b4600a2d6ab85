/*
 * Drives the live chart on a connected window. The chart's alarm line comes from the stick's
 * thresholds at connect. The test then starts plotting, checks which dashboard replies raise alert
 * boxes under each behaviour choice, and switches the plotted series. Finally it stops the chart
 * worker before changing the refresh and scroll rates, clears the points, and hides the options.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using NUnit.Framework;

namespace PriteVio.Tests
{
    /// <summary>The live chart on a connected window.</summary>
    public class ChartTests : ConnectedTest
    {
        /// <summary>
        /// The default dashboard reply except for temperature 90 instead of 41.5, which is above
        /// the 80 alarm line.
        /// </summary>
        const string Hot = "1Gb/s,FULL DUPLEX,UP,5,3,12,100Mb/s,HALF DUPLEX,DOWN,0,0,0,90,3.3,0.006,0.5,0.4";
        /// <summary>
        /// The default dashboard reply except for voltage 3.8, which is above the 3.6 voltage
        /// alarm.
        /// </summary>
        const string HighVolts = "1Gb/s,FULL DUPLEX,UP,5,3,12,100Mb/s,HALF DUPLEX,DOWN,0,0,0,41.5,3.8,0.006,0.5,0.4";

        [Test]
        public void ChartPlotsTheChosenSeriesWithThresholdLinesAndAlertsShownAsChosen()
        {
            ChartControl chart = Ui.Get<ChartControl>(form, "chartFT");
            XYDiagram diagram = (XYDiagram)chart.Diagram;
            ConstantLine alarmHigh = Ui.Get<ConstantLine>(form, "alarmHighLine");
            // The line takes 80 once APPTHRESHOLDS arrives: 0x5000 is 20480, and 20480 / 256 = 80.
            Assert.That(Ui.Pump(() => System.Convert.ToDouble(alarmHigh.AxisValue) == 80, 20000), Is.True, "temperature alarm line from APPTHRESHOLDS");

            Ui.Get<TabControl>(form, "tabControl2").SelectedTab = Ui.Get<TabPage>(form, "tbpgChart");
            Ui.Click(form, "btnOptions_Click");
            Assert.That(Ui.Get<GroupBox>(form, "grpbxChart").Visible, Is.True, "options shown");
            Ui.Get<ComboBox>(form, "cmbChartBehavior").SelectedIndex = 2;
            Ui.Click(form, "btnChartGo_Click");
            Assert.That(Ui.Pump(() => chart.Series["Temperature"].Points.Count > 1), Is.True, "points plotted");
            // With behaviour 2, an over-temperature reply raises no box.
            Assert.That(Ui.Answering(DialogResult.OK, () => Ui.Reply(form, "APPDASHBOARD", Hot)), Is.Empty, "alerts disabled");
            Ui.Get<ComboBox>(form, "cmbChartBehavior").SelectedIndex = 1;
            Assert.That(Ui.Answering(DialogResult.OK, () => Ui.Reply(form, "APPDASHBOARD", stick.Replies["APPDASHBOARD"])), Is.Empty, "in range");
            // Under behaviour 1, two high-voltage replies in a row raise only one box.
            var once = Ui.Answering(DialogResult.OK, () => { Ui.Reply(form, "APPDASHBOARD", HighVolts); Ui.Reply(form, "APPDASHBOARD", HighVolts); });
            Assert.That(once, Has.Count.EqualTo(1), "shown once: " + string.Join(";", once));
            StringAssert.Contains("High Voltage Alarm Threshold Surpassed", once[0]);
            Ui.Get<ComboBox>(form, "cmbChartBehavior").SelectedIndex = 0;
            // Under behaviour 0, Hot raises one box, for the temperature only. Its other fields
            // lie in their bands.
            var seen = Ui.Answering(DialogResult.OK, () => Ui.Reply(form, "APPDASHBOARD", Hot));
            Assert.That(seen, Has.Count.EqualTo(1), "only the temperature is out of its bands: " + string.Join(";", seen));
            StringAssert.Contains("High Temperature Alarm Threshold Surpassed", seen[0]);

            Ui.Get<RadioButton>(form, "rbVolt").Checked = true;
            Assert.That(chart.Series["Voltage"].Visible && !chart.Series["Temperature"].Visible, Is.True, "voltage shown");
            // The alarm line follows the shown series: the voltage alarm of 3.6, with the Y axis
            // topped at 6.
            Assert.That(alarmHigh.AxisValue, Is.EqualTo(3.6));
            Assert.That(diagram.AxisY.WholeRange.MaxValue, Is.EqualTo(6));
            Ui.Get<CheckBox>(form, "chkAHi").Checked = true;
            Assert.That(alarmHigh.Visible, Is.True, "alarm line shown");

            Ui.Click(form, "btnChartStop_Click");
            // The worker must have finished before the rate boxes change.
            Assert.That(Ui.Pump(() => Ui.Get<bool>(form, "chartWorkerFinished")), Is.True, "chart worker stopped");
            Ui.Get<ComboBox>(form, "cmbChartRefresh").SelectedIndex = 6;
            Ui.Get<ComboBox>(form, "cmbChartScroll").SelectedIndex = 3;
            // Refresh index 6 and scroll index 3 give rates of 1800 and 8.
            Assert.That(Ui.Get<int>(form, "refreshRate") * Ui.Get<int>(form, "scrollRate"), Is.EqualTo(1800 * 8));
            Assert.That(Ui.LogRows(form).Any(r => r[3].EndsWith("changed to 3600 seconds")), "refresh logged");
            Ui.Click(form, "btnChartClear_Click");
            Assert.That(chart.Series["Temperature"].Points.Count, Is.EqualTo(0));
            Ui.Click(form, "chartFT_Click");
            // A click on the chart turns the crosshair off.
            Assert.That(chart.CrosshairEnabled, Is.EqualTo(DevExpress.Utils.DefaultBoolean.False));
            Ui.Click(form, "btnHide_Click");
            Assert.That(Ui.Get<GroupBox>(form, "grpbxChart").Visible, Is.False);
        }
    }
}
