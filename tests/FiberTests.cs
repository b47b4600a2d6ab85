/*
 * Tests the fiber transceiver tab with replies fed straight into the window. It covers threshold
 * words shown as decimal values, readings in dBm or milliwatts, and the TX disable boxes. It also
 * covers thresholds entered in the boxes and queued as SETTHRESHOLD commands. Saving and writing
 * share FillThresholds, which puts an in-range value in all twenty boxes before two of them are
 * overridden.
 */
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace PriteVio.Tests
{
    /// <summary>The fiber transceiver tab: readings, units, TX disable, thresholds read and written.</summary>
    public class FiberTests : WindowTest
    {
        /// <summary>
        /// Text of the named text box.
        /// </summary>
        string Text(string box) { return Ui.Get<TextBox>(form, box).Text; }

        [Test]
        public void ThresholdWordsShowAsDecimalUnits()
        {
            Ui.Click(form, "btnFTAlarmRead_Click");
            Assert.That(Ui.Queue(form), Is.EqualTo(new[] { "APPTHRESHOLDS" }));
            // Code 8. Words are signed for temperature (divided by 256) and unsigned for the rest.
            // Voltage and power are divided by 10000, bias by 500. For example, 0x4B00 = 19200
            // gives 75, and 0xFDE8 = 65000 gives 130.
            Assert.That(Ui.Reply(form, "APPTHRESHOLDS", ConnectionTests.Thresholds), Is.EqualTo(8));
            Assert.That(new[] { "txtFTTempAHi", "txtFTTempALo", "txtFTTempWHi", "txtFTTempWLo" }.Select(Text), Is.EqualTo(new[] { "80", "-20", "75", "-10" }));
            Assert.That(new[] { "txtFTVoltAHi", "txtFTVoltALo", "txtFTVoltWHi", "txtFTVoltWLo" }.Select(Text), Is.EqualTo(new[] { "3.6", "3", "3.5", "3.1" }));
            Assert.That(new[] { "txtFTTXBiasAHi", "txtFTTXBiasALo", "txtFTTXBiasWHi", "txtFTTXBiasWLo" }.Select(Text), Is.EqualTo(new[] { "130", "0", "100", "1" }));
            Assert.That(new[] { "txtFTTXPowerAHi", "txtFTTXPowerALo", "txtFTTXPowerWHi", "txtFTTXPowerWLo" }.Select(Text), Is.EqualTo(new[] { "2", "0.01", "1.5", "0.02" }));
            Assert.That(new[] { "txtFTRXPowerAHi", "txtFTRXPowerALo", "txtFTRXPowerWHi", "txtFTRXPowerWLo" }.Select(Text), Is.EqualTo(new[] { "2", "0", "1.5", "0.005" }));
        }

        [Test]
        public void ReadingsShowDbmWithLoForNoLightAndSwitchToMilliwatts()
        {
            Ui.Click(form, "btnFTRead_Click");
            Assert.That(Ui.Queue(form), Is.EqualTo(new[] { "APPFIBERTRANS" }));
            // Code 4. TX power 1 shows as 0 dBm, since 10·log10(1) = 0. RX power 0 has no dBm
            // value, so it shows LO.
            Assert.That(Ui.Reply(form, "APPFIBERTRANS", "00:90:65,FTLF8519,SN123,850,41.5,3.3,0.0065,1,0,ON,OFF"), Is.EqualTo(4));
            Assert.That(Text("txtFTPart"), Is.EqualTo("FTLF8519"));
            // 0.0065 is shown multiplied by 1000.
            Assert.That(Text("txtFTTXBias"), Is.EqualTo("6.5"));
            Assert.That(Text("txtFTTXPow"), Is.EqualTo("0"));
            Assert.That(Text("txtFTRXPow"), Is.EqualTo("LO"));

            // Toggles the power boxes to milliwatts and the button caption to MW.
            Ui.Click(form, "btnUnitValue_Click");
            Assert.That(Text("txtFTTXPow"), Is.EqualTo("1"));
            Assert.That(Text("txtFTRXPow"), Is.EqualTo("0"));
            Assert.That(Ui.Get<Button>(form, "btnUnitValue").Text, Is.EqualTo("MW"));
        }

        [Test]
        public void TxDisableBoxesQueueTheirCommandsAndFollowTheStick()
        {
            Ui.Get<CheckBox>(form, "cbFTTXDisableHW").Checked = true;
            Ui.Get<CheckBox>(form, "cbFTTXDisableSW").Checked = true;
            // Each box queues three commands: clear the fiber uptime, its own disable command,
            // then a fresh transceiver read.
            Assert.That(Ui.Queue(form), Is.EqualTo(new[] { "CLEARFIBERUPTIME", "TXDISABLEHW", "APPFIBERTRANS", "CLEARFIBERUPTIME", "TXDISABLESW", "APPFIBERTRANS" }));
            // Code 15. NO in the first field unticks the hardware box.
            Assert.That(Ui.Reply(form, "APPPREPTX", "NO,NO"), Is.EqualTo(15));
            Assert.That(Ui.Get<CheckBox>(form, "cbFTTXDisableHW").Checked, Is.False);
        }

        void FillThresholds(string first, string second)
        {
            string[] kinds = { "Temp", "Volt", "TXBias", "TXPower", "RXPower" };
            string[] values = { "80", "3.6", "130", "2", "0.005" };
            for (int k = 0; k < kinds.Length; k++)
                foreach (string slot in new[] { "AHi", "ALo", "WHi", "WLo" })
                    Ui.Get<TextBox>(form, "txtFT" + kinds[k] + slot).Text = values[k];
            Ui.Get<TextBox>(form, "txtFTTempAHi").Text = first;
            Ui.Get<TextBox>(form, "txtFTVoltALo").Text = second;
        }

        [Test]
        public void SaveQueuesEveryThresholdAsHexAndTheLastEchoFinishes()
        {
            // Temperature -128 × 256 = -32768 goes out as 0x8000. Voltage 6.55 × 10000 = 65500
            // goes out as 0xFFDC.
            FillThresholds("-128", "6.55");
            var seen = Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btnFTAlarmSave_Click"));
            Assert.That(seen.Count, Is.EqualTo(1));
            string[] queued = Ui.Queue(form);
            // One command per threshold. Addresses step by 2, from 00 to 26 hex.
            Assert.That(queued.Length, Is.EqualTo(20));
            Assert.That(queued, Does.Contain("SETTHRESHOLD 00 8000 1"));
            Assert.That(queued, Does.Contain("SETTHRESHOLD 0A FFDC 1"));
            Assert.That(queued, Does.Contain("SETTHRESHOLD 08 8CA0 1"));
            Assert.That(queued, Does.Contain("SETTHRESHOLD 10 FDE8 1"));
            Assert.That(queued, Does.Contain("SETTHRESHOLD 18 4E20 1"));
            // The last is RX power warning low: 0.005 × 10000 = 50 = 0x0032.
            Assert.That(queued.Last(), Is.EqualTo("SETTHRESHOLD 26 0032 1"));
            Assert.That(Ui.Get<Label>(form, "lblFTStatus").Text, Is.EqualTo("Setting Alarms"));

            // The echo of the last command gives code 101 and marks the save finished.
            Assert.That(Ui.Reply(form, "SETTHRESHOLD 00 8000 1", "SETTHRESHOLD 26 0032 1"), Is.EqualTo(101));
            Assert.That(Ui.Get<Label>(form, "lblFTStatus").Text, Is.EqualTo("Finished"));
        }

        [Test]
        public void WriteRefusesOutOfRangeAndNonNumbersButSendsTheRest()
        {
            // 129 needs 33024, past the signed 16-bit top of 32767. "volts" is not a number.
            FillThresholds("129", "volts");
            var seen = Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btnFTAlarmWrite_Click"));
            Assert.That(seen.Count, Is.EqualTo(2));
            StringAssert.Contains("Invalid entry", seen[1]);
            string[] queued = Ui.Queue(form);
            // The two bad entries are left out and the other eighteen are sent.
            Assert.That(queued.Length, Is.EqualTo(18));
            Assert.That(queued.Any(c => c.StartsWith("SETTHRESHOLD 00 ") || c.StartsWith("SETTHRESHOLD 0A ")), Is.False);
            // A write ends in 0 where a save ends in 1. Temperature alarm low 80 is 0x5000 at
            // address 02.
            Assert.That(queued, Does.Contain("SETTHRESHOLD 02 5000 0"));
            Assert.That(Ui.Get<Label>(form, "lblFTStatus").Text, Is.EqualTo("Error Setting Alarms"));
        }
    }
}
