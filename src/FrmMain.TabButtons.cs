/*
 * Turns button clicks on the main form's device tabs into text commands for a connected device and
 * adds them to the shared sendQueue. Each action is also recorded through updateLog. Each Set or
 * Save handler reads its tab's combo boxes in a fixed order, skips any box with nothing chosen,
 * and maps the chosen index to one command string, so one click can queue several commands. Set
 * handlers end their port commands with " 0" and act at once; Save handlers end them with " 1" and
 * first ask the user to confirm. Read and refresh handlers queue one request; the remaining
 * handlers place dialogs, start the VCT run, drive the ad timer and toggle the chart panel.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using HtmlAgilityPack;
using log4net;

namespace PriteVio
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Queues fiber port settings from five combo boxes in the order duplex, loopback, frame
        /// size, egress limit, noise filter. Each box is handled on its own: a SelectedIndex of -1
        /// skips that setting, and an index past the handled range also queues nothing for it.
        /// Example: duplex index 0 and frame index 2, with the other boxes empty, queue
        /// "SETFIBERFULL 0" then "SETFIBER10240 0".
        /// </summary>
        void btnFPCSet_Click(object sender, EventArgs e)
        {
            // Index 0 is full duplex and index 1 half duplex, so the combo's item order must stay
            // in step with these branches.
            int selected = cmbFbrDuplex.SelectedIndex;
            if (selected != -1)
            {
                if (selected == 1)
                {
                    sendQueue.Add("SETFIBERHALF 0");
                    // The log line is written as soon as the command is queued; nothing here waits
                    // for or checks a reply from the device.
                    updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Duplex Mode set to Half Duplex");
                }
                else if (selected == 0)
                {
                    sendQueue.Add("SETFIBERFULL 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Duplex Mode set to Full Duplex");
                }
            }

            // Loopback indexes run 0 normal operation, 1 internal bus (LBINT), 2 SERDES loopback
            // (LBLINE).
            selected = cmbFbrLoopback.SelectedIndex;
            if (selected != -1)
            {
                if (selected == 2)
                {
                    sendQueue.Add("SETFIBERLBLINE 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Loopback Mode set to SERDES Loopback");
                }
                else if (selected == 1)
                {
                    sendQueue.Add("SETFIBERLBINT 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Loopback Mode set t oInternal BUS Loopback");
                }
                else if (selected == 0)
                {
                    sendQueue.Add("SETFIBERLBNORM 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Loopback Mode set to Normal Operation");
                }
            }

            // Frame size indexes 0, 1 and 2 map to maximums of 1522, 2048 and 10240.
            selected = cmbFbrFrame.SelectedIndex;
            if (selected != -1)
            {
                if (selected == 2)
                {
                    sendQueue.Add("SETFIBER10240 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Max Jumbo Frame Size set to 10240");
                }
                else if (selected == 1)
                {
                    sendQueue.Add("SETFIBER2048 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Max Jumbo Frame Size set to 2048");
                }
                else if (selected == 0)
                {
                    sendQueue.Add("SETFIBER1522 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Max Jumbo Frame Size set to 1522");
                }
            }

            // Egress index 0 means no limiting, and 1 through 11 climb from 1 to 500 Mbps. The
            // command is "SETFIBEREGRESS" joined with no space to the matching Egress field, then
            // " 0". For index 7 that is "SETFIBEREGRESS" + Egress50 + " 0". Indexes above 11 queue
            // nothing.
            selected = cmbFbrEgress.SelectedIndex;
            if (selected != -1)
            {
                if (selected == 11)
                {
                    sendQueue.Add("SETFIBEREGRESS" + Egress500 + " 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Egress limiting set to 500 Mbps");
                }
                else if (selected == 10)
                {
                    sendQueue.Add("SETFIBEREGRESS" + Egress240 + " 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Egress limiting set to 240 Mbps");
                }
                else if (selected == 9)
                {
                    sendQueue.Add("SETFIBEREGRESS" + Egress150 + " 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Egress limiting set to 150 Mbps");
                }
                else if (selected == 8)
                {
                    sendQueue.Add("SETFIBEREGRESS" + Egress80 + " 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Egress limiting set to 80 Mbps");
                }
                else if (selected == 7)
                {
                    sendQueue.Add("SETFIBEREGRESS" + Egress50 + " 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Egress limiting set to 50 Mbps");
                }
                else if (selected == 6)
                {
                    sendQueue.Add("SETFIBEREGRESS" + Egress24 + " 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Egress limiting set to 24 Mbps");
                }
                else if (selected == 5)
                {
                    sendQueue.Add("SETFIBEREGRESS" + Egress15 + " 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Egress limiting set to 15 Mbps");
                }
                else if (selected == 4)
                {
                    sendQueue.Add("SETFIBEREGRESS" + Egress12 + " 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Egress limiting set to 12 Mbps");
                }
                else if (selected == 3)
                {
                    sendQueue.Add("SETFIBEREGRESS" + Egress8 + " 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Egress limiting set to 8 Mbps");
                }
                else if (selected == 2)
                {
                    sendQueue.Add("SETFIBEREGRESS" + Egress5 + " 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Egress limiting set to 5 Mbps");
                }
                else if (selected == 1)
                {
                    sendQueue.Add("SETFIBEREGRESS" + Egress1 + " 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Egress limiting set to 1 Mbps");
                }
                else if (selected == 0)
                {
                    sendQueue.Add("SETFIBEREGRESS" + EgressNone + " 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Egress limiting set to \"No Limiting\"");
                }
            }

            // Noise filter index 0 disables filtering, 1 and 2 select the 100 and 1000 settings,
            // and 3 selects both.
            selected = cmbFbrNoise.SelectedIndex;
            if (selected != -1)
            {
                if (selected == 3)
                {
                    sendQueue.Add("SETFIBERNOISEBOTH 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Fiber noise filtering set to both");
                }
                else if (selected == 2)
                {
                    sendQueue.Add("SETFIBERNOISETHOUS 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Fiber noise filtering set to 1000");
                }
                else if (selected == 1)
                {
                    sendQueue.Add("SETFIBERNOISEHUND 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Fiber noise filtering set to 100");
                }
                else if (selected == 0)
                {
                    sendQueue.Add("SETFIBERNOISEDISABLE 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Fiber noise filtering set to disabled");
                }
            }
        }

        /// <summary>
        /// Confirmed form of btnCPSet_Click for the copper PHY tab. It reads the same four combo
        /// boxes and sends the same command names, but the numbered commands end in " 1" instead of
        /// " 0". Nothing is queued or logged unless the user answers OK to the warning.
        /// </summary>
        private void btnCPSave_Click(object sender, EventArgs e)
        {
            // Cancel, or closing the box, gives a result other than OK, and the method returns
            // without queuing anything.
            DialogResult dialog = MessageBox.Show("Warning. Lightning Stick settings should only be changed by a trained individual. Are you sure you would like to continue?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (dialog == DialogResult.OK)
            {
                // Only index 1 triggers a reset; index 0 queues nothing. SWRESET has no trailing
                // argument, so it is the same on the Set and Save paths. It is checked first, so
                // it is queued ahead of the other PHY settings from the same click.
                int selected = cmbCPReset.SelectedIndex;
                if (selected != -1)
                {
                    if (selected == 1)
                    {
                        sendQueue.Add("SWRESET");
                        updateLog(DateTime.Now.ToString(), "INFO", "Copper PHY", "Software reset performed");
                    }
                }

                selected = cmbCPLoopback.SelectedIndex;
                if (selected != -1)
                {
                    if (selected == 1)
                    {
                        sendQueue.Add("SETCOPPERLBINT 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Copper PHY", "Loopback mode set to PHY Loopback");
                    }
                    else if (selected == 0)
                    {
                        sendQueue.Add("SETCOPPERLBNORM 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Copper PHY", "Loopback mode set to Normal Operation");
                    }
                }

                // Index 1 queues SETCOPPERTXEN and index 0 queues SETCOPPERTXDIS, so the item
                // order of cmbCPTXDisable decides which command a choice sends.
                selected = cmbCPTXDisable.SelectedIndex;
                if (selected != -1)
                {
                    if (selected == 1)
                    {
                        sendQueue.Add("SETCOPPERTXEN 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Copper PHY", "Transmission enabled");
                    }
                    else if (selected == 0)
                    {
                        sendQueue.Add("SETCOPPERTXDIS 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Copper PHY", "Transmission disabled");
                    }
                }

                // Energy detect index 0 turns it off, 1 turns it on, and 2 turns it on with TM.
                // The three separate checks test distinct values, so at most one of these commands
                // is queued.
                selected = cmbCPEnergy.SelectedIndex;
                if (selected != -1)
                {
                    if (selected == 2)
                    {
                        sendQueue.Add("SETCOPPERENERGYTM 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Copper PHY", "Energy Detect + TM enabled");
                    }
                    if (selected == 1)
                    {
                        sendQueue.Add("SETCOPPERENERGYON 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Copper PHY", "Energy Detect enabled");
                    }
                    if (selected == 0)
                    {
                        sendQueue.Add("SETCOPPERENERGYOFF 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Copper PHY", "Energy Detect disabled");
                    }
                }
            }
        }

        /// <summary>
        /// Applies the copper PHY tab without a prompt, using commands that end in " 0". The order
        /// is reset, loopback, transmit, energy detect, and any box with SelectedIndex -1 is
        /// skipped. Example: reset index 1 and loopback index 0 queue "SWRESET" then
        /// "SETCOPPERLBNORM 0".
        /// </summary>
        private void btnCPSet_Click(object sender, EventArgs e)
        {
            int selected = cmbCPReset.SelectedIndex;
            if (selected != -1)
            {
                if (selected == 1)
                {
                    sendQueue.Add("SWRESET");
                    updateLog(DateTime.Now.ToString(), "INFO", "Copper PHY", "Software reset performed");
                }
            }

            // On this tab loopback has two choices: index 0 for normal operation and index 1 for
            // PHY loopback, sent as SETCOPPERLBINT.
            selected = cmbCPLoopback.SelectedIndex;
            if (selected != -1)
            {
                if (selected == 1)
                {
                    sendQueue.Add("SETCOPPERLBINT 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Copper PHY", "Loopback mode set to PHY Loopback");
                }
                else if (selected == 0)
                {
                    sendQueue.Add("SETCOPPERLBNORM 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Copper PHY", "Loopback mode set to Normal Operation");
                }
            }

            selected = cmbCPTXDisable.SelectedIndex;
            if (selected != -1)
            {
                if (selected == 1)
                {
                    sendQueue.Add("SETCOPPERTXEN 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Copper PHY", "Transmission enabled");
                }
                else if (selected == 0)
                {
                    sendQueue.Add("SETCOPPERTXDIS 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Copper PHY", "Transmission disabled");
                }
            }

            // Same energy-detect mapping as in btnCPSave_Click, with the " 0" suffix in place of "
            // 1".
            selected = cmbCPEnergy.SelectedIndex;
            if (selected != -1)
            {
                if (selected == 2)
                {
                    sendQueue.Add("SETCOPPERENERGYTM 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Copper PHY", "Energy Detect + TM enabled");
                }
                if (selected == 1)
                {
                    sendQueue.Add("SETCOPPERENERGYON 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Copper PHY", "Energy Detect enabled");
                }
                if (selected == 0)
                {
                    sendQueue.Add("SETCOPPERENERGYOFF 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Copper PHY", "Energy Detect disabled");
                }
            }
        }

        /// <summary>
        /// Confirmed, " 1"-suffixed form of btnCPCSet_Click for copper port control. It covers
        /// speed, duplex, loopback, frame size and egress, in that order. The same warning prompt
        /// as btnCPSave_Click guards the whole method, and any answer other than OK queues nothing.
        /// </summary>
        private void btnCPCSave_Click(object sender, EventArgs e)
        {
            DialogResult dialog = MessageBox.Show("Warning. Lightning Stick settings should only be changed by a trained individual. Are you sure you would like to continue?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (dialog == DialogResult.OK)
            {
                // Speed index 0 selects auto-negotiation, and indexes 1, 2 and 3 force 1000, 100
                // and 10 Mbps. That is the reverse of numeric order, so index 3 gives
                // "SETCOPPERTEN 1".
                int selected = cmbCPCSpeed.SelectedIndex;
                if (selected != -1)
                {
                    if (selected == 3)
                    {
                        sendQueue.Add("SETCOPPERTEN 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Speed mode set to 10 Mbps");
                    }
                    else if (selected == 2)
                    {
                        sendQueue.Add("SETCOPPERHUND 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Speed mode set to 100 Mbps");
                    }
                    else if (selected == 1)
                    {
                        sendQueue.Add("SETCOPPERTHOUS 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Speed mode set to 1000 Mbps");
                    }
                    else if (selected == 0)
                    {
                        sendQueue.Add("SETCOPPERAUTO 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Speed mode set to auto-negotiate");
                    }
                }

                selected = cmbCPCDuplex.SelectedIndex;
                if (selected != -1)
                {
                    if (selected == 1)
                    {
                        sendQueue.Add("SETCOPPERHALF 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Duplex mode set to Half Duplex");
                    }
                    else if (selected == 0)
                    {
                        sendQueue.Add("SETCOPPERFULL 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Duplex mode set to Full Duplex");
                    }
                }

                // Index 1 here sends SETCOPPERLBINT, the same command the PHY tab logs as PHY
                // loopback; only the log text differs between the two tabs.
                selected = cmbCPCLoopback.SelectedIndex;
                if (selected != -1)
                {
                    if (selected == 2)
                    {
                        sendQueue.Add("SETCOPPERLBLINE 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Loopback mode set to Line Loopback");
                    }
                    else if (selected == 1)
                    {
                        sendQueue.Add("SETCOPPERLBINT 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Loopback mode set to MAC Interface Loopback");
                    }
                    else if (selected == 0)
                    {
                        sendQueue.Add("SETCOPPERLBNORM 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Loopback mode set to Normal Operation");
                    }
                }

                selected = cmbCPCFrame.SelectedIndex;
                if (selected != -1)
                {
                    if (selected == 2)
                    {
                        sendQueue.Add("SETCOPPER10240 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Max Jumbo Frame Size set to 10240");
                    }
                    else if (selected == 1)
                    {
                        sendQueue.Add("SETCOPPER2048 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Max Jumbo Frame Size set to 2048");
                    }
                    else if (selected == 0)
                    {
                        sendQueue.Add("SETCOPPER1522 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Max Jumbo Frame Size set to 1522");
                    }
                }

                // Uses the same index-to-Egress-field table as the fiber egress box, with the
                // SETCOPPEREGRESS prefix and " 1". Index 0 gives "SETCOPPEREGRESS" + EgressNone +
                // " 1".
                selected = cmbCPCEgress.SelectedIndex;
                if (selected != -1)
                {
                    if (selected == 11)
                    {
                        sendQueue.Add("SETCOPPEREGRESS" + Egress500 + " 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Egress limiting set to 500 Mbps");
                    }
                    else if (selected == 10)
                    {
                        sendQueue.Add("SETCOPPEREGRESS" + Egress240 + " 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Egress limiting set to 240 Mbps");
                    }
                    else if (selected == 9)
                    {
                        sendQueue.Add("SETCOPPEREGRESS" + Egress150 + " 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Egress limiting set to 150 Mbps");
                    }
                    else if (selected == 8)
                    {
                        sendQueue.Add("SETCOPPEREGRESS" + Egress80 + " 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Egress limiting set to 80 Mbps");
                    }
                    else if (selected == 7)
                    {
                        sendQueue.Add("SETCOPPEREGRESS" + Egress50 + " 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Egress limiting set to 50 Mbps");
                    }
                    else if (selected == 6)
                    {
                        sendQueue.Add("SETCOPPEREGRESS" + Egress24 + " 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Egress limiting set to 24 Mbps");
                    }
                    else if (selected == 5)
                    {
                        sendQueue.Add("SETCOPPEREGRESS" + Egress15 + " 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Egress limiting set to 15 Mbps");
                    }
                    else if (selected == 4)
                    {
                        sendQueue.Add("SETCOPPEREGRESS" + Egress12 + " 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Egress limiting set to 12 Mbps");
                    }
                    else if (selected == 3)
                    {
                        sendQueue.Add("SETCOPPEREGRESS" + Egress8 + " 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Egress limiting set to 8 Mbps");
                    }
                    else if (selected == 2)
                    {
                        sendQueue.Add("SETCOPPEREGRESS" + Egress5 + " 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Egress limiting set to 5 Mbps");
                    }
                    else if (selected == 1)
                    {
                        sendQueue.Add("SETCOPPEREGRESS" + Egress1 + " 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Egress limiting set to 1 Mbps");
                    }
                    else if (selected == 0)
                    {
                        sendQueue.Add("SETCOPPEREGRESS" + EgressNone + " 1");
                        updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Egress limiting set to \"No Limiting\"");
                    }
                }
            }
        }

        /// <summary>
        /// Applies copper port control settings at once with " 0" commands and no prompt; the index
        /// mappings match btnCPCSave_Click. Example: speed index 2 and duplex index 1 queue
        /// "SETCOPPERHUND 0" then "SETCOPPERHALF 0".
        /// </summary>
        private void btnCPCSet_Click(object sender, EventArgs e)
        {
            int selected = cmbCPCSpeed.SelectedIndex;
            if (selected != -1)
            {
                if (selected == 3)
                {
                    sendQueue.Add("SETCOPPERTEN 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Speed mode set to 10 Mbps");
                }
                else if (selected == 2)
                {
                    sendQueue.Add("SETCOPPERHUND 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Speed mode set to 100 Mbps");
                }
                else if (selected == 1)
                {
                    sendQueue.Add("SETCOPPERTHOUS 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Speed mode set to 1000 Mbps");
                }
                else if (selected == 0)
                {
                    sendQueue.Add("SETCOPPERAUTO 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Speed mode set to auto-negotiate");
                }
            }

            selected = cmbCPCDuplex.SelectedIndex;
            if (selected != -1)
            {
                if (selected == 1)
                {
                    sendQueue.Add("SETCOPPERHALF 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Duplex mode set to Half Duplex");
                }
                else if (selected == 0)
                {
                    sendQueue.Add("SETCOPPERFULL 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Duplex mode set to Full Duplex");
                }
            }

            selected = cmbCPCLoopback.SelectedIndex;
            if (selected != -1)
            {
                if (selected == 2)
                {
                    sendQueue.Add("SETCOPPERLBLINE 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Loopback mode set to Line Loopback");
                }
                else if (selected == 1)
                {
                    sendQueue.Add("SETCOPPERLBINT 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Loopback mode set to MAC Interface Loopback");
                }
                else if (selected == 0)
                {
                    sendQueue.Add("SETCOPPERLBNORM 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Loopback mode set to Normal Operation");
                }
            }

            selected = cmbCPCFrame.SelectedIndex;
            if (selected != -1)
            {
                if (selected == 2)
                {
                    sendQueue.Add("SETCOPPER10240 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Max Jumbo Frame Size set to 10240");
                }
                else if (selected == 1)
                {
                    sendQueue.Add("SETCOPPER2048 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Max Jumbo Frame Size set to 2048");
                }
                else if (selected == 0)
                {
                    sendQueue.Add("SETCOPPER1522 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Max Jumbo Frame Size set to 1522");
                }
            }

            // Indexes above 11 fall through every branch and queue nothing for egress.
            selected = cmbCPCEgress.SelectedIndex;
            if (selected != -1)
            {
                if (selected == 11)
                {
                    sendQueue.Add("SETCOPPEREGRESS" + Egress500 + " 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Egress limiting set to 500 Mbps");
                }
                else if (selected == 10)
                {
                    sendQueue.Add("SETCOPPEREGRESS" + Egress240 + " 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Egress limiting set to 240 Mbps");
                }
                else if (selected == 9)
                {
                    sendQueue.Add("SETCOPPEREGRESS" + Egress150 + " 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Egress limiting set to 150 Mbps");
                }
                else if (selected == 8)
                {
                    sendQueue.Add("SETCOPPEREGRESS" + Egress80 + " 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Egress limiting set to 80 Mbps");
                }
                else if (selected == 7)
                {
                    sendQueue.Add("SETCOPPEREGRESS" + Egress50 + " 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Egress limiting set to 50 Mbps");
                }
                else if (selected == 6)
                {
                    sendQueue.Add("SETCOPPEREGRESS" + Egress24 + " 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Egress limiting set to 24 Mbps");
                }
                else if (selected == 5)
                {
                    sendQueue.Add("SETCOPPEREGRESS" + Egress15 + " 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Egress limiting set to 15 Mbps");
                }
                else if (selected == 4)
                {
                    sendQueue.Add("SETCOPPEREGRESS" + Egress12 + " 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Egress limiting set to 12 Mbps");
                }
                else if (selected == 3)
                {
                    sendQueue.Add("SETCOPPEREGRESS" + Egress8 + " 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Egress limiting set to 8 Mbps");
                }
                else if (selected == 2)
                {
                    sendQueue.Add("SETCOPPEREGRESS" + Egress5 + " 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Egress limiting set to 5 Mbps");
                }
                else if (selected == 1)
                {
                    sendQueue.Add("SETCOPPEREGRESS" + Egress1 + " 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Egress limiting set to 1 Mbps");
                }
                else if (selected == 0)
                {
                    sendQueue.Add("SETCOPPEREGRESS" + EgressNone + " 0");
                    updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Egress limiting set to \"No Limiting\"");
                }
            }
        }

        /// <summary>
        /// This handler and the read handlers below each queue one request command with no argument
        /// and log it. They do not handle the device's answer themselves.
        /// </summary>
        private void btnFTRead_Click(object sender, EventArgs e)
        {
            sendQueue.Add("APPFIBERTRANS");
            updateLog(DateTime.Now.ToString(), "INFO", "Fiber Transceiver", "Fiber Transceiver registers read");
        }

        private void btnFPCRead_Click(object sender, EventArgs e)
        {
            sendQueue.Add("APPFIBERCONTROL");
            updateLog(DateTime.Now.ToString(), "INFO", "Fiber Port Control", "Fiber Port Control registers read");
        }

        private void btnCPRead_Click(object sender, EventArgs e)
        {
            sendQueue.Add("APPCOPPERPHY");
            updateLog(DateTime.Now.ToString(), "INFO", "Copper PHY", "Copper PHY registers read");
        }

        private void btnCPCRead_Click(object sender, EventArgs e)
        {
            sendQueue.Add("APPCOPPERCONTROL");
            updateLog(DateTime.Now.ToString(), "INFO", "Copper Port Control", "Copper Port Control registers read");
        }

        private void btnStatRefresh_Click(object sender, EventArgs e)
        {
            // Requests fresh counters. Unlike btnStatClear_Click, this leaves the displayed values
            // unchanged until data comes back.
            sendQueue.Add("APPSTATS");
            updateLog(DateTime.Now.ToString(), "INFO", "Statistics", "Statistics refreshed");
        }

        /// <summary>
        /// Queues FLUSHSTATS and at once sets all twenty displayed counters, ten RX and ten TX, to
        /// "0" through updateText, keyed by name. It does not wait for the device to confirm the
        /// flush.
        /// </summary>
        private void btnStatClear_Click(object sender, EventArgs e)
        {
            sendQueue.Add("FLUSHSTATS");
            updateText("0", "StatsRXGood");
            updateText("0", "StatsRXUnicast");
            updateText("0", "StatsRXBroadcast");
            updateText("0", "StatsRXMulticast");
            updateText("0", "StatsRXBad");
            updateText("0", "StatsRXUndersize");
            updateText("0", "StatsRXFragment");
            updateText("0", "StatsRXOversize");
            updateText("0", "StatsRXJabber");
            updateText("0", "StatsRXReceive");
            updateText("0", "StatsTXTotal");
            updateText("0", "StatsTXUnicast");
            updateText("0", "StatsTXBroadcast");
            updateText("0", "StatsTXMulticast");
            updateText("0", "StatsTXCollisions");
            updateText("0", "StatsTXDeferred");
            updateText("0", "StatsTXSingle");
            updateText("0", "StatsTXMultiple");
            updateText("0", "StatsTXExcessive");
            updateText("0", "StatsTXLate");
            updateLog(DateTime.Now.ToString(), "INFO", "Statistics", "Statistics cleared");
        }

        private void btnFTAlarmRead_Click(object sender, EventArgs e)
        {
            // Reads only the thresholds; writing them goes through WriteAlarmValues in the Write
            // and Save handlers below.
            sendQueue.Add("APPTHRESHOLDS");
            updateLog(DateTime.Now.ToString(), "INFO", "Fiber Transceiver", "Alarm and warning thresholds read");
        }

        /// <summary>
        /// Opens the about dialog modally and passes it the firmware, revision and deviceSpeed
        /// values held by this form. The dialog is centred over the main form. Example: a main form
        /// at X 100 and 800 wide, with a dialog 400 wide, puts the dialog at 100 + (800 - 400) / 2
        /// = 300.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAbout about = new frmAbout(firmware, revision, deviceSpeed);
            // Manual start position is needed for the computed Location to take effect; with other
            // start positions the form chooses its own place when shown.
            about.StartPosition = FormStartPosition.Manual;
            about.Location = new Point(this.Location.X + (this.Width - about.Width) / 2, this.Location.Y + (this.Height - about.Height) / 2);
            about.ShowDialog();
        }

        /// <summary>
        /// Starts a VCT run. It clears earlier VCT results, disables the run button, tabControl2
        /// and the disconnect button, and shows the wait cursor. It then opens a modeless
        /// frmVCTTest window and queues APPVCT. This handler neither re-enables those controls nor
        /// closes the window, so the run button stays unusable until other code turns it back on.
        /// </summary>
        private void btnVCTRun_Click(object sender, EventArgs e)
        {
            clearVCT();
            disableControl(btnVCTRun);
            disableControl(tabControl2);
            disableControl(btnDisconnect);
            this.UseWaitCursor = true;
            // vctform is a field, so each run replaces the reference to any earlier test window.
            // Show, unlike ShowDialog, returns at once, so APPVCT is queued while the window is
            // open.
            vctform = new frmVCTTest();
            // Making the main form the owner keeps the test window above it and lets it minimise
            // and close along with the main form.
            vctform.Owner = this;
            vctform.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            vctform.Location = new System.Drawing.Point(this.Location.X + (this.Width - vctform.Width) / 2, this.Location.Y + (this.Height - vctform.Height) / 2);
            vctform.Show();
            sendQueue.Add("APPVCT");
            updateLog(DateTime.Now.ToString(), "INFO", "VCT", "VCT test run");
        }

        /// <summary>
        /// Write and Save share WriteAlarmValues and differ only in the 0 or 1 argument, following
        /// the same Set/Save suffix as the port commands. Neither of these alarm handlers asks for
        /// confirmation.
        /// </summary>
        private void btnFTAlarmWrite_Click(object sender, EventArgs e)
        {
            WriteAlarmValues(0);
        }

        private void btnFTAlarmSave_Click(object sender, EventArgs e)
        {
            WriteAlarmValues(1);
        }

        private void AdViewer_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Each tick of timerAds reloads the ads through displayAds, so the timer's interval sets
        /// how often they change.
        /// </summary>
        private void timerAds_Tick(object sender, EventArgs e)
        {
            displayAds();
        }

        /// <summary>
        /// Toggles the chart group box between shown and hidden; btnHide_Click below can only hide
        /// it.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            if (this.grpbxChart.Visible)
                this.grpbxChart.Visible = false;
            else
                this.grpbxChart.Visible = true;
        }

        private void btnHide_Click(object sender, EventArgs e)
        {
            this.grpbxChart.Visible = false;
        }
    }
}
