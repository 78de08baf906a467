/*
 * Sends medication and diet cost values to, and reads a data set from, the single stored procedure
 * stp_KennelInfo, whose @Condition argument selects the branch. Each method creates its own
 * DataBase helper and SqlCommand, runs the call, and copies the helper's trimmed error code into
 * sErrorCode. That property is the only place a caller can see the outcome.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using calraVan;

namespace dalraNia.dalraNia {
	public class clsDietCharges {
		/// <summary>
		/// This holds the error code of the most recent call on this instance, and each method
		/// overwrites it.
		/// </summary>
		private string strErrorCode;

		public string sErrorCode {
			get { return strErrorCode; }
			set { strErrorCode = value; }
		}

		public DataSet FillMedDietInfo() {
			DataSet dsReportData;
			DataBase aeCon = new DataBase();
			SqlCommand aeSqlCmd = new SqlCommand();

			// The read passes the fixed value 14 as @Condition and sends no other parameter.
			aeSqlCmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 14));

			dsReportData = aeCon.Get_DS_SP("stp_KennelInfo", aeSqlCmd);
			strErrorCode = aeCon.sErrorCode.Trim();
			return dsReportData;
		}

		/// <summary>
		/// This returns 0 whatever the procedure does, so callers must check sErrorCode afterwards.
		/// </summary>
		public int Save_Update(int Condition, string MedicationCost, string DietCost) {
			DataBase aeCon = new DataBase();
			SqlCommand aeSqlCmd = new SqlCommand();

			aeSqlCmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
			// The cost strings are the values of Real parameters, so they are converted only when
			// the command runs and must hold text the framework can read as a number.
			aeSqlCmd.Parameters.Add(new SqlParameter("@MedicationCost", SqlDbType.Real, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, MedicationCost));
			aeSqlCmd.Parameters.Add(new SqlParameter("@DietCost", SqlDbType.Real, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DietCost));
			aeCon.Exec_Int_SP("stp_KennelInfo", aeSqlCmd);
			strErrorCode = aeCon.sErrorCode.Trim();
			return 0;
		}

		public int Save_Update2(int Condition, string MedicationCost, string DietCost, int val2, int val3) {
			DataBase aeCon = new DataBase();
			SqlCommand aeSqlCmd = new SqlCommand();

			aeSqlCmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
			aeSqlCmd.Parameters.Add(new SqlParameter("@MedicationCost", SqlDbType.Real, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, MedicationCost));
			aeSqlCmd.Parameters.Add(new SqlParameter("@DietCost", SqlDbType.Real, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DietCost));
			aeSqlCmd.Parameters.Add(new SqlParameter("@val2", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, val2));
			aeSqlCmd.Parameters.Add(new SqlParameter("@val3", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, val3));
			aeCon.Exec_Int_SP("stp_KennelInfo", aeSqlCmd);
			strErrorCode = aeCon.sErrorCode.Trim();
			return 0;
		}
	}
}
