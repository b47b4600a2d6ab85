using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using SLABHIDTOUART_DLL;

namespace PriteVio
{
    /// <summary>
    /// Manual firmware update. The main window has disconnected and put the handler into
    /// bootloader mode before this opens; closing it turns bootloader mode off again.
    /// </summary>
    public partial class frmUpdate : Form
    {
        private LightningStickHandler stick;
        private bool connected = false;

        private delegate void TextDel(string text);

        public frmUpdate(LightningStickHandler stick)
        {
            InitializeComponent();

            this.stick = stick;
            // Invoked on the packet catcher's thread, one byte as two hex digits per call.
            this.stick.BootloaderDataReceived = stick_BootloaderDataReceived;

            // No language string exists for the title.
            this.Text = "Firmware Update";
            lblDevice.Text = language.USB;
            lblFile.Text = language.File;
            btnStart.Text = language.start;
            btnClose.Text = language.cancel;

            listDevices();
        }

        // Lists the attached sticks the way FrmMain.CheckForSerialConnections does.
        private void listDevices()
        {
            uint numDevices = 0;
            StringBuilder name = new StringBuilder(260);

            if (SLABHIDTOUART.HidUart_GetNumDevices(ref numDevices, 0x10C4, 0xEA80) == SLABHIDTOUART.HID_UART_SUCCESS && numDevices > 0)
            {
                for (uint device = 0; device < numDevices; device++)
                {
                    SLABHIDTOUART.HidUart_GetString(device, 0x10C4, 0xEA80, name, 4);
                    cmbDevices.Items.Add(name.ToString());
                }
                cmbDevices.SelectedIndex = 0;
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            if (open.ShowDialog() == DialogResult.OK)
            {
                txtFile.Text = open.FileName;
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            if (cmbDevices.SelectedItem == null)
            {
                lblStatus.Text = "No stick selected.";
                return;
            }
            if (txtFile.Text == "" || !File.Exists(txtFile.Text))
            {
                lblStatus.Text = "No firmware file chosen.";
                return;
            }

            byte[] data = File.ReadAllBytes(txtFile.Text);

            // Connects once; a second Start sends the file again to the same stick.
            if (!connected)
            {
                if (!stick.ConnectToDevice(cmbDevices.SelectedItem.ToString()))
                {
                    lblStatus.Text = "Error connecting to the stick.";
                    return;
                }
                connected = true;
                cmbDevices.Enabled = false;
            }

            if (stick.sendData(data))
            {
                lblStatus.Text = string.Format("{0} bytes sent.", data.Length);
            }
            else
            {
                lblStatus.Text = "Sending failed.";
            }
        }

        private void stick_BootloaderDataReceived(string pkt)
        {
            if (this.IsDisposed || !this.IsHandleCreated)
            {
                return;
            }
            this.BeginInvoke(new TextDel(showByte), pkt);
        }

        private void showByte(string text)
        {
            txtReceived.AppendText(text + " ");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmUpdate_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Text mode first, so bytes still arriving no longer reach this form; the packet
            // catcher closes the stick when it stops.
            stick.setBootloader(false);
            stick.stopPacketCatcher();
        }
    }
}
