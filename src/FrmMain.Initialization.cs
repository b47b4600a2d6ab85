/*
 * Builds and localizes the main form's non-designer state: an advert picture box, the fiber
 * transceiver chart, the language menu, the captions of every tab, and two string-keyed maps of
 * the reading controls. displayAds cycles through the ads collection one image per call, keeping
 * its position in adsIterator between calls. initializeChart must run before the chart is used,
 * because it creates the five series and four threshold lines that other code reads through the
 * form's fields. populateLanguages fills the Language menu from the cultures that have resources,
 * and loadText rewrites the captions from the language class. InitializeTextByName registers
 * controls under string keys, and ClearControl walks a control tree to blank it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraCharts;
using System.Linq;
using System.Resources;
using System.Globalization;
using HtmlAgilityPack;
using System.Management;

namespace PriteVio
{
    public partial class FrmMain : Form
    {
        #region Advertising

        /// <summary>
        /// Shows one advert per call and moves the round-robin position on, so repeated calls cycle
        /// through ads. Any exception thrown in the body makes it return false; otherwise it
        /// returns true, even when only the fallback image was shown.
        /// </summary>
        public Boolean displayAds()
        {
            try
            {
                // An empty ads collection skips the cycling entirely and shows the built-in
                // resource image, leaving adsIterator untouched.
                if (ads.Count > 0)
                {
                    // Each entry is treated as a file path; it is checked on disk before use, so a
                    // missing file falls back to the resource image instead of leaving a broken
                    // picture.
                    if (File.Exists(ads.ElementAt(adsIterator)))
                    {
                        // Setting ImageLocation makes the PictureBox load the image from that path
                        // itself.
                        AdPictureBox.ImageLocation = ads.ElementAt(adsIterator);
                    }
                    else
                    {
                        AdPictureBox.Image = Properties.Resources.ZALRITIA2016_White_Background;
                    }

                    // The position advances whether the file existed or not, so a missing file
                    // costs one slot in the rotation rather than stalling it.
                    adsIterator = adsIterator + 1;

                    // Wraps to the start after the last entry. Example with three ads: a call with
                    // adsIterator 2 shows the third ad, raises it to 3, and this check resets it
                    // to 0 so the next call shows the first.
                    if (adsIterator >= ads.Count)
                    {
                        adsIterator = 0;
                    }
                }
                else
                {
                    AdPictureBox.Image = Properties.Resources.ZALRITIA2016_White_Background;
                }
            }
            catch (Exception ex)
            {
                // The exception is swallowed and reported only through the false result; the
                // picture box keeps whatever image it had.
                return false;
            }

            return true;
        }
        
        /// <summary>
        /// Only hands the URL to testInternet; nothing else is done with it here.
        /// </summary>
        private void setupAd(string url)
        {
            testInternet(url);
        }
        
        #endregion

        #region Initialization

        /// <summary>
        /// Creates the five chart series and four threshold lines and sets the chart's starting
        /// look. The series and line objects are stored in form fields, so this must run once
        /// before anything adds points or moves the lines.
        /// </summary>
        private void initializeChart()
        {
            // The crosshair is switched off for the whole chart.
            chartFT.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;

            // Each reading gets its own FastLine series, named by the measured quantity and added
            // to chartFT as soon as it is made.
            voltageSeries = new DevExpress.XtraCharts.Series("Voltage", DevExpress.XtraCharts.ViewType.FastLine);
            chartFT.Series.Add(voltageSeries);

            temperatureSeries = new DevExpress.XtraCharts.Series("Temperature", DevExpress.XtraCharts.ViewType.FastLine);
            chartFT.Series.Add(temperatureSeries);

            txBiasSeries = new DevExpress.XtraCharts.Series("TX Bias", DevExpress.XtraCharts.ViewType.FastLine);
            chartFT.Series.Add(txBiasSeries);

            txPowerSeries = new DevExpress.XtraCharts.Series("TX Power", DevExpress.XtraCharts.ViewType.FastLine);
            chartFT.Series.Add(txPowerSeries);

            rxPowerSeries = new DevExpress.XtraCharts.Series("RX Power", DevExpress.XtraCharts.ViewType.FastLine);
            chartFT.Series.Add(rxPowerSeries);

            // The last-read values for the five quantities start at zero before any reading
            // arrives.
            currentTemp = 0.0;
            currentVolt = 0.0;
            currentBias = 0.0;
            currentRX = 0.0;
            currentTX = 0.0;

            // Each quantity's start time is set to the Unix epoch, 1970-01-01 00:00:00, as a fixed
            // starting value.
            voltStart = new DateTime(1970, 1, 1, 0, 0, 0);
            tempStart = new DateTime(1970, 1, 1, 0, 0, 0);
            biasStart = new DateTime(1970, 1, 1, 0, 0, 0);
            txStart = new DateTime(1970, 1, 1, 0, 0, 0);
            rxStart = new DateTime(1970, 1, 1, 0, 0, 0);

            // DateTime argument scales make the X values of every series time stamps rather than
            // numbers or categories.
            voltageSeries.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            temperatureSeries.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            txBiasSeries.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            txPowerSeries.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            rxPowerSeries.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;

            // None of the series is listed in the legend.
            voltageSeries.ShowInLegend = false;
            temperatureSeries.ShowInLegend = false;
            txBiasSeries.ShowInLegend = false;
            txPowerSeries.ShowInLegend = false;
            rxPowerSeries.ShowInLegend = false;

            // Only the temperature series starts visible, so the chart opens showing temperature
            // while the other four stay hidden until shown.
            voltageSeries.Visible = false;
            temperatureSeries.Visible = true;
            txBiasSeries.Visible = false;
            txPowerSeries.Visible = false;
            rxPowerSeries.Visible = false;

            // The four threshold lines are created with fixed names; they sit at 0, hidden and out
            // of the legend until code elsewhere moves and shows them.
            alarmHighLine = new DevExpress.XtraCharts.ConstantLine("Alarm High");
            warningHighLine = new DevExpress.XtraCharts.ConstantLine("Warning High");
            warningLowLine = new DevExpress.XtraCharts.ConstantLine("Warning Low");
            // Next, all four lines go on the Y axis. The cast to XYDiagram relies on the FastLine
            // series added above giving the chart an XY diagram; it throws InvalidCastException if
            // the diagram is of another type.
            alarmLowLine = new DevExpress.XtraCharts.ConstantLine("Alarm Low");
            
            ((DevExpress.XtraCharts.XYDiagram)chartFT.Diagram).AxisY.ConstantLines.Add(alarmHighLine);
            ((DevExpress.XtraCharts.XYDiagram)chartFT.Diagram).AxisY.ConstantLines.Add(alarmLowLine);
            ((DevExpress.XtraCharts.XYDiagram)chartFT.Diagram).AxisY.ConstantLines.Add(warningHighLine);
            ((DevExpress.XtraCharts.XYDiagram)chartFT.Diagram).AxisY.ConstantLines.Add(warningLowLine);
            
            alarmHighLine.AxisValue=0;
            alarmLowLine.AxisValue=0;
            warningHighLine.AxisValue=0;
            warningLowLine.AxisValue=0;

            alarmHighLine.Visible = false;
            alarmLowLine.Visible = false;
            warningHighLine.Visible = false;
            warningLowLine.Visible = false;

            alarmHighLine.ShowInLegend = false;
            alarmLowLine.ShowInLegend = false;
            warningHighLine.ShowInLegend = false;
            warningLowLine.ShowInLegend = false;

            // The two warning lines put their titles at the far end of the line, apart from the
            // alarm titles. The axis settings after this let the Y range follow the data without
            // forcing zero into view, keep X arguments at millisecond resolution, and give the Y
            // axis a visible one-space title in 6-point bold Tahoma.
            warningHighLine.Title.Alignment = DevExpress.XtraCharts.ConstantLineTitleAlignment.Far;
            warningLowLine.Title.Alignment = DevExpress.XtraCharts.ConstantLineTitleAlignment.Far;
            
            ((DevExpress.XtraCharts.XYDiagram)chartFT.Diagram).AxisY.WholeRange.AlwaysShowZeroLevel = false;
            ((DevExpress.XtraCharts.XYDiagram)chartFT.Diagram).AxisY.NumericScaleOptions.ScaleMode = DevExpress.XtraCharts.ScaleMode.Automatic;
            ((DevExpress.XtraCharts.XYDiagram)chartFT.Diagram).AxisX.DateTimeScaleOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Millisecond;
            
            ((DevExpress.XtraCharts.XYDiagram)chartFT.Diagram).AxisY.Title.Text = " ";
            ((DevExpress.XtraCharts.XYDiagram)chartFT.Diagram).AxisY.Title.Font = new Font("Tahoma", 6, FontStyle.Bold);
            ((DevExpress.XtraCharts.XYDiagram)chartFT.Diagram).AxisY.Title.Visible = true;

            // The three chart option lists start on their first entry. This is done last, after
            // the series and lines exist, because setting SelectedIndex raises
            // SelectedIndexChanged, so any handler it triggers runs against fully built chart
            // objects.
            cmbChartRefresh.SelectedIndex = 0;
            cmbChartBehavior.SelectedIndex = 0;
            cmbChartScroll.SelectedIndex = 0;
        }

        #endregion

        #region Language

        /// <summary>
        /// Adds one Language menu entry for each culture that has its own resource set for the
        /// language class. Cultures are tried one at a time, so a culture that fails only skips
        /// itself.
        /// </summary>
        private void populateLanguages()
        {
            // The ResourceManager looks up resources for the language type, the same class
            // loadText reads its captions from.
            ResourceManager rm = new ResourceManager(typeof(PriteVio.language));
            // AllCultures includes neutral, specific and invariant cultures, so every culture the
            // platform knows is tested.
            foreach (CultureInfo culture in CultureInfo.GetCultures(CultureTypes.AllCultures))
            {
                try
                {
                    // With createIfNotExists true and tryParents false, a non-null set is returned
                    // only when resources exist for this exact culture, so parents and fallbacks
                    // do not add entries of their own.
                    if (rm.GetResourceSet(culture, true, false) != null)
                    {
                        // The invariant culture reports "iv" as its two-letter name and has no
                        // useful native name, so it gets the fixed caption "English".
                        if (culture.TwoLetterISOLanguageName.Equals("iv"))
                        {
                            this.addLanguage("English", culture.Name);
                        }
                        else
                        {
                            // Other cultures show their native name, title-cased by the current
                            // culture's TextInfo; for example "français (France)" becomes
                            // "Français (France)". The tag keeps culture.Name, such as "fr-FR".
                            this.addLanguage(CultureInfo.CurrentCulture.TextInfo.ToTitleCase(culture.NativeName), culture.Name);
                        }
                    }
                }
                catch (CultureNotFoundException e)
                {
                    // A CultureNotFoundException is written to the console and the loop moves on
                    // to the next culture.
                    Console.WriteLine(culture + " is not available on the machine or is an invalid culture identifier.");
                }
            }
        }

        /// <summary>
        /// Makes one Language menu item: text is the display caption, tag is the culture name
        /// handed on to processLanguage.
        /// </summary>
        private void addLanguage(String text, String tag)
        {
            System.Windows.Forms.ToolStripMenuItem tempMenuItem = new ToolStripMenuItem();
            tempMenuItem.Text = text;
            // The item's Name is its caption, so two cultures with the same title-cased native
            // name would give items with the same Name.
            tempMenuItem.Name = text;
            // The culture name is kept in Tag, so processLanguage can read it from the clicked
            // item it receives as sender.
            tempMenuItem.Tag = tag;
            // Every language item shares the single processLanguage click handler.
            tempMenuItem.Click += new System.EventHandler(processLanguage);
            languageToolStripMenuItem.DropDownItems.Add(tempMenuItem);
        }

        /// <summary>
        /// Writes the localized caption of every listed menu item, tab, group box, label, button,
        /// radio button, check box and log column header from static properties of the language
        /// class. Because it only assigns text, it can be called again after the culture changes to
        /// rewrite the listed captions.
        /// </summary>
        private void loadText()
        {
            // The menu bar and dashboard captions come first, then each tab page's controls in
            // turn.
            fileToolStripMenuItem.Text = language.File;
            connectToolStripMenuItem.Text = language.Connect;
            exitToolStripMenuItem.Text = language.Exit;
            uSBCOMToolStripMenuItem.Text = language.USB;
            toolsToolStripMenuItem.Text = language.Tools;
            helpToolStripMenuItem.Text = language.Help;
            aboutToolStripMenuItem.Text = language.About;
            checkForUpdateToolStripMenuItem.Text = language.checkForUpdate;
            languageToolStripMenuItem.Text = language.Language;
            dashboard.Text = language.Dashboard;
            lblFiberSD.Text = language.FiberSD;
            lblCopperSD.Text = language.CopperSD;
            lblFbrUT.Text = language.FiberUT;
            lblCprUT.Text = language.CopperUT;
            btnConnect.Text = language.Connect;

            //Fiber Transceivers
            this.tbpgFT.Text = language.fiberTransceiver;
            // Several labels deliberately share one string, such as lowAlarm for all five
            // low-alarm labels, so one translation covers each row.
            this.grpbxFTR.Text = language.Readings;
            this.grpbxFTS.Text = language.alarmsWarnings;
            this.lblFTVendor.Text = language.Vendor;
            this.lblFTPart.Text = language.TransPart;
            this.lblFTSerial.Text = language.TransSerial;
            this.lblFTWavelength.Text = language.Wavelength;
            this.lblFTTemp.Text = language.Temperature;
            this.lblFTSupVolt.Text = language.SupplyVoltage;
            this.lblFTTXBias.Text = language.TXBiasCurrent;
            this.lblFTTXPower.Text = language.TXOutputPowerdbm;
            this.lblFTRXPower.Text = language.RXOpticalPowerdbm;
            this.lblFTSigDetect.Text = language.SignalDetect;
            this.lblFTTXDisable.Text = language.TXDisablePin;
            this.lblFTAlrmTemp.Text = language.alarmTemperature;
            this.lblFTAlrmVoltage.Text = language.voltage;
            this.lblFTAlrmTXBias.Text = language.txBias;
            this.lblFTAlrmTXPower.Text = language.txPower;
            this.lblFTAlrmRXPower.Text = language.rxPower;
            this.lblFTTempALo.Text = language.lowAlarm;
            this.lblFTVoltALo.Text = language.lowAlarm;
            this.lblFTTXBiasALo.Text = language.lowAlarm;
            this.lblFTTXPowerALo.Text = language.lowAlarm;
            this.lblFTRXPowerALo.Text = language.lowAlarm;
            this.lblFTTempAHi.Text = language.highAlarm;
            this.lblFTVoltAHi.Text = language.highAlarm;
            this.lblFTTXBiasAHi.Text = language.highAlarm;
            this.lblFTTXPowerAHi.Text = language.highAlarm;
            this.lblFTRXPowerAHi.Text = language.highAlarm;
            this.lblFTTempWLo.Text = language.lowWarning;
            this.lblFTVoltWLo.Text = language.lowWarning;
            this.lblFTTXBiasWLo.Text = language.lowWarning;
            this.lblFTTXPowerWLo.Text = language.lowWarning;
            this.lblFTRXPowerWLo.Text = language.lowWarning;
            this.lblFTTempWHi.Text = language.highWarning;
            this.lblFTVoltWHi.Text = language.highWarning;
            this.lblFTTXBiasWHi.Text = language.highWarning;
            this.lblFTTXPowerWHi.Text = language.highWarning;
            this.lblFTRXPowerWHi.Text = language.highWarning;
            this.btnFTRead.Text = language.Read;
            this.btnFTAlarmRead.Text = language.Read;
            this.btnFTAlarmWrite.Text = language.set;
            this.grpbxChart.Text = language.chartSettings;
            this.lblChartRefresh.Text = language.chartRefresh;
            this.btnChartClear.Text = language.clear;
            this.btnChartGo.Text = language.start;
            this.btnChartStop.Text = language.stop;
            // The radio buttons reuse the reading names, matching the five chart series that can
            // be shown.
            this.rbTemp.Text = language.Temperature;
            this.rbVolt.Text = language.voltage;
            this.rbBias.Text = language.txBias;
            this.rbTXPower.Text = language.txPower;
            this.rbRXPower.Text = language.rxPower;
            // The four check boxes are captioned after the four threshold lines created in
            // initializeChart.
            this.chkAHi.Text = language.alarmHigh;
            this.chkWHi.Text = language.warningHigh;
            this.chkWLo.Text = language.warningLow;
            this.chkALo.Text = language.alarmLow;

            //Fiber Port Control
            this.tbpgFPC.Text = language.fiberPortControl;
            this.grpbxFPCR.Text = language.Readings;
            this.grpbxFPCS.Text = language.Settings;
            this.lblFbrSpd.Text = language.fiberSpeed;
            this.lblFbrDplx.Text = language.fiberDuplex;
            this.lblFbrLS.Text = language.fiberLS;
            this.lblFbrRF.Text = language.fiberRF;
            this.lblFbrLPRF.Text = language.linkPartnerRemoteFault;
            this.lblFbrPHY.Text = language.PHYInterface;
            this.lblFbrRev.Text = language.controllerRevision;
            this.lblFbrPS.Text = language.portState;
            this.lblFbrFrame.Text = language.frameSize;
            this.lblFbrEgress.Text = language.egressRate;
            this.lblFbrPacket.Text = language.totalPackets;
            this.lblFbrNoise.Text = language.noiseFiltering;
            this.lblFbrSpd2.Text = language.Speed;
            this.lblFbrDplxMd.Text = language.DuplexMode;
            this.lblFbrLoopback.Text = language.Loopback;
            this.lblFbrFrame.Text = language.frameSize;
            this.lblFbrEgress.Text = language.egressRate;
            this.btnFPCRead.Text = language.Read;
            this.btnFPCSave.Text = language.Save;
            this.btnFPCDefaults.Text = language.Defaults;

            // Copper PHY
            this.tbpgCP.Text = language.copperPHY;
            this.grpbxCPR.Text = language.Readings;
            this.grpbxCPS.Text = language.Settings;
            this.lblCPLinkStatus.Text = language.linkStatus;
            this.lblCPSpeed.Text = language.speedDetection;
            this.lblCPDuplex.Text = language.phyDuplex;
            this.lblCPANComplete.Text = language.autonegComplete;
            this.lblCPJabber.Text = language.jabberDetect;
            this.lblCPRemoteFault.Text = language.remoteFault;
            this.lblCPLPRF.Text = language.linkPartnerRemoteFault;
            this.lblCPLinkAbility.Text = language.linkPartnerAbility;
            this.lblCPEnergy.Text = language.phyEnergyDetect;
            this.btnCPRead.Text = language.Read;
            this.btnCPSave.Text = language.Save;
            this.btnCPDefaults.Text = language.Defaults;

            //Copper Port Control
            this.tbpgCPC.Text = language.copperPortControl;
            this.grpbxCPCR.Text = language.Readings;
            this.grpbxCPCS.Text = language.Settings;
            this.lblCPCTemp.Text = language.controllerTemperature;
            this.lblCPCSpeed.Text = language.copperSpeed;
            this.lblCPCDuplex.Text = language.copperDuplex;
            this.lblCPCLink.Text = language.copperLinkStatus;
            this.lblCPCInterface.Text = language.PHYInterface;
            this.lblCPCRev.Text = language.controllerRevision;
            this.lblCPCPort.Text = language.portState;
            this.lblCPCFrame.Text = language.frameSize;
            this.lblCPCEgress.Text = language.egressRate;
            this.lblCPCPackets.Text = language.totalPackets;
            this.lblCPCLPRF.Text = language.linkPartnerRemoteFault;
            this.lblCPCFault.Text = language.copperRemoteFault;
            this.btnCPCRead.Text = language.Read;
            this.btnCPCSave.Text = language.Save;
            this.btnCPCDefaults.Text = language.Defaults;

            //Statistics
            this.tbpgStat.Text = language.statistics;
            this.grpbxStatRX.Text = language.RXPackets;
            this.grpbxStatTX.Text = language.TXPackets;
            this.lblStatRXGood.Text = language.goodPackets;
            this.lblStatRXUnicast.Text = language.unicastPackets;
            this.lblStatRXBroadcast.Text = language.broadcastPackets;
            this.lblStatRXMulti.Text = language.multicastPackets;
            this.lblStatRXBad.Text = language.totalBadPackets;
            this.lblStatRXUndersize.Text = language.undersizePackets;
            this.lblStatRXFragment.Text = language.fragmentPackets;
            this.lblStatRXOversize.Text = language.oversizePackets;
            this.lblStatRXJabber.Text = language.jabberDetect;
            this.lblStatRXReceive.Text = language.receiveErrors;
            this.lblStatTXTotal.Text = language.totalTX;
            this.lblStatTXUnicast.Text = language.unicastPackets;
            this.lblStatTXBroadcast.Text = language.broadcastPackets;
            this.lblStatTXMulticast.Text = language.multicastPackets;
            this.lblStatTXCollisions.Text = language.collisions;
            this.lblStatTXDeferred.Text = language.deferred;
            this.lblStatTXSingle.Text = language.singlePackets;
            this.lblStatTXMultiple.Text = language.multiplePackets;
            this.lblStatTXExcessive.Text = language.excessive;
            this.lblStatTXLate.Text = language.late;
            this.lblStatRefreshRate.Text = language.statRefreshRate;
            this.btnStatClear.Text = language.clear;
            this.btnStatRefresh.Text = language.refresh;
            this.btnStatRefreshSet.Text = language.set;

            //VCT
            this.lblVCTPair.Text = language.pair;
            this.lblVCTStatus.Text = language.status;
            this.lblVCTDistance.Text = language.faultDistance;
            this.lblVCTLength.Text = language.cableLength;
            this.lblVCTChannel.Text = language.channel;
            this.lblVCTPolarity.Text = language.polarity;
            this.lblVCTSkew.Text = language.pairSkew;
            this.btnVCTRun.Text = language.runTest;

            //Log
            this.tbpgLog.Text = language.log;
            // Header text is set by column index, so dgvLog must have at least four columns in the
            // order date, level, location, message; fewer columns throws
            // ArgumentOutOfRangeException.
            this.dgvLog.Columns[0].HeaderText = language.date;
            this.dgvLog.Columns[1].HeaderText = language.level;
            this.dgvLog.Columns[2].HeaderText = language.location;
            this.dgvLog.Columns[3].HeaderText = language.message;

            // Advanced
            this.tbpgAdv.Text = language.advanced;
            this.lblAdv.Text = language.memoryMaps;
            this.btnDiagRead.Text = language.Read;
        }
        
        #endregion

        /// <summary>
        /// Registers display controls under string keys: text controls in TextByName and labels in
        /// LabelByName. Code that fills in readings can then find a control by key; a key must be
        /// used exactly as written here, including spellings such as "copperAuotneg".
        /// </summary>
        private void InitializeTextByName()
        {
            //Statuses
            TextByName.Add("fiberstatus", fiberstatus);
            // The status and up-time entries map to the dashboard's fields of the same names.
            TextByName.Add("copperstatus", copperstatus);
            TextByName.Add("copperUpTime", copperUpTime);
            TextByName.Add("fiberUpTime", fiberUpTime);


            //Fiber Transceivers
            TextByName.Add("fiberVendor", txtFTVendor);
            TextByName.Add("fiberPart", txtFTPart);
            TextByName.Add("fiberSerial", txtFTSerial);
            TextByName.Add("fiberWave", txtFTWave);
            TextByName.Add("fiberTemp", txtFTTemp);
            TextByName.Add("fiberVolt", txtFTVolt);
            TextByName.Add("fiberTXBias", txtFTTXBias);
            TextByName.Add("fiberTXPow", txtFTTXPow);
            TextByName.Add("fiberRXPow", txtFTRXPow);
            TextByName.Add("fiberSignalDetect", txtFTDetect);
            TextByName.Add("fiberTXDisable", txtFTTXDis);

            // Each transceiver quantity has four threshold keys, alarm low and high plus warning
            // low and high, mapped to the matching text boxes on the Fiber Transceivers tab.
            TextByName.Add("tempAlarmLow", txtFTTempALo);
            TextByName.Add("tempAlarmHigh", txtFTTempAHi);
            TextByName.Add("tempWarningLow", txtFTTempWLo);
            TextByName.Add("tempWarningHigh", txtFTTempWHi);

            TextByName.Add("voltAlarmLow", txtFTVoltALo);
            TextByName.Add("voltAlarmHigh", txtFTVoltAHi);
            TextByName.Add("voltWarningLow", txtFTVoltWLo);
            TextByName.Add("voltWarningHigh", txtFTVoltWHi);

            TextByName.Add("biasAlarmLow", txtFTTXBiasALo);
            TextByName.Add("biasAlarmHigh", txtFTTXBiasAHi);
            TextByName.Add("biasWarningLow", txtFTTXBiasWLo);
            TextByName.Add("biasWarningHigh", txtFTTXBiasWHi);

            TextByName.Add("txPowerAlarmLow", txtFTTXPowerALo);
            TextByName.Add("txPowerAlarmHigh", txtFTTXPowerAHi);
            TextByName.Add("txPowerWarningLow", txtFTTXPowerWLo);
            TextByName.Add("txPowerWarningHigh", txtFTTXPowerWHi);

            TextByName.Add("rxPowerAlarmLow", txtFTRXPowerALo);
            TextByName.Add("rxPowerAlarmHigh", txtFTRXPowerAHi);
            TextByName.Add("rxPowerWarningLow", txtFTRXPowerWLo);
            TextByName.Add("rxPowerWarningHigh", txtFTRXPowerWHi);

            // The transceiver status label goes in LabelByName, not TextByName, under the key
            // "FTStatus".
            LabelByName.Add("FTStatus", lblFTStatus);

            //Fiber Port Control
            TextByName.Add("fiberspeed", txtbxFbrSpd);
            TextByName.Add("fiberduplex", txtbxFbrDplx);
            TextByName.Add("fiberlink", txtbxFbrLS);
            TextByName.Add("fiberRF", txtbxFbrRF);
            TextByName.Add("fiberLPRF", txtbxFbrLPRF);

            TextByName.Add("fiberRev", txtbxFbrRev);
            TextByName.Add("fiberPHY", txtbxFbrPHY);
            TextByName.Add("fiberPort", txtbxFbrPS);
            TextByName.Add("fiberFrame", txtbxFbrFrame);
            TextByName.Add("fiberEgress", txtbxFbrEgress);
            TextByName.Add("fiberPackets", txtbxFbrPacket);
            TextByName.Add("fiberNoise", txtbxFbrNoise);

            // Copper PHY
            TextByName.Add("copperLinkStatus", txtCPLinkStatus);
            TextByName.Add("copperSpeed", txtCPSpeed);
            TextByName.Add("copperDuplex", txtCPDuplex);
            TextByName.Add("copperAuotneg", txtCPAuto);
            TextByName.Add("copperJabber", txtCPJabber);
            TextByName.Add("copperRemoteFault", txtCPRemoteFault);
            TextByName.Add("copperLPRF", txtCPLPRF);
            TextByName.Add("copperLPAbility", txtCPLPAbility);
            TextByName.Add("copperEnergy", txtCPEnergy);

            //Copper Port Control
            TextByName.Add("CPCTemp", txtCPCTemp);
            TextByName.Add("CPCSpeed", txtCPCSpeed);
            TextByName.Add("CPCDuplex", txtCPCDuplex);
            TextByName.Add("CPCLink", txtCPCLink);
            TextByName.Add("CPCInterface", txtCPCInterface);
            TextByName.Add("CPCRev", txtCPCRev);
            TextByName.Add("CPCPort", txtCPCPort);
            TextByName.Add("CPCFrame", txtCPCFrame);
            TextByName.Add("CPCEgress", txtCPCEgress);
            TextByName.Add("CPCPackets", txtCPCPackets);
            TextByName.Add("CPCLPRF", txtCPCLPRF);
            TextByName.Add("CPCRemoteFault", txtCPCFault);

            //Statistics
            TextByName.Add("StatsRXGood", txtStatRXGood);
            TextByName.Add("StatsRXUnicast", txtStatRXUnicast);
            TextByName.Add("StatsRXBroadcast", txtStatRXBroadcast);
            TextByName.Add("StatsRXMulticast", txtStatRXMulticast);
            TextByName.Add("StatsRXBad", txtStatRXBad);
            TextByName.Add("StatsRXUndersize", txtStatRXUndersize);
            TextByName.Add("StatsRXFragment", txtStatRXFragment);
            TextByName.Add("StatsRXOversize", txtStatRXOversize);
            TextByName.Add("StatsRXJabber", txtStatRXJabber);
            TextByName.Add("StatsRXReceive", txtStatRXReceive);

            TextByName.Add("StatsTXTotal", txtStatTXTotal);
            TextByName.Add("StatsTXUnicast", txtStatTXUnicast);
            TextByName.Add("StatsTXBroadcast", txtStatTXBroadcast);
            TextByName.Add("StatsTXMulticast", txtStatTXMulticast);
            TextByName.Add("StatsTXCollisions", txtStatTXCollisions);
            TextByName.Add("StatsTXDeferred", txtStatTXDeferred);
            TextByName.Add("StatsTXSingle", txtStatTXSingle);
            TextByName.Add("StatsTXMultiple", txtStatTXMultiple);
            TextByName.Add("StatsTXExcessive", txtStatTXExcessive);
            TextByName.Add("StatsTXLate", txtStatTXLate);

            //VCT Labels
            LabelByName.Add("VCTStatus0", lblVCTStatus12);
            LabelByName.Add("VCTStatus1", lblVCTStatus36);
            LabelByName.Add("VCTStatus2", lblVCTStatus45);
            LabelByName.Add("VCTStatus3", lblVCTStatus78);
            LabelByName.Add("VCTDistance0", lblVCTDistance12);
            LabelByName.Add("VCTDistance1", lblVCTDistance36);
            LabelByName.Add("VCTDistance2", lblVCTDistance45);
            LabelByName.Add("VCTDistance3", lblVCTDistance78);
            LabelByName.Add("VCTLength0", lblVCTLength12);
            LabelByName.Add("VCTLength1", lblVCTLength36);
            LabelByName.Add("VCTLength2", lblVCTLength45);
            LabelByName.Add("VCTLength3", lblVCTLength78);
            LabelByName.Add("VCTChannel0", lblVCTChannel12);
            LabelByName.Add("VCTChannel1", lblVCTChannel36);
            LabelByName.Add("VCTChannel2", lblVCTChannel45);
            LabelByName.Add("VCTChannel3", lblVCTChannel78);
            LabelByName.Add("VCTPolarity0", lblVCTPolarity12);
            LabelByName.Add("VCTPolarity1", lblVCTPolarity36);
            LabelByName.Add("VCTPolarity2", lblVCTPolarity45);
            LabelByName.Add("VCTPolarity3", lblVCTPolarity78);
            LabelByName.Add("VCTSkew0", lblVCTSkew12);
            LabelByName.Add("VCTSkew1", lblVCTSkew36);
            LabelByName.Add("VCTSkew2", lblVCTSkew45);
            LabelByName.Add("VCTSkew3", lblVCTSkew78);
        }

        /// <summary>
        /// Blanks a control and, through recursion, all its descendants, then blanks the 24 VCT
        /// result labels.
        /// </summary>
        public void ClearControl(Control control)
        {
            // clearControls is applied to the given control first, before its children.
            this.clearControls(control);

            // Recursing into each child means every nested control, however deep, also gets
            // clearControls and the VCT label clearing.
            if (control.HasChildren)
            {
                foreach (Control child in control.Controls)
                {
                    ClearControl(child);
                }
            }

            // The VCT result labels are cleared by name with clearLabel, whatever control was
            // passed in, one per status, distance, length, channel, polarity and skew field for
            // each of the four indexes.
            clearLabel(lblVCTStatus12);
            clearLabel(lblVCTStatus36);
            clearLabel(lblVCTStatus45);
            clearLabel(lblVCTStatus78);
            clearLabel(lblVCTDistance12);
            clearLabel(lblVCTDistance36);
            clearLabel(lblVCTDistance45);
            clearLabel(lblVCTDistance78);
            clearLabel(lblVCTLength12);
            clearLabel(lblVCTLength36);
            clearLabel(lblVCTLength45);
            clearLabel(lblVCTLength78);
            clearLabel(lblVCTChannel12);
            clearLabel(lblVCTChannel36);
            clearLabel(lblVCTChannel45);
            clearLabel(lblVCTChannel78);
            clearLabel(lblVCTPolarity12);
            clearLabel(lblVCTPolarity36);
            clearLabel(lblVCTPolarity45);
            clearLabel(lblVCTPolarity78);
            clearLabel(lblVCTSkew12);
            clearLabel(lblVCTSkew36);
            clearLabel(lblVCTSkew45);
            clearLabel(lblVCTSkew78);
        }
    }
}
