/*
 * Shows one pet's vaccinations and its vet. Load reads the pet's shot row, turns its five vaccine
 * slots into a four-column grid of display text, and marks each slot Expired or Current. It then
 * looks up the vet by the row's VetID and writes the vet's name, address, phone and email into
 * lblVet.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// The pet's vet and vaccinations: the five vaccines (names from the vaccine set-up) with the
    /// date each was given and when it expires, marked when expired (clsPet.GetPetShotsByPetID),
    /// and the vet's address and phones (clsVet).
    /// </summary>
    public partial class frmVetAndVaccancies : Form
    {
        private readonly string CustomerID;
        private readonly int PetID;
        private clsPet obj_Pet = new clsPet();
        private clsVet obj_Vet = new clsVet();

        public frmVetAndVaccancies(string CustomerID, int? PetID)
        {
            InitializeComponent();
            this.CustomerID = CustomerID;
            // A null PetID becomes 0. When no shot row comes back, Load shows "No pet selected"
            // and an empty grid.
            this.PetID = PetID ?? 0;
        }

        private void frmVetAndVaccancies_Load(object sender, EventArgs e)
        {
            DataTable shots = obj_Pet.GetPetShotsByPetID(PetID);
            DataTable grid = new DataTable();
            grid.Columns.Add("Vaccine");
            grid.Columns.Add("Given");
            grid.Columns.Add("Expires");
            grid.Columns.Add("Status");
            if (shots.Rows.Count == 0)
            {
                lblPetName.Text = "No pet selected";
                dGridShots.DataSource = grid;
                return;
            }
            DataRow r = shots.Rows[0];
            lblPetName.Text = r["PetName"].ToString();
            // These are the expiry column names for the five slots, in slot order, read as
            // expiry[i] below.
            string[] expiry = { "Shot1", "Shot2", "shot3", "Shot4", "Shot5" };
            for (int i = 0; i < 5; i++)
            {
                string name = r["Name" + (i + 1)].ToString();
                object given = r["SHOT" + (i + 1) + "GIVEN"];
                object expires = r[expiry[i]];
                // A slot is Expired only when its expiry day is before today. A slot expiring
                // today still shows Current, and a slot with no expiry has no status.
                string status = expires == DBNull.Value ? "" : (Convert.ToDateTime(expires).Date < DateTime.Today ? "Expired" : "Current");
                // A slot is skipped when its name is empty or "Not Used" and it has no given or
                // expiry date.
                if ((name == "" || name == "Not Used") && given == DBNull.Value && expires == DBNull.Value) continue;
                // A slot with dates but no name is shown as "Vaccine n", where n is its slot
                // number from 1 to 5.
                grid.Rows.Add(name == "" ? "Vaccine " + (i + 1) : name,
                    given == DBNull.Value ? "" : Convert.ToDateTime(given).ToShortDateString(),
                    expires == DBNull.Value ? "" : Convert.ToDateTime(expires).ToShortDateString(), status);
            }
            dGridShots.DataSource = grid;

            // This default stays when VetID is null or when the lookup returns no vet row.
            lblVet.Text = "No vet on file";
            if (r["VetID"] != DBNull.Value)
            {
                DataTable vet = obj_Vet.GetRecordById(r["VetID"].ToString());
                if (vet.Rows.Count > 0)
                {
                    DataRow v = vet.Rows[0];
                    // City, state and zip are trimmed together. When PhoneArea is empty, the "() "
                    // left in front of the phone number is removed.
                    lblVet.Text = v["Name"] + Environment.NewLine
                        + v["Street"] + Environment.NewLine
                        + (v["City"] + " " + v["State"] + " " + v["ZipCode"]).Trim() + Environment.NewLine
                        + ("(" + v["PhoneArea"] + ") " + v["Phone"]).Replace("() ", "") + Environment.NewLine
                        + v["Email"];
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
