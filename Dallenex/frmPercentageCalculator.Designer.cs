using System.Drawing;
using System.Windows.Forms;

namespace Dallenex
{
    partial class frmPercentageCalculator
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1, label2, label3, label4, lblTotal, lblBeforeTax, lblTip;
        private TextBox txtPercent;
        private Button btn10, btn15, btn20, btnOK, btnCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label1 = new Label { Text = "Total:", Location = new Point(12, 15), AutoSize = true };
            lblTotal = new Label { Location = new Point(130, 15), Size = new Size(100, 20) };
            label2 = new Label { Text = "Before tax:", Location = new Point(12, 40), AutoSize = true };
            lblBeforeTax = new Label { Location = new Point(130, 40), Size = new Size(100, 20) };
            label3 = new Label { Text = "Tip percent:", Location = new Point(12, 68), AutoSize = true };
            txtPercent = new TextBox { Location = new Point(130, 65), Size = new Size(60, 20) };
            txtPercent.TextChanged += txtPercent_TextChanged;
            btn10 = new Button { Text = "10%", Tag = "10", Location = new Point(12, 95), Size = new Size(60, 25) };
            btn15 = new Button { Text = "15%", Tag = "15", Location = new Point(80, 95), Size = new Size(60, 25) };
            btn20 = new Button { Text = "20%", Tag = "20", Location = new Point(148, 95), Size = new Size(60, 25) };
            btn10.Click += btnPercent_Click; btn15.Click += btnPercent_Click; btn20.Click += btnPercent_Click;
            label4 = new Label { Text = "Tip:", Location = new Point(12, 132), AutoSize = true };
            lblTip = new Label { Location = new Point(130, 132), Size = new Size(100, 20) };
            btnOK = new Button { Text = "OK", Location = new Point(48, 165), Size = new Size(75, 27) };
            btnCancel = new Button { Text = "Cancel", Location = new Point(133, 165), Size = new Size(75, 27) };
            btnOK.Click += btnOK_Click;
            btnCancel.Click += btnCancel_Click;
            ClientSize = new Size(250, 205);
            Controls.AddRange(new Control[] { label1, lblTotal, label2, lblBeforeTax, label3, txtPercent, btn10, btn15, btn20, label4, lblTip, btnOK, btnCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Text = "Tip calculator";
        }
    }
}
