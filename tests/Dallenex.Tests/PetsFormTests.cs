using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using calraVan;
using dalraNia;
using Dallenex;
using Xunit;

namespace Dallenex.Tests
{
    // The pet screens that rest on stp_ClientProfile and on frmClientProfile's
    // statics (Sticky*). Left out of the test project until those land; switched on at integration.
    public class PetsFormTests : IDisposable
    {
        static readonly Random rnd = new Random();
        readonly int customerID = 900000 + rnd.Next(90000);
        int petID;

        public PetsFormTests()
        {
            Assert.True(Program.LoadSettings(out string error), error);
            clsPet pet = new clsPet();
            petID = pet.Save_Master(null, customerID, 1, "Rec" + Guid.NewGuid().ToString("N").Substring(0, 6), 0, DateTime.Today.AddYears(-1), 1, "", "10", 0, 0, false,
                null, null, null, null, null, null, null, null, null, null, 0, "", 0);
        }

        public void Dispose()
        {
            new clsClientProfile().Delete_StickyNotes(petID, 1);
            new clsPet().DeletePet(petID, customerID, 10);
        }

        readonly List<string> seen = new List<string>();

        // Answers what the code shows modally: a message box (OK; its text is kept) or the webcam
        // screen (closed; its status line is kept).
        void Answer(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms)
            {
                if (!f.Visible) continue;
                if (f is frmWebCame) { seen.Add(Field<Label>(f, "lblStatus").Text); f.Close(); return; }
                if (f.GetType().Name != "MessageBoxForm") continue;
                seen.Add(Convert.ToString(f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)));
                f.DialogResult = DialogResult.OK;
                return;
            }
        }

        static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        static void Invoke(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        // Special instructions typed on the pet's records and saved are there next time.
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

        // A pet's sticky note saved from its sticky window comes back; Delete removes it.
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

        // Add schedules the diet selected in the list, also when another diet was clicked before and the
        // selection was then moved without a click.
        [Fact]
        public void MedDiet_AddSchedulesTheSelectedItem()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            DataBase db = new DataBase();
            db.Exec_Qry("INSERT INTO MedDietInventory (Name, Med) VALUES ('Aa" + tag + "', 0), ('Ab" + tag + "', 0)");
            try
            {
                using (Timer timer = new Timer { Interval = 50 })
                using (frmMedDiet form = new frmMedDiet(0, petID))
                {
                    timer.Tick += Answer;
                    timer.Start();
                    form.Show();
                    DataGridView inventory = Field<DataGridView>(form, "dGridInventory");
                    int clicked = inventory.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["Name"].Value) == "Aa" + tag).Index;
                    int picked = inventory.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["Name"].Value) == "Ab" + tag).Index;
                    inventory.CurrentCell = inventory.Rows[clicked].Cells["Name"];
                    Invoke(form, "dGridInventory_CellClick", inventory, new DataGridViewCellEventArgs(inventory.Columns["Name"].Index, clicked));
                    inventory.CurrentCell = inventory.Rows[picked].Cells["Name"];       // moved with the arrow key
                    Field<CheckBox>(form, "chkTime_0").Checked = true;
                    Invoke(form, "cmdAdd_Click", form, EventArgs.Empty);
                }
                Assert.Empty(seen);
                DataTable scheduled = db.Get_DT_Qry("SELECT DISTINCT i.Name FROM MedDiet as m INNER JOIN MedDietInventory as i ON i.MedDietID = m.MedDietID WHERE m.PetID = " + petID);
                Assert.Equal(new[] { "Ab" + tag }, scheduled.Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
            }
            finally
            {
                db.Exec_Qry("DELETE FROM MedDiet WHERE PetID = " + petID);
                db.Exec_Qry("DELETE FROM MedDietInventory WHERE Name IN ('Aa" + tag + "', 'Ab" + tag + "')");
            }
        }

        // The pet's picture opens the webcam screen, which finds no camera; the pet's stored
        // photo is read back and shown.
        [Fact]
        public void PetPhoto_NoCamera_StoredPhotoShown()
        {
            byte[] png;
            using (Bitmap b = new Bitmap(4, 3))
            using (MemoryStream m = new MemoryStream()) { b.Save(m, ImageFormat.Png); png = m.ToArray(); }
            new DataBase().Exec_Qry("UPDATE Pet SET Ppic = 0x" + BitConverter.ToString(png).Replace("-", "") + " WHERE PetID = " + petID);
            frmMenu.pet_ID = petID;
            using (Timer timer = new Timer { Interval = 50 })
            using (frmClientProfile profile = new frmClientProfile(customerID.ToString(), petID, null, 0))
            {
                timer.Tick += Answer;
                timer.Start();
                Invoke(profile, "pet_PictureBox_Click", profile, EventArgs.Empty);
                Assert.Equal(new[] { "No camera was found." }, seen);
                Assert.Equal(4, Field<PictureBox>(profile, "pet_PictureBox").Image.Width);
            }
        }

        // The contract screen keeps the signature pad locked without the electronic-signature
        // licence; a new client's folder gets the kennel's contract (none is installed here), and
        // Print Contract fills the chosen contract in Word, which is not installed here either.
        [Fact]
        public void Contract_SignatureLocked_PrintGoesToWord()
        {
            int client;
            using (frmClient_AddNew add = new frmClient_AddNew(null))
            {
                Field<TextBox>(add, "txtFName").Text = "Ann";
                Field<TextBox>(add, "txtLName").Text = "Contract" + Guid.NewGuid().ToString("N").Substring(0, 8);
                Field<TextBox>(add, "txtHPhone").Text = "555-1818";
                client = add.SaveClient();
            }
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += Answer;
                timer.Start();
                using (frmclientcontract form = new frmclientcontract(client.ToString()))
                {
                    Assert.False(Field<Button>(form, "btnElectronicSig").Enabled);
                    ListBox files = Field<ListBox>(form, "lstFileDetails");
                    Assert.Empty(files.Items);
                    files.Items.Add("Kennel Contract.doc");
                    files.SelectedIndex = 0;
                    Field<CheckBox>(form, "chkAutoPrint").Checked = true;
                    Invoke(form, "btnAdd_Click", form, EventArgs.Empty);
                }
            }
            Assert.Equal(new[] { "Error occurred in Contracts", "Word is not installed." }, seen);
        }
    }
}
