/*
 * Runs the form's connection lifecycle with the device and the flow of text commands to it.
 * connectButton_Click builds three BackgroundWorkers and a bounded BlockingCollection, seeds it
 * with start-up requests and starts DataWorker and CommandSender. DataWorker queues periodic
 * dashboard and statistics requests, CommandSender sends one command at a time and holds a lock
 * window before the next, and ChartWorker passes the current* fields to the chart series. Button
 * handlers such as btnFPCSave_Click turn combobox indexes into commands on the same queue, while
 * setDropDowns maps reported packet strings back onto those indexes. The disconnect paths cancel
 * the workers, wait two seconds, disable the controls and dispose the queue and catcher.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using SLABHIDTOUART_DLL;
using System.Linq;
using System.Collections.Concurrent;
using DevExpress.Utils;
using System.Runtime.CompilerServices;
using System.Resources;
using System.Globalization;
using HtmlAgilityPack;
using System.Management;

namespace PriteVio {
    public partial class FrmMain : Form {

        // Sets the dropdown menus on each tab to the corresponding selected values
        private void setDropDowns(int contents, PacketData pkt) {

            // Fiber Port Identification Set dropdowns

            if (contents == 3) {

                // Only contents 3, 5 and 6 change anything; any other code leaves the controls
                // as they are. Each field is compared with an instance Equals call, so a null
                // field throws NullReferenceException. The indexes must stay in step with the
                // combobox item order and with the indexes btnFPCSave_Click reads back.
                if (pkt.fiberSpeed.Equals("1Gb/s")) {

                    // Speed indexes are not in rate order: 1Gb/s is 1 and 100Mb/s is 2. Any other
                    // string, including one that differs only by a space such as "1 Gb/s", falls
                    // through to 0.
                    updateCombobox(cmbFbrSpeed, 1);
                }
                else if (pkt.fiberSpeed.Equals("100Mb/s")) {

                    updateCombobox(cmbFbrSpeed, 2);
                }
                else {

                    updateCombobox(cmbFbrSpeed, 0);
                }

                // Only the exact string "FULL DUPLEX" selects index 0, so an unknown or empty
                // value shows as index 1, which btnFPCSave_Click sends as half duplex.
                if (pkt.fiberDuplex.Equals("FULL DUPLEX")) {

                    updateCombobox(cmbFbrDuplex, 0);
                }
                else {

                    updateCombobox(cmbFbrDuplex, 1);
                }

                // LINE maps to 2 and INTERNAL to 1, and anything else maps to 0. btnFPCSave_Click
                // sends these indexes back as SETFIBERLBLINE, SETFIBERLBINT and SETFIBERLBNORM.
                if (pkt.fiberLoopback.Equals("LINE")) {

                    updateCombobox(cmbFbrLoopback, 2);
                }
                else if (pkt.fiberLoopback.Equals("INTERNAL")) {

                    updateCombobox(cmbFbrLoopback, 1);
                }
                else {

                    updateCombobox(cmbFbrLoopback, 0);
                }

                // Index 0 covers every size other than 10240 and 2048, and btnFPCSave_Click sends
                // it as the 1522 setting.
                if (pkt.fiberFrameSize.Equals("10240")) {

                    updateCombobox(cmbFbrFrame, 2);
                }
                else if (pkt.fiberFrameSize.Equals("2048")) {

                    updateCombobox(cmbFbrFrame, 1);
                }
                else {

                    updateCombobox(cmbFbrFrame, 0);
                }

                // Egress indexes rise with the rate, from 1 for 1Mb/s up to 11 for 500Mb/s, and 0
                // is the no-limiting fallback. The copper block and btnFPCSave_Click use this same
                // twelve-entry order.
                if (pkt.fiberEgressLimiting.Equals("500Mb/s")) {

                    updateCombobox(cmbFbrEgress, 11);
                }
                else if (pkt.fiberEgressLimiting.Equals("240Mb/s")) {

                    updateCombobox(cmbFbrEgress, 10);
                }
                else if (pkt.fiberEgressLimiting.Equals("150Mb/s")) {

                    updateCombobox(cmbFbrEgress, 9);
                }
                else if (pkt.fiberEgressLimiting.Equals("80Mb/s")) {

                    updateCombobox(cmbFbrEgress, 8);
                }
                else if (pkt.fiberEgressLimiting.Equals("50Mb/s")) {

                    updateCombobox(cmbFbrEgress, 7);
                }
                else if (pkt.fiberEgressLimiting.Equals("24Mb/s")) {

                    updateCombobox(cmbFbrEgress, 6);
                }
                else if (pkt.fiberEgressLimiting.Equals("15Mb/s")) {

                    updateCombobox(cmbFbrEgress, 5);
                }
                else if (pkt.fiberEgressLimiting.Equals("12Mb/s")) {

                    updateCombobox(cmbFbrEgress, 4);
                }
                else if (pkt.fiberEgressLimiting.Equals("8Mb/s")) {

                    updateCombobox(cmbFbrEgress, 3);
                }
                else if (pkt.fiberEgressLimiting.Equals("5Mb/s")) {

                    updateCombobox(cmbFbrEgress, 2);
                }
                else if (pkt.fiberEgressLimiting.Equals("1Mb/s")) {

                    updateCombobox(cmbFbrEgress, 1);
                }
                else {

                    updateCombobox(cmbFbrEgress, 0);
                }

                // The combined value must match this exact string, as written, to get index 3.
                // btnFPCSave_Click sends that index as SETFIBERNOISEBOTH.
                if (pkt.fiberNoiseFiltering.Equals("1000BASE-X/1--BASE-FX")) {

                    updateCombobox(cmbFbrNoise, 3);
                }
                else if (pkt.fiberNoiseFiltering.Equals("1000BASE-X")) {

                    updateCombobox(cmbFbrNoise, 2);
                }
                else if (pkt.fiberNoiseFiltering.Equals("100BASE-FX")) {

                    updateCombobox(cmbFbrNoise, 1);
                }
                else {

                    updateCombobox(cmbFbrNoise, 0);
                }
            }

            // Copper Port Identification Set dropdowns

            if (contents == 5) {

                // The reset selector goes back to index 0 every time a contents-5 packet arrives,
                // whatever the packet holds.
                updateCombobox(cmbCPReset, 0);

                // Only INTERNAL is recognised here. Every other value, including LINE, shows as
                // index 0.
                if (pkt.CPLoopback.Equals("INTERNAL")) {

                    updateCombobox(cmbCPLoopback, 1);
                }
                else {

                    updateCombobox(cmbCPLoopback, 0);
                }

                // The TX disable mapping is inverted: the string "DISABLED" selects index 0 and
                // every other value selects 1.
                if (pkt.CPTXDisable.Equals("DISABLED")) {

                    updateCombobox(cmbCPTXDisable, 0);
                }
                else {

                    updateCombobox(cmbCPTXDisable, 1);
                }

                // Each comparison is exact, so "ENERGY DETECT+TM" never matches the shorter
                // "ENERGY DETECT" check, and the order of the two checks does not change the
                // result.
                if (pkt.CPEnergy.Equals("ENERGY DETECT+TM")) {

                    updateCombobox(cmbCPEnergy, 2);
                }
                else if (pkt.CPEnergy.Equals("ENERGY DETECT")) {

                    updateCombobox(cmbCPEnergy, 1);
                }
                else {

                    updateCombobox(cmbCPEnergy, 0);
                }
            }

            // Copper Port Control Set dropdowns

            if (contents == 6) {

                // Copper speed adds 10Mb/s at index 3. As in the fiber block, 1Gb/s is 1, 100Mb/s
                // is 2 and an unmatched value is 0.
                if (pkt.CPCSpeed.Equals("1Gb/s")) {

                    updateCombobox(cmbCPCSpeed, 1);
                }
                else if (pkt.CPCSpeed.Equals("100Mb/s")) {

                    updateCombobox(cmbCPCSpeed, 2);
                }
                else if (pkt.CPCSpeed.Equals("10Mb/s")) {

                    updateCombobox(cmbCPCSpeed, 3);
                }
                else {

                    updateCombobox(cmbCPCSpeed, 0);
                }

                if (pkt.CPCDuplex.Equals("FULL DUPLEX")) {

                    updateCombobox(cmbCPCDuplex, 0);
                }
                else {

                    updateCombobox(cmbCPCDuplex, 1);
                }

                // This is the same three-way loopback mapping as the fiber block, with LINE at 2,
                // INTERNAL at 1 and everything else at 0.
                if (pkt.CPCLoopback.Equals("LINE")) {

                    updateCombobox(cmbCPCLoopback, 2);
                }
                else if (pkt.CPCLoopback.Equals("INTERNAL")) {

                    updateCombobox(cmbCPCLoopback, 1);
                }
                else {

                    updateCombobox(cmbCPCLoopback, 0);
                }

                if (pkt.CPCFrame.Equals("10240")) {

                    updateCombobox(cmbCPCFrame, 2);
                }
                else if (pkt.CPCFrame.Equals("2048")) {

                    updateCombobox(cmbCPCFrame, 1);

                }
                else {

                    updateCombobox(cmbCPCFrame, 0);
                }

                // These are the same twelve egress strings and indexes as the fiber block, so both
                // egress comboboxes need the same item order.
                if (pkt.CPCEgress.Equals("500Mb/s")) {

                    updateCombobox(cmbCPCEgress, 11);
                }
                else if (pkt.CPCEgress.Equals("240Mb/s")) {

                    updateCombobox(cmbCPCEgress, 10);
                }
                else if (pkt.CPCEgress.Equals("150Mb/s")) {

                    updateCombobox(cmbCPCEgress, 9);
                }
                else if (pkt.CPCEgress.Equals("80Mb/s")) {

                    updateCombobox(cmbCPCEgress, 8);
                }
                else if (pkt.CPCEgress.Equals("50Mb/s")) {

                    updateCombobox(cmbCPCEgress, 7);
                }
                else if (pkt.CPCEgress.Equals("24Mb/s")) {

                    updateCombobox(cmbCPCEgress, 6);
                }
                else if (pkt.CPCEgress.Equals("15Mb/s")) {

                    updateCombobox(cmbCPCEgress, 5);
                }
                else if (pkt.CPCEgress.Equals("12Mb/s")) {

                    updateCombobox(cmbCPCEgress, 4);
                }
                else if (pkt.CPCEgress.Equals("8Mb/s")) {

                    updateCombobox(cmbCPCEgress, 3);
                }
                else if (pkt.CPCEgress.Equals("5Mb/s")) {

                    updateCombobox(cmbCPCEgress, 2);
                }
                else if (pkt.CPCEgress.Equals("1Mb/s")) {

                    updateCombobox(cmbCPCEgress, 1);
                }
                else {

                    updateCombobox(cmbCPCEgress, 0);
                }
            }
        }

        // Check for serial connections anytime that com menu is pressed
        private void CheckForSerialConnections() {

            uint numDevices = 0;
            StringBuilder name = new StringBuilder(260);

            // GetNumDevices fills numDevices for the two ids passed. A failing status or a count
            // of zero skips the loop and leaves connectedCOMS as it was.
            if (SLABHIDTOUART.HidUart_GetNumDevices(ref numDevices, 0x10C4, 0xEA80) == SLABHIDTOUART.HID_UART_SUCCESS && numDevices > 0) {

                // Go through each device
                for (uint device = 0; device < numDevices; device++) {

                    // The same 260-character StringBuilder is reused for every device index, and
                    // whatever text it holds after this call is what gets appended.
                    SLABHIDTOUART.HidUart_GetString(device, 0x10C4, 0xEA80, name, 4);
                    // One entry is appended per device index, in index order, to the shared
                    // connectedCOMS list.
                    connectedCOMS.Add(name.ToString());
                }
            }
        }

        // Connects Lightning Stick with a serial command.
        public bool Connect(string serialName) {

            // The boolean from ConnectToDevice decides the outcome. On false, the user sees a
            // blocking dialog and an ERROR log row before false is returned, and
            // connectButton_Click then enables nothing.
            if (!LightningStick.ConnectToDevice(serialName)) {

                MessageBox.Show("Error Connecting to Serial.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                updateLog(DateTime.Now.ToString(), "ERROR", "Application", "Error connecting a serial connection");
                return false;
            }
            return true;
        }

        // Disconnects Lightning Stick with a serial command.
        public void Disconnect() {

            // Stops the packet catcher
            LightningStick.stopPacketCatcher();
        }

        // Force disconnect the Lightning Stick if device is unplugged while open in the application
        public void forcedDisconnect() {

            // Read once, so the dispose block below acts on the state the cancel block saw even if
            // the connection drops in between. The workers are cancelled too when the stick has
            // already gone while they still run, as when DataWorker finds it unplugged.
            bool connected = LightningStick.IsConnected();

            if (connected || !dataWorkerFinished) {

                // CancelAsync only sets CancellationPending. Each worker ends when its own loop
                // next checks that flag.
                DataWorker.CancelAsync();
                commandSender.CancelAsync();
                ChartWorker.CancelAsync();
                LightningStick.stopPacketCatcher();
            }

            // This pause runs on whichever thread called forcedDisconnect, DataWorker's included.
            // CommandSender checks its flag about once a second, but ChartWorker checks only after
            // refreshRate times 100 ms, so with refreshRate 30 the chart loop can still be
            // sleeping when the pause ends.
            Thread.Sleep(2000);
            Disconnect();
            // Every control that connectButton_Click enables is passed to updateDisconnect,
            // together with btnConnect, btnDisconnect, the two status labels and com_combobox.
            updateDisconnect(btnDisconnect);
            updateDisconnect(btnConnect);
            updateDisconnect(btnFPCRead);
            updateDisconnect(btnFPCSave);
            updateDisconnect(btnFPCSet);
            updateDisconnect(btnFTRead);
            updateDisconnect(btnFTAlarmRead);
            updateDisconnect(btnFTAlarmWrite);
            updateDisconnect(btnFTAlarmSave);
            updateDisconnect(cbFTTXDisableHW);
            updateDisconnect(cbFTTXDisableSW);
            updateDisconnect(btnCPRead);
            updateDisconnect(btnCPSave);
            updateDisconnect(btnCPSet);
            updateDisconnect(btnCPCRead);
            updateDisconnect(btnCPCSave);
            updateDisconnect(btnCPCSet);
            updateDisconnect(btnStatClear);
            updateDisconnect(btnStatRefresh);
            updateDisconnect(btnStatRefreshSet);
            updateDisconnect(btnVCTRun);
            updateDisconnect(rbBias);
            updateDisconnect(rbTemp);
            updateDisconnect(rbRXPower);
            updateDisconnect(rbTXPower);
            updateDisconnect(rbVolt);
            updateDisconnect(chkAHi);
            updateDisconnect(chkALo);
            updateDisconnect(chkWHi);
            updateDisconnect(chkWLo);
            updateDisconnect(btnChartGo);
            updateDisconnect(btnChartClear);
            updateDisconnect(btnChartStop);
            updateDisconnect(cmbChartRefresh);
            updateDisconnect(cmbChartBehavior);
            updateDisconnect(cmbChartScroll);
            updateDisconnect(btnAdvFlash);
            updateDisconnect(btnAdvGlobal);
            updateDisconnect(btnAdvPHY);
            updateDisconnect(btnAdvSwitch);
            updateDisconnect(cbAdvGlobal);
            updateDisconnect(cbAdvPHY);
            updateDisconnect(cbAdvSwitch);
            updateDisconnect(btnCPDefaults);
            updateDisconnect(btnFPCDefaults);
            updateDisconnect(btnCPCDefaults);
            updateDisconnect(btnDiagRead);
            updateDisconnect(rbTemp);
            updateDisconnect(copperstatus);
            updateDisconnect(fiberstatus);
            updateDisconnect(com_combobox);

            ClearControl(this);

            // Disposal runs after the two-second pause. Once sendQueue is disposed, any later Add
            // or Take on it throws ObjectDisposedException until connectButton_Click builds a new
            // queue.
            if (connected) {

                sendQueue.Dispose();
                DataWorker.Dispose();
                commandSender.Dispose();
                LightningStick.disposeCatcher();
            }
        }

        // Disables memory map buttons if driver isnt configured
        private void disableMemoryMapButtons() {

            // Six Adv buttons are disabled here, including btnAdvLoad and btnAdvSave, which
            // connectButton_Click and btnDisconnect_Click do not change. The cursor is left as it
            // is.
            disableControl(btnAdvPHY);
            disableControl(btnAdvSwitch);
            disableControl(btnAdvGlobal);
            disableControl(btnAdvLoad);
            disableControl(btnAdvFlash);
            disableControl(btnAdvSave);
        }

        // Enables memory map buttons if driver is configured
        private void enableMemoryMapButtons() {

            enableControl(btnAdvPHY);
            enableControl(btnAdvSwitch);
            enableControl(btnAdvGlobal);
            enableControl(btnAdvLoad);
            enableControl(btnAdvFlash);
            enableControl(btnAdvSave);
            // Besides re-enabling the same six buttons, this clears UseWaitCursor, so the form's
            // busy cursor ends here.
            this.UseWaitCursor = false;
        }

        // Executed when DataWorker is started
        private void DataWorker_DoWork(object sender, DoWorkEventArgs e) {

            // Both deadlines start at the current time, so the first passes of the loop queue
            // APPDASHBOARD right away, and APPSTATS too when statsVisible is true.
            DateTime nextDashboardTime = DateTime.Now;
            DateTime nextStatsTime = DateTime.Now;

            // A thread's Name can be set only once, and BackgroundWorker runs on pool threads that
            // may be reused, so the name is set only when the thread has none.
            if(Thread.CurrentThread.Name == null) {

                Thread.CurrentThread.Name = "DataWorker";
            }

            // The flag is cleared before the loop and set again only after the loop exits. For
            // this worker's whole run, forcedDisconnect therefore sees it as still busy.
            dataWorkerFinished = false;

            // Exit when the worker is cancelled
            while (!DataWorker.CancellationPending) {

                // If device is connected, let it do its thing
                if (LightningStick.IsConnected()) {

                    // Every 2 seconds, request the up to date data, unless a request is still
                    // waiting in the queue; a stick slower than that would fill it.
                    if (DateTime.Compare(DateTime.Now, nextDashboardTime) > 0 && !sendQueue.Contains("APPDASHBOARD")) {

                        // Add blocks when the queue already holds 100 items, which is the bound
                        // connectButton_Click gives it.
                        sendQueue.Add("APPDASHBOARD");
                        // The next deadline counts from when the request is queued, not when it is
                        // sent. Behind CommandSender's lock window a request can still be waiting
                        // at that deadline, and the Contains check then skips that round.
                        nextDashboardTime = DateTime.Now.AddSeconds(2);
                    }

                    // Refreshes the stats data based on the refreshRate
                    if (DateTime.Compare(DateTime.Now, nextStatsTime) > 0 && statsVisible && !sendQueue.Contains("APPSTATS")) {

                        sendQueue.Add("APPSTATS");
                        // statRefreshRate is in seconds. With 10, APPSTATS is queued at most once
                        // every 10 seconds while statsVisible is true, and hiding the stats stops
                        // new requests without resetting the deadline.
                        nextStatsTime = DateTime.Now.AddSeconds(statRefreshRate);
                    }
                }

                // If device isn't there, show an error and unplug the device.
                else {

                    // MessageBox.Show blocks this worker thread until the user closes the dialog,
                    // so no requests are queued in the meantime.
                    MessageBox.Show("Not Connected to Lightning Stick", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    updateLog(DateTime.Now.ToString(), "ERROR", "Application", "Not connected to Lightning Stick");

                    // Stop all threads
                    if (DataWorker.IsBusy) {

                        // CancelAsync throws InvalidOperationException when
                        // WorkerSupportsCancellation is false, so the flag is set first. The
                        // cancel makes this same loop end once forcedDisconnect returns.
                        DataWorker.WorkerSupportsCancellation = true;
                        DataWorker.CancelAsync();
                        DataWorker.Dispose();
                    }

                    updateLog(DateTime.Now.ToString(), "ERROR", "Application", "Serial connection disconnected unexpectedly");
                    // When IsConnected is still false inside forcedDisconnect, it cancels the other
                    // workers but skips disposing the queue and the catcher.
                    forcedDisconnect();
                }
            }

            // Once this is true, a later forcedDisconnect that finds the device unplugged skips
            // cancelling the workers.
            dataWorkerFinished = true;
        }

        // Executed when CommandSender is started
        private void CommandSender_DoWork(object sender, DoWorkEventArgs e) {

            string command;
            // nextTime is the moment the lock may be released. It only matters while lockFlag is
            // true.
            DateTime nextTime = DateTime.Now;

            if (Thread.CurrentThread.Name == null) {

                Thread.CurrentThread.Name = "CommandSender";
            }

            // Like dataWorkerFinished in DataWorker, this flag stays false for the whole loop.
            commandSenderFinished = false;

            while (!commandSender.CancellationPending) {

                // Take from the queue and send to PacketCatcher.cs to send to device via serial
                if (LightningStick.IsConnected()) {

                    // lockFlag is the one-command gate. While it is true nothing is taken from the
                    // queue, so each command gets its own window for a reply before the next one
                    // goes out.
                    if (!sendQueue.IsCompleted && !lockFlag) {

                        // Checking Count first means Take is called only when an item is already
                        // waiting, so with no other consumer it does not block the worker.
                        if (sendQueue.Count > 0) {

                            command = sendQueue.Take();
                            LightningStick.sendData(command);
                            // lastSentCommand is updated after sendData, once per command, and
                            // keeps that value through the whole lock window.
                            lastSentCommand = command;
                            lockFlag = true;

                            // Sets up a timer to allow at least 5 seconds for reception of data before unlocking for another command.
                            if (command.Equals("APPVCT")) {

                                // APPVCT gets a 15-second window, three times the usual 5, before
                                // the next command may be taken.
                                nextTime = DateTime.Now.AddSeconds(15);
                            }
                            else if (command.Equals("FLUSHSTATS")) {

                                // This dialog is shown from the worker thread right after
                                // FLUSHSTATS is sent. It blocks the loop until closed, so the lock
                                // release below waits too, and the message reflects the send
                                // rather than any reply.
                                MessageBox.Show("Statistics have been successfully cleared", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                nextTime = DateTime.Now.AddSeconds(5);
                            }
                            else {

                                nextTime = DateTime.Now.AddSeconds(5);
                            }
                        }

                        command = "";
                    }

                    // Wait until the serial device has been idle for 5 seconds before unlocking to send again.
                    if (lockFlag && DateTime.Compare(DateTime.Now, nextTime) > 0) {

                        // The check runs once per one-second cycle and compares strictly. A
                        // command sent at t=0 with a 5-second window is released on the cycle near
                        // t=5 or t=6, and the next Take happens one cycle later, so commands go
                        // out about six to seven seconds apart.
                        lockFlag = false;
                        // This value is replaced whenever the next command is taken, before
                        // lockFlag is tested again.
                        nextTime = DateTime.Now.AddSeconds(5);
                    }

                    // Wait 1000ms before loop cycle
                    Thread.Sleep(1000);
                }
            }

            commandSenderFinished = true;
            // This runs only after cancellation has been seen, as the worker's last step.
            LightningStick.setSendFlag(false);
        }

        // Executed when ChartWorker is started
        private void ChartWorker_DoWork(object sender, DoWorkEventArgs e) {

            if (Thread.CurrentThread.Name == null) {

                Thread.CurrentThread.Name = "ChartWorker";
            }

            chartWorkerFinished = false;

            while (!ChartWorker.CancellationPending) {

                // Each pass hands the five current* fields to updateSeries under fixed series
                // names. This worker never reads from the device itself.
                updateSeries(currentTemp, "Temperature");
                updateSeries(currentVolt, "Voltage");
                updateSeries(currentBias, "TX Bias");
                updateSeries(currentTX, "TX Power");
                updateSeries(currentRX, "RX Power");

                // Wait for refreshTime to expire and update the series again
                for (int i = 0; i < refreshRate; i++) {
                    // refreshRate counts 100 ms steps: 10 gives about one second between
                    // refreshes, and 0 skips the wait entirely. Cancellation is noticed only after
                    // the full wait ends.
                    Thread.Sleep(100);
                }
            }

            chartWorkerFinished = true;
        }

        // Automatically executed when frmMain is loaded
        private void frmMain_Load(object sender, EventArgs e) {

        }

        //// Main Menu

        // File > Exit, Calls the exit IconMenu
        private void IconMenu_Click(object sender, EventArgs e) {

            // This closes the form directly. exitToolStripMenuItem_Click is the path that first
            // stops the packet catcher when the device is connected.
            Close();
        }

        // File > Type Com Port
        private void uSBCOMToolStripMenuItem_Click(object sender, EventArgs e) {

            // This only enables the port selector. Choosing an item there is what enables
            // btnConnect.
            com_combobox.Enabled = true;
        }

        // Parse which serial port Lightning Stick was selected to connect with
        private void com_combobox_SelectedIndexChanged(object sender, EventArgs e) {

            // The cast expects string items. A cleared selection gives null, which is stored in
            // comName and later passed to Connect.
            string selected = (string) com_combobox.SelectedItem;

            btnConnect.Enabled = true;
            comName = selected;
        }

        // Connect with Lightning Stick
        private void connectButton_Click(object sender, EventArgs e) {

            // Prepare the background tasks
            DataWorker = new BackgroundWorker();
            // A fresh set of workers and a new queue is built on every click, replacing the
            // fields. Each DoWork handler is therefore attached once to its own new instance.
            DataWorker.WorkerSupportsCancellation = true;
            DataWorker.DoWork += new DoWorkEventHandler(DataWorker_DoWork);

            // With capacity 100, Add blocks when the queue is full, so DataWorker and the button
            // handlers wait rather than drop a command.
            sendQueue = new BlockingCollection<string>(100);

            commandSender = new BackgroundWorker();
            commandSender.WorkerSupportsCancellation = true;
            commandSender.DoWork += new DoWorkEventHandler(CommandSender_DoWork);

            ChartWorker = new BackgroundWorker();
            ChartWorker.WorkerSupportsCancellation = true;
            ChartWorker.DoWork += new DoWorkEventHandler(ChartWorker_DoWork);

            // This is called before Connect so that a catcher left from an earlier session is
            // stopped first.
            Disconnect(); // Disconnect if already connected
            // A previous session may have left lockFlag true. Clearing it lets CommandSender send
            // the first queued command straight away.
            lockFlag = false;

            if (Connect(comName)) {

                // Reset GUI for fresh reconnect if no error
                fiberstatus.Text = "Initializing...";
                copperstatus.Text = "Initializing...";
                com_combobox.Enabled = false; // Disable settings

                // Enable buttons
                btnFPCRead.Enabled = true;
                btnFPCSave.Enabled = true;
                btnFPCSet.Enabled = true;
                btnFTRead.Enabled = true;
                btnFTAlarmRead.Enabled = true;
                btnFTAlarmWrite.Enabled = true;
                btnFTAlarmSave.Enabled = true;
                cbFTTXDisableHW.Enabled = true;
                cbFTTXDisableSW.Enabled = true;
                btnCPRead.Enabled = true;
                btnCPSave.Enabled = true;
                btnCPSet.Enabled = true;
                btnCPCRead.Enabled = true;
                btnCPCSave.Enabled = true;
                btnCPCSet.Enabled = true;
                btnStatClear.Enabled = true;
                btnStatRefresh.Enabled = true;
                btnVCTRun.Enabled = true;
                rbBias.Enabled = true;
                rbTemp.Enabled = true;
                rbRXPower.Enabled = true;
                rbTXPower.Enabled = true;
                rbVolt.Enabled = true;
                chkAHi.Enabled = true;
                chkALo.Enabled = true;
                chkWHi.Enabled = true;
                chkWLo.Enabled = true;
                btnChartGo.Enabled = true;
                btnChartClear.Enabled = true;
                btnChartStop.Enabled = true;
                cmbChartRefresh.Enabled = true;
                cmbChartBehavior.Enabled = true;
                cmbChartScroll.Enabled = true;
                btnAdvFlash.Enabled = true;
                btnAdvGlobal.Enabled = true;
                btnAdvPHY.Enabled = true;
                btnAdvSwitch.Enabled = true;
                cbAdvGlobal.Enabled = true;
                cbAdvPHY.Enabled = true;
                cbAdvSwitch.Enabled = true;
                btnFPCDefaults.Enabled = true;
                btnCPCDefaults.Enabled = true;
                btnCPDefaults.Enabled = true;
                btnStatRefreshSet.Enabled = true;
                btnDiagRead.Enabled = true;

                // Update connect button
                btnDisconnect.Enabled = true;
                // btnConnect and btnDisconnect swap visibility here and in btnDisconnect_Click, so
                // only one of the two is shown at a time.
                btnDisconnect.Visible = true;
                btnConnect.Enabled = false;
                btnConnect.Visible = false;

                // Reads the first time to initialize everything
                sendQueue.Add("ABOUT");
                // These four are queued before the workers start, so they go out first, in this
                // order, about one lock window apart. DataWorker's first APPDASHBOARD lines up
                // behind them.
                sendQueue.Add("APPPREPTX");
                sendQueue.Add("APPFIBERTRANS");
                sendQueue.Add("APPTHRESHOLDS");

                // The UI thread pauses for one second here, after the queue is seeded and before
                // the workers start.
                Thread.Sleep(1000);

                // Start the background task
                DataWorker.RunWorkerAsync();
                // Only DataWorker and CommandSender are started by this method. ChartWorker is
                // created above but left idle here.
                commandSender.RunWorkerAsync();

                // This is logged only on success, with the port name chosen in com_combobox.
                updateLog(DateTime.Now.ToString(), "INFO", "Application", String.Format("Connected to Lightning Stick on port {0}", comName));
            }
        }

        // Disconnects the device by killing PacketCatcher object
        private void btnDisconnect_Click(object sender, EventArgs e) {

            // CancelAsync is called even on a worker that never ran, such as ChartWorker. Because
            // cancellation is supported, it only sets the flag.
            DataWorker.CancelAsync();
            commandSender.CancelAsync();
            ChartWorker.CancelAsync();

            LightningStick.stopPacketCatcher();

            // This is the same two-second wait as in forcedDisconnect, but here it runs on the UI
            // thread, so the form does not respond for that time.
            Thread.Sleep(2000);
            Disconnect();

            // Disable buttons
            btnFPCRead.Enabled = false;
            btnFPCSave.Enabled = false;
            btnFPCSet.Enabled = false;
            btnFTRead.Enabled = false;
            btnFTAlarmRead.Enabled = false;
            btnFTAlarmWrite.Enabled = false;
            btnFTAlarmSave.Enabled = false;
            cbFTTXDisableHW.Enabled = false;
            cbFTTXDisableSW.Enabled = false;
            btnCPRead.Enabled = false;
            btnCPSave.Enabled = false;
            btnCPSet.Enabled = false;
            btnCPCRead.Enabled = false;
            btnCPCSave.Enabled = false;
            btnCPCSet.Enabled = false;
            btnStatClear.Enabled = false;
            btnStatRefresh.Enabled = false;
            btnVCTRun.Enabled = false;
            rbBias.Enabled = false;
            rbTemp.Enabled = false;
            rbRXPower.Enabled = false;
            rbTXPower.Enabled = false;
            rbVolt.Enabled = false;
            chkAHi.Enabled = false;
            chkALo.Enabled = false;
            chkWHi.Enabled = false;
            chkWLo.Enabled = false;
            btnChartGo.Enabled = false;
            btnChartClear.Enabled = false;
            btnChartStop.Enabled = false;
            cmbChartRefresh.Enabled = false;
            cmbChartBehavior.Enabled = false;
            cmbChartScroll.Enabled = false;
            btnAdvFlash.Enabled = false;
            btnAdvGlobal.Enabled = false;
            btnAdvPHY.Enabled = false;
            btnAdvSwitch.Enabled = false;
            cbAdvGlobal.Enabled = false;
            cbAdvPHY.Enabled = false;
            cbAdvSwitch.Enabled = false;
            btnFPCDefaults.Enabled = false;
            btnCPCDefaults.Enabled = false;
            btnCPDefaults.Enabled = false;
            btnStatRefreshSet.Enabled = false;
            btnDiagRead.Enabled = false;

            // Reset comboboxes and coloring
            rbTemp.Checked = true;
            // Both status labels go back to yellow, the colour they show before a new connection
            // reports its state.
            copperstatus.BackColor = Color.Yellow;
            fiberstatus.BackColor = Color.Yellow;

            // The port selector is re-enabled so a new port can be picked before the next connect.
            com_combobox.Enabled = true;
            ClearControl(this);

            // Update connect button
            btnDisconnect.Enabled = false;
            btnDisconnect.Visible = false;
            btnConnect.Enabled = true;
            btnConnect.Visible = true;

            updateLog(DateTime.Now.ToString(), "INFO", "Application", "Disconnected from Lightning Stick");
            // The queue, the two workers and the catcher are disposed last, after logging.
            // connectButton_Click builds new ones on the next connect.
            sendQueue.Dispose();
            DataWorker.Dispose();
            commandSender.Dispose();
            LightningStick.disposeCatcher();
        }

        //exit Lightning Stick
        private void exitToolStripMenuItem_Click(object sender, EventArgs e) {

            // The catcher is stopped only when the device reports connected. Otherwise the form
            // simply closes.
            if (LightningStick.IsConnected()) {

                LightningStick.stopPacketCatcher();
            }

            Close();
        }

        // Change the culture and update the errorlog
        private void processLanguage(object sender, EventArgs e) {

            // sender must be a ToolStripMenuItem whose Tag holds a culture name. If it is not, tsi
            // or Tag is null and the next line throws NullReferenceException.
            ToolStripMenuItem tsi = sender as ToolStripMenuItem;
            // GetCultureInfo throws CultureNotFoundException for an unknown name. Only the current
            // thread's UI culture changes, not CurrentCulture and not the worker threads.
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(tsi.Tag.ToString());
            // loadText is called after the switch, so whatever it loads sees the new UI culture.
            loadText();
            updateLog(DateTime.Now.ToString(), "INFO", "Language", String.Format("Language changed to {0}", tsi.Tag.ToString()));
        }

        // Fiber Port Control set button
        private void btnFPCSave_Click(object sender, EventArgs e) {

            // Nothing is queued unless the user picks OK. Cancel, or closing the dialog, leaves
            // the device settings untouched.
            DialogResult result = MessageBox.Show("Warning. Lightning Stick settings should only be changed by a trained individual. Are you sure you would like to continue?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

            if (result == DialogResult.OK) {

                // Each combobox is read on its own, and an index of -1 skips only that setting.
                // With all five set, five commands are queued and go out one per lock window,
                // roughly half a minute in total.
                int index = cmbFbrDuplex.SelectedIndex;

                if (index != -1) {

                    // Index 1 is half duplex and 0 is full, matching the mapping setDropDowns
                    // applies when a packet arrives.
                    if (index == 1) {
                      
                        sendQueue.Add("SETFIBERHALF 1");
                        // The log entry is written when the command is queued, not when the device
                        // answers.
                        updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Duplex Mode set to Half Duplex");
                    }

                    else if (index == 0) {    

                        sendQueue.Add("SETFIBERFULL 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Duplex Mode set to Full Duplex");
                    }
                }

                index = cmbFbrLoopback.SelectedIndex;

                if (index != -1) {

                    // Index 2 is the value setDropDowns chooses for LINE, and it is logged here as
                    // SERDES loopback.
                    if (index == 2) {

                        sendQueue.Add("SETFIBERLBLINE 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Loopback Mode set to SERDES Loopback");
                    }

                    else if (index == 1) {

                        sendQueue.Add("SETFIBERLBINT 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Loopback Mode set to Internal BUS Loopback");
                    }

                    else if (index == 0) {

                        sendQueue.Add("SETFIBERLBNORM 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Loopback Mode set to Normal Operation");
                    }
                }

                index = cmbFbrFrame.SelectedIndex;

                if (index != -1) {

                    if (index == 2) {

                        sendQueue.Add("SETFIBER10240 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Max Jumbo Frame Size set to 10240");
                    }

                    else if (index == 1) {

                        sendQueue.Add("SETFIBER2048 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Max Jumbo Frame Size set to 2048");
                    }

                    else if (index == 0) {

                        // Index 0 stands for the 1522 setting, which setDropDowns also picks for
                        // any frame size other than 10240 or 2048.
                        sendQueue.Add("SETFIBER1522 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Max Jumbo Frame Size set to 1522");
                    }
                }

                index = cmbFbrEgress.SelectedIndex;

                if (index != -1) {

                    if (index == 11) {

                        // Each egress command is the fixed prefix with an Egress field appended
                        // directly and then the " 1" suffix. No space is inserted between the
                        // prefix and the field.
                        sendQueue.Add("SETFIBEREGRESS" + Egress500 + " 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Egress limiting set to 500 Mbps");
                    }

                    else if (index == 10) {

                        sendQueue.Add("SETFIBEREGRESS" + Egress240 + " 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Egress limiting set to 240 Mbps");
                    }

                    else if (index == 9) {

                        sendQueue.Add("SETFIBEREGRESS" + Egress150 + " 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Egress limiting set to 150 Mbps");
                    }

                    else if (index == 8) {

                        sendQueue.Add("SETFIBEREGRESS" + Egress80 + " 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Egress limiting set to 80 Mbps");
                    }

                    else if (index == 7) {

                        sendQueue.Add("SETFIBEREGRESS" + Egress50 + " 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Egress limiting set to 50 Mbps");
                    }

                    else if (index == 6) {

                        sendQueue.Add("SETFIBEREGRESS" + Egress24 + " 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Egress limiting set to 24 Mbps");
                    }

                    else if (index == 5) {

                        sendQueue.Add("SETFIBEREGRESS" + Egress15 + " 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Egress limiting set to 15 Mbps");
                    }

                    else if (index == 4) {

                        sendQueue.Add("SETFIBEREGRESS" + Egress12 + " 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Egress limiting set to 12 Mbps");
                    }

                    else if (index == 3) {

                        sendQueue.Add("SETFIBEREGRESS" + Egress8 + " 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Egress limiting set to 8 Mbps");
                    }

                    else if (index == 2) {

                        sendQueue.Add("SETFIBEREGRESS" + Egress5 + " 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Egress limiting set to 5 Mbps");
                    }

                    else if (index == 1) {

                        sendQueue.Add("SETFIBEREGRESS" + Egress1 + " 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Egress limiting set to 1 Mbps");
                    }
                    else if (index == 0) {

                        // Index 0 sends EgressNone, matching the fallback setDropDowns uses for
                        // any unrecognised egress string.
                        sendQueue.Add("SETFIBEREGRESS" + EgressNone + " 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Egress limiting set to \"No Limiting\"");
                    }
                }

                index = cmbFbrNoise.SelectedIndex;

                if (index != -1) {

                    // Index 3 is the combined filtering value, which setDropDowns selects only for
                    // its exact combined string.
                    if (index == 3) {

                        sendQueue.Add("SETFIBERNOISEBOTH 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Fiber noise filtering set to both");
                    }

                    else if (index == 2) {

                        sendQueue.Add("SETFIBERNOISETHOUS 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Fiber noise filtering set to 1000");
                    }

                    else if (index == 1) {

                        sendQueue.Add("SETFIBERNOISEHUND 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Fiber noise filtering set to 100");
                    }

                    else if (index == 0) {

                        sendQueue.Add("SETFIBERNOISEDISABLE 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Fiber noise filtering set to disabled");
                    }
                }
            }
        }
    }
}
