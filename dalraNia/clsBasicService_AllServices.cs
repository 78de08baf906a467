/*
 * Wraps sp_BasicService_AllServices, the one procedure behind every method here, and picks its
 * action by @Condition: 0 for FillGrid, 1 for UpdateGrid, 2 for insertGrid, 3 and 4 for the two
 * ordered listings, and 5 for GetServiceRecordById. The reading methods pass a command that holds
 * only parameters to the calraVan DataBase helper, then copy its trimmed error code into
 * sErrorCode. The two writers open the helper's connection, add typed parameters, run the
 * procedure and close the connection in a finally block. Caller text is mapped before it is sent:
 * "y"/"Y" flags become bits, and empty strings become defaults.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using calraVan;


namespace dalraNia
{
public class clsBasicService_AllServices
{
        /// <summary>
        /// Set after each of the four reading methods from the helper's own error code. UpdateGrid
        /// and insertGrid leave it unchanged.
        /// </summary>
        private string strErrorCode;
        public string sErrorCode
        {
            //Getter and setter 
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        public DataTable FillGrid()
        {
            calraVan.DataBase objDB = new calraVan.DataBase();

            SqlCommand cmd2 = new SqlCommand();

            // The command has no text or connection of its own; the procedure name travels to
            // Get_DT_SP as a separate argument.
            cmd2.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 0));

            DataTable dt = new DataTable();

            dt = objDB.Get_DT_SP("sp_BasicService_AllServices", cmd2);

            strErrorCode = objDB.sErrorCode.Trim();

            return dt;
        }

        public void UpdateGrid(string SName, string SDesc, string SCost, string special, string SLimit, string aggressive, string orderID, string inactive, int id)
        {
            double? dAggres = new Double?(0);//aggressive is the sting toke in function UpdateGrid();

            if (aggressive == "")
            {
                dAggres = null;
            }
            else
            {
                dAggres = Convert.ToDouble(aggressive);
            }

            bool Sp;
            bool In;

            calraVan.DataBase objDB = new calraVan.DataBase();

            objDB.SConnection.Open();
            try
            {
            SqlCommand cmd2 = new SqlCommand("[sp_BasicService_AllServices]", objDB.SConnection);




            cmd2.CommandType = CommandType.StoredProcedure;


            cmd2.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 1));

            // Any value other than "y" or "Y", including null or "yes", clears the flag; the same
            // rule sets In below.
            if (special == "y" || special == "Y")
            {
                Sp = true;
            }
            else
            {
                Sp = false;
            }
           
            if (inactive == "y" || inactive == "Y")
            {
                In = true;
            }
            else
            {
                In = false;
            }

            cmd2.Parameters.Add(new SqlParameter("@serviceName", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, SName));
            
            cmd2.Parameters.Add(new SqlParameter("@serviceDesc", SqlDbType.NVarChar, 255, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, SDesc));
            
            // SCost, SLimit and orderID are sent as strings against Real and Int types. SqlClient
            // converts them when the command runs, so text such as "abc" fails at ExecuteNonQuery,
            // inside the try.
            cmd2.Parameters.Add(new SqlParameter("@serviceCost", SqlDbType.Real, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, SCost));

            cmd2.Parameters.Add(new SqlParameter("@special", SqlDbType.Bit, 1, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, Sp));

            // An empty limit is sent as 0; any other string is passed through for conversion to
            // Int.
            if (SLimit == "")
            {
                cmd2.Parameters.Add(new SqlParameter("@serviceLimit", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, 0));

            }
            else
            {
                cmd2.Parameters.Add(new SqlParameter("@serviceLimit", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, SLimit));
            }

            // dAggres is boxed as the value, so an empty aggressive string leaves this parameter's
            // value null rather than a number.
            cmd2.Parameters.Add(new SqlParameter("@aggressive", SqlDbType.Float, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, dAggres));

            cmd2.Parameters.Add(new SqlParameter("@orderID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, orderID));

            cmd2.Parameters.Add(new SqlParameter("@inactive", SqlDbType.Bit, 1, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, In));
            cmd2.Parameters.Add(new SqlParameter("@serviceID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, id));
            // If this throws, the finally block below still closes the connection.
            cmd2.ExecuteNonQuery();
            }
            finally
            {
                objDB.SConnection.Close();
            }

        }

        /// <summary>
        /// Unlike UpdateGrid, this method receives the limit already as an int, and it sends no
        /// special, aggressive or inactive values. price and order are still strings that are
        /// converted when the command runs.
        /// </summary>
        public void insertGrid(string SName, string SDescrp, string price, int limit, string order)
        {
            calraVan.DataBase objDB = new calraVan.DataBase();

            objDB.SConnection.Open();
            try
            {
            SqlCommand cmd2 = new SqlCommand("[sp_BasicService_AllServices]", objDB.SConnection);
            cmd2.CommandType = CommandType.StoredProcedure;


            // Here Condition 2 is the insert and 1 in UpdateGrid is the update, the reverse of the
            // numbering in clsBasicS_GromMobileGroup.
            cmd2.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 2));

            cmd2.Parameters.Add(new SqlParameter("@serviceName", SqlDbType.NVarChar, 20, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, SName));

            cmd2.Parameters.Add(new SqlParameter("@serviceDesc", SqlDbType.NVarChar, 255, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, SDescrp));

            cmd2.Parameters.Add(new SqlParameter("@serviceCost", SqlDbType.Real, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, price));




            cmd2.Parameters.Add(new SqlParameter("@serviceLimit", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, limit));
            cmd2.Parameters.Add(new SqlParameter("@orderID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, order));
            cmd2.ExecuteNonQuery();
            }
            finally
            {
                objDB.SConnection.Close();
            }
        }

        /// <summary>
        /// Sends Condition 3. DisplayOrderAsc_FillGrid has the same shape and differs only by
        /// sending 4.
        /// </summary>
        public DataTable DisplayOrderDesc_FillGrid()
        {
            calraVan.DataBase objDB = new calraVan.DataBase();
            SqlCommand cmd2 = new SqlCommand();
            cmd2.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 3));
            DataTable dt = new DataTable();
            dt = objDB.Get_DT_SP("sp_BasicService_AllServices", cmd2);
            strErrorCode = objDB.sErrorCode.Trim();

            return dt;
        }


        public DataTable DisplayOrderAsc_FillGrid()
        {
            calraVan.DataBase objDB = new calraVan.DataBase();
            SqlCommand cmd2 = new SqlCommand();
            cmd2.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 4));
            DataTable dt = new DataTable();
            dt = objDB.Get_DT_SP("sp_BasicService_AllServices", cmd2);
            strErrorCode = objDB.sErrorCode.Trim();

            return dt;
        }


        public DataTable GetServiceRecordById(int ServiceId)
        {
            
            calraVan.DataBase objDB = new calraVan.DataBase();

            SqlCommand cmd2 = new SqlCommand();

            cmd2.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Proposed, 5));

            cmd2.Parameters.Add(new SqlParameter("@serviceID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Default, ServiceId));

            DataTable dt = new DataTable();

            dt = objDB.Get_DT_SP("sp_BasicService_AllServices", cmd2);


            strErrorCode = objDB.sErrorCode.Trim();



            return dt;
        }
    }
}
