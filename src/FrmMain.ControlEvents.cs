using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using DevExpress.XtraCharts;
using System.IO.Ports;
using System.IO;
using System.Diagnostics;
using System.Drawing;
using log4net;
using log4net.Repository.Hierarchy;
using System.Management;

namespace PriteVio
{
    public partial class FrmMain : Form
    {
        #region Advanced Tab


        /// <summary>
        /// Only column-1 values exactly four characters long are collected. Every four of them
        /// become one comma-joined line ending in a newline. A trailing group of fewer than four is
        /// never written.
        /// </summary>
        private void btnAdvFlash_Click(object sender, EventArgs e)
        {
            StringBuilder builder = new StringBuilder();
            List<string> temp = new List<string>();
            List<string> calArray = new List<string>();
            int j = 0;


            if (utility.checkPassword(this))
            {
                foreach (DataGridViewRow row in dgvAdv.Rows)
                {
                    if (row.Cells[1].Value.ToString().Length == 4)
                    {
                        temp.Add(row.Cells[1].Value.ToString());
                    }
                    if (temp.Count == 0x4)
                    {
                        builder.AppendLine(String.Join(",", temp));
                        calArray.Add(builder.ToString());
                        builder.Clear();
                        temp.Clear();
                    }
                }

                if (this.currentMap.Equals("Global"))
                {
                    sendQueue.Add("FLASHERASE " + FlashGlobals.ToString());

                    foreach (string s in calArray)
                    {
                        // Each group goes eight addresses past the previous one, so the third
                        // group lands at FlashGlobals + 16. The region is erased first, and the
                        // flags command comes only after all writes are queued.
                        sendQueue.Add("APPWRITEFLASH " + (FlashGlobals + j).ToString() + " " + s);
                        // The sleep blocks the UI thread, spacing out the queued writes by 200 ms
                        // each.
                        Thread.Sleep(200);

                        j += 8;
                    }
                    // The flag number matches the mapChosen value set by the Global selector (3).
                    // Port uses 2 like the Switch selector, and PHY uses 1.
                    sendQueue.Add("APPWRITEFLAGS 3 00");
                }
                else if (this.currentMap.Equals("Port"))
                {
                    sendQueue.Add("FLASHERASE " + FlashSwitch.ToString());

                    foreach (string s in calArray)
                    {
                        sendQueue.Add("APPWRITEFLASH " + (FlashSwitch + j).ToString() + " " + s);
                        Thread.Sleep(200);

                        j += 8;
                    }
                    sendQueue.Add("APPWRITEFLAGS 2 00");
                }
                else if (this.currentMap.Equals("PHY"))
                {
                    sendQueue.Add("FLASHERASE " + FlashPHY.ToString());
                    Thread.Sleep(200);
                    foreach (string s in calArray)
                    {
                        sendQueue.Add("APPWRITEFLASH " + (FlashPHY + j).ToString() + " " + s);
                        Thread.Sleep(200);

                        j += 8;
                    }
                    sendQueue.Add("APPWRITEFLAGS 1 00");
                }
                else if (currentMap.Equals("Diag"))
                {
                    // Diagnostics are read-only here, so nothing is queued for that map.
                    MessageBox.Show("Digital Diagnostics cannot be saved into flash ", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show("Nothing to save to flash", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        //@Function: cbAdvDiagnostic_CheckedChanged
        //@brief: Saves the selected item into mapChosen as 0, to indicate that the selector for the user in the Advanced GUI has chosen Diagnostic flags.
        private void cbAdvDiagnostic_CheckedChanged(object sender, EventArgs e)
        {
            // Every map selector sets mapChosen before it sends the same request, so the reply is
            // read for the box that was clicked, and then disables the Global, PHY and Switch
            // boxes until that reply. The Diagnostic box itself is not disabled here. The 500 ms
            // pause blocks the UI thread.
            mapChosen = 0;
            sendQueue.Add("APPFLASHFLAGS");
            Thread.Sleep(500);
            disableControl(cbAdvGlobal);
            disableControl(cbAdvPHY);
            disableControl(cbAdvSwitch);
        }

        //@Function: cbAdvPHY_CheckedChanged
        //@brief: Saves the selected item into mapChosen as 1, to indicate that the selector for the user in the Advanced GUI has chosen PHY flags.
        private void cbAdvPHY_CheckedChanged(object sender, EventArgs e)
        {
            mapChosen = 1;
            sendQueue.Add("APPFLASHFLAGS");
            Thread.Sleep(500);
            disableControl(cbAdvGlobal);
            disableControl(cbAdvPHY);
            disableControl(cbAdvSwitch);
        }

        //@Function: cbAdvSwitch_CheckedChanged
        //@brief: Saves the selected item into mapChosen as 2, to indicate that the selector for the user in the Advanced GUI has chosen Switch flags.
        private void cbAdvSwitch_CheckedChanged(object sender, EventArgs e)
        {
            mapChosen = 2;
            sendQueue.Add("APPFLASHFLAGS");
            Thread.Sleep(500);
            disableControl(cbAdvGlobal);
            disableControl(cbAdvPHY);
            disableControl(cbAdvSwitch);
        }

        //@Function: cbAdvGlobal_CheckedChanged
        //@brief: Saves the selected item into mapChosen as 3, to indicate that the selector for the user in the Advanced GUI has chosen Global flags.
        private void cbAdvGlobal_CheckedChanged(object sender, EventArgs e)
        {
            mapChosen = 3;
            sendQueue.Add("APPFLASHFLAGS");
            Thread.Sleep(500);
            disableControl(cbAdvGlobal);
            disableControl(cbAdvPHY);
            disableControl(cbAdvSwitch);
        }

        #endregion






        //@Function: ChangeFilePath
        //@brief: Function is used to change the Log's file name
        public static void ChangeFilePath(String appenderName, String newFilename)
        {

            foreach (log4net.Appender.IAppender appender in LogManager.GetRepository().GetAppenders())
            {
                if ((appender.Name.CompareTo(appenderName) == 0) && (appender is log4net.Appender.FileAppender))
                {
                    log4net.Appender.FileAppender fileAppender = (log4net.Appender.FileAppender)appender;
                    // Only file appenders whose name matches exactly are touched. A bare name goes
                    // in the current log file's folder; a full path is taken as it is.
                    // ActivateOptions has to follow so that the new File value is opened.
                    fileAppender.File = Path.Combine(Path.GetDirectoryName(fileAppender.File), newFilename);
                    fileAppender.ActivateOptions();
                }
            }

        }

        #region InvokeRequired for COM port handling
        private void com_combobox_DropDown(object sender, EventArgs e)
        {
            // The port list is rebuilt every time the drop-down opens. Clearing first drops ports
            // that have gone away and avoids duplicates.
            connectedCOMS.Clear();
            CheckForSerialConnections();
            updateComsCombo();
        }
        #endregion

        #region Chart Controls
        //@Name: cmbChartBehavior_SelectedIndexChanged
        //@Brief: Handles the Chart Alert settings
        private void cmbChartBehavior_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The indices map as 0 Normal, 1 Show Once and 2 Disable. Any other index, such as -1
            // with nothing selected, leaves every alert flag unchanged.
            if (cmbChartBehavior.SelectedIndex == 2) //Disable
            {
                tempDisableFlag = true;
                voltDisableFlag = true;
                biasDisableFlag = true;
                rxPowerDisableFlag = true;
                txPowerDisableFlag = true;
                alertOneTimeFlag = false;
                updateLog(DateTime.Now.ToString(), "INFO", "Chart", "Chart alerts \"Disabled\"");
            }
            else if (cmbChartBehavior.SelectedIndex == 1) //Show Once
            {
                tempDisableFlag = false;
                voltDisableFlag = false;
                biasDisableFlag = false;
                rxPowerDisableFlag = false;
                txPowerDisableFlag = false;
                alertOneTimeFlag = true;
                updateLog(DateTime.Now.ToString(), "INFO", "Chart", "Chart alerts set to \"Show Once\"");
            }
            else if (cmbChartBehavior.SelectedIndex == 0) //Normal
            {
                tempDisableFlag = false;
                voltDisableFlag = false;
                biasDisableFlag = false;
                rxPowerDisableFlag = false;
                txPowerDisableFlag = false;
                alertOneTimeFlag = false;
                updateLog(DateTime.Now.ToString(), "INFO", "Chart", "Chart alerts set to \"Normal Operation\"");
            } 
        }

        //@Name cmbChartScroll_SelectedIndexChanged
        //@Brief Changes the Chart update rate to increase or decrease the speed of the time increment
        private void cmbChartScroll_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The indices 0 to 3 give rates 1, 2, 4 and 8. An unmatched index keeps the old rate,
            // but the series are still cleared.
            if (cmbChartScroll.SelectedIndex == 3)
            {
                scrollRate = 8;
            }
            else if (cmbChartScroll.SelectedIndex == 2)
            {
                scrollRate = 4;
            }
            else if (cmbChartScroll.SelectedIndex == 1)
            {
                scrollRate = 2;
            }
            else if (cmbChartScroll.SelectedIndex == 0)
            {
                scrollRate = 1;
            }
            // The series are cleared so points plotted at the old rate do not mix with the new
            // time increment.
            clearSeriesAxis();
        }

        #endregion

        #region Fiber Transceiver Controls

        //@Name cbFTTXDisableSW_CheckedChanged
        //@Brief Turns off the SFP
        private void cbFTTXDisableSW_CheckedChanged(object sender, EventArgs e)
        {
            // The fibre uptime is cleared on both enable and disable. APPFIBERTRANS follows each
            // change so the tab refreshes with the new state.
            sendQueue.Add("CLEARFIBERUPTIME");
            if (cbFTTXDisableSW.Checked == true)
            {
                sendQueue.Add("TXDISABLESW");
                sendQueue.Add("APPFIBERTRANS");
            }
            else
            {
                sendQueue.Add("TXENABLESW");
                sendQueue.Add("APPFIBERTRANS");
            }
        }

        //@Name cbFTTXDisableHW_CheckedChanged
        //@Brief Turns off the MSA
        private void cbFTTXDisableHW_CheckedChanged(object sender, EventArgs e)
        {
            // This is the HW counterpart of the SW toggle on cbFTTXDisableSW.
            sendQueue.Add("CLEARFIBERUPTIME");
            if (cbFTTXDisableHW.Checked == true)
            {
                sendQueue.Add("TXDISABLEHW");
                sendQueue.Add("APPFIBERTRANS");
            }
            else
            {
                sendQueue.Add("TXENABLEHW");
                sendQueue.Add("APPFIBERTRANS");
            }
        }

        #endregion











        #region Tab Selector Handling

        //@Name tabControl2_SelectedIndexChanged
        //@Brief Whenever the tab changes in the main GUI, the statistics polling will be stopped, to save on communication bandwidth and send the "APP" command 
        //for the selected tab
        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stats polling stays off unless the statistics tab is selected. This is updated even
            // while disconnected, although the APP commands are only sent when connected.
            statsVisible = false;
            if (LightningStick.IsConnected())
            {
                if (tabControl2.SelectedTab == tbpgFT)
                {
                    sendQueue.Add("APPFIBERTRANS");
                }
                else if (tabControl2.SelectedTab == tbpgFPC)
                {
                    sendQueue.Add("APPFIBERCONTROL");
                    FPCSwitch = true;
                }
                else if (tabControl2.SelectedTab == tbpgCP)
                {
                    sendQueue.Add("APPCOPPERPHY");
                    CPSwitch = true;
                }
                else if (tabControl2.SelectedTab == tbpgCPC)
                {
                    sendQueue.Add("APPCOPPERCONTROL");
                    CPCSwitch = true;
                }
            }

            if (tabControl2.SelectedTab == tbpgStat)
            {
                statsVisible = true;
            }
            // Adding a control to another tab's collection moves it off its previous parent, so
            // the picture box follows whichever tab is selected.
            tabControl2.TabPages[tabControl2.SelectedIndex].Controls.Add(AdPictureBox);
        }
        #endregion

        //@Name: FrmMain_FormClosing
        //@brief: When the form is closing, we stop all communications, and close the serial port.
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Each wait loop blocks the UI thread until its worker sets its finished flag. A
            // worker that waits on the UI thread before setting the flag would hang the close. The
            // packet catcher is stopped only after all three workers have ended.
            closing = true;
            if (ChartWorker != null)
            {
                chartFlag = false;
                ChartWorker.CancelAsync();
                while (!chartWorkerFinished) { Thread.Sleep(1); }

            }
            if (DataWorker != null)
            {
                DataWorker.CancelAsync();
                while (!dataWorkerFinished) { Thread.Sleep(1); }
            }
            if (commandSender != null)
            {
                commandSender.CancelAsync();
                while (!commandSenderFinished) { Thread.Sleep(1); }
            }
            this.LightningStick.stopPacketCatcher();
            // Taken out of the tray while the window system still runs, not later by its finalizer.
            LightningStickIcon.Visible = false;
        }

        #region Defaults

        //@Name: btnFPCDefaults_Click
        //@Brief: Sets the values of the Fiber port controls on the GUI to default mode and saves them.
        private void btnFPCDefaults_Click(object sender, EventArgs e)
        {
            cmbFbrDuplex.SelectedIndex = 0;
            cmbFbrLoopback.SelectedIndex = 0;
            cmbFbrFrame.SelectedIndex = 2;
            cmbFbrEgress.SelectedIndex = 0;
            cmbFbrNoise.SelectedIndex = 0;

            // The save handlers are called with null sender and arguments, so they must not read
            // either one.
            btnFPCSave_Click(null, null);
        }

        //@Name: btnCPDefaults_Click
        //@Brief: Sets the values of the copper phy controls on the GUI to default mode and saves them.
        private void btnCPDefaults_Click(object sender, EventArgs e)
        {
            cmbCPReset.SelectedIndex = 0;
            cmbCPLoopback.SelectedIndex = 0;
            cmbCPTXDisable.SelectedIndex = 1;
            cmbCPEnergy.SelectedIndex = 0;

            btnCPSave_Click(null, null);
        }

        //@Name: btnCPCDefaults_Click
        //@Brief: Sets the values of the copper port controls on the GUI to default mode and saves them.
        private void btnCPCDefaults_Click(object sender, EventArgs e)
        {
            cmbCPCSpeed.SelectedIndex = 1;
            cmbCPCDuplex.SelectedIndex = 0;
            cmbCPCLoopback.SelectedIndex = 0;
            cmbCPCFrame.SelectedIndex = 2;
            cmbCPCEgress.SelectedIndex = 0;
            btnCPCSave_Click(null, null);
        }


        #endregion

        private void btnUnitValue_Click(object sender, EventArgs e)
        {
            // txPower and rxPower are held in milliwatts. The MW view shows them as stored, and
            // the DBM view converts them only when this button is clicked.
            mwPower = !mwPower;
            if (mwPower)
            {
                btnUnitValue.Text = "MW";
                txtFTTXPow.Text = txPower.ToString();
                txtFTRXPow.Text = rxPower.ToString();
                lblFTTXPower.Text = language.TXOutputPowermw;
                lblFTRXPower.Text = language.RXOpticalPowermw;
            }
            else
            {
                btnUnitValue.Text = "DBM";
                txtFTTXPow.Text = Conversion.MWtoDBM(txPower).ToString();
                txtFTRXPow.Text = Conversion.MWtoDBM(rxPower).ToString();
                lblFTTXPower.Text = language.TXOutputPowerdbm;
                lblFTRXPower.Text = language.RXOpticalPowerdbm;
            }
        }

        private void btnRefreshSet_Click(object sender, EventArgs e)
        {
            int seconds;
            if (Int32.TryParse(txtStatRefresh.Text, out seconds))
            {
                // The accepted range is 1 to 86400 inclusive. Out-of-range or non-numeric input
                // keeps the previous rate.
                if (seconds > 0 && seconds <= 86400)
                {
                    this.statRefreshRate = seconds;
                }
                else
                {
                    MessageBox.Show("Number is outside the acceptable bounds", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("Number is not in an acceptable format", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        #region Chart Events

        //@Name: chartFT_Click
        //@Brief: Turns off the crosshair when it is clicked on
        private void chartFT_Click(object sender, EventArgs e)
        {
            chartFT.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
        }

        //@Name: chartFT_Leave
        //@Brief: Turns ON the crosshair when the mouse leaves the chart.
        private void chartFT_Leave(object sender, EventArgs e)
        {
            // Leave fires when the chart loses focus, which turns the crosshair back on.
            chartFT.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
        }

        #endregion

        #region Top bar clicking events
        
        //@Name: helpToolStripMenuItem1_Click
        //@Brief: Shows the helpfile for the software
        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The help file has to sit in the application's startup folder.
            Help.ShowHelp(this, Application.StartupPath + "\\LightningStick.chm", HelpNavigator.Find, "");
        }

        private void manualUpdateMenuItem_Click(object sender, EventArgs e)
        {
            // The link is dropped before the device is switched to its bootloader, and the updater
            // then runs modally on that same device object.
            forcedDisconnect();
            LightningStick.setBootloader(true);

            frmUpdate f = new frmUpdate(this.LightningStick);
            f.StartPosition = FormStartPosition.Manual;
            // This centres the dialog over the main form. A 800x600 form at (100,100) with a
            // 400x200 dialog gives (300,300).
            f.Location = new Point(Location.X + (Width - f.Width) / 2, Location.Y + (Height - f.Height) / 2);
            f.ShowDialog();
        }

        
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
    }
}
