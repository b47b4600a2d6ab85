/*
 * Edits a transceiver's alarm and warning thresholds, drives a live chart of its readings, and
 * handles the form's log-saving and register-map buttons. WriteAlarmValues checks twenty threshold
 * boxes. For each value that passes, it queues a SETTHRESHOLD command on sendQueue and copies the
 * value into a cached double field. The chart's radio-button handlers read those same fields to
 * place four shared horizontal alarm and warning lines and to pick the one visible series.
 * Charting runs on ChartWorker, switched through chartFlag, with refreshRate chosen in a combo
 * box. The register-map buttons queue read commands and record the requested map in currentMap,
 * which btnAdvLoad also sets from the first token of a file it loads.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using HtmlAgilityPack;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Core;
using log4net.Filter;
using log4net.Layout;
using log4net.Repository.Hierarchy;
using CultureInfo = System.Globalization.CultureInfo;
using System.Management;
using System.Diagnostics;
using DevExpress.XtraCharts;
using System.Globalization;

namespace PriteVio
{
    public partial class FrmMain : Form
    {
        //FT = Fiber Trans

        //writes new values for alarm and warning thresholds
        //called with save = 0 or 1
        //save = 0 means volatile settings only (change stays until power cycle)
        //save = 1 means non-volitile settings (saves after power cycle)
        private void WriteAlarmValues(int save)
        {
            double testEntry;
            // Set by any of the twenty boxes that is empty, unparsable or out of range; it only
            // chooses the status text, message box and log entry at the end, and does not stop the
            // boxes that passed from being queued.
            bool error = false;
            // The confirmation comes before anything is validated or queued, so Cancel leaves
            // every cached threshold and every device setting untouched.
            DialogResult dialogResult = MessageBox.Show("Warning. Changing alarm/warning settings changes the settings on the Lightning Stick device. Are you sure you would like to continue?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            // The wait cursor goes on before the answer is checked; the Cancel branch at the very
            // end turns it back off.
            UseWaitCursor = true;
            // DoEvents pumps pending window messages so the cursor change is drawn before the
            // checks and queueing run on the UI thread.
            Application.DoEvents();
            if (dialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // Reused by all twenty checks; each block overwrites it before its own range test.
                double num;
                // Every block runs the same three tests in turn: non-empty text, then TryParse,
                // then an inclusive range. A failure at any of them sets error and skips only that
                // one threshold.
                if (!string.IsNullOrEmpty(txtFTTempAHi.Text))
                {
                    if (double.TryParse(txtFTTempAHi.Text, out testEntry))
                    {
                        // For a value that passes, the queued line is SETTHRESHOLD, a
                        // two-character code, the Conversion helper's output and the save flag.
                        // With save 1 and the text 25, it reads SETTHRESHOLD 00, then whatever
                        // ToTransTemp returns for "25", then 1.
                        num = Convert.ToDouble(txtFTTempAHi.Text);
                        // Temperature limits are -128 to 128 inclusive, so 128 passes and 128.5 or
                        // -129 fails.
                        if (num >= -128 && num <= 128)
                        {
                            //write and save tempAHi
                            sendQueue.Add("SETTHRESHOLD 00 " + Conversion.ToTransTemp(txtFTTempAHi.Text) + " " + save);
                            // The cached field keeps the value as typed, not the converted form
                            // sent to the device, so the chart lines are drawn in the units the
                            // user entered.
                            tempAlarmHi = Convert.ToDouble(txtFTTempAHi.Text);
                        }
                        else
                        {
                            // Out-of-range values are dropped rather than clamped: -129 is neither
                            // sent nor cached, and the old cached value stays.
                            error = true;
                        }
                    }
                    else
                    {
                        error = true;
                    }
                }
                else
                {
                    // An empty box also counts as an error, so all twenty boxes must be filled to
                    // get the success status, even when only one threshold is meant to change.
                    error = true;
                }
                // The codes rise by two per threshold in hexadecimal spelling. They follow the
                // order temperature, voltage, TX bias, TX power, RX power, each as alarm high,
                // alarm low, warning high, warning low: 00 to 06 for temperature, 08 to 0E for
                // voltage, and so on up to 26 for the RX power warning low.
                if (!string.IsNullOrEmpty(txtFTTempALo.Text))
                {
                    if (double.TryParse(txtFTTempALo.Text, out testEntry))
                    {
                        num = Convert.ToDouble(txtFTTempALo.Text);
                        if (num >= -128 && num <= 128)
                        {
                            //write and save tempALo
                            sendQueue.Add("SETTHRESHOLD 02 " + Conversion.ToTransTemp(txtFTTempALo.Text) + " " + save);
                            // Each threshold is checked only against its own range; no comparison
                            // is made between boxes, so a low limit of 60 and a high limit of 50
                            // are both queued.
                            tempAlarmLo = Convert.ToDouble(txtFTTempALo.Text);
                        }
                        else
                        {
                            error = true;
                        }
                    }
                    else
                    {
                        error = true;
                    }
                }
                else
                {
                    error = true;
                }
                if (!string.IsNullOrEmpty(txtFTTempWHi.Text))
                {
                    if (double.TryParse(txtFTTempWHi.Text, out testEntry))
                    {
                        num = Convert.ToDouble(txtFTTempWHi.Text);
                        if (num >= -128 && num <= 128)
                        {
                            //write and save tempWHi
                            sendQueue.Add("SETTHRESHOLD 04 " + Conversion.ToTransTemp(txtFTTempWHi.Text) + " " + save);
                            tempWarnHi = Convert.ToDouble(txtFTTempWHi.Text);
                        }
                        else
                        {
                            error = true;
                        }
                    }
                    else
                    {
                        error = true;
                    }
                }
                else
                {
                    error = true;
                }
                if (!string.IsNullOrEmpty(txtFTTempWLo.Text))
                {
                    if (double.TryParse(txtFTTempWLo.Text, out testEntry))
                    {
                        num = Convert.ToDouble(txtFTTempWLo.Text);
                        if (num >= -128 && num <= 128)
                        {
                            //write and save tempWLo
                            sendQueue.Add("SETTHRESHOLD 06 " + Conversion.ToTransTemp(txtFTTempWLo.Text) + " " + save);
                            tempWarnLo = Convert.ToDouble(txtFTTempWLo.Text);
                        }
                        else
                        {
                            error = true;
                        }
                    }
                    else
                    {
                        error = true;
                    }
                }
                else
                {
                    error = true;
                }
                // Voltage limits are 0 to 6.55 inclusive and use ToTransVolt; negative values are
                // refused here even though the temperature boxes accept them.
                if (!string.IsNullOrEmpty(txtFTVoltAHi.Text))
                {
                    if (double.TryParse(txtFTVoltAHi.Text, out testEntry))
                    {
                        num = Convert.ToDouble(txtFTVoltAHi.Text);
                        if (num >= 0 && num <= 6.55)
                        {
                            //write and save voltAHi
                            sendQueue.Add("SETTHRESHOLD 08 " + Conversion.ToTransVolt(txtFTVoltAHi.Text) + " " + save);
                            voltAlarmHi = Convert.ToDouble(txtFTVoltAHi.Text);
                        }
                        else
                        {
                            error = true;
                        }
                    }
                    else
                    {
                        error = true;
                    }
                }
                else
                {
                    error = true;
                }
                if (!string.IsNullOrEmpty(txtFTVoltALo.Text))
                {
                    if (double.TryParse(txtFTVoltALo.Text, out testEntry))
                    {
                        num = Convert.ToDouble(txtFTVoltALo.Text);
                        if (num >= 0 && num <= 6.55)
                        {
                            //write and save voltALo
                            sendQueue.Add("SETTHRESHOLD 0A " + Conversion.ToTransVolt(txtFTVoltALo.Text) + " " + save);
                            voltAlarmLo = Convert.ToDouble(txtFTVoltALo.Text);
                        }
                        else
                        {
                            error = true;
                        }
                    }
                    else
                    {
                        error = true;
                    }
                }
                else
                {
                    error = true;
                }
                if (!string.IsNullOrEmpty(txtFTVoltWHi.Text))
                {
                    if (double.TryParse(txtFTVoltWHi.Text, out testEntry))
                    {
                        num = Convert.ToDouble(txtFTVoltWHi.Text);
                        if (num >= 0 && num <= 6.55)
                        {
                            //write and save voltWHi
                            sendQueue.Add("SETTHRESHOLD 0C " + Conversion.ToTransVolt(txtFTVoltWHi.Text) + " " + save);
                            voltWarnHi = Convert.ToDouble(txtFTVoltWHi.Text);
                        }
                        else
                        {
                            error = true;
                        }
                    }
                    else
                    {
                        error = true;
                    }
                }
                else
                {
                    error = true;
                }
                if (!string.IsNullOrEmpty(txtFTVoltWLo.Text))
                {
                    if (double.TryParse(txtFTVoltWLo.Text, out testEntry))
                    {
                        num = Convert.ToDouble(txtFTVoltWLo.Text);
                        if (num >= 0 && num <= 6.55)
                        {
                            //write and save voltWLo
                            sendQueue.Add("SETTHRESHOLD 0E " + Conversion.ToTransVolt(txtFTVoltWLo.Text) + " " + save);
                            voltWarnLo = Convert.ToDouble(txtFTVoltWLo.Text);
                        }
                        else
                        {
                            error = true;
                        }
                    }
                    else
                    {
                        error = true;
                    }
                }
                else
                {
                    error = true;
                }
                // TX bias accepts 0 to 131 inclusive and is converted with ToTransBias.
                if (!string.IsNullOrEmpty(txtFTTXBiasAHi.Text))
                {
                    if (double.TryParse(txtFTTXBiasAHi.Text, out testEntry))
                    {
                        num = Convert.ToDouble(txtFTTXBiasAHi.Text);
                        if (num >= 0 && num <= 131)
                        {
                            //write and save biasAHi
                            sendQueue.Add("SETTHRESHOLD 10 " + Conversion.ToTransBias(txtFTTXBiasAHi.Text) + " " + save);
                            biasAlarmHi = Convert.ToDouble(txtFTTXBiasAHi.Text);
                        }
                        else
                        {
                            error = true;
                        }
                    }
                    else
                    {
                        error = true;
                    }
                }
                else
                {
                    error = true;
                }
                if (!string.IsNullOrEmpty(txtFTTXBiasALo.Text))
                {
                    if (double.TryParse(txtFTTXBiasALo.Text, out testEntry))
                    {
                        num = Convert.ToDouble(txtFTTXBiasALo.Text);
                        if (num >= 0 && num <= 131)
                        {
                            //write and save biasALo
                            sendQueue.Add("SETTHRESHOLD 12 " + Conversion.ToTransBias(txtFTTXBiasALo.Text) + " " + save);
                            biasAlarmLo = Convert.ToDouble(txtFTTXBiasALo.Text);
                        }
                        else
                        {
                            error = true;
                        }
                    }
                    else
                    {
                        error = true;
                    }
                }
                else
                {
                    error = true;
                }
                if (!string.IsNullOrEmpty(txtFTTXBiasWHi.Text))
                {
                    if (double.TryParse(txtFTTXBiasWHi.Text, out testEntry))
                    {
                        num = Convert.ToDouble(txtFTTXBiasWHi.Text);
                        if (num >= 0 && num <= 131)
                        {
                            //write and save biasWHi
                            sendQueue.Add("SETTHRESHOLD 14 " + Conversion.ToTransBias(txtFTTXBiasWHi.Text) + " " + save);
                            biasWarnHi = Convert.ToDouble(txtFTTXBiasWHi.Text);
                        }
                        else
                        {
                            error = true;
                        }
                    }
                    else
                    {
                        error = true;
                    }
                }
                else
                {
                    error = true;
                }
                if (!string.IsNullOrEmpty(txtFTTXBiasWLo.Text))
                {
                    if (double.TryParse(txtFTTXBiasWLo.Text, out testEntry))
                    {
                        num = Convert.ToDouble(txtFTTXBiasWLo.Text);
                        if (num >= 0 && num <= 131)
                        {
                            //write and save biasWLo
                            sendQueue.Add("SETTHRESHOLD 16 " + Conversion.ToTransBias(txtFTTXBiasWLo.Text) + " " + save);
                            biasWarnLo = Convert.ToDouble(txtFTTXBiasWLo.Text);
                        }
                        else
                        {
                            error = true;
                        }
                    }
                    else
                    {
                        error = true;
                    }
                }
                else
                {
                    error = true;
                }
                // TX power accepts 0 to 6.5535 inclusive, a finer upper limit than voltage's 6.55,
                // so 6.552 passes here but would fail in a voltage box.
                if (!string.IsNullOrEmpty(txtFTTXPowerAHi.Text))
                {
                    if (double.TryParse(txtFTTXPowerAHi.Text, out testEntry))
                    {
                        num = Convert.ToDouble(txtFTTXPowerAHi.Text);
                        if (num >= 0 && num <= 6.5535)
                        {
                            //write and save transmissionPowerAHi
                            sendQueue.Add("SETTHRESHOLD 18 " + Conversion.ToTransPower(txtFTTXPowerAHi.Text) + " " + save);
                            txPowerAlarmHi = Convert.ToDouble(txtFTTXPowerAHi.Text);
                        }
                        else
                        {
                            error = true;
                        }
                    }
                    else
                    {
                        error = true;
                    }
                }
                else
                {
                    error = true;
                }
                if (!string.IsNullOrEmpty(txtFTTXPowerALo.Text))
                {
                    if (double.TryParse(txtFTTXPowerALo.Text, out testEntry))
                    {
                        num = Convert.ToDouble(txtFTTXPowerALo.Text);
                        if (num >= 0 && num <= 6.5535)
                        {
                            //write and save transmissionPowerALo
                            sendQueue.Add("SETTHRESHOLD 1A " + Conversion.ToTransPower(txtFTTXPowerALo.Text) + " " + save);
                            txPowerAlarmLo = Convert.ToDouble(txtFTTXPowerALo.Text);
                        }
                        else
                        {
                            error = true;
                        }
                    }
                    else
                    {
                        error = true;
                    }
                }
                else
                {
                    error = true;
                }
                if (!string.IsNullOrEmpty(txtFTTXPowerWHi.Text))
                {
                    if (double.TryParse(txtFTTXPowerWHi.Text, out testEntry))
                    {
                        num = Convert.ToDouble(txtFTTXPowerWHi.Text);
                        if (num >= 0 && num <= 6.5535)
                        {
                            //write and save transmissionPowerWHi
                            sendQueue.Add("SETTHRESHOLD 1C " + Conversion.ToTransPower(txtFTTXPowerWHi.Text) + " " + save);
                            txPowerWarnHi = Convert.ToDouble(txtFTTXPowerWHi.Text);
                        }
                        else
                        {
                            error = true;
                        }
                    }
                    else
                    {
                        error = true;
                    }
                }
                else
                {
                    error = true;
                }
                if (!string.IsNullOrEmpty(txtFTTXPowerWLo.Text))
                {
                    if (double.TryParse(txtFTTXPowerWLo.Text, out testEntry))
                    {
                        num = Convert.ToDouble(txtFTTXPowerWLo.Text);
                        if (num >= 0 && num <= 6.5535)
                        {
                            //write and save transmissionPowerWLo
                            sendQueue.Add("SETTHRESHOLD 1E " + Conversion.ToTransPower(txtFTTXPowerWLo.Text) + " " + save);
                            txPowerWarnLo = Convert.ToDouble(txtFTTXPowerWLo.Text);
                        }
                        else
                        {
                            error = true;
                        }
                    }
                    else
                    {
                        error = true;
                    }
                }
                else
                {
                    error = true;
                }
                // RX power shares the TX power range and the same ToTransPower conversion; only
                // its codes, 20 to 26, and its cached fields differ.
                if (!string.IsNullOrEmpty(txtFTRXPowerAHi.Text))
                {
                    if (double.TryParse(txtFTRXPowerAHi.Text, out testEntry))
                    {
                        num = Convert.ToDouble(txtFTRXPowerAHi.Text);
                        if (num >= 0 && num <= 6.5535)
                        {
                            //write and save receivedPowerAHi
                            sendQueue.Add("SETTHRESHOLD 20 " + Conversion.ToTransPower(txtFTRXPowerAHi.Text) + " " + save);
                            rxPowerAlarmHi = Convert.ToDouble(txtFTRXPowerAHi.Text);
                        }
                        else
                        {
                            error = true;
                        }
                    }
                    else
                    {
                        error = true;
                    }
                }
                else
                {
                    error = true;
                }
                if (!string.IsNullOrEmpty(txtFTRXPowerALo.Text))
                {
                    if (double.TryParse(txtFTRXPowerALo.Text, out testEntry))
                    {
                        num = Convert.ToDouble(txtFTRXPowerALo.Text);
                        if (num >= 0 && num <= 6.5535)
                        {
                            //write and save receivedPowerALo
                            sendQueue.Add("SETTHRESHOLD 22 " + Conversion.ToTransPower(txtFTRXPowerALo.Text) + " " + save);
                            rxPowerAlarmLo = Convert.ToDouble(txtFTRXPowerALo.Text);
                        }
                        else
                        {
                            error = true;
                        }
                    }
                    else
                    {
                        error = true;
                    }
                }
                else
                {
                    error = true;
                }
                if (!string.IsNullOrEmpty(txtFTRXPowerWHi.Text))
                {
                    if (double.TryParse(txtFTRXPowerWHi.Text, out testEntry))
                    {
                        num = Convert.ToDouble(txtFTRXPowerWHi.Text);
                        if (num >= 0 && num <= 6.5535)
                        {
                            //write and save receivedPowerWHi
                            sendQueue.Add("SETTHRESHOLD 24 " + Conversion.ToTransPower(txtFTRXPowerWHi.Text) + " " + save);
                            rxPowerWarnHi = Convert.ToDouble(txtFTRXPowerWHi.Text);
                        }
                        else
                        {
                            error = true;
                        }
                    }
                    else
                    {
                        error = true;
                    }
                }
                else
                {
                    error = true;
                }
                if (!string.IsNullOrEmpty(txtFTRXPowerWLo.Text))
                {
                    if (double.TryParse(txtFTRXPowerWLo.Text, out testEntry))
                    {
                        num = Convert.ToDouble(txtFTRXPowerWLo.Text);
                        if (num >= 0 && num <= 6.5535)
                        {
                            //write and save receivedPowerWLo
                            sendQueue.Add("SETTHRESHOLD 26 " + Conversion.ToTransPower(txtFTRXPowerWLo.Text) + " " + save);
                            rxPowerWarnLo = Convert.ToDouble(txtFTRXPowerWLo.Text);
                        }
                        else
                        {
                            error = true;
                        }
                    }
                    else
                    {
                        error = true;
                    }
                }
                else
                {
                    error = true;
                }
                // This point is reached whether or not some boxes failed, so every valid threshold
                // is already on sendQueue and in its field. With one bad box out of twenty,
                // nineteen commands are queued and the error message still appears.
                if (!error)
                {
                    // At this point the commands have only been added to sendQueue; nothing here
                    // waits for the device to confirm them.
                    lblFTStatus.Text = "Setting Alarms";
                    updateLog(DateTime.Now.ToString(), "INFO", "Fiber Transceiver", "Alarm and warning thresholds written");
                }
                else
                {
                    lblFTStatus.Text = "Error Setting Alarms";
                    // The cursor is reset before the modal box, so the error dialog is not shown
                    // under a wait cursor.
                    UseWaitCursor = false;
                    MessageBox.Show("Invalid entry", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Because MessageBox.Show blocks, this log entry is written only after the
                    // user dismisses the box.
                    updateLog(DateTime.Now.ToString(), "ERROR", "Fiber Transceiver", "Error writing Alarm and warning thresholds");
                }

                //make sure selected values are correct on graph
                //others are checked upon selection or calculated on the fly
                if (rbTemp.Checked)
                {
                    // Only the lines are moved here; the chart's axis range stays as it was. New
                    // bias or power limits therefore widen the axis only when that radio button is
                    // selected again.
                    alarmHighLine.AxisValue = tempAlarmHi;
                    alarmLowLine.AxisValue = tempAlarmLo;
                    warningHighLine.AxisValue = tempWarnHi;
                    warningLowLine.AxisValue = tempWarnLo;
                }
                else if (rbVolt.Checked)
                {
                    alarmHighLine.AxisValue = voltAlarmHi;
                    alarmLowLine.AxisValue = voltAlarmLo;
                    warningHighLine.AxisValue = voltWarnHi;
                    warningLowLine.AxisValue = voltWarnLo;
                }
                else if (rbBias.Checked)
                {
                    alarmHighLine.AxisValue = biasAlarmHi;
                    alarmLowLine.AxisValue = biasAlarmLo;
                    warningHighLine.AxisValue = biasWarnHi;
                    warningLowLine.AxisValue = biasWarnLo;
                }
                else if (rbTXPower.Checked)
                {
                    alarmHighLine.AxisValue = txPowerAlarmHi;
                    alarmLowLine.AxisValue = txPowerAlarmLo;
                    warningHighLine.AxisValue = txPowerWarnHi;
                    warningLowLine.AxisValue = txPowerWarnLo;
                }
                else if (rbRXPower.Checked)
                {
                    // If none of the five radio buttons is checked, no line is moved.
                    alarmHighLine.AxisValue = rxPowerAlarmHi;
                    alarmLowLine.AxisValue = rxPowerAlarmLo;
                    warningHighLine.AxisValue = rxPowerWarnHi;
                    warningLowLine.AxisValue = rxPowerWarnLo;
                }
            }
            else
                UseWaitCursor = false;
        }
        //changes graph to voltage selection
        private void rbVolt_CheckedChanged(object sender, EventArgs e)
        {
            // In a radio group, CheckedChanged fires both on the button that became checked and on
            // the one that lost its check. So each handler acts only when its own button is now
            // checked.
            if (rbVolt.Checked)
            {
                //changes line visibilities
                temperatureSeries.Visible = false;
                // Exactly one of the five series is left visible; the others keep their points but
                // are hidden, so switching back shows their history again.
                voltageSeries.Visible = true;
                txBiasSeries.Visible = false;
                txPowerSeries.Visible = false;
                rxPowerSeries.Visible = false;
                //changes alarm line y-axis values
                alarmHighLine.AxisValue = voltAlarmHi;
                alarmLowLine.AxisValue = voltAlarmLo;
                warningHighLine.AxisValue = voltWarnHi;
                warningLowLine.AxisValue = voltWarnLo;
                //fixes y-axis scale
                ((XYDiagram)chartFT.Diagram).AxisY.WholeRange.MinValue = 2;
                ((XYDiagram)chartFT.Diagram).AxisY.WholeRange.MaxValue = 6;
                // Voltage uses a fixed axis of 2 to 6 regardless of its thresholds, so a limit
                // written outside that span is not on the visible range.
                updateLog(DateTime.Now.ToString(), "INFO", "Chart", "Voltage selected");
            }
        }
        //changes graph to temperature selection
        private void rbTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTemp.Checked)
            {
                temperatureSeries.Visible = true;
                voltageSeries.Visible = false;
                txBiasSeries.Visible = false;
                txPowerSeries.Visible = false;
                rxPowerSeries.Visible = false;
                alarmHighLine.AxisValue = tempAlarmHi;
                alarmLowLine.AxisValue = tempAlarmLo;
                warningHighLine.AxisValue = tempWarnHi;
                warningLowLine.AxisValue = tempWarnLo;
                ((XYDiagram)chartFT.Diagram).AxisY.WholeRange.MinValue = -60;
                ((XYDiagram)chartFT.Diagram).AxisY.WholeRange.MaxValue = 130;
                // Temperature also uses a fixed axis, -60 to 130, which covers only part of the
                // -128 to 128 that WriteAlarmValues accepts; a threshold of -100 would fall below
                // the axis.
                updateLog(DateTime.Now.ToString(), "INFO", "Chart", "Temperature selected");
            }
        }
        //changes graph to bias selection
        private void rbBias_CheckedChanged(object sender, EventArgs e)
        {
            if (rbBias.Checked)
            {
                temperatureSeries.Visible = false;
                voltageSeries.Visible = false;
                txBiasSeries.Visible = true;
                txPowerSeries.Visible = false;
                rxPowerSeries.Visible = false;
                alarmHighLine.AxisValue = biasAlarmHi;
                alarmLowLine.AxisValue = biasAlarmLo;
                warningHighLine.AxisValue = biasWarnHi;
                warningLowLine.AxisValue = biasWarnLo;
                ((XYDiagram)chartFT.Diagram).AxisY.WholeRange.MinValue = biasAlarmLo - 2;
                ((XYDiagram)chartFT.Diagram).AxisY.WholeRange.MaxValue = biasAlarmHi + 2;
                // Unlike voltage and temperature, the bias axis follows the alarm limits with a
                // margin of 2 on each side: with biasAlarmLo 10 and biasAlarmHi 80 it spans 8 to
                // 82.
                updateLog(DateTime.Now.ToString(), "INFO", "Chart", "TX Bias selected");
            }
        }
        //changes graph to TX power selection
        private void rbTXPower_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTXPower.Checked)
            {
                temperatureSeries.Visible = false;
                voltageSeries.Visible = false;
                txBiasSeries.Visible = false;
                txPowerSeries.Visible = true;
                rxPowerSeries.Visible = false;
                alarmHighLine.AxisValue = txPowerAlarmHi;
                alarmLowLine.AxisValue = txPowerAlarmLo;
                warningHighLine.AxisValue = txPowerWarnHi;
                warningLowLine.AxisValue = txPowerWarnLo;
                ((XYDiagram)chartFT.Diagram).AxisY.WholeRange.MinValue = txPowerAlarmLo - .5;
                ((XYDiagram)chartFT.Diagram).AxisY.WholeRange.MaxValue = txPowerAlarmHi + .5;
                // The power axes use a margin of 0.5: TX power alarms of 0.2 and 2.0 give an axis
                // from -0.3 to 2.5.
                updateLog(DateTime.Now.ToString(), "INFO", "Chart", "TX Power selected");
            }
        }
        //changes graph to RX power selection
        private void rbRXPower_CheckedChanged(object sender, EventArgs e)
        {
            if (rbRXPower.Checked)
            {
                temperatureSeries.Visible = false;
                voltageSeries.Visible = false;
                txBiasSeries.Visible = false;
                txPowerSeries.Visible = false;
                rxPowerSeries.Visible = true;
                alarmHighLine.AxisValue = rxPowerAlarmHi;
                alarmLowLine.AxisValue = rxPowerAlarmLo;
                warningHighLine.AxisValue = rxPowerWarnHi;
                warningLowLine.AxisValue = rxPowerWarnLo;
                ((XYDiagram)chartFT.Diagram).AxisY.WholeRange.MinValue = rxPowerAlarmLo - .5;
                ((XYDiagram)chartFT.Diagram).AxisY.WholeRange.MaxValue = rxPowerAlarmHi + .5;
                // Same scheme as TX power, taken from the RX power alarm limits.
                updateLog(DateTime.Now.ToString(), "INFO", "Chart", "RX Power selected");
            }
        }
        //checkbox for alarm high line
        private void chkAHi_CheckedChanged(object sender, EventArgs e)
        {
            // The four checkboxes only toggle visibility. The radio handlers change AxisValue but
            // never Visible, so a line hidden here stays hidden when another quantity is selected.
            if (chkAHi.Checked) alarmHighLine.Visible = true;
            else alarmHighLine.Visible = false;
        }
        //checkbox for warning high line
        private void chkWHi_CheckedChanged(object sender, EventArgs e)
        {
            if (chkWHi.Checked) warningHighLine.Visible = true;
            else warningHighLine.Visible = false;
        }
        //checkbox for warning low line
        private void chkWLo_CheckedChanged(object sender, EventArgs e)
        {
            if (chkWLo.Checked) warningLowLine.Visible = true;
            else warningLowLine.Visible = false;
        }
        //checkbox for alarm low line
        private void chkALo_CheckedChanged(object sender, EventArgs e)
        {
            if (chkALo.Checked) alarmLowLine.Visible = true;
            else alarmLowLine.Visible = false;
        }
        //starts chart updating
        private void btnChartGo_Click(object sender, EventArgs e)
        {
            // The flag is set even when the worker is already running, so pressing Go again just
            // turns charting back on without a second start.
            chartFlag = true;
            // RunWorkerAsync on a busy BackgroundWorker throws InvalidOperationException, so a
            // worker that is still running is left to continue.
            if (!ChartWorker.IsBusy)
            {
                ChartWorker.RunWorkerAsync();
            }
            updateLog(DateTime.Now.ToString(), "INFO", "Chart", "Charting turned on");
        }
        //stops chart updating
        private void btnChartStop_Click(object sender, EventArgs e)
        {
            // Both the flag and a cancellation request are set. CancelAsync only raises
            // CancellationPending on ChartWorker; it does not end the worker by itself.
            chartFlag = false;
            ChartWorker.CancelAsync();
            updateLog(DateTime.Now.ToString(), "INFO", "Chart", "Chart updating stopped");
        }
        //clears chart of values
        private void btnChartClear_Click(object sender, EventArgs e)
        {
            // Only the plotted points are removed; thresholds, the selected series, line
            // visibility and the refresh rate are kept. The series are looked up by these display
            // names, so renaming a series in the chart means changing these strings too.
            this.chartFT.Series["Temperature"].Points.Clear();
            this.chartFT.Series["Voltage"].Points.Clear();
            this.chartFT.Series["TX Bias"].Points.Clear();
            this.chartFT.Series["TX Power"].Points.Clear();
            this.chartFT.Series["RX Power"].Points.Clear();
            updateLog(DateTime.Now.ToString(), "INFO", "Chart", "Chart cleared");
        }
        //changes refresh rate for the chart
        private void cmbChartRefresh_SelectedIndexChanged(object sender, EventArgs e)
        {            
            // Index to rate: 0 gives 1, 1 gives 5, 2 gives 15, 3 gives 30, 4 gives 300, 5 gives
            // 900 and 6 gives 1800. Any other index, such as -1 with nothing selected, keeps the
            // previous refreshRate.
            if (cmbChartRefresh.SelectedIndex == 6)
            {
                refreshRate = 1800;
            }
            else if (cmbChartRefresh.SelectedIndex == 5)
            {
                refreshRate = 900;
            }
            else if (cmbChartRefresh.SelectedIndex == 4)
            {
                refreshRate = 300;
            }
            else if (cmbChartRefresh.SelectedIndex == 3)
            {
                refreshRate = 30;
            }
            else if (cmbChartRefresh.SelectedIndex == 2)
            {
                refreshRate = 15;
            }
            else if (cmbChartRefresh.SelectedIndex == 1)
            {
                refreshRate = 5;
            }
            else if (cmbChartRefresh.SelectedIndex == 0)
            {
                refreshRate = 1;
            }
            // clearSeriesAxis runs on every selection change, including one whose index left
            // refreshRate unchanged.
            clearSeriesAxis();
            // The log reports twice refreshRate as seconds: choosing index 3 sets 30 and logs 60
            // seconds, and index 6 sets 1800 and logs 3600.
            updateLog(DateTime.Now.ToString(), "INFO", "Chart", string.Format("Chart: Chart refresh rate changed to {0} seconds", refreshRate * 2));
        }

        //saves log to user defined file
        private void btnLog_Click(object sender, EventArgs e)
        {
            // These four hold the cells of one grid row at a time and are overwritten on each pass
            // of the loop below.
            string location;
            string datetime;
            string level;
            string description;
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // The dialog offers only text files, but the chosen name is used as typed.
            saveFileDialog.Filter = "Text Files | *.txt";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Backslashes become forward slashes before the path and the appender name are
                // handed to ChangeFilePath. Nothing is written when the dialog is cancelled.
                string filename = saveFileDialog.FileName.Replace(@"\", @"/");
                ChangeFilePath("LogFileAppender", filename);
                // Rows are replayed top to bottom, so the file receives entries in grid order.
                // Cells 0 to 3 are read as time, level, location and description.
                foreach (DataGridViewRow row in dgvLog.Rows)
                {
                    datetime = row.Cells[0].Value.ToString();
                    level = row.Cells[1].Value.ToString();
                    location = row.Cells[2].Value.ToString();
                    description = row.Cells[3].Value.ToString();

                    //save file date value in order for row to appear in file.
                    log4net.GlobalContext.Properties["myDate"] = datetime;
                    string message;
                    // The location and description are joined into one message, e.g. Chart and
                    // Chart cleared become "Chart: Chart cleared".
                    message = location + ": " + description;
                    // Level text is compared exactly and case-sensitively; anything other than
                    // INFO, WARN, ERROR or FATAL, e.g. info, goes through log.Debug.
                    if (level.Equals("INFO"))
                        log.Info(message);
                    else if (level.Equals("WARN"))
                        log.Warn(message);
                    else if (level.Equals("ERROR"))
                        log.Error(message);
                    else if (level.Equals("FATAL"))
                        log.Fatal(message);
                    else
                        log.Debug(message);
                }
            }
        }
        /// <summary>
        /// Each register-map button follows the same steps: clear the grid, set the heading from
        /// the language resources, record the map name in currentMap, queue the read command, then
        /// call disableMemoryMapButtons.
        /// </summary>
        private void btnAdvGlobal_Click(object sender, EventArgs e)
        {
            UseWaitCursor = true;
            dgvAdv.Rows.Clear();
            tbAdv.Text = language.globalRegisters;
            // Global, Port, PHY and Diag are the same strings btnAdvLoad compares a file's first
            // token against when choosing the heading.
            currentMap = "Global";
            sendQueue.Add("APPREADGLOBALS");
            disableMemoryMapButtons();
            updateLog(DateTime.Now.ToString(), "INFO", "Advanced", "Global registers read");

        }
        private void btnAdvSwitch_Click(object sender, EventArgs e)
        {
            UseWaitCursor = true;
            dgvAdv.Rows.Clear();
            tbAdv.Text = language.switchRegisters;
            // The map is recorded as Port, while the heading uses the switch-register text.
            currentMap = "Port";
            sendQueue.Add("APPREADPORT");
            disableMemoryMapButtons();
            updateLog(DateTime.Now.ToString(), "INFO", "Advanced", "Port registers read");
        }
        private void btnAdvPHY_Click(object sender, EventArgs e)
        {
            UseWaitCursor = true;
            dgvAdv.Rows.Clear();
            tbAdv.Text = language.phyRegisters;
            currentMap = "PHY";
            sendQueue.Add("APPREADPHY");
            disableMemoryMapButtons();
            updateLog(DateTime.Now.ToString(), "INFO", "Advanced", "PHY registers read");
        }
        /// <summary>
        /// Diagnostics fill dgvDiag instead of dgvAdv and leave tbAdv unchanged. Four reads are
        /// queued in this order, at 0, 128, 256 and 384, each 128 apart.
        /// </summary>
        private void btnAdvDiag_Click(object sender, EventArgs e)
        {
            UseWaitCursor = true;
            dgvDiag.Rows.Clear();
            currentMap = "Diag";
            sendQueue.Add("APPREADDIAG 0");
            sendQueue.Add("APPREADDIAG 128");
            sendQueue.Add("APPREADDIAG 256");
            sendQueue.Add("APPREADDIAG 384");
            disableMemoryMapButtons();
            updateLog(DateTime.Now.ToString(), "INFO", "Advanced", "Digital diagnostic registers read");
        }
        /// <summary>
        /// Both save buttons call the same SaveToFile and differ only in the grid they pass.
        /// </summary>
        private void btnAdvSave_Click(object sender, EventArgs e)
        {
            SaveToFile(dgvAdv);
        }
        private void btnDiagSave_Click(object sender, EventArgs e)
        {
            SaveToFile(dgvDiag);
        }
        /// <summary>
        /// Loading is gated by utility.checkPassword. A failed check or a cancelled file dialog
        /// leaves dgvAdv, tbAdv and currentMap as they were.
        /// </summary>
        private void btnAdvLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            string[] tokens;
            string[] delimiters = { (",") };

            if (utility.checkPassword(this))
            {
                if (open.ShowDialog() == DialogResult.OK)
                {
                    // Line breaks are deleted rather than turned into separators, so items on
                    // separate lines stay apart only if a comma ends each line.
                    // "Global,\r\nA,1,\r\nB,2" gives Global, A, 1, B, 2, while "A,1\r\nB,2" gives
                    // A, 1B, 2. Empty pieces from doubled commas are dropped, which shifts the
                    // pairs after them.
                    tokens = File.ReadAllText(open.FileName).Replace("\r", string.Empty).Replace("\n", string.Empty).Split(delimiters, StringSplitOptions.RemoveEmptyEntries);
                    //store map text
                    currentMap = tokens[0];
                    // The grid is cleared only after the file has been read and split, so a read
                    // failure leaves the old rows in place.
                    dgvAdv.Rows.Clear();
                    //catergory and value at start of array, incriments by two; a last address
                    //with no value is left out
                    for (int i = 1; i + 1 < tokens.Length; i += 2)
                    {
                        // Pairs start at index 1. With seven tokens, i runs 1, 3, 5 and passes
                        // (1,2), (3,4), (5,6); with six tokens the one at index 5 has no partner
                        // and the loop stops at i = 3.
                        updateAdv(tokens[i], tokens[i + 1]);
                    }

                    //changes label text
                    if (currentMap.Equals("Global"))
                    {
                        tbAdv.Text = language.globalRegisters;
                    }
                    else if (currentMap.Equals("Port"))
                    {
                        tbAdv.Text = language.switchRegisters;
                    }
                    else if (currentMap.Equals("PHY"))
                    {
                        tbAdv.Text = language.phyRegisters;
                    }
                    else if (currentMap.Equals("Diag"))
                    {
                        // A Diag file is shown in dgvAdv under the diagnostics heading, not in
                        // dgvDiag where the Diag button puts its reads.
                        tbAdv.Text = language.digitalDiagnostics;
                    }
                    else
                    {
                        // An unrecognized map name still loads its rows; only the heading changes,
                        // to language.error.
                        tbAdv.Text = language.error;
                    }
                }
            }
        }
    }
}
