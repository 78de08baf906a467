/*
 * Shows the add-on launcher as a borderless, rounded window with one image button per add-on and a
 * caption label under each. On load, BlockAccess asks dalraNia.clsfrmAddons for a license check
 * per product. It then enables the Pet Tracker, Credit Card, Biometric, Retail Pool Display and
 * K9Kloud buttons, or disables them and shows a stop image. Each enabled button opens its own
 * modal form. Activate Addons and Pet Hunter are not license-checked here. Hover handlers swap a
 * button's image and recolor its label, and a mouse-down on the form itself drags the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dallenex
{
    public partial class frmAddons_Master : Form
    {
        public frmAddons_Master()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Click handler wired to btnPetTracker in the designer. It requires a logged-in employee
        /// (a nonzero Login.employee_ID), then the security check with code 26 for
        /// Login.Security_ID, before showing frmPetTracker modally. Each failing case shows a
        /// warning instead.
        /// </summary>
        private void btnAddons_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (Login.employee_ID == 0)
            {
                MessageBox.Show("You must be logged in to use POS", "Required Information Missing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (dalraNia.clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 26))
            {
                Cursor = Cursors.WaitCursor;
                frmPetTracker petTracker = new frmPetTracker
                {
                    StartPosition = FormStartPosition.CenterParent
                };
                petTracker.ShowDialog();
                Cursor = Cursors.Arrow;
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Restores the cursor on every path, including both warning branches, which set no
            // cursor of their own.
            Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Opens frmSetUpAccount without the login or security checks the Pet Tracker button makes,
        /// so the license result from BlockAccess is its only gate.
        /// </summary>
        private void btnCreadit_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            frmSetUpAccount petTracker = new frmSetUpAccount
            {
                StartPosition = FormStartPosition.CenterParent
            };
            // ShowDialog blocks until the dialog closes, so the wait cursor stays on this form for
            // the dialog's whole lifetime.
            petTracker.ShowDialog();
            Cursor = Cursors.Arrow;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmAddons_Master_Load(object sender, EventArgs e)
        {
            this.FormBorderStyle = FormBorderStyle.None;
            // Clips the window to a rounded rectangle built from the current Width and Height. A
            // later resize would not update this region.
            this.Region = Region.FromHrgn(clsBorderLayout.CreateRoundRectRgn(0, 0, this.Width, this.Height, 25, 25));
            // Runs after InitializeComponent, so license results override the designer's Enabled
            // settings. btnK9Kloud and btnRetail start disabled and become clickable only if their
            // license validates.
            BlockAccess();
        }
        /// <summary>
        /// Every add-on follows the same steps: map the product type to a product number, validate
        /// that number's license, then pass the returned Validator flag to DisableButtonAcces.
        /// Adding an add-on means adding one more such pair here and a button in the designer.
        /// </summary>
        private void BlockAccess()
        {
            dalraNia.clsfrmAddons clsfrmAddons = new dalraNia.clsfrmAddons();

            //Pet Tracker
            dalraNia.clsfrmAddonsBE objConnectionInformationBE = clsfrmAddons.ValidateLicanse(clsfrmAddons.getProductNumberByProductType(clsfrmAddons.ServicesPetTracker));
            DisableButtonAcces(btnPetTracker, objConnectionInformationBE.Validator);

            //Credit Card
            objConnectionInformationBE = clsfrmAddons.ValidateLicanse(clsfrmAddons.getProductNumberByProductType(clsfrmAddons.ServicesCreditCard));
            DisableButtonAcces(btnCreadit, objConnectionInformationBE.Validator);

            //Biometric Manager
            objConnectionInformationBE = clsfrmAddons.ValidateLicanse(clsfrmAddons.getProductNumberByProductType(clsfrmAddons.ServicesBiometricManager));
            DisableButtonAcces(btnBioMatric, objConnectionInformationBE.Validator);

            //Retail Pool Display
            objConnectionInformationBE = clsfrmAddons.ValidateLicanse(clsfrmAddons.getProductNumberByProductType(clsfrmAddons.ServicesPoleDisplay));
            DisableButtonAcces(btnRetail, objConnectionInformationBE.Validator);

            //K9Kloud
            objConnectionInformationBE = clsfrmAddons.ValidateLicanse(clsfrmAddons.getProductNumberByProductType(clsfrmAddons.ServicesK9Kloud));
            DisableButtonAcces(btnK9Kloud, objConnectionInformationBE.Validator);
        }
        /// <summary>
        /// Applies one license result to a button. A valid license only enables the button and
        /// keeps its current image. An invalid one swaps in the stop image and disables it. A
        /// disabled button raises no mouse events, so the hover handlers never restore the normal
        /// image.
        /// </summary>
        private void DisableButtonAcces(Button btn, bool Access)
        {
            if (Access)
            {
                btn.Enabled = true;
            }
            else
            {
                btn.BackgroundImage = Properties.Resources.stop;
                btn.Enabled = false;
            }
        }

        private void btnActivateAddons_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            frmAddons objfrmAddons = new frmAddons();
            objfrmAddons.StartPosition = FormStartPosition.CenterParent;
            objfrmAddons.ShowDialog();
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Lets the borderless form be dragged. It passes this form's handle with WM_NCLBUTTONDOWN
        /// and HT_CAPTION, the Win32 message for a press on a title bar, to clFormMove.SendMessage.
        /// </summary>
        private void frmAddons_Master_MouseDown(object sender, MouseEventArgs e)
        {
            Cursor = Cursors.Hand;
            clFormMove clFormMove = new clFormMove();
            clFormMove.MoveForm();
            clFormMove.SendMessage(this.Handle, clFormMove.WM_NCLBUTTONDOWN, clFormMove.HT_CAPTION, 0);
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Hover look is the pressed image plus a dark blue caption. The matching MouseLeave puts
        /// back the designer's image and DimGray, so each enter/leave pair must stay in step with
        /// InitializeComponent.
        /// </summary>
        private void btnCreadit_MouseEnter(object sender, EventArgs e)
        {
            btnCreadit.BackgroundImage = Dallenex.Properties.Resources.Point_of_Sale1;
            label7.ForeColor = ColorTranslator.FromHtml("#01406C");
        }

        private void btnCreadit_MouseLeave(object sender, EventArgs e)
        {
            btnCreadit.BackgroundImage = Dallenex.Properties.Resources.Point_of_Sale3;
            label7.ForeColor = Color.DimGray;
        }

        private void btnRetail_MouseEnter(object sender, EventArgs e)
        {
        }

        private void btnRetail_MouseLeave(object sender, EventArgs e)
        {
        }

        private void btnActivateAddons_MouseEnter(object sender, EventArgs e)
        {
            btnActivateAddons.BackgroundImage = Dallenex.Properties.Resources.Edit_Groomers;
            label2.ForeColor = ColorTranslator.FromHtml("#01406C"); ;
        }

        private void btnActivateAddons_MouseLeave(object sender, EventArgs e)
        {
            btnActivateAddons.BackgroundImage = Dallenex.Properties.Resources.Edit_Groomers2;
            label2.ForeColor = Color.DimGray;
        }

        private void btnPetTracker_MouseEnter(object sender, EventArgs e)
        {
            btnPetTracker.BackgroundImage = Dallenex.Properties.Resources.P_Tracker__Press;
            label4.ForeColor = ColorTranslator.FromHtml("#01406C");
        }

        private void btnPetTracker_MouseLeave(object sender, EventArgs e)
        {
            btnPetTracker.BackgroundImage = Dallenex.Properties.Resources.P_Tracker__Normal;
            label4.ForeColor = Color.DimGray;
        }

        private void btnBioMatric_MouseEnter(object sender, EventArgs e)
        {
            btnBioMatric.BackgroundImage = Dallenex.Properties.Resources.Bio_Press;
            label8.ForeColor = ColorTranslator.FromHtml("#01406C");
        }

        private void btnBioMatric_MouseLeave(object sender, EventArgs e)
        {
            btnBioMatric.BackgroundImage = Dallenex.Properties.Resources.Bio_Normal;
            label8.ForeColor = Color.DimGray;
        }

        private void btnRetail_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Click handler for btnK9Kloud despite its name. It opens frmSendk9kloudCredentials
        /// modally with no StartPosition set, so that form's own setting decides where it appears.
        /// </summary>
        private void btnElectricSignature_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            frmSendk9kloudCredentials petTracker = new frmSendk9kloudCredentials();
            petTracker.ShowDialog();
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Opens UareUSampleCSharp.Form_Main modally for the Biometric add-on. No login or security
        /// check is made before it opens.
        /// </summary>
        private void btnBioMatric_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            UareUSampleCSharp.Form_Main petTracker = new UareUSampleCSharp.Form_Main();
            petTracker.ShowDialog();
            Cursor = Cursors.Arrow;
        }

        private void btnK9Kloud_MouseEnter(object sender, EventArgs e)
        {
            btnK9Kloud.BackgroundImage = Dallenex.Properties.Resources.K9_Kloud_P;
            K9Kloud.ForeColor = ColorTranslator.FromHtml("#01406C");
        }

        private void btnK9Kloud_MouseLeave(object sender, EventArgs e)
        {
            btnK9Kloud.BackgroundImage = Dallenex.Properties.Resources.K9_Kloud_N;
            K9Kloud.ForeColor = Color.DimGray;
        }

        /// <summary>
        /// Pet Hunter is not part of BlockAccess, so this button stays enabled and opens
        /// frmAddons_Hunter centered on this form.
        /// </summary>
        private void btnHunter_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            frmAddons_Hunter objHunter = new frmAddons_Hunter();
            objHunter.StartPosition = FormStartPosition.CenterParent;
            objHunter.ShowDialog();
            Cursor = Cursors.Arrow;
        }
    }
}
