/*
 * Exercises calraVan.DataBase the way the data classes use it: stored procedures get their
 * parameters from an unattached SqlCommand (Get_DT_SP, Get_DS_SP), and plain SQL runs through
 * Get_DT_Qry and Exec_Qry. Failures are not thrown. They show up as a false return and as text in
 * sErrorCode that starts with DataBase.pDBError_Prefix, while success leaves sErrorCode empty.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using calraVan;
using Xunit;

namespace Dallenex.Tests
{
    // calraVan.DataBase against the SQL Server stand-in, as the data classes call it.
    public class DataBaseTests
    {
        static SqlCommand Access(int securityID, int code)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@SecurityID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, securityID));
            cmd.Parameters.Add(new SqlParameter("@SecurityLevelID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, code));
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 1));
            return cmd;
        }

        [Fact]
        public void StoredProcedureParametersSelectTheRows()
        {
            DataBase db = new DataBase();
            Assert.Single(db.Get_DT_SP("stp_SecurityAccess", Access(1, 32)).Rows);
            // An unknown level gives zero rows, not an error, as the empty sErrorCode confirms.
            Assert.Empty(db.Get_DT_SP("stp_SecurityAccess", Access(1, 5000)).Rows);
            Assert.Equal("", db.sErrorCode);
        }

        [Fact]
        public void StoredProcedureReturnsEveryResultSet()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 4));
            // Get_DS_SP keeps every result set: condition 4 gives eight tables, and the bit column
            // Boarding arrives as bool.
            DataSet ds = new DataBase().Get_DS_SP("stp_BasicInformation", cmd);
            Assert.Equal(8, ds.Tables.Count);
            Assert.Equal(1, Convert.ToInt32(ds.Tables[1].Rows[0]["BusinessID"]));
            Assert.IsType<bool>(ds.Tables[2].Rows[0]["Boarding"]);
        }

        [Fact]
        public void InlineTSqlRuns()
        {
            DataBase db = new DataBase();
            // Concatenating true gives the text True, and the DateTime is written in the current
            // culture's format. The query therefore depends on the server turning both strings
            // into a bit and a date.
            DataTable dt = db.Get_DT_Qry("SELECT TOP 1 [CurrencyID], ISNULL([CurremcySymbol], '') AS Symbol FROM CurrencyType WHERE ActiveStatus='" + true + "' AND GETDATE() > '" + new DateTime(2000, 12, 31, 10, 0, 0) + "'");
            Assert.Equal("", db.sErrorCode);
            Assert.Single(dt.Rows);
            Assert.Equal("$", dt.Rows[0]["Symbol"]);
        }

        [Fact]
        public void TrueAndFalseInAValuesListAreStoredAsBits()
        {
            DataBase db = new DataBase();
            Assert.True(db.Exec_Qry("INSERT INTO CurrencyType (CurrencyTitle, CurremcySymbol, ActiveStatus) VALUES ('Bit test', 'B', '" + true + "')"));
            DataTable dt = db.Get_DT_Qry("SELECT ActiveStatus FROM CurrencyType WHERE CurrencyTitle = 'Bit test'");
            // The row is deleted before the assertion, so it is gone even if the check fails.
            db.Exec_Qry("DELETE FROM CurrencyType WHERE CurrencyTitle = 'Bit test'");
            Assert.True(Convert.ToBoolean(dt.Rows[0]["ActiveStatus"]));
        }

        [Fact]
        public void FailingBatchRollsBackAndReportsTheError()
        {
            DataBase db = new DataBase();
            // The second statement names a missing table. Because the first insert is also absent
            // afterwards, the whole batch was undone.
            bool ok = db.Exec_Qry("INSERT INTO CurrencyType (CurrencyTitle, CurremcySymbol, ActiveStatus) VALUES ('Rolled back', 'R', 0); INSERT INTO NoSuchTable VALUES (1)");
            Assert.False(ok);
            Assert.StartsWith(DataBase.pDBError_Prefix, db.sErrorCode);
            Assert.Empty(db.Get_DT_Qry("SELECT * FROM CurrencyType WHERE CurrencyTitle = 'Rolled back'").Rows);
        }
    }
}
