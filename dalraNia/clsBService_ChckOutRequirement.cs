/*
 * Saves and loads five check-in and check-out service flags through the stored procedure
 * sp_BService_ChckOutRequirement. Both methods open DB.SConnection themselves, run a SqlCommand
 * with CommandType.StoredProcedure, and then close the connection. fillTable1 writes the flags
 * with @Condition 0, and reterieveData reads them with @Condition 1 into the chkbox1 to chkbox5
 * string fields, which callers then read through the properties. Neither method sets sErrorCode,
 * so database errors reach the caller as SqlClient exceptions.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace dalraNia
{
    public class clsBService_ChckOutRequirement
    {
        private string strErrorCode;
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        /// <summary>
        /// Holds the ForceServicesCheckIn column as text after reterieveData, for example "True" or
        /// "False". It stays null until a row has been read.
        /// </summary>
        private string _chkbox1;
        public string chkbox1
        {
            get { return _chkbox1; }
            set { _chkbox1 = value; }
        }

        private string _chkbox2;
        public string chkbox2
        {
            get { return _chkbox2; }
            set { _chkbox2 = value; }
        }

        private string _chkbox3;
        public string chkbox3
        {
            get { return _chkbox3; }
            set { _chkbox3 = value; }
        }

        private string _chkbox4;
        public string chkbox4
        {
            get { return _chkbox4; }
            set { _chkbox4 = value; }
        }

        private string _chkbox5;
        public string chkbox5
        {
            get { return _chkbox5; }
            set { _chkbox5 = value; }
        }

        public void fillTable1(Boolean chk1, Boolean chk2, Boolean chk3, Boolean chk4, Boolean chk5)
        {

            calraVan.DataBase DB = new calraVan.DataBase();
            // ExecuteNonQuery needs an open connection, and this DataBase instance is local, so
            // the connection is opened and closed within this one call.
            DB.SConnection.Open();
            SqlCommand SCom = new SqlCommand("[sp_BService_ChckOutRequirement]",
                DB.SConnection);

            SCom.CommandType = System.Data.CommandType.StoredProcedure;
            SCom.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 0));
            SCom.Parameters.Add(new SqlParameter("@forceServicesCheckIn", SqlDbType.Bit, 1, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, chk1));
            SCom.Parameters.Add(new SqlParameter("@forceServicesCheckOut", SqlDbType.Bit, 1, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, chk2));
            SCom.Parameters.Add(new SqlParameter("@forceServicesEveryDay", SqlDbType.Bit, 1, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, chk3));
            SCom.Parameters.Add(new SqlParameter("@excludeCheckIn", SqlDbType.Bit, 1, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, chk4));
            SCom.Parameters.Add(new SqlParameter("@excludeCheckOut", SqlDbType.Bit, 1, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, chk5));
            SCom.ExecuteNonQuery();
            DB.SConnection.Close();

        }


        public void reterieveData()
        {
            calraVan.DataBase DB = new calraVan.DataBase();
            DB.SConnection.Open();
            SqlCommand SCom = new SqlCommand("[sp_BService_ChckOutRequirement]",
                DB.SConnection);
            SCom.CommandType = System.Data.CommandType.StoredProcedure;
            SCom.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 1));
            SqlDataReader dr = SCom.ExecuteReader();
            // Only the first row is read. If the procedure returns no row, the five fields keep
            // their previous values. ToString on a bit column gives "True" or "False", and a NULL
            // column becomes an empty string.
            if (dr.Read())
            {
                _chkbox1 = dr["ForceServicesCheckIn"].ToString();
                _chkbox2 = dr["ForceServicesCheckOut"].ToString();
                _chkbox3 = dr["ForceServicesEveryDay"].ToString();
                _chkbox4 = dr["ExcludeCheckIn"].ToString();
                _chkbox5 = dr["ExcludeCheckOut"].ToString();
            }
            DB.SConnection.Close();

        }
    }
}
