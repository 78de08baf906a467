/*
 * Changes an employee's password by calling stp_Employee with condition 4, the employee id and the
 * new password. It then copies the helper's trimmed error text into sErrorCode. Save_Update
 * returns 0 in every case, so that text is the only report of the outcome.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using calraVan;


namespace dalraNia
{
    public class clsPassMang
    {
        private string strErrorCode;

        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        public int Save_Update(int EmpID, string Password)
        {
            DataBase db = new DataBase();
            SqlCommand Comm = new SqlCommand();

            Comm.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0,
                "", DataRowVersion.Default, 4));
            // The int EmpID travels in a VarChar(100) parameter, so it is sent as its decimal
            // text.
            Comm.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.VarChar, 100, ParameterDirection.Input, false,
                0, 0, "", DataRowVersion.Default, EmpID));
            Comm.Parameters.Add(new SqlParameter("@Password", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0,
                0, "", DataRowVersion.Default, Password));

            db.Exec_Int_SP("stp_Employee", Comm);
            strErrorCode = db.sErrorCode.Trim();

            return 0;
        }
    }
}
