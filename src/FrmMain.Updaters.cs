/*
 * Pushes device readings and connection state from background threads into the main window's
 * controls, and holds a few setup and export helpers. Each updater checks InvokeRequired; if it is
 * true, it queues a call to itself with BeginInvoke through a delegate of matching signature, and
 * then does the work on the UI thread. Most updaters return at once when the shared closing flag
 * is set. Each one catches ObjectDisposedException, shows it in a message box and passes it to
 * updateLog, which appends it to the log grid. The chart updater keeps a rolling time window of
 * points and three sliding axis labels, which updateSeriesAxis and clearSeriesAxis reset.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Collections.Generic;
using DevExpress.XtraCharts;
using System.Net.NetworkInformation;
using System.Drawing;
using System.Text;
using log4net;
using log4net.Config;

namespace PriteVio
{
    public partial class FrmMain : Form
    {
        #region Asynchronous updaters

        /// <summary>
        /// Adds one reading to the chart series named by series and slides the X window. The name
        /// indexes chartFT.Series directly, so it must match an existing series. Nothing happens
        /// unless chartFlag is set.
        /// </summary>
        private void updateSeries(double value, string series)
        {
            if (closing)
                return;
            try
            {
                DateTime currentTime = DateTime.Now;
                // The window reaches back refreshRate*scrollRate*8 seconds. For example,
                // refreshRate 1 and scrollRate 2 give 16 seconds. A call that is queued to the UI
                // thread works this out again from its own DateTime.Now.
                DateTime startTime = currentTime.Subtract(new TimeSpan(0, 0, refreshRate * scrollRate * 8));
                // Marshalling re-sends the same value and series name. chartFlag and closing are
                // tested before queueing, and the queued call tests them again when it runs,
                // because closing can be set in between.
                if (chartFT.InvokeRequired)
                {
                    if (chartFlag&&closing==false)
                        BeginInvoke(new SeriesDel(updateSeries), value, series);
                }
                else
                {
                    if (chartFlag)
                    {
                        // The point is stamped with a fresh DateTime.Now, not with currentTime, so
                        // its timestamp can be a little later than the range below. Points are
                        // removed only after the add. With scrollRate 2, a series at 199 points
                        // grows to 200, hits the 200 limit and drops its oldest, so it settles at
                        // 100*scrollRate - 1 points.
                        chartFT.Series[series].Points.Add(new SeriesPoint(DateTime.Now, value));
                        // The X axis ends one second before currentTime, so the newest point can
                        // sit just past the visible right edge.
                        if (chartFT.Series[series].Points.Count >= 100 * scrollRate)
                            chartFT.Series[series].Points.RemoveAt(0);
                        ((XYDiagram)chartFT.Diagram).AxisX.WholeRange.MinValue = startTime;
                        ((XYDiagram)chartFT.Diagram).AxisX.WholeRange.MaxValue = currentTime.Subtract(new TimeSpan(0, 0, 1));
                        // Cuts the time to a whole second, so label times read cleanly and the
                        // lastLabelTime comparison matches once per second. The X range above was set
                        // before this, from the untruncated time.
                        currentTime = currentTime.AddTicks(-(currentTime.Ticks % TimeSpan.TicksPerSecond));
                        // The window check uses the seconds-of-minute field (0 to 59), so labels
                        // land on seconds that are multiples of refreshRate*scrollRate*2 within
                        // each minute. The lastLabelTime test stops several calls in the same whole
                        // second from moving the labels twice. refreshRate and scrollRate must be
                        // nonzero: a zero product throws DivideByZeroException, which the
                        // ObjectDisposedException handler does not catch.
                        if (currentTime.Second % (refreshRate * scrollRate * 2) == 0 && currentTime != lastLabelTime)
                        {
                            // Recorded before the labels change, so another call in the same whole
                            // second fails the test above and leaves the labels alone.
                            lastLabelTime = currentTime;
                            // Any count other than three, including zero after clearSeriesAxis,
                            // rebuilds the set at 6, 4 and 2 steps back. For example, with
                            // refreshRate 1, scrollRate 2 and 12:00:40, the labels read 12:00:28,
                            // 12:00:32 and 12:00:36. Otherwise a new label is added at index 3,
                            // two steps back, and index 0 is removed, so three labels slide along.
                            // "T" is the current culture's long time pattern.
                            if (((XYDiagram)chartFT.Diagram).AxisX.CustomLabels.Count != 3)
                            {
                                ((XYDiagram)chartFT.Diagram).AxisX.CustomLabels.Clear();


                                ((XYDiagram)chartFT.Diagram).AxisX.CustomLabels.Add(new
                                    CustomAxisLabel(currentTime.Subtract(new TimeSpan(0, 0,
                                    refreshRate * scrollRate * 6)).ToString("T")));
                                ((XYDiagram)chartFT.Diagram).AxisX.CustomLabels[0].AxisValue =
                                    currentTime.Subtract(new TimeSpan(0, 0, refreshRate * scrollRate * 6));

                                ((XYDiagram)chartFT.Diagram).AxisX.CustomLabels.Add(new
                                    CustomAxisLabel(currentTime.Subtract(new TimeSpan(0, 0,
                                    refreshRate * scrollRate * 4)).ToString("T")));
                                ((XYDiagram)chartFT.Diagram).AxisX.CustomLabels[1].AxisValue =
                                    currentTime.Subtract(new TimeSpan(0, 0, refreshRate * scrollRate * 4));

                                ((XYDiagram)chartFT.Diagram).AxisX.CustomLabels.Add(new
                                    CustomAxisLabel(currentTime.Subtract(new TimeSpan(0, 0,
                                    refreshRate * scrollRate * 2)).ToString("T")));
                                ((XYDiagram)chartFT.Diagram).AxisX.CustomLabels[2].AxisValue =
                                    currentTime.Subtract(new TimeSpan(0, 0, refreshRate * scrollRate * 2));


                            }
                            else
                            {
                                ((XYDiagram)chartFT.Diagram).AxisX.CustomLabels.Add(new
                                    CustomAxisLabel(currentTime.Subtract(new TimeSpan(0, 0,
                                    refreshRate * scrollRate * 2)).ToString("T")));
                                ((XYDiagram)chartFT.Diagram).AxisX.CustomLabels[3].AxisValue =
                                    currentTime.Subtract(new TimeSpan(0, 0, refreshRate * scrollRate * 2));
                                ((XYDiagram)chartFT.Diagram).AxisX.CustomLabels.RemoveAt(0);
                            }
                        }

                        // The out-of-range label follows only visible series, so a reading for a
                        // hidden series leaves it as it was.
                        if (chartFT.Series[series].Visible)
                        {
                            // The range bounds are stored as objects and converted here. The
                            // comparisons are strict, so a value equal to a bound, such as 130
                            // after updateSeriesAxis, counts as in range.
                            if (Convert.ToDouble(((XYDiagram)chartFT.Diagram).AxisY.WholeRange.MaxValue) < value || Convert.ToDouble(((XYDiagram)chartFT.Diagram).AxisY.WholeRange.MinValue) > value)
                            {
                                lblFTChartOOB.Visible = true;
                            }
                            else
                            {
                                lblFTChartOOB.Visible = false;
                            }
                        }
                    }
                }
            }
            catch (ObjectDisposedException e)
            {
                // Only ObjectDisposedException is caught here; other exceptions from the chart
                // calls go on to the caller. The box shows the exception's full text, stack
                // included.
                MessageBox.Show("Exception:" + e, "Exception caught",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                updateLog(DateTime.Now.ToString(), "ERROR", "Application", string.Format("Application: Exception caught in updateSeries: {0}", e));
            }
        }

        /// <summary>
        /// Puts the chart into its temperature view. Only the temperature series is shown, the four
        /// threshold lines move to the temperature alarm and warning limits, and the Y range is
        /// fixed at -60 to 130. It takes no arguments, so the queued call needs none.
        /// </summary>
        private void updateSeriesAxis()
        {
            if (closing)
                return;
            try
            {
                if (chartFT.InvokeRequired)
                    BeginInvoke(new AxisDel(updateSeriesAxis));
                else
                {
                    temperatureSeries.Visible = true;
                    voltageSeries.Visible = false;
                    txBiasSeries.Visible = false;
                    txPowerSeries.Visible = false;
                    rxPowerSeries.Visible = false;
                    // The limit fields are read when this runs on the UI thread, not when the call
                    // was first made.
                    alarmHighLine.AxisValue = tempAlarmHi;
                    alarmLowLine.AxisValue = tempAlarmLo;
                    warningHighLine.AxisValue = tempWarnHi;
                    warningLowLine.AxisValue = tempWarnLo;
                    ((XYDiagram)chartFT.Diagram).AxisY.WholeRange.MinValue = -60;
                    ((XYDiagram)chartFT.Diagram).AxisY.WholeRange.MaxValue = 130;
                }
            }
            catch (ObjectDisposedException e)
            {
                MessageBox.Show("Exception:" + e, "Exception caught",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                updateLog(DateTime.Now.ToString(), "ERROR", "Application", string.Format("Application: Exception caught in updateSeriesAxis: {0}", e));
            }
        }

        /// <summary>
        /// Empties the X axis custom labels, so the next labeled second in updateSeries takes the
        /// rebuild branch and lays down three fresh labels.
        /// </summary>
        private void clearSeriesAxis()
        {
            if (closing)
                return;
            try
            {
                if (chartFT.InvokeRequired)
                    BeginInvoke(new AxisDel(clearSeriesAxis));
                else
                {
                    ((XYDiagram)chartFT.Diagram).AxisX.CustomLabels.Clear();
                }
            }
            catch (ObjectDisposedException e)
            {
                MessageBox.Show("Exception:" + e, "Exception caught",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                updateLog(DateTime.Now.ToString(), "ERROR", "Application", string.Format("Application: Exception caught in clearSeriesAxis: {0}", e));
            }
        }

        /// <summary>
        /// Writes a link summary into the TextBox found under name in TextByName. The lookup comes
        /// before the thread check, so an unknown name throws KeyNotFoundException on the calling
        /// thread, and the catch below does not handle it.
        /// </summary>
        private void updateStatus(string speed, string duplex, string link, string name)
        {
            if (closing)
                return;
            try
            {
                TextBox control = TextByName[name];
                if (control.InvokeRequired)
                    BeginInvoke(new StatusDel(updateStatus), speed, duplex, link, name);
                else
                {
                    // For the fiber box, the device's report is overridden by the readings shown
                    // on the form. TX power "LO", a parsed TX power below -20 (for example
                    // "-25.3"), or detect "OFF" forces "HALF DPLX" and "DOWN", whatever the device
                    // sent.
                    if (name.Equals("fiberstatus") == true)
                    {
                        // As in updateText: an empty TX power box is no reading.
                        double txPow;
                        if (txtFTTXPow.Text.Equals("LO") || (double.TryParse(txtFTTXPow.Text, out txPow) && txPow < -20) || txtFTDetect.Text.Equals("OFF"))
                        {
                            duplex = "HALF DPLX";
                            link = "DOWN";
                        }
                    }
                    // The box shows speed and duplex joined by one space. link only picks the
                    // colour: exactly "UP" (case-sensitive) gives green, and anything else gives
                    // crimson.
                    control.Text = speed + " " + duplex;
                    if (link.Equals("UP"))
                        control.BackColor = Color.LawnGreen;
                    else
                        control.BackColor = Color.Crimson;
                }
            }
            catch (ObjectDisposedException e)
            {
                MessageBox.Show("Exception:" + e, "Exception caught",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                updateLog(DateTime.Now.ToString(), "ERROR", "Application", string.Format("Application: Exception caught in updateStatus: {0}", e));
            }
        }

        /// <summary>
        /// Appends one address/data row to dgvAdv. The inner catch ignores disposal during the row
        /// add. The outer catch covers disposal hit while checking InvokeRequired or queueing.
        /// </summary>
        private void updateAdv(string address, string data)
        {
            if (closing)
                return;
            try
            {
                if (dgvAdv.InvokeRequired)
                    BeginInvoke(new AdvDel(updateAdv), address, data);
                else
                {
                    try
                    {
                        dgvAdv.Rows.Add(address, data);
                    }
                    catch (ObjectDisposedException)
                    {
                        //do nothing, form was closed while operation was occurring.
                    }
                }
            }
            catch (ObjectDisposedException e)
            {
                MessageBox.Show("Exception:" + e, "Exception caught",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                updateLog(DateTime.Now.ToString(), "ERROR", "Application", string.Format("Application: Exception caught in updateStatus: {0}", e));
            }
        }

        /// <summary>
        /// Does the same as updateAdv for dgvDiag. Both have the same parameters, so they share the
        /// AdvDel delegate type.
        /// </summary>
        private void updateDiag(string address, string data)
        {
            if (closing)
                return;
            try
            {
                if (dgvDiag.InvokeRequired)
                    BeginInvoke(new AdvDel(updateDiag), address, data);
                else
                {
                    try
                    {
                        dgvDiag.Rows.Add(address, data);
                    }
                    catch (ObjectDisposedException)
                    {
                        //do nothing, form was closed while operation was occurring.
                    }
                }
            }
            catch (ObjectDisposedException e)
            {
                MessageBox.Show("Exception:" + e, "Exception caught",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                updateLog(DateTime.Now.ToString(), "ERROR", "Application", string.Format("Application: Exception caught in updateStatus: {0}", e));
            }
        }

        /// <summary>
        /// Sets a TX-disable check box from the device's answer. Only exactly "YES" checks it;
        /// every other string clears it. control must be a CheckBox, or the cast throws
        /// InvalidCastException, which is not caught here.
        /// </summary>
        private void updateTX(string disable, Control control)
        {
            if (closing)
                return;
            try
            {
                if (control.InvokeRequired)
                    BeginInvoke(new TXDisableDel(updateTX), disable, control);
                else
                {
                    CheckBox checkBox = (CheckBox)control;
                    if (disable.Equals("YES"))
                        checkBox.Checked = true;
                    else
                        checkBox.Checked = false;
                }
            }
            catch (ObjectDisposedException e)
            {
                MessageBox.Show("Exception:" + e, "Exception caught",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                updateLog(DateTime.Now.ToString(), "ERROR", "Application", string.Format("Application: Exception caught in updateTX: {0}", e));
            }
        }

        /// <summary>
        /// Appends one row to the log grid. Every other updater reports its caught exceptions
        /// through this method. date arrives as a string the caller has already formatted, so the
        /// grid keeps whatever format the caller used.
        /// </summary>
        private void updateLog(string date, string level, string location, string message)
        {
            if (closing)
                return;
            try
            {
                if (dgvLog.InvokeRequired)
                    BeginInvoke(new LogDel(updateLog), date, level, location, message);
                else
                {
                    try
                    {

                        // Rows.Add fills cells in column order, so dgvLog's columns must run date,
                        // level, location, message.
                        dgvLog.Rows.Add(date, level, location, message);

                    }
                    catch (ObjectDisposedException)
                    {
                        //do nothing, form was closed while operation was occurring.
                    }
                }
            }
            catch (ObjectDisposedException e)
            {
                MessageBox.Show("Exception:" + e, "Exception caught",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A disposed window has no log left to write to.
                if (!IsDisposed)
                    updateLog(DateTime.Now.ToString(), "ERROR", "Application", string.Format("Application: Exception caught in updateLog: {0}", e));
            }
        }

        /// <summary>
        /// Puts one control into its disconnected state, chosen by identity. The connect button and
        /// COM selector are enabled and shown, the two status boxes turn yellow, rbTemp is checked,
        /// and any other control is disabled, with the disconnect button also hidden. The thread
        /// test uses the form's InvokeRequired, not the control's.
        /// </summary>
        private void updateDisconnect(Control control)
        {
            if (closing)
                return;
            try
            {
                if (InvokeRequired)
                    BeginInvoke(new ControlDel(updateDisconnect), control);
                else if (control == btnConnect || control == com_combobox)
                {
                    control.Enabled = true;
                    control.Visible = true;
                }
                else if (control == fiberstatus || control == copperstatus)
                {
                    control.BackColor = Color.Yellow;
                }
                else if (control == rbTemp)
                {
                    ((RadioButton)control).Checked = true;
                }
                else
                {
                    control.Enabled = false;
                    if (control == btnDisconnect)
                        control.Visible = false;
                }
            }
            catch (ObjectDisposedException e)
            {
                MessageBox.Show("Exception:" + e, "Exception caught",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                updateLog(DateTime.Now.ToString(), "ERROR", "Application", string.Format("Application: Exception caught in updateDisconnect: {0}", e));
            }
        }

        /// <summary>
        /// Selects an entry in a combo box from another thread. index must be -1, which clears the
        /// selection, or a valid item index; otherwise SelectedIndex throws
        /// ArgumentOutOfRangeException, which these catches do not handle.
        /// </summary>
        private void updateCombobox(ComboBox combobox, int index)
        {
            if (closing)
                return;
            try
            {
                if (combobox.InvokeRequired)
                    BeginInvoke(new ComboDel(updateCombobox), combobox, index);
                else
                {
                    try
                    {
                        combobox.SelectedIndex = index;
                    }
                    catch (ObjectDisposedException)
                    {
                        //do nothing, form was closed while operation was occurring.
                    }
                }
            }
            catch (ObjectDisposedException e)
            {
                MessageBox.Show("Exception:" + e, "Exception caught",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                updateLog(DateTime.Now.ToString(), "ERROR", "Application", string.Format("Application: Exception caught in updateLog: {0}", e));
            }
        }

        /// <summary>
        /// Resets a control's value by its type. TextBox text is emptied, CheckBox and RadioButton
        /// are unchecked, and ComboBox is reset only when bound; other types are left alone. This
        /// method has no closing check, so it still runs during shutdown.
        /// </summary>
        private void clearControls(Control control)
        {
            try
            {
                if (control.InvokeRequired)
                    BeginInvoke(new ControlDel(clearControls), control);
                else if (control is TextBox)
                    control.Text = string.Empty;
                else if (control is CheckBox)
                    ((CheckBox)control).Checked = false;
                else if (control is RadioButton)
                    ((RadioButton)control).Checked = false;
                else if (control is ComboBox)
                {
                    ComboBox comboBox = (ComboBox)control;
                    // An unbound combo box keeps its current selection. For a bound one, both the
                    // selected item and the selected value are reset.
                    if (comboBox.DataSource != null)
                    {
                        comboBox.SelectedItem = string.Empty;
                        comboBox.SelectedValue = 0;
                    }
                }
            }
            catch (ObjectDisposedException e)
            {
                MessageBox.Show("Exception:" + e, "Exception caught",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                updateLog(DateTime.Now.ToString(), "ERROR", "Application", string.Format("Application: Exception caught in clearControls: {0}", e));
            }
        }

        /// <summary>
        /// Disables one control on the UI thread. It has no closing check, like enableControl
        /// below.
        /// </summary>
        private void disableControl(Control control)
        {
            try
            {
                if (control.InvokeRequired)
                    BeginInvoke(new ControlDel(disableControl), control);
                else
                {
                    control.Enabled = false;
                }
            }
            catch (ObjectDisposedException e)
            {
                MessageBox.Show("Exception:" + e, "Exception caught",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                updateLog(DateTime.Now.ToString(), "ERROR", "Application", string.Format("Application: Exception caught in disableControl: {0}", e));
            }
        }

        /// <summary>
        /// Enables one control on the UI thread. This pairs with disableControl; neither changes
        /// visibility.
        /// </summary>
        private void enableControl(Control control)
        {
            try
            {
                if (control.InvokeRequired)
                    BeginInvoke(new ControlDel(enableControl), control);
                else
                {
                    control.Enabled = true;
                }
            }
            catch (ObjectDisposedException e)
            {
                MessageBox.Show("Exception:" + e, "Exception caught",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                updateLog(DateTime.Now.ToString(), "ERROR", "Application", string.Format("Application: Exception caught in disableControl: {0}", e));
            }
        }

        /// <summary>
        /// Empties the text only when the control is a Label or a subclass of it. Any other control
        /// passed in is left unchanged.
        /// </summary>
        private void clearLabel(Control control)
        {
            try
            {
                if (control.InvokeRequired)
                    BeginInvoke(new ControlDel(clearLabel), control);
                else if (control is Label)
                    control.Text = string.Empty;
            }
            catch (ObjectDisposedException e)
            {
                MessageBox.Show("Exception:" + e, "Exception caught",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                updateLog(DateTime.Now.ToString(), "ERROR", "Application", string.Format("Application: Exception caught in clearLabel: {0}", e));
            }
        }

        /// <summary>
        /// Disposes the cable-test window, queueing to the UI thread if needed. vctform must be
        /// non-null, because the InvokeRequired test runs before anything else.
        /// </summary>
        private void closeVCTForm()
        {
            try
            {
                if (vctform.InvokeRequired)
                    BeginInvoke(new FormDel(closeVCTForm));
                else
                    vctform.Dispose();
            }
            catch (ObjectDisposedException e)
            {
                MessageBox.Show("Exception:" + e, "Exception caught",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                updateLog(DateTime.Now.ToString(), "ERROR", "Application", string.Format("Application: Exception caught in closeVCTForm: {0}", e));
            }
        }

        /// <summary>
        /// Only raises vctCancelled; the test stops when code that reads the flag sees it. A single
        /// field write needs no marshalling, so this can be called from any thread.
        /// </summary>
        public void cancelVCT()
        {
            vctCancelled = true;
        }
        #endregion

        /// <summary>
        /// Binds each dashboard and tab control to its help text from Tooltips. SetToolTip replaces
        /// any earlier text for a control, so calling this again does not add duplicates.
        /// </summary>
        private void initializeTooltips()
        {
            toolTip1.SetToolTip(com_combobox, Tooltips.Dashboard_Device);
            toolTip1.SetToolTip(fiberstatus, Tooltips.Dashboard_Fiber);
            toolTip1.SetToolTip(copperstatus, Tooltips.Dashboard_Copper);
            toolTip1.SetToolTip(btnConnect, Tooltips.Dashboard_Connect);
            toolTip1.SetToolTip(btnDisconnect, Tooltips.Dashboard_Disconnect);
            toolTip1.SetToolTip(cbFTTXDisableHW, Tooltips.FT_HWDisable);
            toolTip1.SetToolTip(cbFTTXDisableSW, Tooltips.FT_SWDisable);
            toolTip1.SetToolTip(btnUnitValue, Tooltips.FT_DBM);
            toolTip1.SetToolTip(btnFTRead, Tooltips.FT_ReadSettings);
            toolTip1.SetToolTip(btnFTAlarmWrite, Tooltips.FT_Set);
            toolTip1.SetToolTip(btnFTAlarmRead, Tooltips.FT_ReadAlarms);
            toolTip1.SetToolTip(btnChartGo, Tooltips.FT_Start);
            toolTip1.SetToolTip(btnChartStop, Tooltips.FT_Stop);
            toolTip1.SetToolTip(btnChartClear, Tooltips.FT_Clear);
            toolTip1.SetToolTip(cmbChartRefresh, Tooltips.FT_RefreshRate);
            toolTip1.SetToolTip(cmbChartScroll, Tooltips.FT_ScrollRate);
            toolTip1.SetToolTip(cmbChartBehavior, Tooltips.FT_AlertBehavior);
            toolTip1.SetToolTip(rbTemp, Tooltips.FT_ChartTemperature);
            toolTip1.SetToolTip(rbVolt, Tooltips.FT_ChartVoltage);
            toolTip1.SetToolTip(rbBias, Tooltips.FT_ChartTXBias);
            toolTip1.SetToolTip(rbTXPower, Tooltips.FT_ChartTXPower);
            toolTip1.SetToolTip(rbRXPower, Tooltips.FT_ChartRXPower);
            toolTip1.SetToolTip(chkAHi, Tooltips.FT_ChartAlarmHigh);
            toolTip1.SetToolTip(chkWHi, Tooltips.FT_ChartWarningHigh);
            toolTip1.SetToolTip(chkALo, Tooltips.FT_ChartAlarmLow);
            toolTip1.SetToolTip(chkWLo, Tooltips.FT_ChartWarningLow);
            toolTip1.SetToolTip(cmbFbrSpeed, Tooltips.FPC_Speed);
            toolTip1.SetToolTip(cmbFbrDuplex, Tooltips.FPC_Duplex);
            toolTip1.SetToolTip(cmbFbrLoopback, Tooltips.FPC_Loopback);
            toolTip1.SetToolTip(cmbFbrFrame, Tooltips.FPC_Frame);
            toolTip1.SetToolTip(cmbFbrEgress, Tooltips.FPC_Egress);
            toolTip1.SetToolTip(cmbFbrNoise, Tooltips.FPC_Noise);
            toolTip1.SetToolTip(btnFPCRead, Tooltips.FPC_Read);
            toolTip1.SetToolTip(btnFPCDefaults, Tooltips.FPC_Defaults);
            toolTip1.SetToolTip(btnFPCSave, Tooltips.FPC_Save);
            toolTip1.SetToolTip(btnFPCSet, Tooltips.FPC_Set);
            toolTip1.SetToolTip(cmbCPReset, Tooltips.CP_Reset);
            toolTip1.SetToolTip(cmbCPLoopback, Tooltips.CP_Loopback);
            toolTip1.SetToolTip(cmbCPTXDisable, Tooltips.CP_TXDisable);
            toolTip1.SetToolTip(cmbCPEnergy, Tooltips.CP_EnergyDetect);
            toolTip1.SetToolTip(btnCPRead, Tooltips.CP_Read);
            toolTip1.SetToolTip(btnCPDefaults, Tooltips.CP_Defaults);
            toolTip1.SetToolTip(btnCPSave, Tooltips.CP_Save);
            toolTip1.SetToolTip(btnCPSet, Tooltips.CP_Set);
            toolTip1.SetToolTip(cmbCPCSpeed, Tooltips.CPC_Speed);
            toolTip1.SetToolTip(cmbCPCDuplex, Tooltips.CPC_Duplex);
            toolTip1.SetToolTip(cmbCPCLoopback, Tooltips.CPC_Loopback);
            toolTip1.SetToolTip(cmbCPCFrame, Tooltips.CPC_Frame);
            toolTip1.SetToolTip(cmbCPCEgress, Tooltips.CPC_Egress);
            toolTip1.SetToolTip(btnCPCRead, Tooltips.CPC_Read);
            toolTip1.SetToolTip(btnCPCDefaults, Tooltips.CPC_Defaults);
            toolTip1.SetToolTip(btnCPCSave, Tooltips.CPC_Save);
            toolTip1.SetToolTip(btnCPCSet, Tooltips.CPC_Set);
            toolTip1.SetToolTip(btnStatClear, Tooltips.Stat_Clear);
            toolTip1.SetToolTip(btnStatRefresh, Tooltips.Stat_Refresh);
            toolTip1.SetToolTip(txtStatRefresh, Tooltips.Stat_RefreshRate);
            toolTip1.SetToolTip(btnStatRefreshSet, Tooltips.Stat_Set);
            toolTip1.SetToolTip(btnVCTRun, Tooltips.VCT_Run);
            toolTip1.SetToolTip(btnLog, Tooltips.Log_Save);
            toolTip1.SetToolTip(btnAdvPHY, Tooltips.Adv_PHY);
            toolTip1.SetToolTip(btnAdvSwitch, Tooltips.Adv_Switch);
            toolTip1.SetToolTip(btnAdvGlobal, Tooltips.Adv_Global);
            toolTip1.SetToolTip(cbAdvPHY, Tooltips.Adv_LoadPHY);
            toolTip1.SetToolTip(cbAdvSwitch, Tooltips.Adv_LoadSwitch);
            toolTip1.SetToolTip(cbAdvGlobal, Tooltips.Adv_LoadGlobal);
            toolTip1.SetToolTip(btnAdvSave, Tooltips.Adv_Save);
            toolTip1.SetToolTip(btnAdvLoad, Tooltips.Adv_LoadFile);
            toolTip1.SetToolTip(btnAdvFlash, Tooltips.Adv_LoadFlash);
        }

        #region CPC
        /// <summary>
        /// Writes the whole grid as a single CSV line: currentMap first, then the address and data
        /// of each row in order. For example, map M with rows (a,1) and (b,2) gives "M,a,1,b,2".
        /// </summary>
        private void SaveToFile(DataGridView dgv)
        {
            // An empty grid opens no dialog. Instead it shows an error and logs it under
            // "Advanced".
            if (dgv.Rows.Count != 0)
            {
                StringBuilder sb = new StringBuilder();
                List<string> fields = new List<string>();
                SaveFileDialog save = new SaveFileDialog();
                fields.Add(currentMap);
                foreach (DataGridViewRow r in dgv.Rows)
                {
                    // Both cells of every row must hold a value; a null Value throws
                    // NullReferenceException at ToString.
                    fields.Add(r.Cells[0].Value.ToString());
                    fields.Add(r.Cells[1].Value.ToString());
                }
                sb.AppendLine(string.Join(",", fields));
                save.Filter = "CSV Files | *.csv";
                if (save.ShowDialog() == DialogResult.OK)
                {
                    using (StreamWriter sw = new StreamWriter(save.FileName))
                    {
                        // sb already ends with a line break from AppendLine, and WriteLine adds
                        // another, so the file ends with an empty line. An existing file at the
                        // chosen path is overwritten.
                        sw.WriteLine(sb);
                    }
                }
                // The dialog is disposed whether the user saved or cancelled.
                save.Dispose();
            }
            else
            {
                // Only the empty-grid case reaches this branch; it writes nothing to disk.
                MessageBox.Show("Nothing to save", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                updateLog(DateTime.Now.ToString(), "ERROR", "Advanced", string.Format("Nothing to save to file"));
            }
        }
        #endregion
    }
}
