/*
 * Wraps the stored procedure stp_LayOut for run and section layout data. Every method opens a new
 * DataBase helper, fills a SqlCommand with parameters and passes both to Get_DT_SP, Get_DS_SP or
 * Exec_Int_SP. The @Condition parameter is what separates the calls: the reads send 0 to 5, the
 * writes send 6, 8, 9, 11 or 12, and Save_RunLayOut takes its value from the caller. After each
 * call the helper's error code is trimmed into sErrorCode, the only state an instance keeps
 * between calls.
 */
using System;
using calraVan;
using System.Data;
using System.Data.SqlClient;

namespace dalraNia
{
	public class clsLayOut
	{
		/// <summary>
		/// Holds the error code from the most recent call on this instance; each method replaces
		/// it, so a later call hides an earlier error.
		/// </summary>
		private string strErrorCode;


		public string sErrorCode
		{
			get
			{
				return strErrorCode;
			}
			set
			{
				strErrorCode = value;
			}
		}

		
		public DataTable FillCmboRuns()
		{
			// default(DataTable) is null; the variable is assigned from Get_DT_SP before it is
			// used.
			DataTable tblM = default(DataTable);
			DataBase objDataBase = new DataBase();
			SqlCommand objSP = new SqlCommand();
					
			// Condition 0 is sent with no other parameters, so the caller cannot filter this list
			// by run or section.
			objSP.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 0));
			tblM = objDataBase.Get_DT_SP("stp_LayOut", objSP);

