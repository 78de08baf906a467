/*
 * Maintains employee records through the single stored procedure stp_Employee. It can read one
 * employee or a list, insert or update an employee, delete one, and run the
 * getGroomerIDFromEmployeeID lookup. @Condition selects the branch: it is fixed in the method (3
 * for GetRecord, 5 for EmployeeDelete, 6 for the groomer lookup) or passed by the caller for
 * FillGrid and Save_Update. Each call uses a fresh DataBase helper and SqlCommand and leaves the
 * helper's trimmed error code in sErrorCode. That property is the only outcome signal, since the
 * write methods return 0 or nothing.
 */
using calraVan;
using System;
using System.Data;
using System.Data.SqlClient;

namespace dalraNia
{
    public class clsEmployee
    {
        /// <summary>
        /// Every method overwrites this value, so it describes only the most recent call on this
        /// instance.
        /// </summary>
        private string strErrorCode;
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }
        public DataTable GetRecord(string EmployeeID)
        {
            
            DataBase DB = new DataBase();
            SqlCommand myCommand = new SqlCommand();

            // EmployeeID goes as VarChar(100) here. EmployeeDelete and getGroomerIDFromEmployeeID
            // send it as Int, and Save_Update sends it as VarChar(50).
            myCommand.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, EmployeeID));            
            myCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 3));


            DataTable dt = DB.Get_DT_SP("stp_Employee", myCommand);

            strErrorCode = DB.sErrorCode.Trim();

            return dt;
        }
        public DataTable FillGrid(int condition)
        {

            DataBase DB = new DataBase();
            SqlCommand myCommand = new SqlCommand();

            // The caller's condition is the only parameter, so FillGrid returns whatever list that
            // branch of stp_Employee produces, with no filter from this side.
            myCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, condition));

            DataTable dt = DB.Get_DT_SP("stp_Employee", myCommand);

            strErrorCode = DB.sErrorCode.Trim();

            return dt;
        }
        public int Save_Update(string EmployeeID, string FName, string LName, string HPhoneArea, string HPhone, string CPhoneArea, string CPhone, string Street, string City, string State, string Zip,string extZip, bool Type, bool Inactive, bool NoToAllEmployees,string Email,int Condition)
        {
            DataBase DB = new DataBase();
            SqlCommand myCommand = new SqlCommand();
            // Only an exactly empty string becomes DBNull. A null or whitespace-only ID takes the
            // else branch and is passed unchanged.
            if (EmployeeID == "")
            { myCommand.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DBNull.Value)); }
            else { myCommand.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EmployeeID)); }
            myCommand.Parameters.Add(new SqlParameter("@FName", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, FName));
            // @Name joins the two parts with a comma and no space, so FName "First" and LName
            // "Last" give "First,Last". FName and LName are also sent on their own.
            myCommand.Parameters.Add(new SqlParameter("@Name", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, FName+","+LName));
            myCommand.Parameters.Add(new SqlParameter("@LName", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, LName));
            myCommand.Parameters.Add(new SqlParameter("@HPhoneArea", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, HPhoneArea));
            myCommand.Parameters.Add(new SqlParameter("@HPhone", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default,HPhone));
            myCommand.Parameters.Add(new SqlParameter("@CPhoneArea", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CPhoneArea));
            myCommand.Parameters.Add(new SqlParameter("@CPhone", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, CPhone));
            myCommand.Parameters.Add(new SqlParameter("@Street", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Street));
            myCommand.Parameters.Add(new SqlParameter("@City", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, City));
            myCommand.Parameters.Add(new SqlParameter("@State", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, State));
            myCommand.Parameters.Add(new SqlParameter("@Zip", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Zip));
            myCommand.Parameters.Add(new SqlParameter("@extZip", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, extZip));
            myCommand.Parameters.Add(new SqlParameter("@Email", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Email));
            // Type is a bool but is declared SmallInt, while Inactive and NoToAllEmployees are
            // declared Bit.
            myCommand.Parameters.Add(new SqlParameter("@Type", SqlDbType.SmallInt, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Type));
            myCommand.Parameters.Add(new SqlParameter("@Inactive", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Inactive));
            myCommand.Parameters.Add(new SqlParameter("@NoToAllEmployees", SqlDbType.Bit, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, NoToAllEmployees));
            myCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));

            // The result of Exec_Int_SP is not kept, and the method returns 0 in every case, so
            // the save outcome must be read from sErrorCode.
            DB.Exec_Int_SP("stp_Employee", myCommand);

            strErrorCode = DB.sErrorCode.Trim();

            return 00;

        }
        public void EmployeeDelete(int EmpoyeeID)
        {
            DataBase DB = new DataBase();
            SqlCommand myCommand = new SqlCommand();

            // EmpoyeeID is sent as an Int @EmployeeID with condition 5. The method returns
            // nothing, so sErrorCode is the only sign of the result.
            myCommand.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EmpoyeeID));
            myCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 5));

            DB.Exec_Int_SP("stp_Employee", myCommand);

            strErrorCode = DB.sErrorCode.Trim();
        }
        public DataTable getGroomerIDFromEmployeeID(int employeeID)
        {
            DataBase DB = new DataBase();
            SqlCommand myCommand = new SqlCommand();

            myCommand.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, employeeID));
            // Condition 6 is sent with an Int @EmployeeID. The result comes back as a DataTable
            // rather than a single value, so callers take the value from its rows.
            myCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 6));

            DataTable dt = DB.Get_DT_SP("stp_Employee", myCommand);

            strErrorCode = DB.sErrorCode.Trim();

            return dt;
        }


    }
}
