/*
 * Prepares the checkout form by reading the shared tables cached in clsLoadBasicInfo.dsGlobalLoad
 * and the customer rows fetched through obj_CheckInOut, then fills labels, the pet grid and the
 * credit-type list. GlbLoaded needs frmMenu.customer_ID set beforehand and fills the fields that
 * the other checkout code reads. Each loader catches its own exceptions, shows the message and
 * resets the cursor, so a failure part-way leaves the later fields unset.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static Dallenex.frmMenu;
using dalraNia;
using System.Media;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using calraVan;

namespace Dallenex
{
    public partial class frmCheckOut : Form
    {

        private void GlbLoaded()
        {
            try
            {
                // Every optional panel and the extra tax checkboxes start hidden, so later code
                // only has to show the ones it needs.
                paneldpassword.Visible = frameDiscounts.Visible = frRewards.Visible = frEmployeeTip.Visible = frmCredits.Visible = frCustomDiscunts.Visible = false;
                chkTaxableTax2_0.Visible = chkTaxableTax2_1.Visible = chkTaxableTax2_2.Visible = chkTaxableTax2_3.Visible = chkTaxableTax2_4.Visible = chkTaxableTax2_5.Visible = false;
                cboDiscounts.Items.Clear();
                lblPendingBills.Visible = false;
                // Tables[1] and Tables[2] are each read twice, once here and again through dt_Info
                // below, so both names point at the same cached table.
                dt_UI = clsLoadBasicInfo.dsGlobalLoad.Tables[2];
                dt_K9Guard = clsLoadBasicInfo.dsGlobalLoad.Tables[7];
                dt_KennelInfo = clsLoadBasicInfo.dsGlobalLoad.Tables[1];
                dt_Discount = clsLoadBasicInfo.dsGlobalLoad.Tables[3];

                dt_DaycareSetUp = clsLoadBasicInfo.dsGlobalLoad.Tables[4];

                //Backend Feature
                dt_Feature = clsLoadBasicInfo.dsGlobalLoad.Tables[5];

                // Rows[0] throws if no customer matches, which skips every later assignment and
                // goes to the catch.
                dt_Customer = obj_CheckInOut.GetRecordByID(49, Convert.ToInt32(frmMenu.customer_ID));
                frmMenu.customer_FUllName = dt_Customer.Rows[0]["LName"].ToString() + " " + dt_Customer.Rows[0]["FName"].ToString();
                lblCustomer.Text = dt_Customer.Rows[0]["LName"].ToString() + " " + dt_Customer.Rows[0]["FName"].ToString();

                DataTable dt_chkVisitsDaycareOnly = new DataTable();
                dt_chkVisitsDaycareOnly = obj_CheckInOut.GetRecordByID(50, Convert.ToInt32(frmMenu.customer_ID));
                // Only the first cell of query 50 is kept, as an integer.
                VisitsDaycareOnly = Convert.ToInt32(dt_chkVisitsDaycareOnly.Rows[0][0]);

                DataTable dtpayeshiforward = new DataTable();
                dtpayeshiforward = clsLoadBasicInfo.dsGlobalLoad.Tables[6];

                // ReceiptPrinter is read only when the table has a row, so an empty table leaves
                // RecieptPrinterName at its earlier value.
                if (dtpayeshiforward.Rows.Count > 0)
                {
                    RecieptPrinterName = Convert.ToString(dtpayeshiforward.Rows[0]["ReceiptPrinter"]);
                }



                dt_Info = clsLoadBasicInfo.dsGlobalLoad.Tables[1];

                // The API credentials come from the first row of Tables[1] and are kept as text.
                ApiLogin = Convert.ToString(dt_Info.Rows[0]["ApiLogin"]);
                TransectionKey = Convert.ToString(dt_Info.Rows[0]["TransectionKey"]);



                dt_Info = clsLoadBasicInfo.dsGlobalLoad.Tables[2];
                languageBill = Convert.ToInt32(dt_Info.Rows[0]["Languagebill"]);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Arrow;
            }
        }


        /// <summary>
        /// Binds the given pets to the grid and stamps the checkout date and time from the local
        /// clock.
        /// </summary>
        private void BindGrid(DataTable dt_1)
        {
            try
            {
                dgv_PetInfo.DataSource = dt_1;
                // An empty table throws here, so no styling or labels are set and the error box is
                // shown.
                petId = dt_1.Rows[0]["PetID"].ToString();

                // Hiding by name requires the table to have PetID and useDayPakType columns.
                dgv_PetInfo.Columns["PetID"].Visible = false;
                dgv_PetInfo.Columns["useDayPakType"].Visible = false;

                dgv_PetInfo.EnableHeadersVisualStyles = false;
                dgv_PetInfo.ColumnHeadersDefaultCellStyle.BackColor = ColorTranslator.FromHtml("#01406C");
                dgv_PetInfo.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
                dgv_PetInfo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                dgv_PetInfo.ColumnHeadersHeight = 30;

                // Widths are set by position, so the table needs at least six columns in this
                // order.
                dgv_PetInfo.Columns[0].Width = 90;
                dgv_PetInfo.Columns[2].Width = 70;
                dgv_PetInfo.Columns[4].Width = 80;
                dgv_PetInfo.Columns[5].Width = 90;


                lblNoPets.Text = dt_1.Rows.Count.ToString();
                lblChkOutDate.Text = DateTime.Now.ToShortDateString();
                lblChkOutTime.Text = DateTime.Now.ToShortTimeString();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Arrow;
            }
        }


        /// <summary>
        /// Blank, null or whitespace input becomes "0.00"; other text goes through string.Format.
        /// </summary>
        string getFormatedValue(string temp)
        {
            if (string.IsNullOrWhiteSpace(temp))
            {
                return "0.00";
            }
            return string.Format("{0:0.00}", temp);
        }

        string getFormatedValueInDollars(string temp)
        {
            if (string.IsNullOrWhiteSpace(temp))
            {
                return "0.00";
            }
            Double dbePayments = Convert.ToDouble(temp);
            return string.Format("{0:C}", dbePayments);
        }


        /// <summary>
        /// Offers a credit type for each service the site uses, plus Meds, Diets and Retail, which
        /// are always offered.
        /// </summary>
        void LoadcboCreditType()
        {
            Dictionary<string, string> creditValues = new Dictionary<string, string>();

            if (UsingBoarding)
            {
                creditValues.Add("1", "Boarding");
            }

            if (UsingDaycare)
            {
                creditValues.Add("2", "Daycare");
            }

            if (UsingGrooming)
            {
                creditValues.Add("3", "Grooming");
            }

            if (UsingTraining)
            {
                creditValues.Add("4", "Training");
            }

            if (isGroomerVersion)
            {
                creditValues.Add("5", "Services");
            }

            creditValues.Add("6", "Meds");
            creditValues.Add("7", "Diets");
            creditValues.Add("9", "Retail");

            // A BindingSource over the dictionary exposes KeyValuePair items, so "Value" is the
            // shown text and SelectedValue is the key string, such as "2" for Daycare.
            cboCreditType.DataSource = new BindingSource(creditValues, null);
            cboCreditType.DisplayMember = "Value";
            cboCreditType.ValueMember = "Key";

        }
    }



}
