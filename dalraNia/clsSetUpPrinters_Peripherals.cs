/*
 * Runs two stored procedures through calraVan.DataBase: one returns a DataTable of rows for a
 * given bath selection, the other runs an integer procedure with an employee id and a contract
 * string. Each method builds its own DataBase object and SqlCommand, adds parameters and then
 * copies the data layer's trimmed error code into sErrorCode, which callers read after each call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
///
/// Purpose : To get and save  contract billing status
///

namespace dalraNia 
{
    public class clsSetUpPrinters_Peripherals
    {
        /// <summary>
        /// Holds the error code from whichever of FillGrid or Save_Update ran last; it is null
        /// until one runs.
        /// </summary>
        string strErrorCode;
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        #region PublicMethods

        /// <summary>
        /// To get grooming services for the selected bath option
        /// </summary>
        public DataTable FillGrid(int selectedSarvice)
        {
            calraVan.DataBase objData = new calraVan.DataBase();
            SqlCommand objCommand = new SqlCommand();
            // Condition is fixed at 0 here, while Save_Update sends 4 to a different procedure.
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", DataRowVersion.Proposed, 0));
            objCommand.Parameters.Add(new SqlParameter("@Bath", SqlDbType.Int, 4, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", DataRowVersion.Proposed, selectedSarvice));

            DataTable dt = objData.Get_DT_SP("stp_GromingServices", objCommand);

            // The table is returned whatever the error code says, so callers must check
            // sErrorCode.
            strErrorCode = objData.sErrorCode.Trim();
            return dt;
        }

        /// <summary>
        /// To save contract billing details
        /// </summary>
        public int Save_Update(string  ContractInfo, int EmpID)
        {
            calraVan.DataBase objData = new calraVan.DataBase();
            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@EmpID", SqlDbType.Int, 4, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", DataRowVersion.Default, EmpID));
            objCommand.Parameters.Add(new SqlParameter("@ContractBill", SqlDbType.VarChar, 500, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", DataRowVersion.Default, ContractInfo));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "", DataRowVersion.Default, 4));
            // The integer result of Exec_Int_SP is discarded.
            objData.Exec_Int_SP("stp_KennelInfo", objCommand);

            strErrorCode = objData.sErrorCode.Trim();
            // Returns 0 in every case, so the outcome shows only through sErrorCode.
            return 0;
        }
        #endregion

    }
}
