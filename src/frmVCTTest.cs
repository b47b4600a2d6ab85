using System;
using System.Windows.Forms;

namespace PriteVio
{
    /// <summary>
    /// Shown modeless by btnVCTRun_Click while APPVCT runs. FrmMain.closeVCTForm disposes it when
    /// the result or a failure arrives; Cancel only raises the owner's flag.
    /// </summary>
    public partial class frmVCTTest : Form
    {
        public frmVCTTest()
        {
            InitializeComponent();

            this.Text = language.VctTest;
            lblRunning.Text = language.VctTest2;
            btnCancel.Text = language.cancel;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The form stays open until the reply arrives, so the main window's controls come
            // back in Receive.
            FrmMain main = this.Owner as FrmMain;
            if (main != null)
            {
                main.cancelVCT();
            }
            btnCancel.Enabled = false;
        }
    }
}
