using System;
using System.Data;
using System.Data.SqlClient;
using calraVan;

namespace dalraNia
{
    /// <summary>
    /// The setup wizard's steps (frmSetUp_SetUpWizard): saves the answer of one step and the
    /// progress of an area (stp_SetUpWizard). Areas are numbered as the wizard numbers them.
    /// </summary>
    public class clsSetUpWizard
    {
        string strErrorCode = null;
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        /// <summary>
        /// Condition 1: the last option done in an area (-1: none).
        /// </summary>
        public int SaveProgress(int Area, int LastOption)
        {
            DataBase ObjConnection = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@Area", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Area));
            objCommand.Parameters.Add(new SqlParameter("@OptionNo", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, LastOption));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 1));
            int i = ObjConnection.Exec_Int_SP("stp_SetUpWizard", objCommand);
            strErrorCode = ObjConnection.sErrorCode.Trim();
            return i;
        }

        /// <summary>
        /// Condition 2: the answer to one step. The procedure picks the column from Area and
        /// OptionNo; TextValue carries text and amounts, YesNo the yes/no steps, Number the
        /// drop-down steps and TimeValue the time steps.
        /// </summary>
        public int SaveOption(int Area, int OptionNo, string TextValue, bool YesNo, int Number, DateTime TimeValue)
        {
            DataBase ObjConnection = new DataBase();
            SqlCommand objCommand = new SqlCommand();
            objCommand.Parameters.Add(new SqlParameter("@Area", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Area));
            objCommand.Parameters.Add(new SqlParameter("@OptionNo", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, OptionNo));
            objCommand.Parameters.Add(new SqlParameter("@TextValue", SqlDbType.NVarChar, 255, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, TextValue ?? ""));
            objCommand.Parameters.Add(new SqlParameter("@YesNo", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, YesNo));
            objCommand.Parameters.Add(new SqlParameter("@Number", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Number));
            objCommand.Parameters.Add(new SqlParameter("@TimeValue", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, TimeValue));
            objCommand.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));
            int i = ObjConnection.Exec_Int_SP("stp_SetUpWizard", objCommand);
            strErrorCode = ObjConnection.sErrorCode.Trim();
            return i;
        }
    }
}
