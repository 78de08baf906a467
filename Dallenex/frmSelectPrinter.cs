using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Dallenex
{
    /// <summary>
    /// Lists the printers the system has and returns the one picked. printerName stays "" when the
    /// dialog is closed without a choice. The last choice is kept for the reports printed without a
    /// preview.
    /// </summary>
    public partial class frmSelectPrinter : Form
    {
        public string printerName = "";

        /// <summary>The printer last chosen here; "" means the system's default printer.</summary>
        public static string SelectedPrinter = "";

        public frmSelectPrinter()
        {
            InitializeComponent();
        }

        private void frmSelectPrinter_Load(object sender, EventArgs e)
        {
            lstPrinters.Items.Clear();
            foreach (string name in PrinterSettings.InstalledPrinters)
            {
                lstPrinters.Items.Add(name);
            }
            if (lstPrinters.Items.Count == 0)
            {
                lblMessage.Text = "No printers are installed.";
            }
            else
            {
                lstPrinters.SelectedIndex = Math.Max(0, lstPrinters.Items.IndexOf(new PrinterSettings().PrinterName));
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lstPrinters.SelectedIndex < 0)
            {
                MessageBox.Show("Select a printer and try again", "Printer", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            printerName = lstPrinters.SelectedItem.ToString();
            SelectedPrinter = printerName;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            printerName = "";
            Close();
        }
    }
}
