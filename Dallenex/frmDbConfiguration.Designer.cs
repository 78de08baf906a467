namespace Dallenex
{
    partial class frmDbConfiguration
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
            this.lblServer = new System.Windows.Forms.Label();
            this.txtServer = new System.Windows.Forms.TextBox();
            this.lblDatabase = new System.Windows.Forms.Label();
            this.txtDatabase = new System.Windows.Forms.TextBox();
            this.lblUser = new System.Windows.Forms.Label();
            this.txtUser = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblResult = new System.Windows.Forms.Label();
            this.btnTest = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblServer.Name = "lblServer";
            this.lblServer.Location = new System.Drawing.Point(12, 15);
            this.lblServer.Size = new System.Drawing.Size(120, 22);
            this.lblServer.Text = "Server";
            this.Controls.Add(this.lblServer);
            this.txtServer.Name = "txtServer";
            this.txtServer.Location = new System.Drawing.Point(140, 12);
            this.txtServer.Size = new System.Drawing.Size(280, 22);
            this.Controls.Add(this.txtServer);
            this.lblDatabase.Name = "lblDatabase";
            this.lblDatabase.Location = new System.Drawing.Point(12, 45);
            this.lblDatabase.Size = new System.Drawing.Size(120, 22);
            this.lblDatabase.Text = "Database";
            this.Controls.Add(this.lblDatabase);
            this.txtDatabase.Name = "txtDatabase";
            this.txtDatabase.Location = new System.Drawing.Point(140, 42);
            this.txtDatabase.Size = new System.Drawing.Size(280, 22);
            this.Controls.Add(this.txtDatabase);
            this.lblUser.Name = "lblUser";
            this.lblUser.Location = new System.Drawing.Point(12, 75);
            this.lblUser.Size = new System.Drawing.Size(120, 22);
            this.lblUser.Text = "User";
            this.Controls.Add(this.lblUser);
            this.txtUser.Name = "txtUser";
            this.txtUser.Location = new System.Drawing.Point(140, 72);
            this.txtUser.Size = new System.Drawing.Size(280, 22);
            this.Controls.Add(this.txtUser);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Location = new System.Drawing.Point(12, 105);
            this.lblPassword.Size = new System.Drawing.Size(120, 22);
            this.lblPassword.Text = "Password";
            this.Controls.Add(this.lblPassword);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Location = new System.Drawing.Point(140, 102);
            this.txtPassword.Size = new System.Drawing.Size(280, 22);
            this.Controls.Add(this.txtPassword);
            this.lblResult.Name = "lblResult";
            this.lblResult.Location = new System.Drawing.Point(12, 135);
            this.lblResult.Size = new System.Drawing.Size(410, 40);
            this.lblResult.Text = "";
            this.Controls.Add(this.lblResult);
            this.btnTest.Name = "btnTest";
            this.btnTest.Location = new System.Drawing.Point(140, 200);
            this.btnTest.Size = new System.Drawing.Size(90, 30);
            this.btnTest.Text = "Test";
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            this.Controls.Add(this.btnTest);
            this.btnSave.Name = "btnSave";
            this.btnSave.Location = new System.Drawing.Point(235, 200);
            this.btnSave.Size = new System.Drawing.Size(90, 30);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.Controls.Add(this.btnSave);
            this.btnClose.Name = "btnClose";
            this.btnClose.Location = new System.Drawing.Point(330, 200);
            this.btnClose.Size = new System.Drawing.Size(90, 30);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.Controls.Add(this.btnClose);
            this.Load += new System.EventHandler(this.frmDbConfiguration_Load);
            this.txtPassword.UseSystemPasswordChar = true;
            this.ClientSize = new System.Drawing.Size(440, 250);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDbConfiguration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Database connection";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblServer;
        private System.Windows.Forms.TextBox txtServer;
        private System.Windows.Forms.Label lblDatabase;
        private System.Windows.Forms.TextBox txtDatabase;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.TextBox txtUser;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.Button btnTest;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
