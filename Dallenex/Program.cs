/*
 * Starts the program: sets up WinForms rendering and the PDF font resolver, loads the business
 * settings, then shows the login and runs frmMenu only after an OK login. LoadSettings fills
 * GlobelFields before any form opens, and a failed load shows the error and exits before the
 * login.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    public static class Program
    {
        /// <summary>
        /// Loads the business settings every form reads, asks for a login, then runs the main
        /// window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both rendering calls must come before any window is created, or WinForms throws.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            PdfFontResolver.Install();

            if (!LoadSettings(out string error))
            {
                MessageBox.Show("The database can't be reached: " + error, "DalleNex", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            using (Login login = new Login())
            {
                // Cancelling or closing the login ends the program without the menu.
                if (login.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            Application.Run(new frmMenu());
        }

        /// <summary>
        /// Fills clsLoadBasicInfo.dsGlobalLoad and GlobelFields; false when the settings rows
        /// can't be read.
        /// </summary>
        public static bool LoadSettings(out string error)
        {
            DataSet ds = clsLoadBasicInfo.Get_Basic_Info();
            // Table 1 must have a row because BusinessID comes from its first row.
            if (ds.Tables.Count < 8 || ds.Tables[1].Rows.Count == 0)
            {
                error = "no business settings were returned";
                return false;
            }
            GlobelFields.BusinessID = Convert.ToInt32(ds.Tables[1].Rows[0]["BusinessID"]);
            clsCurrency currency = new clsCurrency();
            GlobelFields.objcurrency = currency.GetCurrentCurrency();
            // An empty strErrorCode means the currency loaded; any other text becomes the error
            // and makes LoadSettings return false.
            error = currency.strErrorCode;
            return error == "";
        }
    }
}
