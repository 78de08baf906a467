using System;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Windows.Forms;

namespace Dallenex
{
    /// <summary>
    /// Shows the devices the point of sale can use on this computer: the installed printers, the
    /// serial ports for a pole display, and whether a cash drawer answers.
    /// </summary>
    public partial class frmConfiguration : Form
    {
        public frmConfiguration()
        {
            InitializeComponent();
        }

        private void frmConfiguration_Load(object sender, EventArgs e)
        {
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                cboPrinter.Items.Add(printer);
            }
            foreach (string port in SerialPort.GetPortNames())
            {
                cboPort.Items.Add(port);
            }
            if (cboPrinter.Items.Count == 0) cboPrinter.Items.Add("No printer installed");
            if (cboPort.Items.Count == 0) cboPort.Items.Add("No serial port");
            cboPrinter.SelectedIndex = 0;
            cboPort.SelectedIndex = 0;
        }

        private void btnTestDrawer_Click(object sender, EventArgs e)
        {
            try
            {
                new USBQFDNETSUSNSample.frmToolsCashDrawer().Dispose();
                lblDrawerStatus.Text = "Cash drawer opened";
            }
            catch (OverflowException)
            {
                lblDrawerStatus.Text = "No cash drawer detected";
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
