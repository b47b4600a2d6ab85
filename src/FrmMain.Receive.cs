/*
 * Takes packets that have already been parsed, each tagged with a contents code, and applies them
 * to the form's fields and controls. Receive picks one branch by that code. Threshold packets
 * (code 8) fill the limit fields that later status packets (code 2) check against, with at most
 * one alert every two minutes for each quantity. One-shot switch flags let a detail packet fill
 * its drop-downs once. A failure code or a cable-test result closes the cable-test form. The
 * helpers at the end look up a text box or label by name and marshal each write to the UI thread
 * with BeginInvoke.
 */
namespace PriteVio
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.IO.Ports;
    using System.Management;
    using System.Windows.Forms;
    using HtmlAgilityPack;
    using DevExpress.XtraCharts;
    using log4net;

    public partial class FrmMain : Form
    {
        /// <summary>
        /// Handles one packet for the code in contents. Codes 1 to 15 and 101 update state or UI,
        /// and -1 to -3 log a failure. Any other code matches no branch and goes straight to the
        /// common tail, which closes the cable-test form on failure and clears lockFlag.
        /// </summary>
        private void Receive(PacketData pkt, int contents)
        {
            // Set only by the cable-test result (9) and by the three error codes. The tail reads
            // it to tear down the cable-test form and turn its controls back on.
            bool commandFailure = false;

            // Code 0 returns before the tail, so lockFlag keeps whatever value it had.
            if (contents == 0)
                return;

            if (contents == 1)
            {
                // Stash Version info for later use
                firmware = pkt.firmware;
                revision = pkt.revision;
                // Only the exact string "0" selects the 100M text. Any other value, including
                // null, selects the 1G text.
                if (pkt.deviceSpeed == "0")
                    deviceSpeed = "Device Set to 100M Fiber Connection";
                else
                    deviceSpeed = "Device Set to 1G Fiber Connection";
            }
            else if (contents == 2)
            {
                // Link status and uptimes are refreshed on every status packet, whether or not
                // chartFlag is set.
                updateStatus(pkt.fiberSpeed, pkt.fiberDuplex, pkt.fiberLink, "fiberstatus");
                updateStatus(pkt.copperSpeed, pkt.copperDuplex, pkt.copperLink, "copperstatus");
                updateText(pkt.copperTime, "copperUpTime");
                updateText(pkt.fiberTime, "fiberUpTime");

                // Without chartFlag, no sensor value is parsed, no threshold is checked and
                // refreshCounter does not advance.
                if (chartFlag)
                {
                    //Churn for chart information

                    double temp = Convert.ToDouble(pkt.Temp);
                    double volts = Convert.ToDouble(pkt.VCC);
                    // The bias arrives in A and the thresholds are in mA, so it is compared, charted
                    // and displayed multiplied by 1000, for example 0.0065 becomes 6.5.
                    double bias = Convert.ToDouble(pkt.TxBias) * 1000;
                    double tx = Convert.ToDouble(pkt.TxPow);
                    double rx = Convert.ToDouble(pkt.RxPow);

                    // The same five readings are kept in fields so they outlast this call. Bias
                    // gets the same ×1000 scaling as the local copy above.
                    currentTemp = Convert.ToDouble(pkt.Temp);
                    currentVolt = Convert.ToDouble(pkt.VCC);
                    currentBias = Convert.ToDouble(pkt.TxBias) * 1000;
                    currentTX = Convert.ToDouble(pkt.TxPow);
                    currentRX = Convert.ToDouble(pkt.RxPow);

                    // Each quantity is checked only when two minutes have passed since its start
                    // time and it is not disabled. The checks run in a fixed order: high alarm,
                    // low alarm, high warning, low warning. Only the first match is shown, so an
                    // alarm hides a warning. For example, with tempAlarmHi 80 and tempWarnHi 75, a
                    // reading of 78 shows only the high warning. Showing a message moves tempStart
                    // to now, which mutes this quantity for the next two minutes.
                    if ((DateTime.Now - this.tempStart).TotalMinutes >= 2 && !this.tempDisableFlag)
                    {
                        if (temp > tempAlarmHi)
                        {
                            // MessageBox.Show is modal and blocks this call until it is dismissed.
                            // Receive, and so the lockFlag reset, waits for the user.
                            MessageBox.Show("High Temperature Alarm Threshold Surpassed", "Alert", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                            this.tempStart = DateTime.Now;
                        }

                        else if (temp < tempAlarmLo)
                        {
                            MessageBox.Show("Low Temperature Alarm Threshold Surpassed", "Alert", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                            this.tempStart = DateTime.Now;
                        }
                        else if (temp > tempWarnHi)
                        {
                            MessageBox.Show("High Temperature Warning Threshold Surpassed", "Warning", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                            this.tempStart = DateTime.Now;
                        }
                        else if (temp < tempWarnLo)
                        {
                            MessageBox.Show("Low Temperature Warning Threshold Surpassed", "Warning", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                            this.tempStart = DateTime.Now;
                        }
                        // With alertOneTimeFlag set, this quantity is disabled once a message for
                        // it has been shown on this pass, which is when its start time has just
                        // moved; an in-range pass leaves it armed.
                        if (alertOneTimeFlag == true && (DateTime.Now - this.tempStart).TotalMinutes < 2)
                        {
                            this.tempDisableFlag = true;
                        }
                    }
                    // Voltage uses the same two-minute gate, check order and one-time rule as
                    // temperature, with its own start time and disable flag.
                    if ((DateTime.Now - this.voltStart).TotalMinutes >= 2 && !this.voltDisableFlag)
                    {
                        if (volts > voltAlarmHi)
                        {
                            MessageBox.Show("High Voltage Alarm Threshold Surpassed", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.voltStart = DateTime.Now;
                        }
                        else if (volts < voltAlarmLo)
                        {
                            MessageBox.Show("Low Voltage Alarm Threshold Surpassed", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.voltStart = DateTime.Now;
                        }
                        else if (volts > voltWarnHi)
                        {
                            MessageBox.Show("High Voltage Warning Threshold Surpassed", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.voltStart = DateTime.Now;
                        }
                        else if (volts < voltWarnLo)
                        {
                            MessageBox.Show("Low Voltage Warning Threshold Surpassed", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.voltStart = DateTime.Now;
                        }
                        if (alertOneTimeFlag == true && (DateTime.Now - this.voltStart).TotalMinutes < 2)
                        {
                            this.voltDisableFlag = true;
                        }
                    }

                    // The bias check uses the scaled value in mA against thresholds taken unscaled
                    // from a code 8 packet. For example, 0.0065 becomes 6.5 and is compared with
                    // biasAlarmHi as received.
                    if ((DateTime.Now - this.biasStart).TotalMinutes >= 2 && !this.biasDisableFlag)
                    {
                        if (bias > biasAlarmHi)
                        {
                            MessageBox.Show("High TX Bias Alarm Threshold Surpassed", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.biasStart = DateTime.Now;
                        }
                        else if (bias < biasAlarmLo)
                        {
                            MessageBox.Show("Low TX Bias Alarm Threshold Surpassed", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.biasStart = DateTime.Now;
                        }
                        else if (bias > biasWarnHi)
                        {
                            MessageBox.Show("High TX Bias Warning Threshold Surpassed", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.biasStart = DateTime.Now;
                        }
                        else if (bias < biasWarnLo)
                        {
                            MessageBox.Show("Low TX Bias Warning Threshold Surpassed", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.biasStart = DateTime.Now;
                        }
                        if (alertOneTimeFlag == true && (DateTime.Now - this.biasStart).TotalMinutes < 2)
                        {
                            this.biasDisableFlag = true;
                        }
                    }

                    // TX power follows the same gate and order, with txStart and
                    // txPowerDisableFlag.
                    if ((DateTime.Now - this.txStart).TotalMinutes >= 2 && !this.txPowerDisableFlag)
                    {
                        if (tx > txPowerAlarmHi)
                        {
                            MessageBox.Show("High TX Power Alarm Threshold Surpassed", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.txStart = DateTime.Now;
                        }
                        else if (tx < txPowerAlarmLo)
                        {
                            MessageBox.Show("Low TX Power Alarm Threshold Surpassed", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.txStart = DateTime.Now;
                        }
                        else if (tx > txPowerWarnHi)
                        {
                            MessageBox.Show("High TX Power Warning Threshold Surpassed", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.txStart = DateTime.Now;
                        }
                        else if (tx < txPowerWarnLo)
                        {
                            MessageBox.Show("Low TX Power Warning Threshold Surpassed", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.txStart = DateTime.Now;
                        }
                        if (alertOneTimeFlag == true && (DateTime.Now - this.txStart).TotalMinutes < 2)
                        {
                            this.txPowerDisableFlag = true;
                        }
                    }

                    // RX power follows the same gate and order, with rxStart and
                    // rxPowerDisableFlag.
                    if ((DateTime.Now - this.rxStart).TotalMinutes >= 2 && !this.rxPowerDisableFlag)
                    {
                        if (rx > rxPowerAlarmHi)
                        {
                            MessageBox.Show("High RX Power Alarm Threshold Surpassed", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.rxStart = DateTime.Now;
                        }
                        else if (rx < rxPowerAlarmLo)
                        {
                            MessageBox.Show("Low RX Power Alarm Threshold Surpassed", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.rxStart = DateTime.Now;
                        }
                        else if (rx > rxPowerWarnHi)
                        {
                            MessageBox.Show("High RX Power Warning Threshold Surpassed", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.rxStart = DateTime.Now;
                        }
                        else if (rx < rxPowerWarnLo)
                        {
                            MessageBox.Show("Low RX Power Warning Threshold Surpassed", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.rxStart = DateTime.Now;
                        }
                        if (alertOneTimeFlag == true && (DateTime.Now - this.rxStart).TotalMinutes < 2)
                        {
                            this.rxPowerDisableFlag = true;
                        }
                    }

                    // Counts status packets modulo refreshRate. With refreshRate 5 it goes 1, 2,
                    // 3, 4, then resets to 0 on the fifth packet.
                    refreshCounter++;
                    if (refreshCounter >= refreshRate)
                    { refreshCounter = 0; }
                }//if (chartFlag)
            }//else if (contents == 2)
            else if (contents == 3)
            {
                // Code 3 copies the fiber port detail strings into text boxes looked up by name.
                updateText(pkt.fiberSpeed, "fiberspeed");
                updateText(pkt.fiberDuplex, "fiberduplex");
                updateText(pkt.fiberLink, "fiberlink");
                updateText(pkt.fiberRemoteFault, "fiberRF");
                updateText(pkt.fiberLinkPartnerFault, "fiberLPRF");
                updateText(pkt.fiberControllerRev, "fiberRev");
                updateText(pkt.fiberPHYInterface, "fiberPHY");
                updateText(pkt.fiberPortState, "fiberPort");
                updateText(pkt.fiberFrameSize, "fiberFrame");
                updateText(pkt.fiberEgressLimiting, "fiberEgress");
                updateText(pkt.fiberTotalPackets, "fiberPackets");
                updateText(pkt.fiberNoiseFiltering, "fiberNoise");

                // Only the exact string "AN" sets fiberAutoNeg. Equals called on a null field
                // would throw here.
                if (pkt.fiberAutoNeg.Equals("AN"))
                    fiberAutoNeg = true;
                else
                    fiberAutoNeg = false;

                // The drop-downs are filled from the first code 3 packet after FPCSwitch is set.
                // Clearing the flag means later packets of this kind leave them alone.
                if (FPCSwitch == true)
                {
                    setDropDowns(3, pkt);
                    FPCSwitch = false;
                }

            }
            else if (contents == 4)
            {
                updateText(pkt.VendorOUI, "fiberVendor");
                updateText(pkt.Part, "fiberPart");
                updateText(pkt.Serial, "fiberSerial");
                updateText(pkt.Wavelength, "fiberWave");
                updateText(pkt.Temp, "fiberTemp");
                updateText(pkt.VCC, "fiberVolt");
                // Bias is displayed in mA, using the same ×1000 scaling as the status branch.
                updateText((Convert.ToDouble(pkt.TxBias) * 1000).ToString(), "fiberTXBias");
                updateText(pkt.SigDetect, "fiberSignalDetect");
                updateText(pkt.TxDisable, "fiberTXDisable");

                // The raw readings are kept as doubles in fields in both display modes.
                txPower = Convert.ToDouble(pkt.TxPow);
                rxPower = Convert.ToDouble(pkt.RxPow);
                // In mW mode the packet strings are shown unchanged. Otherwise they are converted
                // with Conversion.MWtoDBM and shown in dBm.
                if (mwPower == true)
                {
                    updateText(pkt.TxPow, "fiberTXPow");
                    updateText(pkt.RxPow, "fiberRXPow");
                }
                else
                {
                    
                    double txdBM = Conversion.MWtoDBM(txPower);
                    double rxdBM = Conversion.MWtoDBM(rxPower);
                    // Readings at or below -45 dBm are shown as "LO", not as a number. -45 shows
                    // "LO" and -44.9 shows the value. updateText treats "LO" in the TX box as no
                    // link when it computes the fiber uptime.
                    if(txdBM > -45)
                    {
                        updateText(txdBM.ToString(), "fiberTXPow");
                    }
                    else
                    {
                        updateText("LO", "fiberTXPow");
                    }
                    if(rxdBM > -45)
                    {
                        updateText(( rxdBM).ToString(), "fiberRXPow");
                    }
                    else
                    {
                        updateText("LO", "fiberRXPow");
                    }
                }
            }

            else if (contents == 5)
            {
                // Code 5 copies the copper port strings into text boxes. The key "copperAuotneg"
                // must match the name stored in TextByName.
                updateText(pkt.CPLink, "copperLinkStatus");
                updateText(pkt.CPSpeed, "copperSpeed");
                updateText(pkt.CPDuplex, "copperDuplex");
                updateText(pkt.CPAutoneg, "copperAuotneg");
                updateText(pkt.CPJabber, "copperJabber");
                updateText(pkt.CPRemoteFault, "copperRemoteFault");
                updateText(pkt.CPLPRF, "copperLPRF");
                updateText(pkt.CPEnergy, "copperEnergy");

                // This is the same one-shot drop-down fill as FPCSwitch, for the copper packet.
                if (CPSwitch == true)
                {
                    setDropDowns(5, pkt);
                    CPSwitch = false;
                }
            }

            else if (contents == 6)
            {
                // Code 6 fills the CPC text boxes from the packet, one string per box.
                updateText(pkt.CPCTemp, "CPCTemp");
                updateText(pkt.CPCSpeed, "CPCSpeed");
                updateText(pkt.CPCDuplex, "CPCDuplex");
                updateText(pkt.CPCLink, "CPCLink");
                updateText(pkt.CPCInterface, "CPCInterface");
                updateText(pkt.CPCRev, "CPCRev");
                updateText(pkt.CPCPort, "CPCPort");
                updateText(pkt.CPCFrame, "CPCFrame");
                updateText(pkt.CPCEgress, "CPCEgress");
                updateText(pkt.CPCPackets, "CPCPackets");
                updateText(pkt.CPCLPRF, "CPCLPRF");
                updateText(pkt.CPCRemoteFault, "CPCRemoteFault");

                // This is the one-shot drop-down fill for the CPC packet.
                if (CPCSwitch == true)
                {
                    setDropDowns(6, pkt);
                    CPCSwitch = false;
                }



            }

            else if (contents == 7)
            {
                // Code 7 shows the twenty RX and TX counters exactly as the strings arrive, with
                // no parsing.
                updateText(pkt.StatsRXGood, "StatsRXGood");
                updateText(pkt.StatsRXUnicast, "StatsRXUnicast");
                updateText(pkt.StatsRXBroadcast, "StatsRXBroadcast");
                updateText(pkt.StatsRXMulticast, "StatsRXMulticast");
                updateText(pkt.StatsRXBad, "StatsRXBad");
                updateText(pkt.StatsRXUndersize, "StatsRXUndersize");
                updateText(pkt.StatsRXFragment, "StatsRXFragment");
                updateText(pkt.StatsRXOversize, "StatsRXOversize");
                updateText(pkt.StatsRXJabber, "StatsRXJabber");
                updateText(pkt.StatsRXReceive, "StatsRXReceive");
                updateText(pkt.StatsTXTotal, "StatsTXTotal");
                updateText(pkt.StatsTXUnicast, "StatsTXUnicast");
                updateText(pkt.StatsTXBroadcast, "StatsTXBroadcast");
                updateText(pkt.StatsTXMulticast, "StatsTXMulticast");
                updateText(pkt.StatsTXCollisions, "StatsTXCollisions");
                updateText(pkt.StatsTXDeferred, "StatsTXDeferred");
                updateText(pkt.StatsTXSingle, "StatsTXSingle");
                updateText(pkt.StatsTXMultiple, "StatsTXMultiple");
                updateText(pkt.StatsTXExcessive, "StatsTXExcessive");
                updateText(pkt.StatsTXLate, "StatsTXLate");
            }

            else if (contents == 8)
            {
                // These limits drive the alert checks in the status branch. Until a code 8 packet
                // arrives, those checks compare against the fields' earlier values. Any field that
                // is not numeric throws FormatException here, before any text box is updated.
                tempAlarmHi = Convert.ToDouble(pkt.tempAlarmHigh);
                tempAlarmLo = Convert.ToDouble(pkt.tempAlarmLow);
                tempWarnHi = Convert.ToDouble(pkt.tempWarningHigh);
                tempWarnLo = Convert.ToDouble(pkt.tempWarningLow);
                voltAlarmHi = Convert.ToDouble(pkt.voltAlarmHigh);
                voltAlarmLo = Convert.ToDouble(pkt.voltAlarmLow);
                voltWarnHi = Convert.ToDouble(pkt.voltWarningHigh);
                voltWarnLo = Convert.ToDouble(pkt.voltWarningLow);
                biasAlarmHi = Convert.ToDouble(pkt.biasAlarmHigh);
                biasAlarmLo = Convert.ToDouble(pkt.biasAlarmLow);
                biasWarnHi = Convert.ToDouble(pkt.biasWarningHigh);
                biasWarnLo = Convert.ToDouble(pkt.biasWarningLow);
                txPowerAlarmHi = Convert.ToDouble(pkt.txPowerAlarmHigh);
                txPowerAlarmLo = Convert.ToDouble(pkt.txPowerAlarmLow);
                txPowerWarnHi = Convert.ToDouble(pkt.txPowerWarningHigh);
                txPowerWarnLo = Convert.ToDouble(pkt.txPowerWarningLow);
                rxPowerAlarmHi = Convert.ToDouble(pkt.rxPowerAlarmHigh);
                rxPowerAlarmLo = Convert.ToDouble(pkt.rxPowerAlarmLow);
                rxPowerWarnHi = Convert.ToDouble(pkt.rxPowerWarningHigh);
                rxPowerWarnLo = Convert.ToDouble(pkt.rxPowerWarningLow);
                // The chart axis update runs once, on the first threshold packet, after all twenty
                // limits are stored.
                if (firstTime)
                {
                    updateSeriesAxis();
                    firstTime = false;
                }

                // The text boxes show the received strings. The bias limits are therefore
                // displayed unscaled, even though readings are shown ×1000.
                updateText(pkt.tempAlarmHigh, "tempAlarmHigh");
                updateText(pkt.tempAlarmLow, "tempAlarmLow");
                updateText(pkt.tempWarningHigh, "tempWarningHigh");
                updateText(pkt.tempWarningLow, "tempWarningLow");

                updateText(pkt.voltAlarmHigh, "voltAlarmHigh");
                updateText(pkt.voltAlarmLow, "voltAlarmLow");
                updateText(pkt.voltWarningHigh, "voltWarningHigh");
                updateText(pkt.voltWarningLow, "voltWarningLow");

                updateText(pkt.biasAlarmHigh, "biasAlarmHigh");
                updateText(pkt.biasAlarmLow, "biasAlarmLow");
                updateText(pkt.biasWarningHigh, "biasWarningHigh");
                updateText(pkt.biasWarningLow, "biasWarningLow");

                updateText(pkt.txPowerAlarmHigh, "txPowerAlarmHigh");
                updateText(pkt.txPowerAlarmLow, "txPowerAlarmLow");
                updateText(pkt.txPowerWarningHigh, "txPowerWarningHigh");
                updateText(pkt.txPowerWarningLow, "txPowerWarningLow");

                updateText(pkt.rxPowerAlarmHigh, "rxPowerAlarmHigh");
                updateText(pkt.rxPowerAlarmLow, "rxPowerAlarmLow");
                updateText(pkt.rxPowerWarningHigh, "rxPowerWarningHigh");
                updateText(pkt.rxPowerWarningLow, "rxPowerWarningLow");

            }

            else if (contents == 9)
            {
                // A cancelled test drops its result. vctCancelled is cleared below in either case,
                // so only one result is discarded per cancel.
                if (!vctCancelled)
                {
                    // Writes the four pairs × six fields of cable-test results, the same 24 labels
                    // that clearVCT blanks.
                    updateLabel(pkt.VCTStatus0, "VCTStatus0");
                    updateLabel(pkt.VCTStatus1, "VCTStatus1");
                    updateLabel(pkt.VCTStatus2, "VCTStatus2");
                    updateLabel(pkt.VCTStatus3, "VCTStatus3");

                    updateLabel(pkt.VCTDistance0, "VCTDistance0");
                    updateLabel(pkt.VCTDistance1, "VCTDistance1");
                    updateLabel(pkt.VCTDistance2, "VCTDistance2");
                    updateLabel(pkt.VCTDistance3, "VCTDistance3");

                    updateLabel(pkt.VCTLength0, "VCTLength0");
                    updateLabel(pkt.VCTLength1, "VCTLength1");
                    updateLabel(pkt.VCTLength2, "VCTLength2");
                    updateLabel(pkt.VCTLength3, "VCTLength3");

                    updateLabel(pkt.VCTChannel0, "VCTChannel0");
                    updateLabel(pkt.VCTChannel1, "VCTChannel1");
                    updateLabel(pkt.VCTChannel2, "VCTChannel2");
                    updateLabel(pkt.VCTChannel3, "VCTChannel3");

                    updateLabel(pkt.VCTPolarity0, "VCTPolarity0");
                    updateLabel(pkt.VCTPolarity1, "VCTPolarity1");
                    updateLabel(pkt.VCTPolarity2, "VCTPolarity2");
                    updateLabel(pkt.VCTPolarity3, "VCTPolarity3");

                    updateLabel(pkt.VCTSkew0, "VCTSkew0");
                    updateLabel(pkt.VCTSkew1, "VCTSkew1");
                    updateLabel(pkt.VCTSkew2, "VCTSkew2");
                    updateLabel(pkt.VCTSkew3, "VCTSkew3");
                }
                // Marking this as a failure is what makes the tail close the cable-test form and
                // re-enable its buttons once results arrive.
                commandFailure = true;
                vctCancelled = false;
            }

            else if (contents == 10)
            {
                // A header row with asterisks separates each register block in the dump.
                updateAdv("Global 1", "********");
                // i is the register number and j is the position in the packed array. Register 25
                // is skipped, so advGlobal1 needs 31 entries. Register 26 reads advGlobal1[25].
                int j = 0;
                for (int i = 0; i <= 31; i++)
                {
                    if (i != 25)
                    {
                        updateAdv(i.ToString(), pkt.advGlobal1[j]);
                        j++;
                    }
                }
                updateAdv("Global 2", "********");
                // Global 2 covers 0 to 29 without 16 to 19, which is 26 entries. Register 20 reads
                // advGlobal2[16].
                j = 0;
                for (int i = 0; i <= 29; i++)
                {
                    if (i != 16 && i != 17 && i != 18 && i != 19)
                    {
                        updateAdv(i.ToString(), pkt.advGlobal2[j]);
                        j++;
                    }
                }
                // Each register-dump branch (10 to 13) re-enables the memory map buttons after
                // filling its view.
                enableMemoryMapButtons();

            }

            else if (contents == 11)
            {
                updateAdv("Copper Port", "********");
                // Registers 0 to 27 without 20, 21 and 23 give 25 entries per port. Register 22
                // reads index 20, and 24 reads index 21.
                int j = 0;
                for (int i = 0; i <= 27; i++)
                {
                    if (i != 20 && i != 21 && i != 23)
                    {
                        updateAdv(i.ToString(), pkt.advPortCop[j]);
                        j++;
                    }
                }
                updateAdv("Fiber Port", "********");
                // The fiber port block uses the same register gaps as the copper block above.
                j = 0;
                for (int i = 0; i <= 27; i++)
                {
                    if (i != 20 && i != 21 && i != 23)
                    {
                        updateAdv(i.ToString(), pkt.advPortFib[j]);
                        j++;
                    }
                }
                enableMemoryMapButtons();
            }

            else if (contents == 12)
            {
                updateAdv("Copper PHY", "********");
                // Copper PHY covers 0 to 26 without 11, 12, 22, 24 and 25, which is 22 entries.
                // Register 13 reads advPHYCop[11].
                int j = 0;
                for (int i = 0; i <= 26; i++)
                {
                    if (i != 11 && i != 12 && i != 22 && i != 24 && i != 25)
                    {
                        updateAdv(i.ToString(), pkt.advPHYCop[j]);
                        j++;
                    }
                }
                updateAdv("Fiber PHY", "********");
                // Fiber PHY is packed in two runs. Registers 0 to 8 use indexes 0 to 8. Then 15 to
                // 26, without 20 and 22, continue from j = 9: register 15 reads index 9 and 26
                // reads index 18, for 19 entries in all.
                j = 0;
                for (int i = 0; i <= 8; i++)
                {
                    updateAdv(i.ToString(), pkt.advPHYFib[j]);
                    j++;
                }
                for (int i = 15; i <= 26; i++)
                {
                    if (i == 20 || i == 22)
                        continue;
                    updateAdv(i.ToString(), pkt.advPHYFib[j]);
                    j++;
                }
                enableMemoryMapButtons();
            }

            else if (contents == 13)
            {
                // Both pages are indexed directly by byte offset, so each array needs at least 256
                // entries.
                updateDiag("A0", "********");
                for (int i = 0; i <= 255; i++)
                {
                    updateDiag(i.ToString(), pkt.advDiagA0[i]);
                }
                updateDiag("A2", "********");
                for (int i = 0; i <= 255; i++)
                {
                    updateDiag(i.ToString(), pkt.advDiagA2[i]);
                }
                enableMemoryMapButtons();
            }
            else if (contents == 14)
            {
                // Only the flag strings "00" and "01" count as something in flash. Any other value
                // shows the error and queues nothing. Otherwise the current flag is queued with 01
                // or 00, following the checkbox for the map at index mapChosen.
                if (!pkt.flashFlags[mapChosen].Equals("00") && !pkt.flashFlags[mapChosen].Equals("01"))
                {
                    MessageBox.Show("Nothing in flash to initialize to", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (cbArray[mapChosen].Checked)
                    sendQueue.Add("APPWRITEFLAGS " + pkt.flashFlags[mapChosen] + " 01");
                else
                    sendQueue.Add("APPWRITEFLAGS " + pkt.flashFlags[mapChosen] + " 00");
                // The three register checkboxes are re-enabled on every path of this branch,
                // including the error path.
                enableControl(cbAdvGlobal);
                enableControl(cbAdvPHY);
                enableControl(cbAdvSwitch);
            }
            else if (contents == 15)
            {
                // Both TX-disable states from the packet are applied to their checkboxes.
                updateTX(pkt.hardwareDisable, cbFTTXDisableHW);
                updateTX(pkt.softwareDisable, cbFTTXDisableSW);
            }
           
            else if (contents == 101)
            {
                // Code 101 marks the run as finished in the FTStatus label and turns off the wait
                // cursor.
                updateLabel("Finished", "FTStatus");
                UseWaitCursor = false;
            }
            else if (contents == -1)
            {
                // An unrecognised packet is logged, and the last command is queued again unless it
                // was APPDASHBOARD.
                updateLog(DateTime.Now.ToString(), "DEBUG", "Packet Receive", "Packet Handler: Error, unrecognized packet format");
                
                if(!lastSentCommand.Equals("APPDASHBOARD"))
                    sendQueue.Add(lastSentCommand);
                commandFailure = true;
            }

            else if (contents == -2)
            {
                // The firmware error reply is only logged and flagged as a failure. Nothing is
                // resent.
                updateLog(DateTime.Now.ToString(), "DEBUG", "Packet Receive", "Packet Handler: Firmware returned \"ERROR!\"");
                commandFailure = true;
            }

            else if (contents == -3)
            {
                // An unexpected packet is logged and flagged as a failure. Nothing is resent.
                updateLog(DateTime.Now.ToString(), "DEBUG", "Packet Receive", "Packet Handler: Error, unexpected packet received");
                commandFailure = true;
            }

            // The null test comes first, so IsDisposed is read only on an existing form. Without
            // an open form, a failure changes nothing here.
            if (vctform != null && (commandFailure) && !vctform.IsDisposed)
            {   
                closeVCTForm();
                enableControl(btnVCTRun);
                enableControl(tabControl2);
                enableControl(btnDisconnect);
                UseWaitCursor = false;
            }

            // Reached after every code except 0, including codes that match no branch.
            lockFlag = false;
        } // End of Receive

		#region UI methods

        /// <summary>
        /// Blanks the 24 cable-test labels that the code 9 branch fills: six fields for each of
        /// pairs 0 to 3.
        /// </summary>
        private void clearVCT()
        {
            updateLabel(String.Empty, "VCTStatus0");
            updateLabel(String.Empty, "VCTStatus1");
            updateLabel(String.Empty, "VCTStatus2");
            updateLabel(String.Empty, "VCTStatus3");
            updateLabel(String.Empty, "VCTDistance0");
            updateLabel(String.Empty, "VCTDistance1");
            updateLabel(String.Empty, "VCTDistance2");
            updateLabel(String.Empty, "VCTDistance3");
            updateLabel(String.Empty, "VCTLength0");
            updateLabel(String.Empty, "VCTLength1");
            updateLabel(String.Empty, "VCTLength2");
            updateLabel(String.Empty, "VCTLength3");
            updateLabel(String.Empty, "VCTChannel0");
            updateLabel(String.Empty, "VCTChannel1");
            updateLabel(String.Empty, "VCTChannel2");
            updateLabel(String.Empty, "VCTChannel3");
            updateLabel(String.Empty, "VCTPolarity0");
            updateLabel(String.Empty, "VCTPolarity1");
            updateLabel(String.Empty, "VCTPolarity2");
            updateLabel(String.Empty, "VCTPolarity3");
            updateLabel(String.Empty, "VCTSkew0");
            updateLabel(String.Empty, "VCTSkew1");
            updateLabel(String.Empty, "VCTSkew2");
            updateLabel(String.Empty, "VCTSkew3");
        }

        /// <summary>
        /// Sets a text box found by name in TextByName. Only ObjectDisposedException is caught, and
        /// it is shown in a box and logged.
        /// </summary>
        private void updateText(string value, string name)
        {
            // Once closing is set, every write is dropped, including calls that were queued
            // earlier with BeginInvoke.
            if (closing) return;

            try
            {
                var textBox = TextByName[name];
                if (name.Equals("fiberUpTime"))
                {
                    // An empty TX power box, before the first fiber reading, is no reading and
                    // leaves the uptime as it is.
                    double txPow;
                    // Uptime is forced to 0:00:00 when the TX box reads "LO", parses below -20, or
                    // the detect box reads "OFF". For example, a TX box of "-25.3" zeros the
                    // uptime.
                    if (txtFTTXPow.Text.Equals("LO") || (double.TryParse(txtFTTXPow.Text, out txPow) && txPow < -20.00) ||txtFTDetect.Text.Equals("OFF"))
                    {
                        value = "0:00:00";
                    }
                }

                // Off the UI thread, the call is posted again with the value it may already have
                // rewritten. The posted call repeats the lookup and the uptime rule on the UI
                // thread.
                if (textBox.InvokeRequired)
                    BeginInvoke(new DisplayDel(updateText), new object[] { value, name });
                else
                    textBox.Text = value;
            }
            catch (ObjectDisposedException ex)
            {
                MessageBox.Show("Exception:" + ex, "Exception caught", MessageBoxButtons.OK, MessageBoxIcon.Error);
                updateLog(DateTime.Now.ToString(), "ERROR", "Application", String.Format("Application: Exception caught in updateText: {0}", ex));
            }
        }

        /// <summary>
        /// Syncs the port combo box with connectedCOMS and removedCOMS on the UI thread.
        /// </summary>
        private void updateComsCombo()
        {
            if (closing) return;

            try
            {
                if (com_combobox.InvokeRequired)
                    BeginInvoke(new ComsDel(updateComsCombo));
                else
                {
                    // Ports are added before removals run, so a port that is in both lists ends up
                    // absent.
                    foreach (string port in connectedCOMS)
                    {
                        if (!com_combobox.Items.Contains(port))
                            com_combobox.Items.Add(port);
                    }
                    foreach (string port in removedCOMS)
                    {
                        if (com_combobox.Items.Contains(port))
                            com_combobox.Items.Remove(port);
                    }
                    // removedCOMS is emptied after use, so each removal is applied once.
                    // connectedCOMS is left as it is and is compared against again on the next
                    // call.
                    removedCOMS.Clear();
                }
            }
            catch (ObjectDisposedException ex)
            {
                MessageBox.Show("Exception:" + ex, "Exception caught", MessageBoxButtons.OK, MessageBoxIcon.Error);
                updateLog(DateTime.Now.ToString(), "ERROR", "Application", String.Format("Application: Exception caught in updateCombo: {0}", ex));
            }
        }

        /// <summary>
        /// Works like updateText for labels found in LabelByName, without the uptime rule. It is
        /// marshalled to the UI thread the same way.
        /// </summary>
        private void updateLabel(string value, string name)
        {
            if (closing) return;

            try
            {
                var label = LabelByName[name];

                if (label.InvokeRequired)
                    BeginInvoke(new DisplayDel(updateLabel), new object[] { value, name });
                else
                    label.Text = value;
            }
            catch (ObjectDisposedException ex)
            {
                MessageBox.Show("Exception:" + ex, "Exception caught", MessageBoxButtons.OK, MessageBoxIcon.Error);
                updateLog(DateTime.Now.ToString(), "ERROR", "Application", String.Format("Application: Exception caught in updateLabel: {0}", ex));
            }
        }

        #endregion UI methods
    }
}
