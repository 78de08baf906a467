/*
 * Checks start-up: settings load, the seeded admin employee signs in with its name and access
 * filled, and a wrong password is refused. Employee ids are looked up by name in the login user
 * list.
 */
using System;
using System.Data;
using dalraNia;
using Dallenex;
using Xunit;

// The forms share static state (Login, frmMenu, GlobelFields) and one database: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dallenex.Tests
{
    public class StartTests
    {
        static int EmployeeID(string name)
        {
            DataTable users = new clsLogin().Get_User().Tables[0];
            foreach (DataRow row in users.Rows)
            {
                if (row["Name"].ToString() == name) return Convert.ToInt32(row["EmployeeID"]);
            }
            // A missing seeded user fails the test here with its name, rather than at the sign-in.
            throw new InvalidOperationException("no employee " + name);
        }

        [Fact]
        public void StartLoadsSettingsAndLogsInTheSeededEmployee()
        {
            Assert.True(Program.LoadSettings(out string error), error);
            Assert.Equal(1, GlobelFields.BusinessID);
            // The seeded database must give business 1, and the global load set must hold eight
            // tables.
            Assert.Equal(8, clsLoadBasicInfo.dsGlobalLoad.Tables.Count);

            int id = EmployeeID("admin");
            Assert.True(Login.SignIn(id, "admin", "admin"));
            Assert.Equal(id, Login.employee_ID);
            Assert.Equal("admin", Login.EmpName);
            Assert.True(clsSecurityAccess.IsEmployeeHaveAccess(Login.Security_ID, 32));
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            Assert.False(Login.SignIn(EmployeeID("admin"), "admin", "not the password"));
        }
    }
}
