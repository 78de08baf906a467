/*
 * Builds the setup wizard's question screens and its surrounding event handlers. Each area method
 * (basic, grooming, boarding, daycare, services, training, retail) switches on the shared
 * CurrentOption index. A case either shows one question through displayDetails, prefilled from a
 * database row, or opens a separate setup form as a modal dialog and then calls wrapItUp(true).
 * The handlers reset saved progress in the VirtualDirectory table, choose a help page from
 * areaToSetUp plus CurrentOption, load a logo, and let the captionless form be dragged. The option
 * labels set lastOptionSaved and then hand off to cmdNextOption_Click, so that field and
 * CurrentOption are the state these members share.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using dalraNia;
using System.Diagnostics;
using System.Drawing;

namespace Dallenex
{
    public partial class frmSetUp_SetUpWizard : Form
    {
        #region Initialization

        /// <summary>
        /// Shows the general business questions. Cases 0 to 6 read a freshly queried UI row, and
        /// cases 7 to 12 read the form's cached dt_UI row instead.
        /// </summary>
        private void basicDetails()
        {
            string strSQLRec;
            DataTable dt_RecordSetToEdit;
            // Only row 0 of the result is used below, so the UI table is expected to hold at least
            // one row.
            strSQLRec = "SELECT * FROM UI";
            dt_RecordSetToEdit = obj_clsManager.GetRecordByQuery(strSQLRec);

            // An index with no case (13 or higher) shows nothing, and displayDetails is not
            // called.
            switch (CurrentOption)
            {
                case 0:
                    // Cases 0 to 6 call Convert.ToBoolean with no DBNull check. These service
                    // columns must be non-null, because converting DBNull to Boolean throws
                    // InvalidCastException.
                    displayDetails("optYesNo", 0, "Do you provide pet grooming services?", "Pet grooming includes both baths and full service hair cuts. Mobile groomers should choose 'Yes'", Convert.ToBoolean(dt_RecordSetToEdit.Rows[0]["grooming"]));
                    break;

                case 1:
                    displayDetails("optYesNo", 0, "Do you provide mobile grooming services?", "Mobile grooming refers to grooming services taking place at the client's house instead of your facility", Convert.ToBoolean(dt_RecordSetToEdit.Rows[0]["MobileGrooming"]));
                    break;
                case 2:
                    displayDetails("optYesNo", 0, "Do you provide pet boarding services?", "Pet boarding refers to animals that are staying overnight (boarding) at your facility", Convert.ToBoolean(dt_RecordSetToEdit.Rows[0]["boarding"]));
                    break;
                case 3:
                    displayDetails("optYesNo", 0, "Do you provide doggy daycare services?", "Daycare refers to animals that come to the facility for the day (do not stay overnight)", Convert.ToBoolean(dt_RecordSetToEdit.Rows[0]["Daycare"]));
                    break;
                case 4:
                    displayDetails("optYesNo", 0, "Do you provide pet training services?", "Pet training include obedience, agility, confirmation and similar training classes", Convert.ToBoolean(dt_RecordSetToEdit.Rows[0]["Training"]));
                    break;
                case 5:
                    displayDetails("optYesNo", 0, "Do you provide outside pet services?", "Outside pet services refer to services to clients taking place at their home rather than in your facility. Example: pet sitting, dog walking, etc", Convert.ToBoolean(dt_RecordSetToEdit.Rows[0]["OutServices"]));
                    break;
                case 6:
                    displayDetails("optYesNo", 0, "Do you provide dayboard services?", "Dayboard is used when ALL boarding pets are also involved in daycare activities. Each day of boarding is seen as a daycare day as well (i.e. all charges and package's usage apply). Note: most businesse's do not use the dayboarding features", Convert.ToBoolean(dt_RecordSetToEdit.Rows[0]["dayboard"]));
                    break;
                case 7:
                    // From here on, a DBNull column is shown as false ("No") instead of throwing.
                    // For example, a null Feature3 preselects false.
                    displayDetails("optYesNo", 0, "Do you wish to consider blank vaccines as if they were expired?", "", (dt_UI.Rows[0]["Feature3"] != DBNull.Value) ? Convert.ToBoolean(dt_UI.Rows[0]["Feature3"]) : false);
                    break;
                case 8:
                    displayDetails("optYesNo", 0, "Do you wish to disable credit card storage?", "Note: credit card storage is often used if you are using credit card integration", (dt_UI.Rows[0]["DisableCreditCard"] != DBNull.Value) ? Convert.ToBoolean(dt_UI.Rows[0]["DisableCreditCard"]) : false);
                    break;
                case 9:
                    displayDetails("optYesNo", 0, "Do you wish to the client's address to be entered for a new client to be created?", "", (dt_UI.Rows[0]["ForceAddress"] != DBNull.Value) ? Convert.ToBoolean(dt_UI.Rows[0]["ForceAddress"]) : false);
                    break;

                case 10:
                    displayDetails("optYesNo", 0, "Do you wish to the client's email to be entered for a new client to be created?", "Note: if the client doesn't have an email, or doesn't wish to provide one this feature can be bypassed by the user", (dt_UI.Rows[0]["cEmail"] != DBNull.Value) ? Convert.ToBoolean(dt_UI.Rows[0]["cEmail"]) : false);
                    break;

                case 11:
                    displayDetails("optYesNo", 0, "Do you wish a survey to be filled every time a new client is created?", "Note: the survey lists different options on how the new client heard about you (e.g. friend referral, internet, drive by, etc", (dt_UI.Rows[0]["CustomerAddSurvey"] != DBNull.Value) ? Convert.ToBoolean(dt_UI.Rows[0]["CustomerAddSurvey"]) : false);
                    break;

                case 12:
                    // Unlike cases 7 to 11, a null UseClock does not default to false. No question
                    // is shown at all and the switch just ends.
                    if (dt_UI.Rows[0]["UseClock"] != DBNull.Value)
                    {
                        displayDetails("optYesNo", 0, "Are you going to use the time clock system to control your employee's time sheets?", "", Convert.ToBoolean(dt_UI.Rows[0]["UseClock"]));
                    }
                    break;

            }
        }

        /// <summary>
        /// Shows the grooming questions from a fresh KennelInfo query, plus the dt_Feature
        /// vaccination flag. Cases 4 and 5 open separate setup forms.
        /// </summary>
        private void groomingDetails()
        {
            string strSQLRec;
            DataTable dt_RecordSetToEdit;
            strSQLRec = "SELECT * FROM KennelInfo";
            dt_RecordSetToEdit = obj_clsManager.GetRecordByQuery(strSQLRec);

            switch (CurrentOption)
            {
                case 0:
                    // AutoGroomAppInUse is converted without a null check, so the column must hold
                    // a value.
                    displayDetails("optYesNo", 0, "Do you wish to print a recommended next grooming appointment date in invoices?", "For example, if a pet was groomed on the first of November and the system is set up to recommend every 4 weeks, the invoice will have a recommended next groom date for the first of December", Convert.ToBoolean(dt_RecordSetToEdit.Rows[0]["AutoGroomAppInUse"]));
                    break;

                case 1:
                    // The numeric mode passes the stored week count as the integer argument and
                    // false as the flag. A null AutoGroomApp starts the dropdown at 0, and a
                    // stored 4 starts it at 4.
                    displayDetails("0toMaxLengthdropdown", dt_RecordSetToEdit.Rows[0]["AutoGroomApp"] == DBNull.Value ? 0 : Convert.ToInt32(dt_RecordSetToEdit.Rows[0]["AutoGroomApp"]) , "Recommended number of weeks between each groom?", "For example, if a pet was groomed on the first of November and the system is set up to recommend every 4 weeks, the invoice will have a recommended next groom date for the first of December", false);
                    break;

                case 2:
                    // The flag is inverted before it is passed. GroomerLimitByHours = true passes
                    // false, which selects the second, hours-based answer text. False passes true,
                    // the per-pet answer. The three trailing strings supply the custom answer
                    // labels in place of a plain yes/no.
                    displayDetails("optYesNo", 0, "What is your groomer's limit based on?", "Note: if you don't need to worry about groomer's limits just set to based per pet which is the most commonly used option", !Convert.ToBoolean(dt_RecordSetToEdit.Rows[0]["GroomerLimitByHours"]), "", "Limit is based on the number of pets to groom each day", "Limit is based on the number of grooming hours (Depends on how long each pet will take)");
                    break;
                case 3:
                    // Only the stored value 2 counts as "never overbook". GroomingOverbook = 2
                    // gives tf = true, so false is passed (the second answer). Any other value,
                    // such as 0 or 1, gives tf = false, so true is passed (allow with
                    // confirmation).
                    bool tf = (Convert.ToInt32(dt_RecordSetToEdit.Rows[0]["GroomingOverbook"]) == 2) ? true : false;
                    displayDetails("optYesNo", 0, "What is your overbooking policy for new grooming reservations?", "", !tf, "", "Allow overbooking but ask to confirm when trying to overbook", "Never allow overbooking (reservations will not be accepted when detecting overbooking)");
                    break;
                case 4:
                    // The wait cursor covers creating the child form. The dialog blocks until it
                    // closes, and only then is the arrow restored and the step finished through
                    // wrapItUp(true).
                    this.Cursor = Cursors.WaitCursor;
                    frmSetUp_Setting_Commissions_Grooming newA0 = new frmSetUp_Setting_Commissions_Grooming();
                    newA0.StartPosition = FormStartPosition.CenterParent;
                    newA0.ShowDialog();
                    this.Cursor = Cursors.Arrow;
                    // wrapItUp(true) runs on every return from the dialog, whatever the user did
                    // in the child form.
                    wrapItUp(true);
                    break;
                case 5:
                    this.Cursor = Cursors.WaitCursor;
                    frmSetUp_Setting_Discount_Grooming_FrequentGrooming newA = new frmSetUp_Setting_Discount_Grooming_FrequentGrooming();
                    newA.StartPosition = FormStartPosition.CenterParent;
                    newA.ShowDialog();
                    this.Cursor = Cursors.Arrow;
                    wrapItUp(true);
                    break;
                case 6:
                    // A DBNull GroomingShotsWarn in the cached dt_Feature row is shown as false.
                    displayDetails("optYesNo", 0, "Do you require vaccinations to be current for grooming reservations?", "Note: vaccination alerts occur when scheduling new reservations. Expired vaccinations are also highlighted the pet's file", (dt_Feature.Rows[0]["GroomingShotsWarn"] != DBNull.Value) ? Convert.ToBoolean(dt_Feature.Rows[0]["GroomingShotsWarn"]) : false);
                    break;
            }
        }

        /// <summary>
        /// Shows the boarding questions from the form's cached dt_KennelInfo row, with no new
        /// query. Cases 5 to 10 open separate setup forms.
        /// </summary>
        private void boardingDetails()
        {
            switch (CurrentOption)
            {
                case 0:
                    // The nested conditional maps null to true (flat fee), 0 to false, and any
                    // other number to true. The inverted value is then passed, so null or 3 passes
                    // false (second answer, flat fee) and 0 passes true (first answer, per
                    // administration).
                    bool tf = (dt_KennelInfo.Rows[0]["MedDietFlat"] != DBNull.Value) ? Convert.ToInt32(dt_KennelInfo.Rows[0]["MedDietFlat"]) == 0 ? false : true : true;
                    displayDetails("optYesNo", 0, "How do you charge for meds and diets?", "Note: the amount to charge will be configured later. If you don't charge for meds and diets choose the flat fee option (later the fee will be set to zero)", !tf, "", "I charge a flat daily fee regardless of the number of administrations", "I charge a fee for each administration");
                    break;
                case 1:
                    // The text box is filled before displayDetails runs, so the text-box screen
                    // opens with the stored fee. ToString() turns the column into a string first,
                    // so the 0.00 pattern is not applied as a numeric format.
                    txtData.Text = string.Format("{0:0.00}", dt_KennelInfo.Rows[0]["MedicationCost"].ToString());
                    displayDetails("textBox", 0, "Enter your medication fee", "Note: if you don't charge for meds set to zero", true);
                    break;

                case 2:
                    txtData.Text = string.Format("{0:0.00}", dt_KennelInfo.Rows[0]["DietCost"].ToString());
                    displayDetails("textBox", 0, "Enter your diet fee", "Note: if you don't charge for diets set to zero", true);
                    break;

                case 3:
                    // Convert.ToDateTime throws on a null or unparsable column, so chkOutTime must
                    // hold a value. The picker is filled before the time screen is shown.
                    dTime.Value = Convert.ToDateTime(dt_KennelInfo.Rows[0]["chkOutTime"]);
                    displayDetails("timePicker", 0, "Enter check out time", "The check out time determines if an additional day is charged for the last day of board (like in a hotel). If you never charge for the last day (only charge for pets staying overnight) set the check out time to a late time at night, perhaps when you are already closed.", true);
                    break;
                case 4:
                    // Same pattern as the check-out time. DefaultChkInTime must be convertible to
                    // DateTime.
                    dTime.Value = Convert.ToDateTime(dt_KennelInfo.Rows[0]["DefaultChkInTime"]);
                    displayDetails("timePicker", 0, "Enter default check in time", "The check in time determines the default time for reservations being booked", true);
                    break;
                case 5:
                    this.Cursor = Cursors.WaitCursor;
                    frmSetUp_Setting_RunsAndPetSize newB = new frmSetUp_Setting_RunsAndPetSize();
                    newB.StartPosition = FormStartPosition.CenterParent;
                    newB.ShowDialog();
                    // In the boarding, daycare, services and training cases, wrapItUp(true) runs
                    // before the cursor is reset. In the grooming cases the order is the other way
                    // round.
                    wrapItUp(true);
                    this.Cursor = Cursors.Arrow;
                    break;
                case 6:
                    this.Cursor = Cursors.WaitCursor;
                    frmSetUp_Setting_Commission_Boarding newB0 = new frmSetUp_Setting_Commission_Boarding();
                    newB0.StartPosition = FormStartPosition.CenterParent;
                    newB0.ShowDialog();
                    wrapItUp(true);
                    this.Cursor = Cursors.Arrow;
                    break;
                case 7:
                    this.Cursor = Cursors.WaitCursor;
                    frmSetUp_Setting_Discount_Boarding_LongTerm newB1 = new frmSetUp_Setting_Discount_Boarding_LongTerm();
                    newB1.StartPosition = FormStartPosition.CenterParent;
                    newB1.ShowDialog();
                    wrapItUp(true);
                    this.Cursor = Cursors.Arrow;
                    break;
                case 8:
                    this.Cursor = Cursors.WaitCursor;
                    frmSetUp_Setting_Discount_Boarding_MultiplePets newC = new frmSetUp_Setting_Discount_Boarding_MultiplePets();
                    newC.StartPosition = FormStartPosition.CenterParent;
                    newC.ShowDialog();
                    wrapItUp(true);
                    this.Cursor = Cursors.Arrow;
                    break;
                case 9:
                    this.Cursor = Cursors.WaitCursor;
                    frmSetUp_Setting_Discount_Boarding_NewClient newD = new frmSetUp_Setting_Discount_Boarding_NewClient();
                    newD.StartPosition = FormStartPosition.CenterParent;
                    newD.ShowDialog();
                    wrapItUp(true);
                    this.Cursor = Cursors.Arrow;
                    break;
                case 10:
                    this.Cursor = Cursors.WaitCursor;
                    frmSetUp_Setting_Discount_Boarding_PriortyClub newE = new frmSetUp_Setting_Discount_Boarding_PriortyClub();
                    newE.StartPosition = FormStartPosition.CenterParent;
                    newE.ShowDialog();
                    wrapItUp(true);
                    this.Cursor = Cursors.Arrow;
                    break;
                case 11:
                    // A DBNull BoardingShotsWarn is shown as false.
                    displayDetails("optYesNo", 0, "Do you require vaccinations to be current for boarding reservations?", "Note: vaccination alerts occur when scheduling new reservations. Expired vaccinations are also highlighted the pet's file", (dt_Feature.Rows[0]["BoardingShotsWarn"] != DBNull.Value) ? Convert.ToBoolean(dt_Feature.Rows[0]["BoardingShotsWarn"]) : false);
                    break;
            }
        }

        /// <summary>
        /// Shows the daycare questions. Cases 0 to 2 open modal setup forms, and case 3 is the
        /// vaccination flag from dt_Feature.
        /// </summary>
        private void daycareDetails()
        {
            string strSQLRec;
            DataTable dt_RecordSetToEdit;
            strSQLRec = "SELECT * FROM KennelInfo";
            // The KennelInfo result is queried here but is not read by any case below. The
            // vaccination flag comes from dt_Feature.
            dt_RecordSetToEdit = obj_clsManager.GetRecordByQuery(strSQLRec);

            switch (CurrentOption)
            {
                case 0:
                    this.Cursor = Cursors.WaitCursor;
                    frmSetUp_BS_Daycare_GroupAndCharges newA1 = new frmSetUp_BS_Daycare_GroupAndCharges();
                    newA1.StartPosition = FormStartPosition.CenterParent;
                    newA1.ShowDialog();
                    wrapItUp(true);
                    this.Cursor = Cursors.Arrow;
                    break;
                case 1:
                    this.Cursor = Cursors.WaitCursor;
                    frmSetUp_Setting_Discount_Daycare_MultiplePets newA2 = new frmSetUp_Setting_Discount_Daycare_MultiplePets();
                    newA2.StartPosition = FormStartPosition.CenterParent;
                    newA2.ShowDialog();
                    wrapItUp(true);
                    this.Cursor = Cursors.Arrow;
                    break;
                case 2:
                    this.Cursor = Cursors.WaitCursor;
                    frmSetUp_Retail_Packages_DayCare newA4 = new frmSetUp_Retail_Packages_DayCare();
                    newA4.StartPosition = FormStartPosition.CenterParent;
                    newA4.ShowDialog();
                    wrapItUp(true);
                    this.Cursor = Cursors.Arrow;
                    break;
                case 3:
                    // A DBNull DaycareShotsWarn is shown as false.
                    displayDetails("optYesNo", 0, "Do you require vaccinations to be current for daycare reservations?", "Note: vaccination alerts occur when scheduling new reservations. Expired vaccinations are also highlighted the pet's file", (dt_Feature.Rows[0]["DaycareShotsWarn"] != DBNull.Value) ? Convert.ToBoolean(dt_Feature.Rows[0]["DaycareShotsWarn"]) : false);
                    break;
            }
        }

        /// <summary>
        /// Shows the outside-services steps. Every case except 5 opens a setup form modally, and
        /// case 5 asks the vaccination question from dt_Feature.
        /// </summary>
        private void servicesDetails()
        {
            switch (CurrentOption)
            {
                case 0:
                    this.Cursor = Cursors.WaitCursor;
                    frmSetUp_BS_Services_AllServices newA0 = new frmSetUp_BS_Services_AllServices();
                    newA0.StartPosition = FormStartPosition.CenterParent;
                    newA0.ShowDialog();
                    wrapItUp(true);
                    this.Cursor = Cursors.Arrow;
                    break;
                case 1:
                    this.Cursor = Cursors.WaitCursor;
                    frmSetUp_BS_Services_PickupAndDelivery newA3 = new frmSetUp_BS_Services_PickupAndDelivery();
                    newA3.StartPosition = FormStartPosition.CenterParent;
                    newA3.ShowDialog();
                    wrapItUp(true);
                    this.Cursor = Cursors.Arrow;
                    break;
                case 2:
                    this.Cursor = Cursors.WaitCursor;
                    frmSetUp_BS_Services_DaycareServices newA1 = new frmSetUp_BS_Services_DaycareServices();
                    newA1.StartPosition = FormStartPosition.CenterParent;
                    newA1.ShowDialog();
                    wrapItUp(true);
                    this.Cursor = Cursors.Arrow;
                    break;
                case 3:
                    this.Cursor = Cursors.WaitCursor;
                    frmSetUp_BS_Services_ServiceBundles newA4 = new frmSetUp_BS_Services_ServiceBundles();
                    newA4.StartPosition = FormStartPosition.CenterParent;
                    newA4.ShowDialog();
                    wrapItUp(true);
                    this.Cursor = Cursors.Arrow;
                    break;
                case 4:
                    this.Cursor = Cursors.WaitCursor;
                    frmSetUp_Setting_Commissions_Services newA2 = new frmSetUp_Setting_Commissions_Services();
                    newA2.StartPosition = FormStartPosition.CenterParent;
                    newA2.ShowDialog();
                    wrapItUp(true);
                    this.Cursor = Cursors.Arrow;
                    break;
                case 5:
                    // A DBNull ServicesShotsWarn is shown as false.
                    displayDetails("optYesNo", 0, "Do you require vaccinations to be current for outside service reservations?", "Note: vaccination alerts only occur when scheduling outside service appoinments", (dt_Feature.Rows[0]["ServicesShotsWarn"] != DBNull.Value) ? Convert.ToBoolean(dt_Feature.Rows[0]["ServicesShotsWarn"]) : false);
                    break;
                case 6:
                    this.Cursor = Cursors.WaitCursor;
                    frmSetUp_Retail_Packages_OutsideServics newA5 = new frmSetUp_Retail_Packages_OutsideServics();
                    newA5.StartPosition = FormStartPosition.CenterParent;
                    newA5.ShowDialog();
                    wrapItUp(true);
                    this.Cursor = Cursors.Arrow;
                    break;
            }
        }

        /// <summary>
        /// Shows the training steps. All four cases open a setup form modally and then finish the
        /// step with wrapItUp(true).
        /// </summary>
        private void trainingDetails()
        {
            switch (CurrentOption)
            {
                case 0:
                    this.Cursor = Cursors.WaitCursor;
                    frmSetUp_BS_Training_GroupsAndOptions newA0 = new frmSetUp_BS_Training_GroupsAndOptions();
                    newA0.StartPosition = FormStartPosition.CenterParent;
                    newA0.ShowDialog();
                    wrapItUp(true);
                    this.Cursor = Cursors.Arrow;
                    break;

                case 1:
                    this.Cursor = Cursors.WaitCursor;
                    frmSetUp_BS_Training_ClassScheduler newA1 = new frmSetUp_BS_Training_ClassScheduler();
                    newA1.StartPosition = FormStartPosition.CenterParent;
                    newA1.ShowDialog();
                    wrapItUp(true);
                    this.Cursor = Cursors.Arrow;
                    break;

                case 2:
                    this.Cursor = Cursors.WaitCursor;
                    frmSetUp_Retail_Packages_Training newA2 = new frmSetUp_Retail_Packages_Training();
                    newA2.StartPosition = FormStartPosition.CenterParent;
                    newA2.ShowDialog();
                    wrapItUp(true);
                    this.Cursor = Cursors.Arrow;
                    break;
                case 3:
                    this.Cursor = Cursors.WaitCursor;
                    frmSetUp_Setting_Commissions_TrainingCommission newA3 = new frmSetUp_Setting_Commissions_TrainingCommission();
                    newA3.StartPosition = FormStartPosition.CenterParent;
                    newA3.ShowDialog();
                    wrapItUp(true);
                    this.Cursor = Cursors.Arrow;
                    break;
            }
        }

        /// <summary>
        /// Shows the retail steps. Each case opens a retail setup form modally and calls
        /// wrapItUp(true) once it closes. Unlike the other areas, these cases do not switch to the
        /// wait cursor.
        /// </summary>
        private void retailDetails()
        {
            switch (CurrentOption)
            {
                case 0:
                    frmSetUp_Retail_Classes newA0 = new frmSetUp_Retail_Classes();
                    newA0.StartPosition = FormStartPosition.CenterParent;
                    newA0.ShowDialog();
                    wrapItUp(true);
                    break;

                case 1:
                    frmSetUp_Retail_DiscountLevels newA1 = new frmSetUp_Retail_DiscountLevels();
                    newA1.StartPosition = FormStartPosition.CenterParent;
                    newA1.ShowDialog();
                    wrapItUp(true);
                    break;

                case 2:
                    frmSetUp_Retail_Inventory newA2 = new frmSetUp_Retail_Inventory();
                    newA2.StartPosition = FormStartPosition.CenterParent;
                    newA2.ShowDialog();
                    wrapItUp(true);
                    break;

                case 3:
                    frmSetUp_Retail_Vendors newA3 = new frmSetUp_Retail_Vendors();
                    newA3.StartPosition = FormStartPosition.CenterParent;
                    newA3.ShowDialog();
                    wrapItUp(true);
                    break;

                case 4:
                    frmSetUp_Retail_ProductByVendor newA4 = new frmSetUp_Retail_ProductByVendor();
                    newA4.StartPosition = FormStartPosition.CenterParent;
                    newA4.ShowDialog();
                    wrapItUp(true);
                    break;
            }
        }
        #endregion Initialization

        #region Event Handlers
        /// <summary>
        /// Closes the detail text-box panel without saving anything from it.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            frDetailsTextBox.Visible = false;
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Reloads the wizard's progress rows into dt_VirtualDirectory, replacing the cached table.
        /// </summary>
        private void Update_VirtualDirectory ()
        {
            string strSQLRec = "select * from VirtualDirectory";
            dt_VirtualDirectory = obj_clsManager.GetRecordByQuery(strSQLRec);
        }

        /// <summary>
        /// Resets every step to "not done", both in the VirtualDirectory table and on screen. The
        /// user must confirm first, and declining only shows a cancellation notice.
        /// </summary>
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            // The wait cursor stays on while the confirmation box is open. Every exit path,
            // including the early return on a database error, sets it back to the arrow.
            this.Cursor = Cursors.WaitCursor;
            // confirm YES operation
            if (MessageBox.Show(" Are you sure you wish to delete all progress so far? " + Environment.NewLine + " Doing this it will force you to complete all set up steps again " + Environment.NewLine + " Note: you can redo a single setup step just by clicking on that one step", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Description = -1 is written to every VirtualDirectory row, with no WHERE clause.
                // GetRecordByQuery is used here to run an update, not to read data.
                obj_clsManager.GetRecordByQuery("update VirtualDirectory set Description = -1");
                string strSQLRec = "SELECT * FROM VirtualDirectory";
                // The progress table is re-read right after the update, so the cached copy matches
                // the reset rows.
                this.dt_VirtualDirectory = obj_clsManager.GetRecordByQuery(strSQLRec);
                
                // sErrorCode is checked only after both queries, so a failure in either one stops
                // the reset here. The icons, the counter and lastOptionSaved are then left
                // unchanged.
                if (!string.IsNullOrWhiteSpace(obj_clsManager.sErrorCode))
                {
                    MessageBox.Show(obj_clsManager.sErrorCode, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Cursor = Cursors.Arrow;
                    return;
                }
                
                // The bound is inclusive. numOptions = 12 visits indices 0 to 12, that is 13 pairs
                // of icons.
                for (int i = 0; i <= numOptions; i++)
                {
                    // Find searches only the direct children of frConfig (the false argument). It
                    // relies on the picDone_i and picMissing_i controls existing for every index.
                    PictureBox imgDone = (PictureBox)frConfig.Controls.Find("picDone_" + i.ToString(), false).FirstOrDefault();
                    PictureBox imgMissing = (PictureBox)frConfig.Controls.Find("picMissing_" + i.ToString(), false).FirstOrDefault();
                    imgDone.Visible = false;
                    imgMissing.Visible = true;
                }
                // The total shown is numOptions + 1, which matches the inclusive loop. For
                // example, numOptions = 12 displays "0 out of 13".
                lblCompleted.Text = "0 out of " + (numOptions + 1).ToString();
                // After the reset, no step counts as saved. This is the same value that the first
                // option label sets before it calls cmdNextOption_Click.
                lastOptionSaved = -1;
            }
            else
            {
                // Nothing is changed in the database or on screen when the user answers No.
                MessageBox.Show("The current operation was cancelled", "Information Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            this.Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Hides ten of the cmdConfig buttons. The chained assignment evaluates from right to left,
        /// so the single false reaches every listed button.
        /// </summary>
        private void Hide_Buttons()
        {
            cmdConfig_14.Visible = cmdConfig_15.Visible = cmdConfig_12.Visible = cmdConfig_11.Visible = cmdConfig_13.Visible = cmdConfig_17.Visible = cmdConfig_5.Visible = cmdConfig_4.Visible = cmdConfig_3.Visible = cmdConfig_2.Visible = false;
        }

        /// <summary>
        /// Opens a help page chosen from the current area and option. If none matches, it shows a
        /// message instead.
        /// </summary>
        private void cmdHelp_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The help hint label is hidden as soon as help is requested, whether or not a
                // page is found.
                lblClickHelp.Visible = false;
                string url = "";
                // The key is the two numbers joined as text without a separator. Area 1 with
                // option 10 gives "110", and area 7 with option 11 gives "711".
                var x = areaToSetUp.ToString() + CurrentOption.ToString();
                switch (x)
                {
                    // Options 0 to 6 of area 0 share one page. Any pairing not listed below leaves
                    // url empty.
                    case "00":
                    case "01":
                    case "02":
                    case "03":
                    case "04":
                    case "05":
                    case "06":
                        url = "SettingUpBusinessInformation.html";
                        break;
                    case "07":
                        url = "SettingUpBusinessID.html";
                        break;
                    case "08":
                        url = "SpecificationsForLogoFiles.html";
                        break;
                    case "10":
                    case "11":
                    case "12":
                    case "13":
                    case "14":
                        url = "BasicFeaturesSetUp.html";
                        break;
                    case "15":
                        url = "OutsideServices.html";
                        break;
                    case "16":
                        url = "UsingTheDayboardModule.html";
                        break;
                    case "17":
                        url = "BlankVaccinesAsExpiredSetUp.html";
                        break;
                    case "18":
                        url = "CreditCardStorageSetUp.html";
                        break;
                    case "19":
                        url = "AddressRequirementSetUp.html";
                        break;
                    // These three-character keys cover options 10 to 12 of area 1. They work only
                    // because the indices are concatenated rather than added.
                    case "110":
                        url = "EmailRequirementSetUp.html";
                        break;
                    case "111":
                        url = "SurveyRequirementSetUp.html";
                        break;
                    case "112":
                        url = "TimeClockUsageSetUp.html";
                        break;
                    case "60":
                        url = "NextGroomingAppointmentSetUp.html";
                        break;
                    case "61":
                        url = "GroomReminderDurationSetUp.html";
                        break;
                    case "62":
                        url = "GroomerLimitSetUp.html";
                        break;
                    case "63":
                        url = "GroomerOverbookingOptions.html";
                        break;
                    case "66":
                        url = "VaccRequForGrooSetUp.html";
                        break;
                    case "70":
                        url = "DietAndMedicationRatesSetUp.html";
                        break;
                    case "71":
                        url = "MedicationFeeSetup.html";
                        break;
                    case "72":
                        url = "DietFeeSetup.html";
                        break;
                    case "73":
                        url = "CheckOutSetUp.html";
                        break;
                    case "74":
                        url = "CheckInTimeSetup.html";
                        break;
                    case "75":
                        url = "RunsAndChargesConfiguration.html";
                        break;
                    case "711":
                        url = "VaccRequForBoarSetUp.html";
                        break;
                    case "83":
                        url = "VaccRequForDaycSetUp.html";
                        break;
                    case "95":
                        url = "VaccRequForOutsServSetUp.html";
                        break;
                }

                // An empty url means no case matched, so a plain message box is shown instead of
                // opening a page.
                if (url == "")
                {
                    MessageBox.Show("No help was available for this topic");
                }
                else
                {
                    // Process.Start with a URL string hands it to the shell, which opens it in the
                    // default browser. The page name chosen above is appended to a fixed base
                    // address.
                    Process.Start("http://help.example/wizard/" + url);
                }
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception)
            {

                // Any exception, from Process.Start for example, is rethrown unchanged. In that
                // case the wait cursor is not restored by this method.
                throw;
            }



        }

        /// <summary>
        /// Lets the user pick a JPG, PNG or GIF file and previews it in _PictureBox. The chosen
        /// path is kept in imgName.
        /// </summary>
        private void btnChooseFile_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The text before the bar is the caption shown in the dialog, and the part after it
            // holds the semicolon-separated patterns that are actually applied.
            opf.Filter = "Choose Image(*.JPG;*.PNG;*.GIF) | *.JPG;*.PNG;*.GIF";
            if (opf.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // imgName and the preview are updated only when the dialog returns OK. Cancelling
                // keeps the previous path and image.
                imgName = opf.FileName.ToString();
                // Image.FromFile keeps the file open for as long as the Image object lives.
                _PictureBox.Image = System.Drawing.Image.FromFile(opf.FileName);
            }
            this.Cursor = Cursors.Arrow;
        }

        #endregion Event Handlers

        #region form general stuff
        /// <summary>
        /// Refreshes the shared global data through clsLoadBasicInfo as the form loads, before the
        /// user reaches any step.
        /// </summary>
        private void frmSetUp_SetUpWizard_Load(object sender, EventArgs e)
        {  
            clsLoadBasicInfo.RefrestGlobalData();
        }
      
        /// <summary>
        /// Opens the webcam form modally. Afterwards it reloads the stored logo and shows it, if a
        /// logo row exists.
        /// </summary>
        private void _PictureBox_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // The wizard stays blocked while the webcam dialog is open, so the logo is read only
            // after that dialog closes.
            frmWebCame newA = new frmWebCame(0,0);
            newA.StartPosition = FormStartPosition.CenterParent;
            newA.ShowDialog();

            DataTable myRec = new DataTable();
            myRec = new clsBasicInformation().GetLogoPic();
            // With no stored logo row, the picture box keeps whatever it showed before.
            if (myRec.Rows.Count > 0)
            {
                // Column index 1 of the first logo row is passed to ShowPetOrClientImage to be
                // displayed.
                ShowPetOrClientImage(myRec.Rows[0][1]);
            }


            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Lets the user drag the captionless form by pressing anywhere on it.
        /// </summary>
        private void frmSetUp_SetUpWizard_MouseDown(object sender, MouseEventArgs e)
        {
            this.Cursor = Cursors.Hand;

            // the next few lines are here to use this form WITHOUT A CAPTION 
            clFormMove myForm = new clFormMove();
            // MoveForm is called before the message is sent, so it runs before the window handles
            // the fake caption press.
            myForm.MoveForm();
            // Sending WM_NCLBUTTONDOWN with HT_CAPTION makes Windows treat the press as a click on
            // a title bar. The form then moves with the mouse until the button is released.
            clFormMove.SendMessage(this.Handle, myForm.WM_NCLBUTTONDOWN, myForm.HT_CAPTION, 0);

            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Standard Windows Forms dispose pattern. Designer components are disposed only on an
        /// explicit Dispose call, never during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call runs in every case, so the form's own window and controls are released
            // even when components is null.
            base.Dispose(disposing);
        }
        #endregion form general stuff

        #region when clicking on an label
        /// <summary>
        /// Each option label sets lastOptionSaved to one less than its own number and then runs the
        /// same code as the Next button. Label 0 sets -1, the same value that a full reset leaves.
        /// </summary>
        private void lblOption_0_Click(object sender, EventArgs e)
        {
            lastOptionSaved = -1;
            cmdNextOption_Click(sender, e);
        }

        /// <summary>
        /// Label 1 sets 0. Each following handler keeps the same offset, so label N sets N - 1.
        /// </summary>
        private void lblOption_1_Click(object sender, EventArgs e)
        {
            lastOptionSaved = 0;
            cmdNextOption_Click(sender, e);
        }

        private void lblOption_2_Click(object sender, EventArgs e)
        {
            lastOptionSaved = 1;
            cmdNextOption_Click(sender, e);
        }

        private void lblOption_3_Click(object sender, EventArgs e)
        {
            lastOptionSaved = 2;
            cmdNextOption_Click(sender, e);
        }

        private void lblOption_4_Click(object sender, EventArgs e)
        {
            lastOptionSaved = 3;
            cmdNextOption_Click(sender, e);
        }

        private void lblOption_5_Click(object sender, EventArgs e)
        {
            lastOptionSaved = 4;
            cmdNextOption_Click(sender, e);
        }

        private void lblOption_6_Click(object sender, EventArgs e)
        {
            lastOptionSaved = 5;
            cmdNextOption_Click(sender, e);
        }

        private void lblOption_7_Click(object sender, EventArgs e)
        {
            lastOptionSaved = 6;
            cmdNextOption_Click(sender, e);
        }

        private void lblOption_8_Click(object sender, EventArgs e)
        {
            lastOptionSaved = 7;
            cmdNextOption_Click(sender, e);
        }

        private void lblOption_9_Click(object sender, EventArgs e)
        {
            lastOptionSaved = 8;
            cmdNextOption_Click(sender, e);
        }

        private void lblOption_10_Click(object sender, EventArgs e)
        {
            lastOptionSaved = 9;
            cmdNextOption_Click(sender, e);
        }

        private void lblOption_11_Click(object sender, EventArgs e)
        {
            lastOptionSaved = 10;
            cmdNextOption_Click(sender, e);
        }

        private void lblOption_12_Click(object sender, EventArgs e)
        {
            lastOptionSaved = 11;
            cmdNextOption_Click(sender, e);
        }

        private void lblOption_13_Click(object sender, EventArgs e)
        {
            lastOptionSaved = 12;
            cmdNextOption_Click(sender, e);
        }

        private void lblOption_14_Click(object sender, EventArgs e)
        {
            lastOptionSaved = 13;
            cmdNextOption_Click(sender, e);
        }

        private void lblOption_15_Click(object sender, EventArgs e)
        {
            lastOptionSaved = 14;
            cmdNextOption_Click(sender, e);
        }

        private void lblOption_16_Click(object sender, EventArgs e)
        {
            lastOptionSaved = 15;
            cmdNextOption_Click(sender, e);
        }

        /// <summary>
        /// The last label, 17, sets 16 before handing off to cmdNextOption_Click.
        /// </summary>
        private void lblOption_17_Click(object sender, EventArgs e)
        {
            lastOptionSaved = 16;
            cmdNextOption_Click(sender, e);
        }
        #endregion

    }
}
