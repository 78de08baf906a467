using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using calraVan;
using dalraNia;
using Dallenex;
using Xunit;

namespace Dallenex.Tests
{
    // Clients, the profile (J9). Left out of the test project until frmClientProfile joins the build.
    public class ClientsFormTests
    {
        public ClientsFormTests()
        {
            Assert.True(Program.LoadSettings(out string error), error);
            Login.employee_ID = 1;
        }

        static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        static void Invoke(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        static int AddClient(string last, string street)
        {
            using (frmClient_AddNew form = new frmClient_AddNew(null))
            {
                Field<TextBox>(form, "txtFName").Text = "Gail";
                Field<TextBox>(form, "txtLName").Text = last;
                Field<TextBox>(form, "txtHPhone").Text = "555-7788";
                Field<TextBox>(form, "txtStreet").Text = street;
                return form.SaveClient();
            }
        }

        // J9: the profile loads the client the search chose and makes him and his first pet current.
        [Fact]
        public void ProfileLoadsTheClientAndHisFirstPet()
        {
            string last = "Profile" + Guid.NewGuid().ToString("N").Substring(0, 8);
            int id = AddClient(last, "9 Birch Lane");
            DataBase db = new DataBase();
            db.Exec_Qry("INSERT INTO Pet (CustomerID, Name, PetTypeID, SexID, PetSizeID, weight, Added, DOB) VALUES (" + id + ", 'Bella', 1, 1, 1, '20', NOW(), '2021-05-01')");
            int petID = Convert.ToInt32(db.Get_DT_Qry("SELECT MAX(PetID) FROM Pet WHERE CustomerID = " + id).Rows[0][0]);

            using (frmClientProfile profile = new frmClientProfile(id.ToString(), 0, null, 0))
            {
                Invoke(profile, "frmClientProfile_Load", profile, EventArgs.Empty);
                Assert.Equal("9 Birch Lane", Field<MaskedTextBox>(profile, "txtStreet").Text);
                Assert.Equal(last + ", Gail", Field<Label>(profile, "lblClientProfile").Text);
                Assert.Equal("Bella", Field<MaskedTextBox>(profile, "txtName").Text);
                Assert.Equal(id.ToString(), frmMenu.customer_ID);
                Assert.Equal(petID, frmMenu.pet_ID);
            }
        }

        // latestDesposit: the amount of the client's newest deposit row, 0 with none.
        [Fact]
        public void LatestDepositIsTheNewestDepositRow()
        {
            int id = AddClient("Deposit" + Guid.NewGuid().ToString("N").Substring(0, 8), "1 Pine St");
            frmClientProfile profile = new frmClientProfile(id);
            Assert.Equal(0, profile.latestDesposit());
            DataBase db = new DataBase();
            db.Exec_Qry("INSERT INTO FinancialHistory (CustomerID, TrxID, Amount, `Date`) VALUES (" + id + ", -4, 50, NOW())");
            db.Exec_Qry("INSERT INTO FinancialHistory (CustomerID, TrxID, Amount, `Date`) VALUES (" + id + ", 0, 99, NOW())");
            db.Exec_Qry("INSERT INTO FinancialHistory (CustomerID, TrxID, Amount, `Date`) VALUES (" + id + ", -5, 30, NOW())");
            Assert.Equal(30, profile.latestDesposit());
        }
    }
}
