/*
 * Shows a borderless launcher window of reservation tiles for one customer and pet, and each tile
 * opens a separate reservation or vacancy form as a modal dialog. The constructor stores the
 * customer and pet passed in and renames the two grooming captions from the shared global dataset.
 * The Load handler then enables or disables tiles from a feature table in the same dataset and
 * rounds the window corners. Most click handlers pass the same gate before building the child form
 * from the stored customer and pet values: an employee access check against Login.Security_ID,
 * then a pet check on the static frmMenu.pet_ID. Hover handlers swap each tile between two images
 * and highlight its caption.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dallenex.Properties;
using dalraNia;
using System.Collections.Generic;

namespace Dallenex
{
    public partial class frmReservation_Master : Form
    {
        /// <summary>
        /// Public customer key, handed unchanged to every child form opened from this window.
        /// </summary>
        public string P_CustomerID;
        private string CustomerName;
        /// <summary>
        /// Pet key passed to the child forms. It is 0 when the caller omits it, but the pet checks
        /// in the click handlers read frmMenu.pet_ID, not this field.
        /// </summary>
        private int PetID;
        /// <summary>
        /// Settings table at index 1 of the shared global dataset; only its first row is read, for
        /// the custom grooming names.
        /// </summary>
        private DataTable dt_KennelInfo;
        public frmReservation_Master(string CustomerID, string CustomerName, int PetID = 0)
        {
            // InitializeComponent must run first because the label texts assigned below belong to
            // controls it creates.
            InitializeComponent();
            this.PetID = PetID;
            P_CustomerID = CustomerID;
            this.CustomerName = CustomerName;
            // Precondition: Tables[1] must hold at least one row, since Rows[0] is read below
            // without a count check.
            dt_KennelInfo = clsLoadBasicInfo.dsGlobalLoad.Tables[1];
            // A DBNull name leaves the designer caption in place; otherwise the value gets a
            // suffix, so a BaseGr1 of "Wash" becomes "Wash Grooming".
            if (dt_KennelInfo.Rows[0]["BaseGr1"] != DBNull.Value)
            {
                // These captions also serve as tooltip text in the bath and grooming hover
                // handlers, even though both labels start hidden.
                lbl_Bath.Text = dt_KennelInfo.Rows[0]["BaseGr1"].ToString() + " Grooming";
            }
            if (dt_KennelInfo.Rows[0]["BaseGr2"] != DBNull.Value)
            {
                lbl_HairCut.Text = dt_KennelInfo.Rows[0]["BaseGr2"].ToString() + " Grooming";
            }
        }
        /// <summary>
        /// Opens the boarding reservation form after access code 2 passes and a pet is selected.
        /// </summary>
        private void btnBoarding_Click(object sender, EventArgs e)
        {
            // The cursor goes back to Arrow on every exit path: the early return, the denied
            // branch, and after the dialog closes.
            Cursor = Cursors.WaitCursor;
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 2))
            {
                // The check reads the static pet ID on frmMenu, which is shared across forms, not
                // the PetID given to this form's constructor.
                if (frmMenu.pet_ID == 0)
                {
                    MessageBox.Show("This selected Customer dosen't have a pet. Please add a pet and try again", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Cursor = Cursors.Arrow;
                    return;
                }
                // The child gets the customer values stored by this form's constructor, not values
                // read again from frmMenu.
                frmReservation_Boarding frmBoardin = new frmReservation_Boarding(P_CustomerID, PetID, CustomerName);
                frmBoardin.StartPosition = FormStartPosition.CenterParent;
                // ShowDialog blocks until the child form closes, so the cursor is restored only
                // afterwards.
                frmBoardin.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Same gate as boarding, but under access code 200, then opens the day care form.
        /// </summary>
        private void btnDayCare_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 200))
            {
                if (frmMenu.pet_ID == 0)
                {
                    MessageBox.Show("This selected Customer dosen't have a pet. Please add a pet and try again", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Cursor = Cursors.Arrow;
                    return;
                }
                frmDayCare frm = new frmDayCare(P_CustomerID, PetID, CustomerName);
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Opens the grooming form with flags (true, false) after access code 9004. btnBath passes
        /// the same flags under code 100, BtnGrooming passes (false, false) and btnWailtingGroom
        /// passes (true, true).
        /// </summary>
        private void btnGroomingWaitingList_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 9004))
            {
                if (frmMenu.pet_ID == 0)
                {
                    MessageBox.Show("This selected Customer doesn't have a pet. Please add a pet and try again", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Cursor = Cursors.Arrow;
                    return;
                }
                frmReservation_Grooming frmGroom = new frmReservation_Grooming(P_CustomerID, PetID, CustomerName, true, false);
                frmGroom.StartPosition = FormStartPosition.CenterParent;
                frmGroom.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Marks a tile unavailable: it swaps the tile's image for the stop resource and disables
        /// the tile. UpdateReservationsAccessInfo is the only caller.
        /// </summary>
        private void DisableButtonAcces(Button btn)
        {
            btn.BackgroundImage = Resources.stop;
            btn.Enabled = false;
        }
        /// <summary>
        /// Gated by access code 100, the same code as btnBath, and opens the grooming form with
        /// both flags false.
        /// </summary>
        private void BtnGrooming_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 100))
            {
                if (frmMenu.pet_ID == 0)
                {
                    MessageBox.Show("This selected Customer dosen't have a pet. Please add a pet and try again", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Cursor = Cursors.Arrow;
                    return;
                }
                frmReservation_Grooming frmGroom = new frmReservation_Grooming(P_CustomerID, PetID, CustomerName, false, false);
                frmGroom.StartPosition = FormStartPosition.CenterParent;
                frmGroom.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Opens the grooming form with the same arguments as the grooming waiting list tile, but
        /// under access code 100 instead of 9004.
        /// </summary>
        private void btnBath_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 100))
            {
                if (frmMenu.pet_ID == 0)
                {
                    MessageBox.Show("This selected Customer dosen't have a pet. Please add a pet and try again", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Cursor = Cursors.Arrow;
                    return;
                }
                frmReservation_Grooming frmGroom = new frmReservation_Grooming(P_CustomerID, PetID, CustomerName, true, false);
                frmGroom.StartPosition = FormStartPosition.CenterParent;
                frmGroom.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Opens the services form after only the pet check; no employee access check runs on this
        /// path.
        /// </summary>
        private void btnServices_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (frmMenu.pet_ID == 0)
            {
                MessageBox.Show("This selected Customer dosen't have a pet. Please add a pet and try again", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Cursor = Cursors.Arrow;
                return;
            }
            // Only the customer and pet keys are passed here, not the customer name.
            frmReservation_Services frmService = new frmReservation_Services(P_CustomerID, PetID);
            frmService.StartPosition = FormStartPosition.CenterParent;
            frmService.ShowDialog();
            Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Opens the simple vacancy view with no access or pet check, and passes no customer or pet
        /// data.
        /// </summary>
        private void btnVacancies_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            frmReservation_VacanciesSimple frmVac = new frmReservation_VacanciesSimple();
            frmVac.StartPosition = FormStartPosition.CenterParent;
            frmVac.ShowDialog();
            Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Works like btnVacancies_Click but opens the full vacancy form.
        /// </summary>
        private void btnVacancyScreen_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            frmReservation_Vacancies frm = new frmReservation_Vacancies();
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
            Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Gated by access code 0, then opens the boarding waiting list form with the customer and
        /// pet keys only.
        /// </summary>
        private void btnBoardingWaitingList_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 0))
            {
                if (frmMenu.pet_ID == 0)
                {
                    MessageBox.Show("This selected Customer dosen't have a pet. Please add a pet and try again", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Cursor = Cursors.Arrow;
                    return;
                }
                frmReservation_BoardingWaitingList frmGroom = new frmReservation_BoardingWaitingList(P_CustomerID, PetID);
                frmGroom.StartPosition = FormStartPosition.CenterParent;
                frmGroom.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Gated by access code 1, then opens the training form with the customer and pet keys.
        /// </summary>
        private void btnTaining_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 1))
            {
                if (frmMenu.pet_ID == 0)
                {
                    MessageBox.Show("This selected Customer dosen't have a pet. Please add a pet and try again", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Cursor = Cursors.Arrow;
                    return;
                }
                frmReservation_Training frmTraining = new frmReservation_Training(P_CustomerID, PetID);
                frmTraining.StartPosition = FormStartPosition.CenterParent;
                frmTraining.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Runs after the constructor, so tile availability reflects the global dataset as it
        /// stands when the window loads.
        /// </summary>
        private void frmReservation_Master_Load(object sender, EventArgs e)
        {
            System.Windows.Forms.ToolTip ToolTip1 = new System.Windows.Forms.ToolTip();
            ToolTip1.ShowAlways = true;

            UpdateReservationsAccessInfo();

            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            // Clips the window to a rounded rectangle the size of the form, with 25 by 25 passed
            // as the corner size. Width and Height are already final because InitializeComponent
            // set ClientSize.
            this.Region = Region.FromHrgn(clsBorderLayout.CreateRoundRectRgn(0, 0, this.Width, this.Height, 25, 25));

            // Sets a static flag on frmMenu that stays set after this window opens.
            frmMenu.IsBoarding = true;
        }
        /// <summary>
        /// Reads the first row of Tables[2] in the global dataset as on/off switches and applies
        /// them to five tiles. The grooming waiting list tile follows the "Grooming" column.
        /// </summary>
        private void UpdateReservationsAccessInfo()
        {
            DataTable dt = clsLoadBasicInfo.dsGlobalLoad.Tables[2];
            // With no rows, every tile keeps its designer state.
            if (dt.Rows.Count > 0)
            {
                // A DBNull or false value disables the tile. Convert.ToBoolean accepts a bool, a
                // number (nonzero is true) or the strings "True"/"False".
                btnGroomingWaitingList.Enabled = (dt.Rows[0]["Grooming"] != DBNull.Value && Convert.ToBoolean(dt.Rows[0]["Grooming"]));
                btnTaining.Enabled = (dt.Rows[0]["Training"] != DBNull.Value && Convert.ToBoolean(dt.Rows[0]["Training"]));
                btnBoarding.Enabled = (dt.Rows[0]["Boarding"] != DBNull.Value && Convert.ToBoolean(dt.Rows[0]["Boarding"]));
                btnDayCare.Enabled = (dt.Rows[0]["Daycare"] != DBNull.Value && Convert.ToBoolean(dt.Rows[0]["Daycare"]));
                btnServices.Enabled = (dt.Rows[0]["OutServices"] != DBNull.Value && Convert.ToBoolean(dt.Rows[0]["OutServices"]));

                // The Enabled values must be assigned before this block, because each test reads
                // the value just computed. Only disabled tiles get the stop image; enabled tiles
                // keep their designer image.
                if (!btnGroomingWaitingList.Enabled) DisableButtonAcces(btnGroomingWaitingList);
                if (!btnTaining.Enabled) DisableButtonAcces(btnTaining);
                if (!btnBoarding.Enabled) DisableButtonAcces(btnBoarding);
                if (!btnDayCare.Enabled) DisableButtonAcces(btnDayCare);
                if (!btnServices.Enabled) DisableButtonAcces(btnServices);
            }
        }
        /// <summary>
        /// Closing ends this dialog; any child form it opened has already returned, since each was
        /// shown modally.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnStop_Click(object sender, EventArgs e)
        {
            MessageBox.Show("You don't have access to this feature, Please turn it on from Features form to get access", "Error", MessageBoxButtons.OK);
            return;
        }
        /// <summary>
        /// The form has no border, so this handler lets the user drag it. Sending WM_NCLBUTTONDOWN
        /// with HT_CAPTION makes Windows treat the press as a click on a title bar and move the
        /// window with the mouse.
        /// </summary>
        private void frmReservation_Master_MouseDown(object sender, MouseEventArgs e)
        {
            Cursor = Cursors.Hand;
            clFormMove mov = new clFormMove();
            mov.MoveForm();
            clFormMove.SendMessage(this.Handle, mov.WM_NCLBUTTONDOWN, mov.HT_CAPTION, 0);
            Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Hover pair: MouseEnter shows the highlighted image and colors the caption #01406C, and
        /// MouseLeave restores the normal image and DimGray. The tiles below follow the same
        /// pattern with their own image pairs.
        /// </summary>
        private void btnBoarding_MouseEnter(object sender, EventArgs e)
        {
            btnBoarding.BackgroundImage = Resources._16;
            lblBoarding.ForeColor = ColorTranslator.FromHtml("#01406C");
            // The designer's toolTip1 is set again on every enter. A repeated SetToolTip call on
            // the same control replaces the text instead of adding an entry.
            toolTip1.SetToolTip(btnBoarding, "Boarding");
        }
        private void btnBoarding_MouseLeave(object sender, EventArgs e)
        {
            btnBoarding.BackgroundImage = Resources._15;
            lblBoarding.ForeColor = Color.DimGray;
        }
        private void BtnGrooming_MouseEnter(object sender, EventArgs e)
        {
            BtnGrooming.BackgroundImage = Resources._8;
            lbl_HairCut.ForeColor = ColorTranslator.FromHtml("#01406C");
            // The tooltip copies lbl_HairCut, so it shows the BaseGr2 name whenever the
            // constructor renamed that caption.
            toolTip1.SetToolTip(BtnGrooming, lbl_HairCut.Text);
        }
        private void BtnGrooming_MouseLeave(object sender, EventArgs e)
        {
            BtnGrooming.BackgroundImage = Resources._7;
            lbl_HairCut.ForeColor = Color.DimGray;
        }
        private void btnBath_MouseEnter(object sender, EventArgs e)
        {
            btnBath.BackgroundImage = Resources._12;
            lbl_Bath.ForeColor = ColorTranslator.FromHtml("#01406C");
            // The tooltip copies lbl_Bath, so it shows the BaseGr1 name whenever the constructor
            // renamed that caption.
            toolTip1.SetToolTip(btnBath, lbl_Bath.Text);
        }
        private void btnBath_MouseLeave(object sender, EventArgs e)
        {
            btnBath.BackgroundImage = Resources._11;
            lbl_Bath.ForeColor = Color.DimGray;
        }
        private void btnDayCare_MouseEnter(object sender, EventArgs e)
        {
            btnDayCare.BackgroundImage = Resources._14;
            lblDaycare.ForeColor = ColorTranslator.FromHtml("#01406C");

            toolTip1.SetToolTip(btnDayCare, "Day Care");
        }
        private void btnDayCare_MouseLeave(object sender, EventArgs e)
        {
            btnDayCare.BackgroundImage = Resources._13;
            lblDaycare.ForeColor = Color.DimGray;
        }
        private void btnTaining_MouseEnter(object sender, EventArgs e)
        {
            btnTaining.BackgroundImage = Resources._4_1;
            lblTrain.ForeColor = ColorTranslator.FromHtml("#01406C");
            toolTip1.SetToolTip(btnTaining, "Training");
        }
        private void btnTaining_MouseLeave(object sender, EventArgs e)
        {
            btnTaining.BackgroundImage = Resources._4;
            lblTrain.ForeColor = Color.DimGray;
        }
        private void btnVacancyScreen_MouseEnter(object sender, EventArgs e)
        {
            btnVacancyScreen.BackgroundImage = Resources._2;
            lblvacancy.ForeColor = ColorTranslator.FromHtml("#01406C");
            toolTip1.SetToolTip(btnVacancyScreen, "Vacancy");
        }
        private void btnVacancyScreen_MouseLeave(object sender, EventArgs e)
        {
            btnVacancyScreen.BackgroundImage = Resources._3;
            lblvacancy.ForeColor = Color.DimGray;
        }
        private void btnServices_MouseEnter(object sender, EventArgs e)
        {
            btnServices.BackgroundImage = Resources._5_5;
            lblservice.ForeColor = ColorTranslator.FromHtml("#01406C");
            toolTip1.SetToolTip(btnServices, "Services");
        }
        private void btnServices_MouseLeave(object sender, EventArgs e)
        {
            btnServices.BackgroundImage = Resources._5;
            lblservice.ForeColor = Color.DimGray;
        }
        private void btnGroomingWaitingList_MouseEnter(object sender, EventArgs e)
        {
            btnGroomingWaitingList.BackgroundImage = Resources._10;
            lblgrooming.ForeColor = ColorTranslator.FromHtml("#01406C");
            // The tooltip text matches the caption of the grooming waiting list tile, not its
            // handler name.
            toolTip1.SetToolTip(btnGroomingWaitingList, "Grooming Reservation");
        }
        private void btnGroomingWaitingList_MouseLeave(object sender, EventArgs e)
        {
            btnGroomingWaitingList.BackgroundImage = Resources._9;
            lblgrooming.ForeColor = Color.DimGray;
        }
        private void btnBoardingWaitingList_MouseEnter(object sender, EventArgs e)
        {
            btnBoardingWaitingList.BackgroundImage = Resources._18;
            lblList.ForeColor = ColorTranslator.FromHtml("#01406C");
            // The tooltip reads "Boarding List", which differs from the tile caption "Boarding
            // Waiting List".
            toolTip1.SetToolTip(btnBoardingWaitingList, "Boarding List");
        }
        private void btnBoardingWaitingList_MouseLeave(object sender, EventArgs e)
        {
            btnBoardingWaitingList.BackgroundImage = Resources._17;
            lblList.ForeColor = Color.DimGray;
        }
        private void btnVacancies_MouseEnter(object sender, EventArgs e)
        {
            btnVacancies.BackgroundImage = Resources.Vacancies1;
            lblVacancysim.ForeColor = ColorTranslator.FromHtml("#01406C");
            toolTip1.SetToolTip(btnVacancies, "Vacancy Simple");
        }
        private void btnVacancies_MouseLeave(object sender, EventArgs e)
        {
            btnVacancies.BackgroundImage = Resources.Vacancies;
            lblVacancysim.ForeColor = Color.DimGray;
        }

        /// <summary>
        /// Same gate as the grooming waiting list (code 9004 plus the pet check), but opens the
        /// grooming form with both flags true.
        /// </summary>
        private void btnWailtingGroom_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 9004))
            {
                if (frmMenu.pet_ID == 0)
                {
                    MessageBox.Show("This selected Customer doesn't have a pet. Please add a pet and try again", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Cursor = Cursors.Arrow;
                    return;
                }
                frmReservation_Grooming frmGroom = new frmReservation_Grooming(P_CustomerID, PetID, CustomerName, true, true);
                frmGroom.StartPosition = FormStartPosition.CenterParent;
                frmGroom.ShowDialog();
            }
            else
            {
                MessageBox.Show("You have not enough security Access", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Unlike the other hover handlers, this one sets no tooltip, so the tile shows only the
        /// image swap and caption color.
        /// </summary>
        private void btnWailtingGroom_MouseEnter(object sender, EventArgs e)
        {
            btnWailtingGroom.BackgroundImage = Resources.Waiting_List_rooms_2;
            lblGrooms.ForeColor = ColorTranslator.FromHtml("#01406C");
        }

        private void btnWailtingGroom_MouseLeave(object sender, EventArgs e)
        {
            btnWailtingGroom.BackgroundImage = Resources.Waiting_List_rooms;
            lblGrooms.ForeColor = Color.DimGray;
        }
    }
}