			// Trim needs the helper's sErrorCode to be non-null after the call; a null value would
			// throw NullReferenceException here.
			strErrorCode = objDataBase.sErrorCode.Trim();
			return tblM;
		}

		public DataSet FillGrids()
		{
			DataBase objDataBase = new DataBase();
			SqlCommand objSP = new SqlCommand();

			objSP.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 1));
			// Returns the DataSet from Get_DS_SP, unlike the other reads, which each return a
			// single DataTable.
			DataSet ds = objDataBase.Get_DS_SP("stp_LayOut", objSP);

			strErrorCode = objDataBase.sErrorCode.Trim();
			return ds;
		}

		public DataTable FillShowOnly(int runID)
		{
			DataBase objDataBase = new DataBase();
			SqlCommand objSP = new SqlCommand();

			// SqlClient ignores the size of an Int parameter, so 16 here and 4 elsewhere send the
			// same value.
			objSP.Parameters.Add(new SqlParameter("@RunID", SqlDbType.Int, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, runID));
			objSP.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));
			DataTable tbl = objDataBase.Get_DT_SP("stp_LayOut", objSP);

			strErrorCode = objDataBase.sErrorCode.Trim();
			return tbl;
		}

		public DataTable OrderByRun(int runID)
		{
			DataBase objDataBase = new DataBase();
			SqlCommand objSP = new SqlCommand();

			objSP.Parameters.Add(new SqlParameter("@RunID", SqlDbType.Int, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, runID));
			// Same parameters as FillShowOnly; only @Condition differs, 3 instead of 2.
			objSP.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 3));
			DataTable tbl = objDataBase.Get_DT_SP("stp_LayOut", objSP);

			strErrorCode = objDataBase.sErrorCode.Trim();
			return tbl;
		}

		public DataTable OrderByRunAll()
		{
			DataBase objDataBase = new DataBase();
			SqlCommand objSP = new SqlCommand();

			// Like OrderByRun but without @RunID, so no run filter is sent.
			objSP.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 4));
			DataTable tbl = objDataBase.Get_DT_SP("stp_LayOut", objSP);

			strErrorCode = objDataBase.sErrorCode.Trim();
			return tbl;
		}

		public DataTable GetSection()
		{
			DataBase objDataBase = new DataBase();
			SqlCommand objSP = new SqlCommand();
					
			objSP.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 5));
			DataTable tbl = objDataBase.Get_DT_SP("stp_LayOut", objSP);

			strErrorCode = objDataBase.sErrorCode.Trim();
			return tbl;

		}

		public DataTable Update_Section(string section1, string section2, string section3, string section4, string section5, bool bEnforce)
		{
			DataBase objDataBase = new DataBase();
			SqlCommand objSP = new SqlCommand();

			// Each NVarChar parameter has size 15, so SqlClient cuts a longer input string to its
			// first 15 characters before sending it.
			objSP.Parameters.Add(new SqlParameter("@Section1", SqlDbType.NVarChar, 15, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, section1));
			objSP.Parameters.Add(new SqlParameter("@Section2", SqlDbType.NVarChar, 15, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, section2));
			objSP.Parameters.Add(new SqlParameter("@Section3", SqlDbType.NVarChar, 15, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, section3));
			objSP.Parameters.Add(new SqlParameter("@Section4", SqlDbType.NVarChar, 15, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, section4));
			objSP.Parameters.Add(new SqlParameter("@Section5", SqlDbType.NVarChar, 15, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, section5));
			objSP.Parameters.Add(new SqlParameter("@DaycareFee", SqlDbType.Float, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, bEnforce));
			objSP.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 6));
			// Unlike the other write methods, this one reads the procedure's output with Get_DT_SP
			// and returns the table.
			DataTable tbl = objDataBase.Get_DT_SP("stp_LayOut", objSP);

			strErrorCode = objDataBase.sErrorCode.Trim();
			return tbl;
		}
		
		public void Save_RunLayOut(string runNumber, int sectionId, int runID, string position, int priorty, int condition)
		{
			DataBase objDataBase = new DataBase();
			SqlCommand objSP = new SqlCommand();

			// DataRowVersion.Default here and Proposed elsewhere make no difference: with an empty
			// source column, the version is never used to bind a row.
			objSP.Parameters.Add(new SqlParameter("@RunCode", SqlDbType.NVarChar, 15, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, runNumber));
			objSP.Parameters.Add(new SqlParameter("@SectionID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, sectionId));
			objSP.Parameters.Add(new SqlParameter("@RunID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, runID));
			// position is a string sent as an Int parameter; SqlClient converts it when the
			// command runs, and text that is not a whole number makes that conversion fail.
			objSP.Parameters.Add(new SqlParameter("@LayoutPosition", SqlDbType.Int, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, position));
			objSP.Parameters.Add(new SqlParameter("@Priority", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, priorty));
			objSP.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, condition));
			// The return value of Exec_Int_SP is discarded, so the outcome is seen only through
			// sErrorCode.
			objDataBase.Exec_Int_SP("stp_LayOut", objSP);

			strErrorCode = objDataBase.sErrorCode.Trim();
		}

		public void UpdateRun(int section, int runID)
		{
			DataBase objDataBase = new DataBase();
			SqlCommand objSP = new SqlCommand();

			objSP.Parameters.Add(new SqlParameter("@SectionID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, section));
			objSP.Parameters.Add(new SqlParameter("@RunID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, runID));
			objSP.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 8));
			objDataBase.Exec_Int_SP("stp_LayOut", objSP);

			strErrorCode = objDataBase.sErrorCode.Trim();
		}

		public void UpdateLayout(string runNumber, string run,string section, string position, int KennelRunID)
		{
			DataBase objDataBase = new DataBase();
			SqlCommand objSP = new SqlCommand();

			// RunCode is sized 15 here, the same as in Save_RunLayOut.
			objSP.Parameters.Add(new SqlParameter("@RunCode", (SqlDbType)(SqlDbType.NVarChar), 15, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, runNumber));
			// run, section and position are strings sent as Int parameters; each must hold a whole
			// number, or SqlClient's conversion fails when the command executes.
			objSP.Parameters.Add(new SqlParameter("@RunID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, run));
			objSP.Parameters.Add(new SqlParameter("@SectionID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, section));
			objSP.Parameters.Add(new SqlParameter("@LayoutPosition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, position));
			objSP.Parameters.Add(new SqlParameter("@KennelRunID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, KennelRunID));
			objSP.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 9));
			objDataBase.Exec_Int_SP("stp_LayOut", objSP);

			strErrorCode = objDataBase.sErrorCode.Trim();
		}

		public void DeleteLayout(int KennelRunID)
		{
			DataBase objDataBase = new DataBase();
			SqlCommand objSP = new SqlCommand();

			// Identifies the layout entry only by KennelRunID, the same id that UpdateLayout
			// takes.
			objSP.Parameters.Add(new SqlParameter("@KennelRunID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, KennelRunID));
			objSP.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 11));
			objDataBase.Exec_Int_SP("stp_LayOut", objSP);

			strErrorCode = objDataBase.sErrorCode.Trim();
		}

		public void DeleteRunRecord(string RunCode, DateTime Chkin, DateTime ChkOut)
		{
			DataBase objDataBase = new DataBase();
			SqlCommand objSP = new SqlCommand();

			objSP.Parameters.Add(new SqlParameter("@RunCode", (SqlDbType)(SqlDbType.NVarChar), 15, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, RunCode));
			// The DateTime size of 12 is ignored, like the Int sizes. Both dates are passed as
			// given, so any time-of-day part goes to the procedure too.
			objSP.Parameters.Add(new SqlParameter("@ChkinDate", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Chkin));  
			objSP.Parameters.Add(new SqlParameter("@ChkOutDate", SqlDbType.DateTime, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ChkOut));
			objSP.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 12));
			objDataBase.Exec_Int_SP("stp_LayOut", objSP);

			strErrorCode = objDataBase.sErrorCode.Trim();
		}

	}
}
