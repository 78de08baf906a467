/*
 * Collects a new pet's details for one customer and saves them through clsPet on a borderless
 * form. Building the form binds five lookup combos from one data set, each with a placeholder row
 * whose ID is 0, and the field handlers set or clear ErrorProvider messages as the user edits.
 * Save checks every field again and refuses while any direct child control still has a message;
 * otherwise insertPet passes the chosen IDs and texts to Save_Master and reads the pet object's
 * error code to decide success. Choosing a pet type reloads the breed list, typing a weight can
 * select a size, and the colour button opens a setup dialog and then rebinds only the colour list.
 * Results leave through the two public static fields and the frmMenu.NumPets counter.
 */
using dalraNia;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Dallenex
{
    /// <summary>
    /// Each instance serves one customer, whose ID comes through the constructor. With no border or
    /// caption, the form gives itself rounded corners on load and lets a mouse press on its surface
    /// drag it.
    /// </summary>
    public class frmAddPet : Form
    {
        /// <summary>
        /// Kept as text from the constructor and read only in insertPet, where it is parsed for
        /// Save_Master.
        /// </summary>
        private string CustomerID;

        /// <summary>
        /// Set true after a successful save and never reset in this form. Being static, it keeps
        /// its value across dialog instances.
        /// </summary>
        public static bool AddPet;

        /// <summary>
        /// Holds the latest FillComboDDl(3) result. The combos are bound to tables inside it, so
        /// the placeholder rows inserted in SelectPetSize are added to these tables themselves.
        /// </summary>
        private DataSet ds_1;

        private clsClientProfile obj_clsClientProfile = new clsClientProfile();

        /// <summary>
        /// One provider serves every field. IsValid reads its messages back, so a message left on
        /// any field blocks saving until that field's handler clears it.
        /// </summary>
        private ErrorProvider errorProvider = new ErrorProvider();

        /// <summary>
        /// Supplies the lookup tables, the kennel charge setting, the weight-to-size lookup and the
        /// save. After Save_Master, its sErrorCode decides whether insertPet reports success.
        /// </summary>
        private clsPet obj_Pet = new clsPet();

        /// <summary>
        /// Used only by txtPetType_SelectedValueChanged to reload breeds for the chosen type.
        /// </summary>
        private clsPetBreed obj_clsPetBreed = new clsPetBreed();

        /// <summary>
        /// Assigned from every Save_Master call, including ones that end with an error code.
        /// </summary>
        public static int LastInsertedPetID;

        /// <summary>
        /// Never given a container in InitializeComponent, so Dispose finds it null.
        /// </summary>
        private IContainer components = null;

        private Label label17;

        private Button btnClose;

        private Button btnSave;

        private Label label12;

        private PictureBox pictureBox24;

        private MaskedTextBox txtPetName;

        private Label label7;

        private ComboBox txtPetType;

        private Label label1;

        private Label label15;

        private Label label2;

        private PictureBox pictureBox30;

        private PictureBox pictureBox31;

        private PictureBox pictureBox32;

        private ComboBox txtDesc;

        private ComboBox txtPetSizeDesc;

        private ComboBox txtColor;

        private Label label16;

        private Label label33;

        private PictureBox pictureBox6;

        private PictureBox pictureBox29;

        private ComboBox txtbreed;

        private MaskedTextBox txtWeight;

        private Label label13;

        private Label label14;

        private PictureBox pictureBox26;

        private PictureBox pictureBox27;

        private Label lblDOB;

        private DateTimePicker txtDOB;

        private Button btnaddcolor;

        /// <summary>
        /// The customer ID is stored here but not read until the pet is saved.
        /// </summary>
        public frmAddPet(string CustomerID)
        {
            this.InitializeComponent();
            this.CustomerID = CustomerID;
            // Must follow InitializeComponent, because it binds the combos that method creates.
            this.SelectPetSize();
        }

        /// <summary>
        /// Runs once when the form first loads, after the constructor has already bound the lists.
        /// </summary>
        private void frmAddPet_Load(object sender, EventArgs e)
        {
            this.FormBorderStyle = FormBorderStyle.None;
            // Rounds the corners with a 25-pixel radius, using the size the form has at load time.
            base.Region = Region.FromHrgn(clsBorderLayout.CreateRoundRectRgn(0, 0, base.Width, base.Height, 25, 25));
        }

        /// <summary>
        /// Validation runs in two passes. Each required field is checked here again in case its
        /// handler never ran, and then IsValid looks at every message, including ones the handlers
        /// left earlier. Weight and date of birth are not tested in this method.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // A name made only of spaces is not empty, so it passes this check.
            if (string.IsNullOrEmpty(this.txtPetName.Text))
            {
                this.errorProvider.SetError(this.txtPetName, "Please provide Pet Name");
            }
            // Zero is the ID of the placeholder row inserted at index 0 in SelectPetSize, so "0"
            // means nothing has been chosen yet.
            if (Convert.ToString(this.txtbreed.SelectedValue) == "0")
            {
                this.errorProvider.SetError(this.txtbreed, "Please provide Pet Breed");
            }
            if (Convert.ToString(this.txtColor.SelectedValue) == "0")
            {
                this.errorProvider.SetError(this.txtColor, "Please provide Pet Color");
            }
            if (Convert.ToString(this.txtPetType.SelectedValue) == "0")
            {
                this.errorProvider.SetError(this.txtPetType, "Please provide Pet Type");
            }
            // Sex is checked by its displayed text, not its value. The string must match the
            // placeholder inserted in SelectPetSize.
            if (Convert.ToString(this.txtDesc.Text) == "-Select Sex-")
            {
                this.errorProvider.SetError(this.txtDesc, "Please provide Sex Type");
            }
            if (Convert.ToString(this.txtPetSizeDesc.SelectedValue) == "0")
            {
                this.errorProvider.SetError(this.txtPetSizeDesc, "Please provide Pet Size");
            }
            // Also fails on errors set earlier by the field handlers, such as the weight check.
            // Those errors stay set until that field is corrected.
            if (!this.IsValid())
            {
                MessageBox.Show("Please remove below errors", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The wait cursor is set only after validation passes. Both the failure path and the
            // path after Close put the arrow back.
            base.Cursor = Cursors.WaitCursor;
            this.errorProvider.Clear();
            // Passes 0 as IsCondition, which insertPet forwards unchanged as the last Save_Master
            // argument.
            if (this.insertPet(0))
            {
                // Adds one to the menu's static pet count, but only when insertPet returned true.
                frmMenu.NumPets++;
                new frmClientProfile().Refresh();
                Dallenex.frmAddPet.AddPet = true;
            }
            else
            {
                base.Cursor = Cursors.Arrow;
                MessageBox.Show("Pet could not be saved", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The dialog closes only after a successful save. AddPet is set only on success.
            this.Close();
            // Runs after Close returns, resetting the cursor that was set before the save.
            base.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Looks only at the form's direct child controls. Any error text that is not empty fails
        /// the check.
        /// </summary>
        private bool IsValid()
        {
            // Enumerates a copy of Controls taken at the start, so any change to the live
            // collection during the loop cannot disturb it.
            foreach (Control c in new System.Collections.ArrayList(base.Controls))
            {
                // GetError returns an empty string for a control that has no message, and SetError
                // with null clears a message, so a field its handler has cleared passes this test.
                if (this.errorProvider.GetError(c) != "")
                {
                    return false;
                }
            }
            return true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Binds all five lookup combos from a single FillComboDDl(3) call. Every table gets a row
        /// with ID 0 at index 0, and the save and field handlers treat that ID as no selection.
        /// </summary>
        private void SelectPetSize()
        {
            // Limits each drop-down to about five rows of its font height.
            this.txtPetSizeDesc.DropDownHeight = this.txtPetSizeDesc.Font.Height * 5;
            this.txtPetType.DropDownHeight = this.txtPetType.Font.Height * 5;
            this.txtColor.DropDownHeight = this.txtColor.Font.Height * 5;
            this.txtbreed.DropDownHeight = this.txtbreed.Font.Height * 5;
            this.txtDesc.DropDownHeight = this.txtDesc.Font.Height * 5;
            this.ds_1 = new DataSet();
            // The tables come back in a fixed order: 0 size, 1 type, 2 colour, 3 breed, 4 sex.
            // Each placeholder ItemArray assumes the ID column comes first and the display text
            // second.
            this.ds_1 = this.obj_Pet.FillComboDDl(3);
            // The new DataTable is replaced at once by the data set's own table, so the
            // placeholder is inserted into ds_1 itself.
            DataTable dataTable = new DataTable();
            dataTable = this.ds_1.Tables[0];
            if (dataTable.Rows.Count > 0)
            {
                // The placeholder row goes in only when the table has rows. An empty table leaves
                // the combo unbound.
                DataRow dataRow = dataTable.NewRow();
                dataRow.ItemArray = new object[]
                {
                    0,
                    "-Select Size-"
                };
                dataTable.Rows.InsertAt(dataRow, 0);
                this.txtPetSizeDesc.ValueMember = "PetSizeID";
                this.txtPetSizeDesc.DisplayMember = "PetSizeDesc";
                this.txtPetSizeDesc.DataSource = dataTable;
            }
            DataTable dataTable2 = new DataTable();
            dataTable2 = this.ds_1.Tables[1];
            if (dataTable2.Rows.Count > 0)
            {
                DataRow dataRow2 = dataTable2.NewRow();
                dataRow2.ItemArray = new object[]
                {
                    0,
                    "-Select PetType-"
                };
                dataTable2.Rows.InsertAt(dataRow2, 0);
                this.txtPetType.ValueMember = "PetTypeID";
                this.txtPetType.DisplayMember = "PetType";
                this.txtPetType.DataSource = dataTable2;
            }
            DataTable dataTable3 = new DataTable();
            dataTable3 = this.ds_1.Tables[2];
            if (dataTable3.Rows.Count > 0)
            {
                DataRow dataRow3 = dataTable3.NewRow();
                dataRow3.ItemArray = new object[]
                {
                    0,
                    "-Select Color-"
                };
                dataTable3.Rows.InsertAt(dataRow3, 0);
                this.txtColor.ValueMember = "ColorID";
                this.txtColor.DisplayMember = "ColorDesc";
                // Binds the same table object as dataTable3, so the list includes the placeholder
                // row.
                this.txtColor.DataSource = this.ds_1.Tables[2];
            }
            DataTable dataTable4 = new DataTable();
            dataTable4 = this.ds_1.Tables[3];
            if (dataTable4.Rows.Count > 0)
            {
                DataRow dataRow4 = dataTable4.NewRow();
                dataRow4.ItemArray = new object[]
                {
                    0,
                    "-Select Breed-"
                };
                dataTable4.Rows.InsertAt(dataRow4, 0);
                // This first breed list holds whatever table 3 returns. Choosing a pet type later
                // replaces it with that type's breeds.
                this.txtbreed.ValueMember = "BreedID";
                this.txtbreed.DisplayMember = "Breed";
                this.txtbreed.DataSource = dataTable4;
            }
            DataTable dataTable5 = new DataTable();
            dataTable5 = this.ds_1.Tables[4];
            if (dataTable5.Rows.Count > 0)
            {
                DataRow dataRow5 = dataTable5.NewRow();
                // txtDesc_SelectedValueChanged and btnSave_Click both compare the displayed text
                // against this exact placeholder string.
                dataRow5.ItemArray = new object[]
                {
                    0,
                    "-Select Sex-"
                };
                dataTable5.Rows.InsertAt(dataRow5, 0);
                this.txtDesc.ValueMember = "SexID";
                this.txtDesc.DisplayMember = "Desc";
                this.txtDesc.DataSource = dataTable5;
            }
        }

        /// <summary>
        /// Converts the elapsed whole days into years and months by adding them to
        /// DateTime.MinValue (1 Jan, year 1) and subtracting 1 from its year and month. For
        /// example, 400 days lands on 5 Feb of year 2, giving " 1 Years 1 Month ". A future birth
        /// date gives negative days, and AddDays then throws, so callers must pass only past dates.
        /// </summary>
        public string GetAgefromDate(DateTime birthDate)
        {
            DateTime dateTime = birthDate;
            // Only whole days are kept through TimeSpan.Days. The birth date arrives at midnight,
            // so the time of day already passed today is dropped.
            TimeSpan timeSpan = DateTime.Now - dateTime;
            DateTime minValue = DateTime.MinValue;
            DateTime dateTime2 = minValue.AddDays(timeSpan.Days);
            // Month runs from 1 to 12, so Month - 1 runs from 0 to 11, and months never carry over
            // into years.
            return $" {dateTime2.Year - 1} Years {dateTime2.Month - 1} Month ";
        }

        /// <summary>
        /// Called from txtDOB_ValueChanged on every change of the picker.
        /// </summary>
        private void SelectAge()
        {
            // Only past dates reach GetAgefromDate. For today or a future date the label keeps its
            // previous text.
            if (this.txtDOB.Value.Date < DateTime.Today)
            {
                string agefromDate = this.GetAgefromDate(this.txtDOB.Value.Date);
                this.lblDOB.Text = agefromDate;
            }
        }

        /// <summary>
        /// Reads KennelChargeType from the first row only. An empty result gives null, which
        /// txtWeight_TextChanged treats as a missing setting.
        /// </summary>
        private string IsIsKennelChargeType()
        {
            DataTable dataTable = new DataTable();
            dataTable = this.obj_Pet.IsKennelChargeType();
            string result;
            if (dataTable.Rows.Count > 0)
            {
                result = dataTable.Rows[0]["KennelChargeType"].ToString();
            }
            else
            {
                result = null;
            }
            return result;
        }

        private void txtWeight_TextChanged(object sender, EventArgs e)
        {
            // Clearing the box skips all checks, so any earlier weight error stays.
            if (!(this.txtWeight.Text == ""))
            {
                // The kennel charge setting is read again on every text change. With no setting,
                // the weight is flagged as an error, and that blocks saving.
                string text = this.IsIsKennelChargeType();
                // IsNullOrWhiteSpace already covers the empty case, so a value made only of spaces
                // also counts as missing.
                if (!string.IsNullOrEmpty(text) && !string.IsNullOrWhiteSpace(text))
                {
                    this.errorProvider.SetError(this.txtWeight, null);
                    // When the setting is "1", size is picked from the first row matching the
                    // weight. Setting SelectedValue also runs the size validation handler.
                    if (text == "1")
                    {
                        DataTable dataTable = new DataTable();
                        // The weight goes to the lookup as raw text. The KeyPress handler limits
                        // what can be typed into it to text that parses as a decimal.
                        dataTable = this.obj_Pet.SelectPetsizeOnWeight(this.txtWeight.Text);
                        if (dataTable.Rows.Count > 0)
                        {
                            this.txtPetSizeDesc.SelectedValue = Convert.ToInt32(dataTable.Rows[0]["PetSizeID"].ToString());
                        }
                    }
                }
                else
                {
                    this.errorProvider.SetError(this.txtWeight, "Please provide Pet Weight");
                }
            }
        }

        /// <summary>
        /// Converts the four ID-valued combos to integers and passes them, with the name, date,
        /// colour text and weight text, to Save_Master in one call. The remaining arguments are
        /// passed as null, 0, false or an empty string.
        /// </summary>
        private bool insertPet(int IsCondition)
        {
            // When the placeholder is selected, this gives 0. A null SelectedValue from an unbound
            // combo also becomes 0 through Convert.ToInt32.
            int num = Convert.ToInt32(this.txtbreed.SelectedValue);
            int num2 = Convert.ToInt32(this.txtPetType.SelectedValue);
            Convert.ToString(this.txtColor.SelectedText);
            int num3 = Convert.ToInt32(this.txtPetSizeDesc.SelectedValue);
            int num4 = Convert.ToInt32(this.txtDesc.SelectedValue);
            // CustomerID must parse as an integer or int.Parse throws. Colour is sent as its
            // display text and weight as the raw typed text.
            Dallenex.frmAddPet.LastInsertedPetID = this.obj_Pet.Save_Master(null, int.Parse(this.CustomerID), num2, this.txtPetName.Text, Convert.ToInt32(num), this.txtDOB.Value, num4, this.txtColor.Text, this.txtWeight.Text, 0, num3, false, null, null, null, null, null, null, null, null, null, null, 0, "", IsCondition);
            // Success is judged by a blank sErrorCode, not by the returned ID.
            if (this.obj_Pet.sErrorCode.Trim() != "")
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The message is cleared only once the name is not empty. btnSave_Click repeats the same
        /// test.
        /// </summary>
        private void txtPetName_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtPetName.Text))
            {
                this.errorProvider.SetError(this.txtPetName, "Please provide Pet Name");
                return;
            }
            this.errorProvider.SetError(this.txtPetName, null);
        }

        private void txtDOB_ValueChanged(object sender, EventArgs e)
        {
            this.SelectAge();
            // SelectAge runs first and ignores future dates. A future date only raises a message
            // here and does not set an error, so it does not block saving.
            if (this.txtDOB.Value.Date > DateTime.Today)
            {
                MessageBox.Show(this, "Please select Date Of Birth", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// If the placeholder is chosen, the method returns early and the breed list keeps its
        /// current rows.
        /// </summary>
        private void txtPetType_SelectedValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(this.txtPetType.SelectedValue) == "0")
            {
                this.errorProvider.SetError(this.txtPetType, "Please provide Pet Breed");
                return;
            }
            this.errorProvider.SetError(this.txtPetType, null);
            DataTable dataTable = new DataTable();
            // Reloads the breeds for the chosen type. The list is rebound even when empty, which
            // clears the previous breeds.
            dataTable = this.obj_clsPetBreed.FillGrid2(Convert.ToInt32(this.txtPetType.SelectedValue), 3);
            DataRow dataRow = dataTable.NewRow();
            if (dataTable.Rows.Count > 0)
            {
                dataRow.ItemArray = new object[]
                {
                    0,
                    "-Select Breed-"
                };
                dataTable.Rows.InsertAt(dataRow, 0);
            }
            this.txtbreed.ValueMember = "BreedID";
            this.txtbreed.DisplayMember = "Breed";
            // Setting DataSource last makes the breed combo select its first row, which is the
            // placeholder when the table had rows. A breed must then be chosen again after each
            // type change.
            this.txtbreed.DataSource = dataTable;
        }

        /// <summary>
        /// Size, type, breed and colour are validated by their ID. Only sex is validated by its
        /// displayed text.
        /// </summary>
        private void txtPetSizeDesc_SelectedValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(this.txtPetSizeDesc.SelectedValue) == "0")
            {
                this.errorProvider.SetError(this.txtPetSizeDesc, "Please provide Pet Size");
                return;
            }
            this.errorProvider.SetError(this.txtPetSizeDesc, null);
        }

        /// <summary>
        /// Its message differs in wording from the one btnSave_Click sets, but either message
        /// blocks IsValid in the same way.
        /// </summary>
        private void txtDesc_SelectedValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(this.txtDesc.Text) == "-Select Sex-")
            {
                this.errorProvider.SetError(this.txtDesc, "Please provide Pet Sex");
                return;
            }
            this.errorProvider.SetError(this.txtDesc, null);
        }

        private void txtbreed_SelectedValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(this.txtbreed.SelectedValue) == "0")
            {
                this.errorProvider.SetError(this.txtbreed, "Please provide Breed Name");
                return;
            }
            this.errorProvider.SetError(this.txtbreed, null);
        }

        private void txtColor_SelectedValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(this.txtColor.SelectedValue) == "0")
            {
                this.errorProvider.SetError(this.txtColor, "Please provide Pet Color");
                return;
            }
            this.errorProvider.SetError(this.txtColor, null);
        }

        /// <summary>
        /// Filters each typed key before it reaches the box, and setting e.Handled to true discards
        /// the key. For example, '.' as the first key gives ".", which does not parse, so it is
        /// dropped; "0" followed by '.' gives "0.", which parses and is kept.
        /// </summary>
        private void txtWeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            char keyChar = e.KeyChar;
            if (keyChar != '\b')
            {
                // A digit or '.' is accepted only if the text with that key appended still parses
                // as a decimal. For example, "12." followed by '.' gives "12..", which is
                // rejected. Backspace is always allowed.
                if ((!char.IsDigit(keyChar) && keyChar != '.') || !decimal.TryParse(this.txtWeight.Text + keyChar, out decimal result))
                {
                    e.Handled = true;
                }
            }
            else
            {
                e.Handled = false;
            }
        }

        private void txtWeight_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles presses on the form's own surface only. Presses on child controls go to those
        /// controls instead.
        /// </summary>
        private void frmAddPet_MouseDown(object sender, MouseEventArgs e)
        {
            base.Cursor = Cursors.Hand;
            clFormMove clFormMove = new clFormMove();
            clFormMove.MoveForm();
            // Sending WM_NCLBUTTONDOWN with HT_CAPTION makes Windows drag the form as if the title
            // bar were clicked. The form has no border or caption of its own to drag by.
            clFormMove.SendMessage(base.Handle, clFormMove.WM_NCLBUTTONDOWN, clFormMove.HT_CAPTION, 0);
            base.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// The setup dialog runs while the wait cursor is shown, and the arrow comes back only
        /// after the colour list has been reloaded.
        /// </summary>
        private void btnaddcolor_Click(object sender, EventArgs e)
        {
            base.Cursor = Cursors.WaitCursor;
            new frmSetUp_Pet_Color
            {
                StartPosition = FormStartPosition.CenterParent
            }.ShowDialog();
            // After the colour setup dialog closes, the whole combo data set is fetched again so
            // new colours appear. Only the colour combo is rebound, and its selection returns to
            // the placeholder.
            this.ds_1 = new DataSet();
            // The whole FillComboDDl result replaces ds_1, so the other four combos stay bound to
            // tables from the earlier data set.
            this.ds_1 = this.obj_Pet.FillComboDDl(3);
            DataTable dataTable = new DataTable();
            dataTable = this.ds_1.Tables[2];
            if (dataTable.Rows.Count > 0)
            {
                DataRow dataRow = dataTable.NewRow();
                dataRow.ItemArray = new object[]
                {
                    0,
                    "-Select Color-"
                };
                dataTable.Rows.InsertAt(dataRow, 0);
                this.txtColor.ValueMember = "ColorID";
                this.txtColor.DisplayMember = "ColorDesc";
                this.txtColor.DataSource = this.ds_1.Tables[2];
            }
            base.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Because components is null, only the base disposal runs here, and it disposes the child
        /// controls held in Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and positions every control, wires each handler, and adds each control directly
        /// to the form, which IsValid depends on. It must run before any field is used, as it does
        /// in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Dallenex.frmAddPet));
            this.label17 = new Label();
            this.btnClose = new Button();
            this.btnSave = new Button();
            this.label12 = new Label();
            this.pictureBox24 = new PictureBox();
            this.txtPetName = new MaskedTextBox();
            this.label7 = new Label();
            this.txtPetType = new ComboBox();
            this.label1 = new Label();
            this.label15 = new Label();
            this.label2 = new Label();
            this.pictureBox30 = new PictureBox();
            this.pictureBox31 = new PictureBox();
            this.pictureBox32 = new PictureBox();
            this.txtDesc = new ComboBox();
            this.txtPetSizeDesc = new ComboBox();
            this.txtColor = new ComboBox();
            this.label16 = new Label();
            this.label33 = new Label();
            this.pictureBox6 = new PictureBox();
            this.pictureBox29 = new PictureBox();
            this.txtbreed = new ComboBox();
            this.txtWeight = new MaskedTextBox();
            this.label13 = new Label();
            this.label14 = new Label();
            this.pictureBox26 = new PictureBox();
            this.pictureBox27 = new PictureBox();
            this.lblDOB = new Label();
            this.txtDOB = new DateTimePicker();
            this.btnaddcolor = new Button();
            ((ISupportInitialize)this.pictureBox24).BeginInit();
            ((ISupportInitialize)this.pictureBox30).BeginInit();
            ((ISupportInitialize)this.pictureBox31).BeginInit();
            ((ISupportInitialize)this.pictureBox32).BeginInit();
            ((ISupportInitialize)this.pictureBox6).BeginInit();
            ((ISupportInitialize)this.pictureBox29).BeginInit();
            ((ISupportInitialize)this.pictureBox26).BeginInit();
            ((ISupportInitialize)this.pictureBox27).BeginInit();
            base.SuspendLayout();
            this.label17.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.label17.AutoSize = true;
            this.label17.BackColor = Color.Transparent;
            this.label17.Font = new Font("Century Gothic", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label17.ForeColor = Color.MidnightBlue;
            this.label17.Location = new Point(199, 23);
            this.label17.Name = "label17";
            this.label17.Size = new Size(109, 19);
            this.label17.TabIndex = 394;
            this.label17.Text = "Add New Pet";
            this.btnClose.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.BackgroundImage = (Image)resources.GetObject("btnClose.BackgroundImage");
            this.btnClose.BackgroundImageLayout = ImageLayout.None;
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnClose.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Location = new Point(478, 1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(50, 51);
            this.btnClose.TabIndex = 711;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Text = "X"; // its image is blank: the text shows where the screen closes
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnSave.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.btnSave.BackColor = Color.Transparent;
            this.btnSave.BackgroundImage = (Image)resources.GetObject("btnSave.BackgroundImage");
            this.btnSave.BackgroundImageLayout = ImageLayout.None;
            this.btnSave.Cursor = Cursors.Hand;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnSave.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.Location = new Point(236, 388);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Save"; // its image is blank: the text shows where the pet is saved
            this.btnSave.Size = new Size(71, 57);
            this.btnSave.TabIndex = 716;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.label12.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.label12.AutoSize = true;
            this.label12.BackColor = Color.Transparent;
            this.label12.Font = new Font("Century Gothic", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label12.ForeColor = Color.White;
            this.label12.Image = (Image)resources.GetObject("label12.Image");
            this.label12.Location = new Point(152, 108);
            this.label12.Name = "label12";
            this.label12.Size = new Size(68, 16);
            this.label12.TabIndex = 715;
            this.label12.Text = "Pet's Name";
            this.pictureBox24.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.pictureBox24.BackColor = Color.Transparent;
            this.pictureBox24.BackgroundImage = (Image)resources.GetObject("pictureBox24.BackgroundImage");
            this.pictureBox24.BackgroundImageLayout = ImageLayout.None;
            this.pictureBox24.Enabled = false;
            this.pictureBox24.ErrorImage = null;
            this.pictureBox24.InitialImage = null;
            this.pictureBox24.Location = new Point(138, 103);
            this.pictureBox24.Name = "pictureBox24";
            this.pictureBox24.Size = new Size(94, 26);
            this.pictureBox24.TabIndex = 714;
            this.pictureBox24.TabStop = false;
            this.txtPetName.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.txtPetName.BackColor = SystemColors.MenuBar;
            this.txtPetName.BorderStyle = BorderStyle.FixedSingle;
            this.txtPetName.Font = new Font("Calibri", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtPetName.Location = new Point(236, 103);
            this.txtPetName.Name = "txtPetName";
            this.txtPetName.Size = new Size(147, 26);
            this.txtPetName.TabIndex = 713;
            this.txtPetName.Tag = "";
            this.txtPetName.Leave += new EventHandler(this.txtPetName_Leave);
            this.label7.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.ForeColor = Color.Gray;
            this.label7.Location = new Point(170, 87);
            this.label7.Name = "label7";
            this.label7.Size = new Size(139, 13);
            this.label7.TabIndex = 976;
            this.label7.Text = "Enter Pet Name for new Pet";
            this.txtPetType.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.txtPetType.BackColor = SystemColors.MenuBar;
            this.txtPetType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.txtPetType.Font = new Font("Century Gothic", 8.25f);
            this.txtPetType.FormattingEnabled = true;
            this.txtPetType.Location = new Point(236, 137);
            this.txtPetType.Name = "txtPetType";
            this.txtPetType.Size = new Size(148, 24);
            this.txtPetType.TabIndex = 993;
            this.txtPetType.SelectedValueChanged += new EventHandler(this.txtPetType_SelectedValueChanged);
            this.label1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Century Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.White;
            this.label1.Image = (Image)resources.GetObject("label1.Image");
            this.label1.Location = new Point(169, 205);
            this.label1.Name = "label1";
            this.label1.Size = new Size(29, 17);
            this.label1.TabIndex = 992;
            this.label1.Text = "Sex";
            this.label15.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.label15.AutoSize = true;
            this.label15.BackColor = Color.Transparent;
            this.label15.Font = new Font("Century Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label15.ForeColor = Color.White;
            this.label15.Image = (Image)resources.GetObject("label15.Image");
            this.label15.Location = new Point(170, 172);
            this.label15.Name = "label15";
            this.label15.Size = new Size(31, 17);
            this.label15.TabIndex = 991;
            this.label15.Text = "Size";
            this.label2.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Century Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.White;
            this.label2.Image = (Image)resources.GetObject("label2.Image");
            this.label2.Location = new Point(168, 141);
            this.label2.Name = "label2";
            this.label2.Size = new Size(35, 17);
            this.label2.TabIndex = 990;
            this.label2.Text = "Type";
            this.pictureBox30.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.pictureBox30.BackColor = Color.Transparent;
            this.pictureBox30.BackgroundImage = (Image)resources.GetObject("pictureBox30.BackgroundImage");
            this.pictureBox30.BackgroundImageLayout = ImageLayout.None;
            this.pictureBox30.Enabled = false;
            this.pictureBox30.ErrorImage = null;
            this.pictureBox30.InitialImage = null;
            this.pictureBox30.Location = new Point(138, 136);
            this.pictureBox30.Name = "pictureBox30";
            this.pictureBox30.Size = new Size(94, 26);
            this.pictureBox30.TabIndex = 982;
            this.pictureBox30.TabStop = false;
            this.pictureBox31.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.pictureBox31.BackColor = Color.Transparent;
            this.pictureBox31.BackgroundImage = (Image)resources.GetObject("pictureBox31.BackgroundImage");
            this.pictureBox31.BackgroundImageLayout = ImageLayout.None;
            this.pictureBox31.Enabled = false;
            this.pictureBox31.ErrorImage = null;
            this.pictureBox31.InitialImage = null;
            this.pictureBox31.Location = new Point(138, 168);
            this.pictureBox31.Name = "pictureBox31";
            this.pictureBox31.Size = new Size(94, 26);
            this.pictureBox31.TabIndex = 983;
            this.pictureBox31.TabStop = false;
            this.pictureBox32.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.pictureBox32.BackColor = Color.Transparent;
            this.pictureBox32.BackgroundImage = (Image)resources.GetObject("pictureBox32.BackgroundImage");
            this.pictureBox32.BackgroundImageLayout = ImageLayout.None;
            this.pictureBox32.Enabled = false;
            this.pictureBox32.ErrorImage = null;
            this.pictureBox32.InitialImage = null;
            this.pictureBox32.Location = new Point(138, 200);
            this.pictureBox32.Name = "pictureBox32";
            this.pictureBox32.Size = new Size(94, 26);
            this.pictureBox32.TabIndex = 984;
            this.pictureBox32.TabStop = false;
            this.txtDesc.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.txtDesc.BackColor = SystemColors.MenuBar;
            this.txtDesc.DropDownStyle = ComboBoxStyle.DropDownList;
            this.txtDesc.Font = new Font("Century Gothic", 8.25f);
            this.txtDesc.FormattingEnabled = true;
            this.txtDesc.Location = new Point(236, 202);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new Size(146, 24);
            this.txtDesc.TabIndex = 989;
            this.txtDesc.SelectedValueChanged += new EventHandler(this.txtDesc_SelectedValueChanged);
            this.txtPetSizeDesc.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.txtPetSizeDesc.BackColor = SystemColors.MenuBar;
            this.txtPetSizeDesc.DropDownStyle = ComboBoxStyle.DropDownList;
            this.txtPetSizeDesc.Font = new Font("Century Gothic", 8.25f);
            this.txtPetSizeDesc.FormattingEnabled = true;
            this.txtPetSizeDesc.Location = new Point(236, 169);
            this.txtPetSizeDesc.Name = "txtPetSizeDesc";
            this.txtPetSizeDesc.Size = new Size(146, 24);
            this.txtPetSizeDesc.TabIndex = 988;
            this.txtPetSizeDesc.SelectedValueChanged += new EventHandler(this.txtPetSizeDesc_SelectedValueChanged);
            this.txtColor.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.txtColor.BackColor = SystemColors.MenuBar;
            this.txtColor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.txtColor.Font = new Font("Century Gothic", 8.25f);
            this.txtColor.FormattingEnabled = true;
            this.txtColor.Location = new Point(236, 265);
            this.txtColor.Name = "txtColor";
            this.txtColor.Size = new Size(147, 24);
            this.txtColor.TabIndex = 1001;
            this.txtColor.SelectedValueChanged += new EventHandler(this.txtColor_SelectedValueChanged);
            this.label16.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.label16.AutoSize = true;
            this.label16.BackColor = Color.Transparent;
            this.label16.Font = new Font("Century Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label16.ForeColor = Color.White;
            this.label16.Image = (Image)resources.GetObject("label16.Image");
            this.label16.Location = new Point(161, 268);
            this.label16.Name = "label16";
            this.label16.Size = new Size(40, 17);
            this.label16.TabIndex = 1000;
            this.label16.Text = "Color";
            this.label33.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.label33.AutoSize = true;
            this.label33.BackColor = Color.Transparent;
            this.label33.Font = new Font("Century Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label33.ForeColor = Color.White;
            this.label33.Image = (Image)resources.GetObject("label33.Image");
            this.label33.Location = new Point(165, 236);
            this.label33.Name = "label33";
            this.label33.Size = new Size(43, 17);
            this.label33.TabIndex = 999;
            this.label33.Text = "Breed";
            this.pictureBox6.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.pictureBox6.BackColor = Color.Transparent;
            this.pictureBox6.BackgroundImage = (Image)resources.GetObject("pictureBox6.BackgroundImage");
            this.pictureBox6.BackgroundImageLayout = ImageLayout.None;
            this.pictureBox6.Enabled = false;
            this.pictureBox6.ErrorImage = null;
            this.pictureBox6.InitialImage = null;
            this.pictureBox6.Location = new Point(138, 264);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new Size(94, 26);
            this.pictureBox6.TabIndex = 994;
            this.pictureBox6.TabStop = false;
            this.pictureBox29.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.pictureBox29.BackColor = Color.Transparent;
            this.pictureBox29.BackgroundImage = (Image)resources.GetObject("pictureBox29.BackgroundImage");
            this.pictureBox29.BackgroundImageLayout = ImageLayout.None;
            this.pictureBox29.Enabled = false;
            this.pictureBox29.ErrorImage = null;
            this.pictureBox29.InitialImage = null;
            this.pictureBox29.Location = new Point(138, 232);
            this.pictureBox29.Name = "pictureBox29";
            this.pictureBox29.Size = new Size(94, 26);
            this.pictureBox29.TabIndex = 995;
            this.pictureBox29.TabStop = false;
            this.txtbreed.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.txtbreed.BackColor = SystemColors.MenuBar;
            this.txtbreed.DropDownStyle = ComboBoxStyle.DropDownList;
            this.txtbreed.Font = new Font("Century Gothic", 8.25f);
            this.txtbreed.FormattingEnabled = true;
            this.txtbreed.Location = new Point(236, 233);
            this.txtbreed.Name = "txtbreed";
            this.txtbreed.Size = new Size(147, 24);
            this.txtbreed.TabIndex = 998;
            this.txtbreed.SelectedValueChanged += new EventHandler(this.txtbreed_SelectedValueChanged);
            this.txtWeight.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.txtWeight.BackColor = SystemColors.MenuBar;
            this.txtWeight.BorderStyle = BorderStyle.FixedSingle;
            this.txtWeight.Font = new Font("Century Gothic", 11.25f);
            this.txtWeight.Location = new Point(236, 296);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new Size(144, 26);
            this.txtWeight.TabIndex = 1011;
            this.txtWeight.Tag = "";
            this.txtWeight.TextChanged += new EventHandler(this.txtWeight_TextChanged);
            this.txtWeight.KeyPress += new KeyPressEventHandler(this.txtWeight_KeyPress);
            this.label13.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.label13.AutoSize = true;
            this.label13.BackColor = Color.Transparent;
            this.label13.Font = new Font("Century Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label13.ForeColor = Color.White;
            this.label13.Image = (Image)resources.GetObject("label13.Image");
            this.label13.Location = new Point(164, 332);
            this.label13.Name = "label13";
            this.label13.Size = new Size(40, 17);
            this.label13.TabIndex = 1010;
            this.label13.Text = "D.O.B";
            this.label14.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.label14.AutoSize = true;
            this.label14.BackColor = Color.Transparent;
            this.label14.Font = new Font("Century Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label14.ForeColor = Color.White;
            this.label14.Image = (Image)resources.GetObject("label14.Image");
            this.label14.Location = new Point(158, 300);
            this.label14.Name = "label14";
            this.label14.Size = new Size(52, 17);
            this.label14.TabIndex = 1009;
            this.label14.Text = "Weight";
            this.pictureBox26.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.pictureBox26.BackColor = Color.Transparent;
            this.pictureBox26.BackgroundImage = (Image)resources.GetObject("pictureBox26.BackgroundImage");
            this.pictureBox26.BackgroundImageLayout = ImageLayout.None;
            this.pictureBox26.Enabled = false;
            this.pictureBox26.ErrorImage = null;
            this.pictureBox26.InitialImage = null;
            this.pictureBox26.Location = new Point(138, 296);
            this.pictureBox26.Name = "pictureBox26";
            this.pictureBox26.Size = new Size(94, 26);
            this.pictureBox26.TabIndex = 1004;
            this.pictureBox26.TabStop = false;
            this.pictureBox27.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.pictureBox27.BackColor = Color.Transparent;
            this.pictureBox27.BackgroundImage = (Image)resources.GetObject("pictureBox27.BackgroundImage");
            this.pictureBox27.BackgroundImageLayout = ImageLayout.None;
            this.pictureBox27.Enabled = false;
            this.pictureBox27.ErrorImage = null;
            this.pictureBox27.InitialImage = null;
            this.pictureBox27.Location = new Point(138, 328);
            this.pictureBox27.Name = "pictureBox27";
            this.pictureBox27.Size = new Size(94, 26);
            this.pictureBox27.TabIndex = 1005;
            this.pictureBox27.TabStop = false;
            this.lblDOB.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.lblDOB.AutoSize = true;
            this.lblDOB.BackColor = Color.Transparent;
            this.lblDOB.ForeColor = Color.Gray;
            this.lblDOB.Location = new Point(238, 357);
            this.lblDOB.Name = "lblDOB";
            this.lblDOB.Size = new Size(63, 13);
            this.lblDOB.TabIndex = 1014;
            this.lblDOB.Text = "Current Age";
            this.txtDOB.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.txtDOB.CalendarMonthBackground = SystemColors.Window;
            this.txtDOB.Font = new Font("Century Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtDOB.Format = DateTimePickerFormat.Short;
            this.txtDOB.Location = new Point(236, 330);
            this.txtDOB.Name = "txtDOB";
            this.txtDOB.Size = new Size(146, 22);
            this.txtDOB.TabIndex = 1013;
            this.txtDOB.ValueChanged += new EventHandler(this.txtDOB_ValueChanged);
            this.btnaddcolor.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnaddcolor.Location = new Point(398, 265);
            this.btnaddcolor.Name = "btnaddcolor";
            this.btnaddcolor.Size = new Size(26, 24);
            this.btnaddcolor.TabIndex = 1316;
            this.btnaddcolor.Text = "+";
            this.btnaddcolor.TextAlign = ContentAlignment.TopCenter;
            this.btnaddcolor.UseVisualStyleBackColor = true;
            this.btnaddcolor.Click += new EventHandler(this.btnaddcolor_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            // Not AutoSize: under Mono each field error icon is added to the form, which then grew with
            // every check, and the fields anchored to it grew under the pictures beside them.
            this.AutoSize = false;
            this.BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
            base.ClientSize = new Size(528, 479);
            base.Controls.Add(this.btnaddcolor);
            base.Controls.Add(this.lblDOB);
            base.Controls.Add(this.txtDOB);
            base.Controls.Add(this.txtWeight);
            base.Controls.Add(this.label13);
            base.Controls.Add(this.label14);
            base.Controls.Add(this.pictureBox26);
            base.Controls.Add(this.pictureBox27);
            base.Controls.Add(this.txtColor);
            base.Controls.Add(this.label16);
            base.Controls.Add(this.label33);
            base.Controls.Add(this.pictureBox6);
            base.Controls.Add(this.pictureBox29);
            base.Controls.Add(this.txtbreed);
            base.Controls.Add(this.txtPetType);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.label15);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.pictureBox30);
            base.Controls.Add(this.pictureBox31);
            base.Controls.Add(this.pictureBox32);
            base.Controls.Add(this.txtDesc);
            base.Controls.Add(this.txtPetSizeDesc);
            base.Controls.Add(this.label7);
            base.Controls.Add(this.btnSave);
            base.Controls.Add(this.label12);
            base.Controls.Add(this.pictureBox24);
            base.Controls.Add(this.txtPetName);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.label17);
            this.FormBorderStyle = FormBorderStyle.None;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmAddPet";
            base.ShowInTaskbar = false;
            base.Load += new EventHandler(this.frmAddPet_Load);
            base.MouseDown += new MouseEventHandler(this.frmAddPet_MouseDown);
            ((ISupportInitialize)this.pictureBox24).EndInit();
            ((ISupportInitialize)this.pictureBox30).EndInit();
            ((ISupportInitialize)this.pictureBox31).EndInit();
            ((ISupportInitialize)this.pictureBox32).EndInit();
            ((ISupportInitialize)this.pictureBox6).EndInit();
            ((ISupportInitialize)this.pictureBox29).EndInit();
            ((ISupportInitialize)this.pictureBox26).EndInit();
            ((ISupportInitialize)this.pictureBox27).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
