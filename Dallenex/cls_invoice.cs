using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using calraVan;

namespace Dallenex
{
    /// <summary>
    /// A client's bill for one grooming appointment or one boarding reservation, drawn on a print page
    /// (the Manager board's Preview). Load the appointment or reservation, then createInvoice draws it.
    /// </summary>
    public class cls_invoice
    {
        private readonly int customerID;
        private DataRow bill;
        private bool isGrooming;

        public string sErrorCode { get; set; }

        public cls_invoice(int CustomerID)
        {
            customerID = CustomerID;
        }

        /// <summary>Loads grooming appointment GroomingID of this client; false when there is none.</summary>
        public bool loadGroomingReservation(int GroomingID)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@GroomingID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, GroomingID));
            isGrooming = true;
            return Load(20, cmd);
        }

        /// <summary>Loads boarding reservation ResID of this client, its nights counted up to Date; false when there is none.</summary>
        public bool loadReservation(int ResID, DateTime Date)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@ResID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ResID));
            cmd.Parameters.Add(new SqlParameter("@ChkIn", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Date));
            isGrooming = false;
            return Load(21, cmd);
        }

        private bool Load(int condition, SqlCommand cmd)
        {
            DataBase db = new DataBase();
            cmd.Parameters.Add(new SqlParameter("@CustomerID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, customerID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, condition));
            DataTable dt = db.Get_DT_SP("stp_Manager", cmd);
            sErrorCode = db.sErrorCode.Trim();
            bill = (dt != null && dt.Rows.Count > 0) ? dt.Rows[0] : null;
            return bill != null;
        }

        /// <summary>The lines of the loaded bill, as createInvoice prints them (empty when nothing is loaded).</summary>
        public string[] Lines(bool copy, string title)
        {
            if (bill == null) return new string[0];
            var lines = new System.Collections.Generic.List<string>();
            lines.Add(bill["KennelName"].ToString());
            lines.Add(bill["KennelAddress"].ToString());
            lines.Add(bill["Phone1"].ToString());
            lines.Add("");
            lines.Add(title + (copy ? " (copy)" : ""));
            lines.Add(bill["FName"] + " " + bill["LName"]);
            lines.Add(bill["Street"].ToString());
            lines.Add(bill["City"] + " " + bill["State"] + " " + bill["Zip"]);
            lines.Add("Pet: " + bill["PetName"]);
            lines.Add("");
            if (isGrooming)
            {
                lines.Add("Grooming " + Convert.ToDateTime(bill["GroomingDate"]).ToShortDateString() + "  " + bill["groomingType"]);
                if (bill["GroomingInst"].ToString() != "") lines.Add("Instructions: " + bill["GroomingInst"]);
                lines.Add("Total: " + Convert.ToDouble(bill["GroomingPrice"]).ToString("0.00"));
            }
            else
            {
                lines.Add("Boarding " + Convert.ToDateTime(bill["chkIn"]).ToShortDateString() + " to " + Convert.ToDateTime(bill["chkOut"]).ToShortDateString());
                lines.Add("Run: " + bill["RunCode"] + "   Nights: " + bill["Nights"]);
            }
            return lines.ToArray();
        }

        /// <summary>
        /// Draws the loaded bill on g from (xPos, yPos), one line every offSet/2 points, in Courier New of fontSize.
        /// </summary>
        public void createInvoice(bool copy, int fontSize, int CustomerID, string title, Graphics g, int xPos, int yPos, int offSet)
        {
            using (Font font = new Font("Courier New", fontSize))
            {
                int y = yPos;
                foreach (string line in Lines(copy, title))
                {
                    g.DrawString(line, font, Brushes.Black, xPos, y);
                    y += Math.Max(offSet / 2, (int)font.GetHeight(g) + 2);
                }
            }
        }
    }
}
