namespace Dallenex
{
    partial class frmReportShow_All
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.preview = new System.Windows.Forms.PrintPreviewControl();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnPrint);
            this.pnlTop.Controls.Add(this.btnClose);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Height = 40;
            this.pnlTop.Name = "pnlTop";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(8, 7);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(90, 26);
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(104, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 26);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // preview
            // 
            this.preview.AutoZoom = true;
            this.preview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.preview.Name = "preview";
            // 
            // frmReportShow_All
            // 
            this.ClientSize = new System.Drawing.Size(900, 700);
            this.Controls.Add(this.preview);
            this.Controls.Add(this.pnlTop);
            this.Name = "frmReportShow_All";
            this.Text = "Report";
            this.Load += new System.EventHandler(this.frmReportShow_All_Load);
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.PrintPreviewControl preview;
    }
}
