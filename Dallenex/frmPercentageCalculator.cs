using System;
using System.Windows.Forms;

namespace Dallenex
{
    /// <summary>
    /// The tip calculator the check-out opens (button4): the bill's total is set by setAmount, the
    /// tax rate (percent) given to the constructor is taken out of it, and the tip is the chosen
    /// percentage of the amount before tax. OK leaves the tip in Value; Cancel leaves Value empty.
    /// </summary>
    public partial class frmPercentageCalculator : Form
    {
        public static string Value = "";
        private readonly double taxRate;
        private double amount;

        public frmPercentageCalculator(double tax)
        {
            InitializeComponent();
            taxRate = tax;
            Value = "";
        }

        public void setAmount(double total)
        {
            amount = total;
            lblTotal.Text = string.Format("{0:0.00}", amount);
            lblBeforeTax.Text = string.Format("{0:0.00}", BeforeTax());
            Recalculate();
        }

        private double BeforeTax()
        {
            return Math.Round(amount / (1 + taxRate / 100), 2);
        }

        private void Recalculate()
        {
            double percent;
            if (double.TryParse(txtPercent.Text, out percent))
            {
                lblTip.Text = string.Format("{0:0.00}", Math.Round(BeforeTax() * percent / 100, 2));
            }
            else
            {
                lblTip.Text = "";
            }
        }

        private void txtPercent_TextChanged(object sender, EventArgs e)
        {
            Recalculate();
        }

        private void btnPercent_Click(object sender, EventArgs e)
        {
            txtPercent.Text = ((Button)sender).Tag.ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lblTip.Text == "")
            {
                MessageBox.Show("Enter a percentage.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Value = lblTip.Text;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Value = "";
            Close();
        }
    }
}
