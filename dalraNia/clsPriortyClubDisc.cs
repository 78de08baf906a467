/*
 * Reads and writes the priority club discount settings through the sp_PriortyClubDisc stored
 * procedure. GetData sends a fixed @Condition 0 and returns a table, and Update_PriortyClub sends
 * four groups of flag, name, visits and amount under a fixed @Condition 2. Save_PriortyClub sends
 * only a caller-chosen @Condition. Each method builds its own DataBase helper and SqlCommand and
 * afterwards copies the helper's trimmed sErrorCode into the shared strErrorCode. That field
 * reflects only the latest call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using calraVan;

namespace dalraNia
{
    public class clsPriortyClubDisc
    {


        /// <summary>
        /// Overwritten by every method in this class, so read it immediately after the call it
        /// belongs to.
        /// </summary>
        private string strErrorCode;

        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        public DataTable GetData()
        {
            DataBase Conn = new DataBase();
            SqlCommand Cmd = new SqlCommand();

            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input,
    false, 0, 0, string.Empty, DataRowVersion.Proposed, 0));
            DataTable dt;
            dt = Conn.Get_DT_SP("sp_PriortyClubDisc", Cmd);
            strErrorCode = Conn.sErrorCode.Trim();
            return dt;
        }
        /// <summary>
        /// Each tier n sends its chckn, namen, aftern and amountn arguments as one group. The visit
        /// and amount values arrive as strings but are bound to Int and Float parameters. SqlClient
        /// converts them when the command runs: "5" becomes 5, while an empty or non-numeric string
        /// throws during execution instead of here.
        /// </summary>
        public void Update_PriortyClub(bool chck1, string name1, string after1, string amount1, bool chck2, string name2, string after2, string amount2, bool chck3, string name3, string after3,
		    string amount3, bool chck4, string name4, string after4, string amount4)
        {
            DataBase Conn = new DataBase();
            SqlCommand Cmd = new SqlCommand();

            Cmd.Parameters.Add(new SqlParameter("@priority1", SqlDbType.Bit, 1, ParameterDirection.Input,
                   false, 0, 0, string.Empty, DataRowVersion.Default, chck1));
            Cmd.Parameters.Add(new SqlParameter("@priority1_Name", SqlDbType.NVarChar, 100, ParameterDirection.Input,
                false, 0, 0, string.Empty, DataRowVersion.Default, name1));
            // The size 50 is ignored for Int parameters. The string in after1 is what must be a
            // valid whole number.
            Cmd.Parameters.Add(new SqlParameter("@priority1_Visits", SqlDbType.Int, 50, ParameterDirection.Input,
              false, 0, 0, string.Empty, DataRowVersion.Default, after1));
            // Size does not limit a Float parameter. amount1 must parse as a number, for example
            // "2.5" becomes 2.5.
            Cmd.Parameters.Add(new SqlParameter("@Priority1_Amount", SqlDbType.Float, 20, ParameterDirection.Input,
              false, 0, 0, string.Empty, DataRowVersion.Default, amount1));

            Cmd.Parameters.Add(new SqlParameter("@priority2", SqlDbType.Bit, 1, ParameterDirection.Input,
      false, 0, 0, string.Empty, DataRowVersion.Default, chck2));
            Cmd.Parameters.Add(new SqlParameter("@priority2_Name", SqlDbType.NVarChar, 100, ParameterDirection.Input,
         false, 0, 0, string.Empty, DataRowVersion.Default, name2));
            Cmd.Parameters.Add(new SqlParameter("@priority2_Visits", SqlDbType.Int, 50, ParameterDirection.Input,
          false, 0, 0, string.Empty, DataRowVersion.Default, after2));
            Cmd.Parameters.Add(new SqlParameter("@Priority2_Amount", SqlDbType.Float, 20, ParameterDirection.Input,
          false, 0, 0, string.Empty, DataRowVersion.Default, amount2));

            Cmd.Parameters.Add(new SqlParameter("@priority3", SqlDbType.Bit, 1, ParameterDirection.Input,
       false, 0, 0, string.Empty, DataRowVersion.Default, chck3));
            Cmd.Parameters.Add(new SqlParameter("@priority3_Name", SqlDbType.NVarChar, 100, ParameterDirection.Input,
     false, 0, 0, string.Empty, DataRowVersion.Default, name3));
            Cmd.Parameters.Add(new SqlParameter("@priority3_Visits", SqlDbType.Int, 50, ParameterDirection.Input,
      false, 0, 0, string.Empty, DataRowVersion.Default, after3));
            Cmd.Parameters.Add(new SqlParameter("@Priority3_Amount", SqlDbType.Float, 20, ParameterDirection.Input,
      false, 0, 0, string.Empty, DataRowVersion.Default, amount3));

            Cmd.Parameters.Add(new SqlParameter("@priority4", SqlDbType.Bit, 1, ParameterDirection.Input,
   false, 0, 0, string.Empty, DataRowVersion.Default, chck4));
            Cmd.Parameters.Add(new SqlParameter("@priority4_Name", SqlDbType.NVarChar, 100, ParameterDirection.Input,
 false, 0, 0, string.Empty, DataRowVersion.Default, name4));
            Cmd.Parameters.Add(new SqlParameter("@priority4_Visits", SqlDbType.Int, 50, ParameterDirection.Input,
  false, 0, 0, string.Empty, DataRowVersion.Default, after4));
            Cmd.Parameters.Add(new SqlParameter("@Priority4_Amount", SqlDbType.Float, 20, ParameterDirection.Input,
       false, 0, 0, string.Empty, DataRowVersion.Default, amount4));

            // The fixed @Condition 2 makes this the only way the class sends the tier values.
            // Save_PriortyClub sends no tier data at all.
            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input,
                 false, 0, 0, string.Empty, DataRowVersion.Default, 2));
            Conn.Exec_Int_SP("sp_PriortyClubDisc", Cmd);
            strErrorCode = Conn.sErrorCode.Trim();

        }
        /// <summary>
        /// Sends nothing but the caller's Condition, so any values the procedure uses must come
        /// from the database itself.
        /// </summary>
        public void Save_PriortyClub(int Condition)
        {
            DataBase Conn = new DataBase();
            SqlCommand Cmd = new SqlCommand();

            Cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input,
    false, 0, 0, string.Empty, DataRowVersion.Default, Condition));
            Conn.Exec_Int_SP("sp_PriortyClubDisc", Cmd);
            strErrorCode = Conn.sErrorCode.Trim();

        }
    }
}
