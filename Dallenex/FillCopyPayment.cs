/*
 * Turns a table of payment types into CopyListBE items and binds them to a combo box, which shows
 * each code and uses its PaymentID as the selected value. Codes are copied unchanged except MC,
 * which becomes MA. A null table leaves the combo box as it was. Any exception raised while
 * reading rows or binding is shown in a message box rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Dallenex
{
    public class FillCopyPayment
    {
        public void FilCopyPaymentCombo(DataTable PaymentTypes, ComboBox cmb)
        {
            try
            {
                if (PaymentTypes != null)
                {
                    List<CopyListBE> filpay = new List<CopyListBE>();
                    CopyListBE fl = new CopyListBE();
                    for (Int32 i = 0; i < PaymentTypes.Rows.Count; i++)
                    {
                        fl = new CopyListBE();
                        String paymentType = PaymentTypes.Rows[i]["PaymentType"].ToString();
                        if (paymentType == "CA")
                        {
                            fl.PaymentType = "CA";
                        }
                        else if (paymentType == "MC")
                        {
                            // This is the only code that changes: a row with MC is listed as MA.
                            fl.PaymentType = "MA";
                        }
                        else if (paymentType == "AX")
                        {
                            fl.PaymentType = "AX";
                        }
                        else if (paymentType == "VI")
                        {
                            fl.PaymentType = "VI";
                        }
                        else if (paymentType == "DC")
                        {
                            fl.PaymentType = "DC";
                        }
                        else
                        {
                            fl.PaymentType = paymentType;
                        }

                        // A DBNull turns into an empty string through ToString, so Convert.ToInt32
                        // throws a FormatException, which the catch below reports.
                        fl.PaymentID = Convert.ToInt32(PaymentTypes.Rows[i]["PaymentID"].ToString());
                        filpay.Add(fl);
                    }

                    // These strings must match the CopyListBE property names exactly for the
                    // binding to find them.
                    cmb.DisplayMember = "PaymentType";
                    cmb.ValueMember = "PaymentID";
                    cmb.DataSource = filpay;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }
    public class CopyListBE
    {
        public string PaymentType { get; set; }
        public int PaymentID { get; set; }
    }
}
