/*
 * Wraps the stored procedure stp_BasicS_GromMobileGroup and picks its action by the integer sent
 * as @Condition: 0 from FillGrid, 1 from insertGrid and 2 from UpdateGrid. FillGrid passes a
 * command that holds only parameters to the calraVan DataBase helper, then records the helper's
 * error code. The two writers open the helper's connection, run the procedure themselves and close
 * the connection afterwards. Each method creates its own DataBase object, so calls share no state
 * except sErrorCode.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using calraVan;

namespace dalraNia
{
public class clsBasicS_GromMobileGroup
    {
        /// <summary>
        /// Holds the trimmed error code from the last FillGrid call. insertGrid and UpdateGrid
        /// never write it, so after either of them it still shows the earlier value.
        /// </summary>
        private string strErrorCode;
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }
        public DataTable FillGrid()
        {
            DataBase objDB = new DataBase();

            // Built with no command text or connection, it only carries @Condition; the procedure
            // name goes to Get_DT_SP as a separate argument.
            SqlCommand cmd1 = new SqlCommand();

            cmd1.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 0));

            DataTable dt = new DataTable();

            dt = objDB.Get_DT_SP("stp_BasicS_GromMobileGroup", cmd1);

            strErrorCode = objDB.sErrorCode.Trim();

            return dt;
        }


        public void insertGrid(string group_Name)
        {
            DataBase objDB = new DataBase();

            objDB.SConnection.Open();
            SqlCommand cmd2 = new SqlCommand("[stp_BasicS_GromMobileGroup]", objDB.SConnection);
            cmd2.CommandType = CommandType.StoredProcedure;


            cmd2.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 1));
            cmd2.Parameters.Add(new SqlParameter("@MobileGroupName", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, group_Name));


            cmd2.ExecuteNonQuery();
            objDB.SConnection.Close();

        }

        public void UpdateGrid(string group_Name, string inactive, int id)
        {
            bool In;
            DataBase objDB = new DataBase();

            objDB.SConnection.Open();
            SqlCommand cmd2 = new SqlCommand("[stp_BasicS_GromMobileGroup]", objDB.SConnection);
            cmd2.CommandType = CommandType.StoredProcedure;


            cmd2.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 2));


            // Only "y" or "Y" sets the bit. Null, "", "N" or "yes" all send false.
            if (inactive == "y" || inactive == "Y")
            {
                In = true;
            }
            else
            {
                In = false;
            }
            cmd2.Parameters.Add(new SqlParameter("@MobileGroupName", SqlDbType.NVarChar, 250, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, group_Name));
            cmd2.Parameters.Add(new SqlParameter("@Inactive", SqlDbType.Bit, 1, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, In));

            cmd2.Parameters.Add(new SqlParameter("@MobileGroupID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, id));
            cmd2.ExecuteNonQuery();
            objDB.SConnection.Close();

        }

    }
}
