/*
 * Edits the service switches and the general screen, payment and feature options. Load keeps the
 * first options row and the first features row. Save rebuilds full updates from the checkboxes
 * plus the hidden values in those rows, so options this screen does not show are written back
 * unchanged. Afterwards Save reloads the shared basic info so other screens see the new values.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The services the business offers and the general screen and payment options (clsFeatures,
    /// clsUI). Saving reloads the shared basic info, which the other screens read them from.
    /// </summary>
    public partial class frmSetUp_Setting_General : Form
    {
        clsFeatures objFeatures = new clsFeatures();
        clsUI objUI = new clsUI();
        /// <summary>
        /// Both rows are captured at load time, so Save writes back hidden values as they were
        /// then. A change made elsewhere while this form is open would be overwritten.
        /// </summary>
        DataRow uiRow;
        DataRow featureRow;

        public frmSetUp_Setting_General()
        {
            InitializeComponent();
        }

        private void frmSetUp_Setting_General_Load(object sender, EventArgs e)
        {
            // The list order is the stored LanguageBill index; for example, 2 shows German.
            cmboLanguageBill.Items.AddRange(new object[] { "English", "French", "German", "Portuguese", "Spanish", "Italian" });
            DataTable dt = objUI.FillGrid();
            // With no options row, uiRow stays null, the features are never read, and Save does
            // nothing.
            if (dt == null || dt.Rows.Count == 0) return;
            uiRow = dt.Rows[0];
            chkBoarding.Checked = SetupInput.IsTrue(uiRow["Boarding"]);
            chkGrooming.Checked = SetupInput.IsTrue(uiRow["Grooming"]);
            chkDaycare.Checked = SetupInput.IsTrue(uiRow["Daycare"]);
            chkTraining.Checked = SetupInput.IsTrue(uiRow["Training"]);
            chkDayboard.Checked = SetupInput.IsTrue(uiRow["Dayboard"]);
            chkMobileGrooming.Checked = SetupInput.IsTrue(uiRow["MobileGrooming"]);
            chkOutServices.Checked = SetupInput.IsTrue(uiRow["OutServices"]);
            chkAllowTips.Checked = SetupInput.IsTrue(uiRow["AllowTips"]);
            chkDisableCreditCard.Checked = SetupInput.IsTrue(uiRow["DisableCreditCard"]);
            chkDisablePaymentProcess.Checked = SetupInput.IsTrue(uiRow["DisablePaymentProcess"]);
            chkManualDiscounts.Checked = SetupInput.IsTrue(uiRow["ManualDiscounts"]);
            chkChkOutDiscounts.Checked = SetupInput.IsTrue(uiRow["ChkOutDiscounts"]);
            chkCustomerAddSurvey.Checked = SetupInput.IsTrue(uiRow["CustomerAddSurvey"]);
            chkShowIncomeSurvey.Checked = SetupInput.IsTrue(uiRow["ShowIncomeSurvey"]);
            chkpPetID.Checked = SetupInput.IsTrue(uiRow["pPetID"]);
            int language = Convert.ToInt32(SetupInput.Number(uiRow["LanguageBill"]));
            // An out-of-range stored index falls back to English. For example, 9 with six items
            // shows index 0.
            cmboLanguageBill.SelectedIndex = language >= 0 && language < cmboLanguageBill.Items.Count ? language : 0;
            chkPOSgrltems.Checked = SetupInput.IsTrue(uiRow["POSgrltems"]);
            chkPOSpricelevels.Checked = SetupInput.IsTrue(uiRow["POSpricelevels"]);
            chkDateFormat.Checked = SetupInput.IsTrue(uiRow["DateFormat"]);
            txtStateMax.Text = SetupInput.Number(uiRow["StateMax"]).ToString();
            DataSet features = objFeatures.GetRecord1();
            // With no features row, featureRow stays null and Save skips updateFeatures.
            if (features == null || features.Tables.Count == 0 || features.Tables[0].Rows.Count == 0) return;
            featureRow = features.Tables[0].Rows[0];
            chkCashBack.Checked = SetupInput.IsTrue(featureRow["CashBack"]);
            chkCoupons.Checked = SetupInput.IsTrue(featureRow["Coupons"]);
            chkSecurityCheck.Checked = SetupInput.IsTrue(featureRow["SecurityCheck"]);
            chkDisableCashDrawer.Checked = SetupInput.IsTrue(featureRow["DisableCashDrawer"]);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Without the options row there is nothing to change.
            if (uiRow == null || !SetupInput.AreNumbers(txtStateMax)) return;
            // MainSearch and Feature3 have no controls here, so they are read from the row and
            // passed back unchanged.
            int mainSearch = Convert.ToInt32(SetupInput.Number(uiRow["MainSearch"]));
            bool feature3 = SetupInput.IsTrue(uiRow["Feature3"]);
            objFeatures.updateUI(chkBoarding.Checked, chkGrooming.Checked, chkDaycare.Checked, chkMobileGrooming.Checked, chkDayboard.Checked,
                chkTraining.Checked, chkAllowTips.Checked, chkOutServices.Checked, mainSearch, feature3);
            // The two credit card flags go out here and again as the first argument of
            // Save_Update.
            objUI.UpdateUIForCreditCardModule(chkDisableCreditCard.Checked, chkDisablePaymentProcess.Checked);
            // The options this screen does not show are sent back as they were read.
            objUI.Save_Update(chkDisableCreditCard.Checked, Flag("ForceAddress"), (float)Value("PetAge"), Flag("cMembership"), Flag("cEmail"), Flag("cContracts"),
                chkpPetID.Checked, Flag("StayReason"), chkCustomerAddSurvey.Checked, chkShowIncomeSurvey.Checked, Flag("CellTexts"), Flag("UseClock"),
                chkPOSgrltems.Checked, chkPOSpricelevels.Checked, Flag("ChkOutEmail"), Flag("ShowSoldBy"), chkManualDiscounts.Checked, chkChkOutDiscounts.Checked,
                cmboLanguageBill.SelectedIndex < 0 ? 0 : cmboLanguageBill.SelectedIndex, (int)Value("ZipCodeMax"), (int)Value("AreaCodeMax"), (int)Value("PhoneMax"),
                (int)Value("CellAreaMax"), (int)Value("CellMax"), (int)SetupInput.Number(txtStateMax.Text.Trim()), chkDateFormat.Checked);
            // featureRow is null when load found no features row.
            if (featureRow != null)
            {
                // The features this screen does not show are sent back as they were read.
                objFeatures.updateFeatures(IsSet("TrainingOptions"), IsSet("Search_CustomerID"), IsSet("Search_PetID"), IsSet("Search_Breed"), chkCashBack.Checked,
                    chkCoupons.Checked, IsSet("AutoEmailConfirmations"), chkSecurityCheck.Checked, chkDisableCashDrawer.Checked, IsSet("DisablePetWeight"), IsSet("AutoSMSConfirmation"));
            }
            // This must run after all the writes above so the reloaded shared info holds the new
            // values.
            clsLoadBasicInfo.Get_Basic_Info();
            this.Close();
        }

        /// <summary>
        /// A column missing from the options row reads as false instead of throwing. It is only
        /// called from Save after uiRow was checked for null.
        /// </summary>
        bool Flag(string column)
        {
            return uiRow.Table.Columns.Contains(column) && SetupInput.IsTrue(uiRow[column]);
        }

        /// <summary>
        /// The same rule applies to the features row. It is only called inside the featureRow null
        /// check in Save.
        /// </summary>
        bool IsSet(string column)
        {
            return featureRow.Table.Columns.Contains(column) && SetupInput.IsTrue(featureRow[column]);
        }

        /// <summary>
        /// A missing column gives 0. The (int) casts in Save drop any fraction toward zero, so 5.9
        /// becomes 5.
        /// </summary>
        double Value(string column)
        {
            return uiRow.Table.Columns.Contains(column) ? SetupInput.Number(uiRow[column]) : 0;
        }

        /// <summary>
        /// Closes without writing anything.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
