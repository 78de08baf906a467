/*
 * Writes audit entries to the SecurityLog table by building literal INSERT statements and passing
 * them to clsManager.GetRecordByQuery. Each public method records the current local time, the
 * employee ID and a description. Four of them tag the row with the code IMPORTANT, and
 * DeletedServices leaves the code empty.
 */
using System;

namespace dalraNia
{
    public static class clsSecurityLog
    {
        /// <summary>
        /// Doubles every single quote so the text can sit inside a quoted SQL literal. For example,
        /// it's becomes it''s. Null is returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public static void DeleteBoardingRecored(int EmployeeId, string str)
        {
            clsManager manager = new clsManager();

            // DateTime.Now.ToString() uses the current culture's format, so the timestamp
            // literal's shape depends on the machine's settings. A null str escapes to null, which
            // C# concatenation turns into an empty Desc.
            string sSQL = "INSERT INTO SecurityLog (SecTimeStamp, EmployeeID, [Desc], Code) VALUES ('" + DateTime.Now.ToString() + "', '" + EmployeeId.ToString() + "', '" + EscapeSql(str) + "','IMPORTANT')";
            manager.GetRecordByQuery(sSQL);
        }

        public static void DeleteGroomsRecored(int EmployeeId, string str)
        {
            clsManager manager = new clsManager();

            string sSQL = "INSERT INTO SecurityLog (SecTimeStamp, EmployeeID, [Desc], Code) VALUES ('" + DateTime.Now.ToString() + "', '" + EmployeeId.ToString() + "', '" + EscapeSql(str) + "','IMPORTANT')";
            manager.GetRecordByQuery(sSQL);
        }

        public static void DeleteDayCareRecored(int EmployeeId, string str)
        {
            clsManager manager = new clsManager();

            string sSQL = "INSERT INTO SecurityLog (SecTimeStamp, EmployeeID, [Desc], Code) VALUES ('" + DateTime.Now.ToString() + "', '" + EmployeeId.ToString() + "', '" + EscapeSql(str) + "','IMPORTANT')";
            manager.GetRecordByQuery(sSQL);
        }
        public static void UpdateResGrooms(int EmployeeId, string str)
        {
            clsManager manager = new clsManager();

            string sSQL = "INSERT INTO SecurityLog (SecTimeStamp, EmployeeID, [Desc], Code) VALUES ('" + DateTime.Now.ToString() + "', '" + EmployeeId.ToString() + "', '" + EscapeSql(str) + "','IMPORTANT')";
            manager.GetRecordByQuery(sSQL);
        }

        public static void DeletedServices(int EmployeeId, string str)
        {
            clsManager manager = new clsManager();

            // Same statement as the other four, except the Code column gets an empty string
            // instead of IMPORTANT.
            string sSQL = "INSERT INTO SecurityLog (SecTimeStamp, EmployeeID, [Desc], Code) VALUES ('" + DateTime.Now.ToString() + "', '" + EmployeeId.ToString() + "', '" + EscapeSql(str) + "','')";
            manager.GetRecordByQuery(sSQL);
        }
    }
}
