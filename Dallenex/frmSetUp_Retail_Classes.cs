/*
 * Edits retail classes listed in dgvClass, using the text boxes as the edit buffer. A row click
 * loads a class into the boxes and sets ClassID; New resets ClassID to 0 and sets every figure to
 * 0. Save checks the seven percentages, stores the class, then reprices every product returned for
 * the class name and writes a security log entry. ClassID and OldName are the only state shared
 * between handlers, and Delete relies on a row click having set them.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Retail classes (clsRetailClasses): margin, markup and the discount of each of the five price
    /// levels. Saving a class reprices its products' levels from their price.
    /// </summary>
    public partial class frmSetUp_Retail_Classes : Form
    {
        private clsRetailClasses obj_Classes = new clsRetailClasses();
        /// <summary>
        /// 0 means no class is selected: Save then passes 0 as its last argument, and Delete
        /// refuses. Otherwise it holds the clicked row's ClassID.
        /// </summary>
        private int ClassID;
        private string OldName = "";

        public frmSetUp_Retail_Classes()
        {
            InitializeComponent();
        }

        private void frmSetUp_Retail_Classes_Load(object sender, EventArgs e)
        {
            // Resets the boxes to their zero defaults before the grid loads, so the form opens in
            // new-class state.
            btnNew_Click(sender, e);
            FillGrid();
        }

        private void FillGrid()
        {
            DataTable dt = obj_Classes.FillGrid();
            if (obj_Classes.sErrorCode != "")
            {
                MessageBox.Show(obj_Classes.sErrorCode, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dgvClass.DataSource = dt;
            dgvClass.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            dgvClass.Columns["ClassID"].Visible = false;
            dgvClass.Columns["ClassName"].HeaderText = "Class";
        }

        private void dgvClass_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // The grid is bound to a DataTable, so each row's DataBoundItem is a DataRowView whose
            // Row holds every column by name.
            DataRow row = ((DataRowView)dgvClass.Rows[e.RowIndex].DataBoundItem).Row;
            ClassID = Convert.ToInt32(row["ClassID"]);
            OldName = row["ClassName"].ToString();
            txtClassName.Text = OldName;
            txtMargin.Text = row["Margin"].ToString();
            txtMarkup.Text = row["Markup"].ToString();
            txtLevel1.Text = row["Level1"].ToString();
            txtLevel2.Text = row["Level2"].ToString();
            txtLevel3.Text = row["Level3"].ToString();
            txtLevel4.Text = row["Level4"].ToString();
            txtLevel5.Text = row["Level5"].ToString();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            ClassID = 0;
            OldName = "";
            txtClassName.Text = "";
            txtMargin.Text = txtMarkup.Text = txtLevel1.Text = txtLevel2.Text = txtLevel3.Text = txtLevel4.Text = txtLevel5.Text = "0";
            txtClassName.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtClassName.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the class name", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtClassName.Focus();
                return;
            }
            TextBox[] boxes = { txtMargin, txtMarkup, txtLevel1, txtLevel2, txtLevel3, txtLevel4, txtLevel5 };
            decimal[] v = new decimal[boxes.Length];
            for (int i = 0; i < boxes.Length; i++)
            {
                // Indexes 0 and 1 (margin and markup) only have to be non-negative, while indexes
                // 2 to 6 (level discounts) also may not exceed 100. For example, 150 is accepted
                // as a markup but rejected as a Level 1 discount. NumberStyles.Any with the
                // current culture also accepts group separators and currency symbols.
                if (!decimal.TryParse(boxes[i].Text, NumberStyles.Any, CultureInfo.CurrentCulture, out v[i]) || v[i] < 0 || (i > 1 && v[i] > 100))
                {
                    MessageBox.Show("Please enter a percentage from 0 to 100", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    boxes[i].SelectAll();
                    boxes[i].Focus();
                    return;
                }
            }
            // Nothing below runs if sErrorCode is set, so products are repriced only after the
            // class is stored. The products are then fetched by the trimmed name just saved, not
            // by OldName.
            obj_Classes.Save_Update(ClassID, txtClassName.Text.Trim(), v[0], v[1], v[2], v[3], v[4], v[5], v[6], ClassID == 0 ? 0 : 1);
            if (obj_Classes.sErrorCode != "")
            {
                MessageBox.Show(obj_Classes.sErrorCode, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The class's products get their level prices from the new discounts.
            foreach (DataRow p in obj_Classes.GetProductsToBeChanged(txtClassName.Text.Trim()).Rows)
            {
                // Each level price is price × (1 − discount/100), computed in float. A price of 20
                // with a Level 1 discount of 10 gives 18, and a discount of 100 gives 0.
                float price = Convert.ToSingle(p["Price"]);
                float[] off = { (float)v[2], (float)v[3], (float)v[4], (float)v[5], (float)v[6] };
                obj_Classes.Update_Products(Convert.ToInt32(p["ProductID"]), txtClassName.Text.Trim(),
                    price * (1 - off[0] / 100), price * (1 - off[1] / 100), price * (1 - off[2] / 100), price * (1 - off[3] / 100), price * (1 - off[4] / 100),
                    off[0], off[1], off[2], off[3], off[4], Login.employee_ID);
            }
            // Written once per save, after all product updates, under the logged-in employee.
            obj_Classes.Save_SecurityLog(Login.employee_ID);
            FillGrid();
            btnNew_Click(sender, e);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (ClassID == 0)
            {
                MessageBox.Show("Please select a class", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The prompt names the class by OldName, the name loaded by the last row click, even
            // if the box has been edited since.
            if (MessageBox.Show("Delete the class " + OldName + "? Its products keep no class.", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            obj_Classes.GridDelete(ClassID);
            FillGrid();
            btnNew_Click(sender, e);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
