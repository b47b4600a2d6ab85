namespace PriteVio
{
    partial class frmVCTTest
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblRunning = new System.Windows.Forms.Label();
            this.pbRunning = new System.Windows.Forms.ProgressBar();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblRunning
            // 
            this.lblRunning.Location = new System.Drawing.Point(12, 12);
            this.lblRunning.Name = "lblRunning";
            this.lblRunning.Size = new System.Drawing.Size(296, 20);
            this.lblRunning.TabIndex = 0;
            // 
            // pbRunning
            // 
            this.pbRunning.Location = new System.Drawing.Point(12, 38);
            this.pbRunning.MarqueeAnimationSpeed = 50;
            this.pbRunning.Name = "pbRunning";
            this.pbRunning.Size = new System.Drawing.Size(296, 20);
            this.pbRunning.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pbRunning.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(218, 68);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 26);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmVCTTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // Mono sizes a form without control box by whether it has a caption, so the text is
            // set before the client size.
            this.Text = "VCT Test";
            this.ControlBox = false;
            this.ClientSize = new System.Drawing.Size(320, 106);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.pbRunning);
            this.Controls.Add(this.lblRunning);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVCTTest";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblRunning;
        private System.Windows.Forms.ProgressBar pbRunning;
        private System.Windows.Forms.Button btnCancel;
    }
}
