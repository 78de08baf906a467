using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using dalraNia;
using Dallenex;
using Xunit;

namespace Dallenex.Tests
{
    // Area 7: the pet screens that rest on stp_ClientProfile (area 6) and on frmClientProfile's
    // statics (Sticky*). Left out of the test project until those land; switched on at integration.
    public class PetsFormTests : IDisposable
    {
        static readonly Random rnd = new Random();
        readonly int customerID = 900000 + rnd.Next(90000);
        int petID;

        public PetsFormTests()
        {
            clsPet pet = new clsPet();
            petID = pet.Save_Master(null, customerID, 1, "Rec" + Guid.NewGuid().ToString("N").Substring(0, 6), 0, DateTime.Today.AddYears(-1), 1, "", "10", 0, 0, false,
                null, null, null, null, null, null, null, null, null, null, 0, "", 0);
        }

        public void Dispose()
        {
            new clsClientProfile().Delete_StickyNotes(petID, 1);
            new clsPet().DeletePet(petID, customerID, 10);
        }

        static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        static void Invoke(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        // J12: special instructions typed on the pet's records and saved are there next time.
        [Fact]
        public void PetRecords_SpecialInstruction_IsKept()
        {
            using (frmClientProfilePetRecords form = new frmClientProfilePetRecords(customerID, petID, "", false, "Rec"))
            {
                form.Show();
                Field<RichTextBox>(form, "txtSpecialInstruction").Text = "Feed twice a day";
                Field<CheckBox>(form, "chkMain").Checked = true;
                Invoke(form, "cmdSaveSpecial_Click", form, EventArgs.Empty);
            }
            using (frmClientProfilePetRecords form = new frmClientProfilePetRecords(customerID, petID, "", false, "Rec"))
            {
                form.Show();
                Assert.Equal("Feed twice a day", Field<RichTextBox>(form, "txtSpecialInstruction").Text);
                Assert.True(Field<CheckBox>(form, "chkMain").Checked);
            }
        }

        // J15: a pet's sticky note saved from its sticky window comes back; Delete removes it.
        [Fact]
        public void PetSticky_SavedAndDeleted()
        {
            using (Sticky1 form = new Sticky1(petID, new DataTable()))
            {
                form.Show();
                Field<RichTextBox>(form, "pSticky1").Text = "Limps on the left";
                Field<RichTextBox>(form, "pSticky2").Text = "No stairs";
                Invoke(form, "btnPstickyAdd_Click", form, EventArgs.Empty);
            }
            DataTable notes = new clsClientProfile().GetStickyNotes(petID, 1);
            Assert.Equal("Limps on the left", notes.Rows[0]["Line1"].ToString());
            Assert.Equal("No stairs", notes.Rows[0]["Line2"].ToString());
            new clsClientProfile().Delete_StickyNotes(petID, 1);
            Assert.Equal(0, new clsClientProfile().GetStickyNotes(petID, 1).Rows.Count);
        }
    }
}
