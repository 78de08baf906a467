/*
 * Moves a pet between clients, once through the Edit Pet Ownership screen and once directly
 * through clsEditPetOwnership, and checks which client lists the pet afterwards. Rows are inserted
 * with a parameterised SqlCommand that returns the new identity in the same batch.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using calraVan;
using dalraNia;
using Dallenex;
using Xunit;

namespace Dallenex.Tests
{
    // Tools > Edit Pet Ownership moves a pet from one client to another.
    public class PetOwnershipTests
    {
        readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>
        /// Appends SELECT SCOPE_IDENTITY() so the new row's id comes back from the same command.
        /// nameValues alternates parameter name and value, a null value is sent as DBNull, and an
        /// odd count throws on the absent value.
        /// </summary>
        static int Insert(string sql, params object[] nameValues)
        {
            using (SqlConnection con = new SqlConnection(K9Con.k9_ConnectionString))
            using (SqlCommand cmd = new SqlCommand(sql + "; SELECT SCOPE_IDENTITY()", con))
            {
                for (int i = 0; i < nameValues.Length; i += 2)
                    cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
                con.Open();
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        int NewCustomer(string lastName)
        {
            return Insert("INSERT INTO Customer (FName, LName) VALUES ('Test', @LName)", "@LName", lastName + tag);
        }

        /// <summary>
        /// Reads a private control field of the form by name.
        /// </summary>
        static T Get<T>(Form form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// True when the pet's id is among the rows GetRecord(customer, 2) returns for that client.
        /// </summary>
        static bool HasPet(int customer, int pet)
        {
            foreach (DataRow row in new clsEditPetOwnership().GetRecord(customer, 2).Rows)
                if (Convert.ToInt32(row["PetID"]) == pet) return true;
            return false;
        }

        [Fact]
        public void PetChosenOnTheScreenMovesToTheNewOwner()
        {
            int a = NewCustomer("OwnerA"), b = NewCustomer("OwnerB");
            int pet = Insert("INSERT INTO Pet (CustomerID, Name) VALUES (@C, @N)", "@C", a, "@N", "Rex" + tag);

            using (var form = new frmTools_RecordEditing_EditPetOwnership())
            {
                form.Show();
                Application.DoEvents();
                Get<ComboBox>(form, "cboOwner").SelectedValue = a;
                Get<ListBox>(form, "lstPets").SelectedValue = pet;
                Get<ComboBox>(form, "cboNewOwner").SelectedValue = b;
                // The save handler is called with a null sender; afterwards the moved pet must no
                // longer appear in the list.
                form.GetType().GetMethod("btnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                Application.DoEvents();
                Assert.Empty(Get<ListBox>(form, "lstPets").Items);
            }

            Assert.False(HasPet(a, pet));
            Assert.True(HasPet(b, pet));
        }

        [Fact]
        public void PetIsNotMovedFromAClientWhoDoesNotOwnIt()
        {
            int a = NewCustomer("OwnerA"), b = NewCustomer("OwnerB"), c = NewCustomer("OwnerC");
            int pet = Insert("INSERT INTO Pet (CustomerID, Name) VALUES (@C, @N)", "@C", a, "@N", "Rex" + tag);

            clsEditPetOwnership data = new clsEditPetOwnership();
            // The pet belongs to a, but the call names c and b. It must report no error, and the
            // pet must stay with a and not reach c.
            data.Save_Update(3, pet, c, b);

            Assert.Equal("", data.sErrorCode);
            Assert.True(HasPet(a, pet));
            Assert.False(HasPet(c, pet));
        }
    }
}
