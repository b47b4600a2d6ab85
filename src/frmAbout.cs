using System;
using System.Windows.Forms;

namespace PriteVio
{
    /// <summary>
    /// Help > About: the program text and version, and what the stick said to ABOUT. The three
    /// strings are empty until a stick has answered.
    /// </summary>
    public partial class frmAbout : Form
    {
        public frmAbout(string firmware, string revision, string deviceSpeed)
        {
            InitializeComponent();

            this.Text = language.About;
            lblAbout1.Text = language.about1;
            // The assembly version (1.0.0 from the project), not Application.ProductVersion: that
            // reads the entry assembly and carries the git hash when built in a checkout.
            lblAbout2.Text = string.Format(language.about2, typeof(frmAbout).Assembly.GetName().Version.ToString(3));
            // No language string exists for these two captions.
            lblFirmware.Text = "Firmware: " + firmware;
            lblRevision.Text = "Revision: " + revision;
            lblSpeed.Text = deviceSpeed;
            btnOK.Text = language.ok;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
