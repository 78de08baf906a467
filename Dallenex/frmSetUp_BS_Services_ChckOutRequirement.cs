/*
 * Shows five checkout-requirement settings as checkboxes and saves them back. On load, the form
 * gets its rounded shape and showData fills each checkbox from the text flags read by
 * obj_ChckOutRequirement. On Save, checkClicked copies each box into its bool field, and those
 * five fields go to fillTable1 in order one to five, followed by a confirmation box. The form has
 * no border, so a mouse press on its body is passed to Windows to drag the window.
 */
using System;
using System.Windows.Forms;

namespace Dallenex
{
    public partial class frmSetUp_BS_Services_ChckOutRequirement : Form
    {

        /// <summary>
        /// Created with the form and used both for reading (reterieveData, then the chkbox1 to
        /// chkbox5 fields) and for saving (fillTable1).
        /// </summary>
        private dalraNia.clsBService_ChckOutRequirement obj_ChckOutRequirement = new dalraNia.clsBService_ChckOutRequirement();

        /// <summary>
        /// Copies of the checkbox states that are filled only by checkClicked. Until it runs they
        /// hold the default false.
        /// </summary>
        private bool valChckbox1;
        private bool valChckbox2;
        private bool valChckbox3;
        private bool valChckbox4;
        private bool valChckbox5;

        public frmSetUp_BS_Services_ChckOutRequirement()
        {
            InitializeComponent();
        }

        private void frmBService_ChckOutRequirement_Load(object sender, EventArgs e)
        {
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            // The region is built from the current Width and Height. A later resize would not
            // reshape it. The last two arguments set the corner rounding.
            this.Region = System.Drawing.Region.FromHrgn(clsBorderLayout.CreateRoundRectRgn(0, 0, Width, Height, 25, 25));
            showData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Must run before fillTable1. Otherwise the fields would still hold their previous or
            // default false values and the wrong settings would be saved.
            checkClicked();

           

            {

                // The argument order matches ChckBox1 to ChckBox5. Swapping any two would save a
                // setting under the wrong option.
                obj_ChckOutRequirement.fillTable1(valChckbox1,valChckbox2,valChckbox3,valChckbox4,valChckbox5);
                MessageBox.Show("Updated Data Sucessfully", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Makes the fields mirror the boxes exactly. For example, if only ChckBox2 and ChckBox5
        /// are ticked, the fields become false, true, false, false, true.
        /// </summary>
        private void checkClicked()
        {
            if(ChckBox1.Checked==true)
            {
                valChckbox1 = true;
            }
            else
            {
                valChckbox1 = false;
            }

            if (ChckBox2.Checked == true)
            {
                valChckbox2 = true;
            }
            else
            {
                valChckbox2 = false;
            }

            if (ChckBox3.Checked == true)
            {
                valChckbox3 = true;
            }
            else
            {
                valChckbox3 = false;
            }

            if (ChckBox4.Checked == true)
            {
                valChckbox4 = true;
            }
            else
            {
                valChckbox4 = false;
            }

            if (ChckBox5.Checked == true)
            {
                valChckbox5 = true;
            }
            else
            {
                valChckbox5 = false;
            }
        }

        private void showData()
        {

            // Must run before the flags are read so they reflect stored data rather than whatever
            // the object held before.
            obj_ChckOutRequirement.reterieveData();

            // Only a value equal to the text "True" ticks a box. Anything else, including null, an
            // empty value or "False", clears it.
            if (obj_ChckOutRequirement.chkbox1 == "True")
            {
                ChckBox1.Checked = true;
            }
            else
            {
                ChckBox1.Checked = false;
            }

            if (obj_ChckOutRequirement.chkbox2 == "True")
            {
                ChckBox2.Checked = true;
            }
            else
            {
                ChckBox2.Checked = false;
            }

            if (obj_ChckOutRequirement.chkbox3 == "True")
            {
                ChckBox3.Checked = true;
            }
            else
            {
                ChckBox3.Checked = false;
            }

            if (obj_ChckOutRequirement.chkbox4 == "True")
            {
                ChckBox4.Checked = true;
            }
            else
            {
                ChckBox4.Checked = false;
            }

            if (obj_ChckOutRequirement.chkbox5 == "True")
            {
                ChckBox5.Checked = true;
            }
            else
            {
                ChckBox5.Checked = false;
            }
        }

        /// <summary>
        /// Flips ChckBox1 from checked to unchecked or the reverse. The next four handlers do the
        /// same for boxes two to five.
        /// </summary>
        private void btnChk1_Click(object sender, EventArgs e)
        {
            if(ChckBox1.Checked==true)
            {
                ChckBox1.Checked = false;
            }
            else
            {
                ChckBox1.Checked = true;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnChk2_Click(object sender, EventArgs e)
        {
            if (ChckBox2.Checked == true)
            {
                ChckBox2.Checked = false;
            }
            else
            {
                ChckBox2.Checked = true;
            }
        }

        private void btnChk3_Click(object sender, EventArgs e)
        {
            if (ChckBox3.Checked == true)
            {
                ChckBox3.Checked = false;
            }
            else
            {
                ChckBox3.Checked = true;
            }
        }

        private void btnChk4_Click(object sender, EventArgs e)
        {
            if (ChckBox4.Checked == true)
            {
                ChckBox4.Checked = false;
            }
            else
            {
                ChckBox4.Checked = true;
            }
        }

        private void btnChk5_Click(object sender, EventArgs e)
        {
            if (ChckBox5.Checked == true)
            {
                ChckBox5.Checked = false;
            }
            else
            {
                ChckBox5.Checked = true;
            }
        }

        private void frmSetUp_BS_Services_ChckOutRequirement_MouseDown(object sender, MouseEventArgs e)
        {

            // The hand cursor shows only while the drag runs, because SendMessage returns when the
            // mouse is released and the arrow is restored.
            this.Cursor = Cursors.Hand;
            clFormMove FormMove = new clFormMove();
            FormMove. MoveForm();
            // Sends a caption-bar button-down message for this window so Windows moves the
            // borderless form as if its title bar were dragged.
            clFormMove.SendMessage(this.Handle, FormMove.WM_NCLBUTTONDOWN, FormMove.HT_CAPTION, 0);
            this.Cursor = Cursors.Arrow;
        }


    }
}
