/*
 * Wraps a single stored procedure, stp_KennelLayOut, for reading and updating kennel layout data.
 * Each public method builds a fresh SqlCommand that holds only parameters and sets an @Condition
 * integer, either fixed in the method or passed in by the caller. It then hands that command and
 * the procedure name to a new calraVan DataBase object and returns the DataTable or DataSet that
 * object gives back. InsertNumberOFDates is the exception: it executes the procedure and returns
 * 0. After every call, the DataBase object's error code is trimmed and stored in the instance
 * field, so sErrorCode reflects only the most recent call made through this instance. No other
 * state survives between calls, so the methods have no required calling order.
 */
using calraVan;
using System;
using System.Data;
using System.Data.SqlClient;

namespace dalraNia
{
    public class clsKennelLayOut
    {

        /// <summary>
        /// Holds the trimmed error code copied from the DataBase object after the last call. Every
        /// method overwrites it, whether or not that call produced a table.
        /// </summary>
        private String strErrorCode;

        /// <summary>
        /// Setting this only changes the stored text. The next method call replaces it with the
        /// error code of its own request.
        /// </summary>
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
            DataBase DB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            // The ten-argument SqlParameter constructor takes, in order: name, type, size,
            // direction, nullable flag, precision, scale, source column, row version and value.
            // The source column is empty, so the row version plays no part here. Only the final
            // value argument is what gets sent.
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 0));

            // The procedure name travels as a separate argument. The command gets no CommandText
            // or connection in this class, so DataBase must supply both before executing.
            DataTable ds = DB.Get_DT_SP("stp_KennelLayOut", cmd);
            // Read sErrorCode right after calling a method on this instance. The next call on the
            // same instance replaces it.
            strErrorCode = DB.sErrorCode.Trim();

            return ds;
        }
        public DataTable getLayOutPosition(int setionID)
        {
            DataBase DB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@SectionID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, setionID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 1));

            DataTable ds = DB.Get_DT_SP("stp_KennelLayOut", cmd);
            strErrorCode = DB.sErrorCode.Trim();

            return ds;
        }
        /// <summary>
        /// Unlike getLayOutPosition, the caller supplies the condition value here, and all three
        /// integers pass to the procedure unchanged. The same position and section can therefore
        /// produce different results depending on the condition chosen.
        /// </summary>
        public DataTable GetRunIdOfPositon(int position, int sectionId, int condition)
        {
            DataBase DB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@LayoutPosition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, position));
            cmd.Parameters.Add(new SqlParameter("@SectionID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, sectionId));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, condition));

            DataTable ds = DB.Get_DT_SP("stp_KennelLayOut", cmd);
            strErrorCode = DB.sErrorCode.Trim();

            return ds;
        }
        public DataTable ShowAllLayoutPosition(int runID, int sectionID)
        {
            DataBase DB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@SectionID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, sectionID));
            cmd.Parameters.Add(new SqlParameter("@RunID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, runID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 3));

            DataTable ds = DB.Get_DT_SP("stp_KennelLayOut", cmd);
            strErrorCode = DB.sErrorCode.Trim();

            return ds;
        }
        public DataTable ShowSection()
        {
            DataBase DB = new DataBase();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 4));

            DataTable ds = DB.Get_DT_SP("stp_KennelLayOut", cmd);
            strErrorCode = DB.sErrorCode.Trim();

            return ds;
        }


        public DataTable DidNotLeave(DateTime date, int sectionID, bool chkInStatus)
        {
            DataBase DB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@ChkOutDate", SqlDbType.DateTime, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, date));
            cmd.Parameters.Add(new SqlParameter("@SectionID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, sectionID));
            cmd.Parameters.Add(new SqlParameter("@ChkInStatus", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, chkInStatus));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 5));

            DataTable ds = DB.Get_DT_SP("stp_KennelLayOut", cmd);
            strErrorCode = DB.sErrorCode.Trim();

            return ds;
        }
        public DataTable DidNotLeavepet(DateTime date, int sectionID, bool chkInStatus, string lblLayoutPosition)
        {
            DataBase DB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@ChkOutDate", SqlDbType.DateTime, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, date));
            cmd.Parameters.Add(new SqlParameter("@SectionID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, sectionID));
            cmd.Parameters.Add(new SqlParameter("@ChkInStatus", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, chkInStatus));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 15));
            // As an NVarChar parameter of size 50, a longer position label is cut to its first 50
            // characters when sent. Row version Default instead of Proposed has no effect, since
            // no source column is named.
            cmd.Parameters.Add(new SqlParameter("@LayoutPosition", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, lblLayoutPosition));
            DataTable ds = DB.Get_DT_SP("stp_KennelLayOut", cmd);
            strErrorCode = DB.sErrorCode.Trim();

            return ds;
        }
        public DataTable DidNotLeavepetID(DateTime date, int sectionID, bool chkInStatus, string lblLayoutPosition, string Runcode)
        {
            DataBase DB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@ChkOutDate", SqlDbType.DateTime, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, date));
            cmd.Parameters.Add(new SqlParameter("@SectionID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, sectionID));
            cmd.Parameters.Add(new SqlParameter("@ChkInStatus", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, chkInStatus));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 15));
            cmd.Parameters.Add(new SqlParameter("@LayoutPosition", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, lblLayoutPosition));
            cmd.Parameters.Add(new SqlParameter("@RunCode", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Runcode));

            DataTable ds = DB.Get_DT_SP("stp_KennelLayOut", cmd);
            strErrorCode = DB.sErrorCode.Trim();

            return ds;
        }


        public DataTable OccupiedPosition(DateTime recordDate, int sectionID,int condition)
        {
            DataBase DB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@SectionID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, sectionID));
            cmd.Parameters.Add(new SqlParameter("@RecordDate", SqlDbType.DateTime, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, recordDate));
            cmd.Parameters.Add(new SqlParameter("@ChkOut", SqlDbType.DateTime, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, recordDate));
          cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, condition));

            DataTable ds = DB.Get_DT_SP("stp_KennelLayOut", cmd);
            strErrorCode = DB.sErrorCode.Trim();

            return ds;
        }
        /// <summary>
        /// Builds the same request as OccupiedPosition, with recordDate used for both date
        /// parameters, and adds the layout position as NVarChar text.
        /// </summary>
        public DataTable CheckOccupiedPet(DateTime recordDate, int sectionID, int condition, string lblLayoutPosition)
        {
            DataBase DB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@SectionID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, sectionID));
            cmd.Parameters.Add(new SqlParameter("@RecordDate", SqlDbType.DateTime, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, recordDate));
            cmd.Parameters.Add(new SqlParameter("@ChkOut", SqlDbType.DateTime, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, recordDate));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, condition));
            cmd.Parameters.Add(new SqlParameter("@LayoutPosition", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, lblLayoutPosition));
            DataTable ds = DB.Get_DT_SP("stp_KennelLayOut", cmd);
            strErrorCode = DB.sErrorCode.Trim();

            return ds;
        }
        public DataTable CheckOccupiedPetID(DateTime ChkOutDate, int sectionID, bool chkInStatus, string lblLayoutPosition, string RunCode)
        {
            DataBase DB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@SectionID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, sectionID));
            cmd.Parameters.Add(new SqlParameter("@ChkOutDate", SqlDbType.DateTime, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ChkOutDate));
            cmd.Parameters.Add(new SqlParameter("@ChkInStatus", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, chkInStatus));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 18));
            cmd.Parameters.Add(new SqlParameter("@LayoutPosition", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, lblLayoutPosition));
            cmd.Parameters.Add(new SqlParameter("@RunCode", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, RunCode));

            DataTable ds = DB.Get_DT_SP("stp_KennelLayOut", cmd);

            strErrorCode = DB.sErrorCode.Trim();

            return ds;
        }
        public DataTable LeavingPetID(DateTime ChkOutDate, int sectionID, bool chkInStatus, string lblLayoutPosition, string RunCode)
        {
            DataBase DB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@SectionID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, sectionID));
            cmd.Parameters.Add(new SqlParameter("@ChkOutDate", SqlDbType.DateTime, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ChkOutDate));
            cmd.Parameters.Add(new SqlParameter("@ChkInStatus", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, chkInStatus));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 16));
            cmd.Parameters.Add(new SqlParameter("@LayoutPosition", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, lblLayoutPosition));
            cmd.Parameters.Add(new SqlParameter("@RunCode", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, RunCode));

            DataTable ds = DB.Get_DT_SP("stp_KennelLayOut", cmd);
            strErrorCode = DB.sErrorCode.Trim();

            return ds;
        }

        public DataTable OccupiedPet(int PetID, int resID, int condition)
        {
            DataBase DB = new DataBase();
            // This empty table is only a starting value. Both branches below replace it with the
            // table returned by Get_DT_SP.
            DataTable ds = new DataTable();
            SqlCommand cmd = new SqlCommand();

            // The branches differ only in the @resID parameter. For example, OccupiedPet(7, 3, 14)
            // sends PetID 7 and resID 3, while OccupiedPet(7, 3, 13) sends only PetID 7.
            if (condition == 14)
            {
                cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
                cmd.Parameters.Add(new SqlParameter("@resID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, resID));
                cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, condition));
                ds = DB.Get_DT_SP("stp_KennelLayOut", cmd);
            }
            else
            {
                cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
                cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, condition));
                ds = DB.Get_DT_SP("stp_KennelLayOut", cmd);
            }
            // The error code is copied once, after whichever branch ran, so it always belongs to
            // the single request this call made.
            strErrorCode = DB.sErrorCode.Trim();


            return ds;
        }

        public DataTable GetPetRecord(int PetID, int condition, DateTime start, DateTime end, string RunCode)
        {
            DataBase DB = new DataBase();
            DataTable ds = new DataTable();
            SqlCommand cmd = new SqlCommand();

            cmd.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PetID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, condition));
            cmd.Parameters.Add(new SqlParameter("@RunCode", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, RunCode));
            cmd.Parameters.Add(new SqlParameter("@ChkOut", SqlDbType.DateTime, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, end));
            cmd.Parameters.Add(new SqlParameter("@RecordDate", SqlDbType.DateTime, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, start));

            // The empty table created above is replaced here by the returned one.
            ds = DB.Get_DT_SP("stp_KennelLayOut", cmd);
            strErrorCode = DB.sErrorCode.Trim();


            return ds;
        }
        public DataTable CountRecord(int sectionID, DateTime recordDate, int layOutPosition)
        {
            DataBase DB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@SectionID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, sectionID));
            cmd.Parameters.Add(new SqlParameter("@RecordDate", SqlDbType.DateTime, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, recordDate));
            cmd.Parameters.Add(new SqlParameter("@LayoutPosition", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, layOutPosition));
            cmd.Parameters.Add(new SqlParameter("@ChkOut", SqlDbType.DateTime, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, recordDate));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 8));

            DataTable ds = DB.Get_DT_SP("stp_KennelLayOut", cmd);
            strErrorCode = DB.sErrorCode.Trim();

            return ds;
        }

        public DataTable RecordAtEachDate(DateTime recordDate, int layOutPosition, int sectionID)
        {
            DataBase DB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@RecordDate", SqlDbType.DateTime, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, recordDate));
            cmd.Parameters.Add(new SqlParameter("@LayoutPosition", SqlDbType.Int, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, layOutPosition));
            cmd.Parameters.Add(new SqlParameter("@SectionID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, sectionID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 9));

            DataTable ds = DB.Get_DT_SP("stp_KennelLayOut", cmd);
            strErrorCode = DB.sErrorCode.Trim();

            return ds;
        }
        public DataTable RecordAtEachDate(DateTime Startdate, DateTime EndDate, int layOutPosition, int sectionID, string RunCode)
        {
            DataBase DB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@RecordDate", SqlDbType.DateTime, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Startdate));
            cmd.Parameters.Add(new SqlParameter("@ChkOut", SqlDbType.DateTime, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, EndDate));
            cmd.Parameters.Add(new SqlParameter("@LayoutPosition", SqlDbType.Int, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, layOutPosition));
            cmd.Parameters.Add(new SqlParameter("@SectionID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, sectionID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 21));
            cmd.Parameters.Add(new SqlParameter("@RunCode", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, RunCode));

            DataTable ds = DB.Get_DT_SP("stp_KennelLayOut", cmd);
            strErrorCode = DB.sErrorCode.Trim();

            return ds;
        }
        public DataTable NoOfPetInDiv(DateTime Startdate, DateTime EndDate, int layOutPosition, int sectionID, string RunCode, int Condition)
        {
            DataBase DB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@RecordDate", SqlDbType.DateTime, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Startdate));
            cmd.Parameters.Add(new SqlParameter("@ChkOut", SqlDbType.DateTime, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, EndDate));
            cmd.Parameters.Add(new SqlParameter("@LayoutPosition", SqlDbType.Int, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, layOutPosition));
            cmd.Parameters.Add(new SqlParameter("@SectionID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, sectionID));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            cmd.Parameters.Add(new SqlParameter("@RunCode", SqlDbType.NVarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, RunCode));

            DataTable ds = DB.Get_DT_SP("stp_KennelLayOut", cmd);
            strErrorCode = DB.sErrorCode.Trim();

            return ds;
        }
        /// <summary>
        /// Runs the procedure through Exec_Int_SP and discards that call's result. The method
        /// returns 0 in every case, so callers must check sErrorCode rather than the return value
        /// to learn whether the request failed.
        /// </summary>
        public int InsertNumberOFDates(int Condition, int TotalDate)
        {
            DataBase DB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            // TotalDate is sent as @NumberOFLayoutDays. The caller also chooses @Condition, so
            // this method does not fix which action the procedure performs.
            cmd.Parameters.Add(new SqlParameter("@NumberOFLayoutDays", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TotalDate));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
            DB.Exec_Int_SP("stp_KennelLayOut", cmd);
            strErrorCode = DB.sErrorCode.Trim();
            return 0;

        }
        public DataSet Get_DataSets_Layout(int SectionId)
        {
            DataBase DB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            DataTable ds = new DataTable();
            cmd.Parameters.Add(new SqlParameter("@SectionID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, SectionId));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 19));
            DataSet dt = DB.Get_DS_SP("stp_KennelLayOut", cmd);

            strErrorCode = DB.sErrorCode.Trim();

            return dt;
        }
        public DataSet Get_DataSets_LayoutPosition(DateTime date, int SectionId)
        {
            DataBase DB = new DataBase();
            SqlCommand cmd = new SqlCommand();
            DataTable ds = new DataTable();
            cmd.Parameters.Add(new SqlParameter("@SectionID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, SectionId));
            cmd.Parameters.Add(new SqlParameter("@ChkOutDate", SqlDbType.DateTime, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, date));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 20));
           
            DataSet dt = DB.Get_DS_SP("stp_KennelLayOut", cmd);

            // The error code is read only after the DataSet has been fetched, so it reflects this
            // request.
            strErrorCode = DB.sErrorCode.Trim();

            return dt;
        }
    }
}
