namespace Dallenex
{
    partial class frmBiometric_enroll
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
            this.DPFPEnrollmentControl1 = new DPCtlXUru.EnrollmentXControl();
            this.SuspendLayout();
            // 
            // DPFPEnrollmentControl1
            // 
            this.DPFPEnrollmentControl1.BackColor = System.Drawing.SystemColors.Window;
            this.DPFPEnrollmentControl1.CapturePriority = DPUruNet.Constants.CapturePriority.DP_PRIORITY_COOPERATIVE;
            this.DPFPEnrollmentControl1.DisabledFingerMask = 0;
            this.DPFPEnrollmentControl1.EnrolledFingerMask = 0;
            this.DPFPEnrollmentControl1.FormatCaptureFid = DPUruNet.Constants.Formats.Fid.ANSI;
            this.DPFPEnrollmentControl1.FormatEnrollmentFmd = DPUruNet.Constants.Formats.Fmd.ANSI;
            this.DPFPEnrollmentControl1.Location = new System.Drawing.Point(13, 13);
            this.DPFPEnrollmentControl1.MaxEnrollFingerCount = 10;
            this.DPFPEnrollmentControl1.Name = "DPFPEnrollmentControl1";
            this.DPFPEnrollmentControl1.Reader = null;
            this.DPFPEnrollmentControl1.Size = new System.Drawing.Size(430, 315);
            this.DPFPEnrollmentControl1.TabIndex = 0;
            this.DPFPEnrollmentControl1.On_Enroll += new DPCtlXUru.FinishEnrollmentHandler(this.DPFPEnrollmentControl1_On_Enroll);
            // 
            // frmBiometric_enroll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(455, 340);
            this.Controls.Add(this.DPFPEnrollmentControl1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(471, 379);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(471, 379);
            this.Name = "frmBiometric_enroll";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Biometric Enrollment";
            this.Activated += new System.EventHandler(this.frmBiometric_enroll_Activated);
            this.ResumeLayout(false);

        }

        #endregion

        private DPCtlXUru.EnrollmentXControl DPFPEnrollmentControl1;
    }
}
