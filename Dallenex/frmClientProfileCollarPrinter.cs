/*
 * Checks the Pet Tracker licence when the form loads, then fills two message labels and a printer
 * list from clsCollars. Print sends the pet name and both messages as a single page to the printer
 * the user picked. If the licence check fails, the form closes itself during load.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Dallenex
{
    /// <summary>
    /// Prints a pet's tracker collar tag (licence PetTracker): the pet's name and the two collar
    /// messages (clsCollars), on the collar printer picked from the Pet Tracker printers.
    /// </summary>
    public partial class frmClientProfileCollarPrinter : Form
    {
        private readonly int PetID;
        private readonly string PetName;

        public frmClientProfileCollarPrinter(int PetID, string PetName)
        {
            InitializeComponent();
            this.PetID = PetID;
            this.PetName = PetName;
        }

        private void frmClientProfileCollarPrinter_Load(object sender, EventArgs e)
        {
            dalraNia.clsfrmAddons clsfrmAddons = new dalraNia.clsfrmAddons();
            dalraNia.clsfrmAddonsBE licence = clsfrmAddons.ValidateLicanse(clsfrmAddons.getProductNumberByProductType(clsfrmAddons.ServicesPetTracker));
            // Closing inside Load stops the form from being used, and return keeps the collar
            // lookups below from running.
            if (!licence.Validator)
            {
                MessageBox.Show(licence.Message, "Pet Tracker", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
                return;
            }
            dalraNia.clsCollars clsCollars = new dalraNia.clsCollars();
            lblPetName.Text = PetName;
            DataTable dtMessages = clsCollars.GetMessagesPrinters(2);
            // Only the first row is read, column 0 and then column 1. With no rows both labels
            // stay blank and the tag prints empty lines in their place.
            if (dtMessages.Rows.Count > 0)
            {
                lblMessage1.Text = dtMessages.Rows[0][0].ToString();
                lblMessage2.Text = dtMessages.Rows[0][1].ToString();
            }
            // Each row's GroupName is what the user sees, while its PrinterPath becomes
            // SelectedValue and later the printer name.
            cboPrinter.DataSource = clsCollars.GetMessagesPrinters(3);
            cboPrinter.DisplayMember = "GroupName";
            cboPrinter.ValueMember = "PrinterPath";
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when the list is empty or nothing is picked, so printing is
            // refused.
            if (cboPrinter.SelectedValue == null)
            {
                MessageBox.Show("Please select a collar printer.", "Required Information Missing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                PrintDocument tag = new PrintDocument();
                tag.PrinterSettings.PrinterName = cboPrinter.SelectedValue.ToString();
                // Draws the three lines at the top-left of the page margins. HasMorePages is never
                // set, so exactly one page prints.
                tag.PrintPage += (s, args) =>
                {
                    using (Font font = new Font("Arial", 10))
                    {
                        args.Graphics.DrawString(PetName + Environment.NewLine + lblMessage1.Text + Environment.NewLine + lblMessage2.Text, font, Brushes.Black, args.MarginBounds.Location);
                    }
                };
                tag.Print();
            }
            catch (Exception ex)
            {
                // A failure from Print, such as an unknown printer name, is shown here rather than
                // thrown.
                MessageBox.Show("The collar could not be printed: " + ex.Message, "Pet Tracker", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
