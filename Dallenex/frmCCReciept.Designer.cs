namespace Dallenex
{
	partial class frmCCReciept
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
			this.SuspendLayout();
			// 
			// frmCCReciept
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(501, 382);
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(517, 421);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(517, 421);
			this.Name = "frmCCReciept";
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.frmCCReciept_Load);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmCCReciept_MouseDown);
			this.ResumeLayout(false);
		}
	}
}
