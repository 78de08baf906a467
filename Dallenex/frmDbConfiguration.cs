/*
 * Shows, tests and stores the SQL Server connection string kept under one fixed name. Load splits
 * the current entry into server, database, user and password boxes. BuildConnectionString starts
 * from that same entry, so its other keywords survive, then overlays the four fields. Test hands
 * the built string to clsLogin without storing it. Save writes it to the executable's config file,
 * adding the entry when it is absent.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
    /// <summary>
    /// Edits the program's database connection (K9KoordinatorConnectionString): test it with
    /// clsLogin.IsConnectedByConnectionString, save it to the program's config file for the next start.
    /// </summary>
    public partial class frmDbConfiguration : Form
    {
        /// <summary>
        /// Load, Test and Save all read or write the entry under this one name.
        /// </summary>
        private const string ConnectionName = "K9KoordinatorConnectionString";

        public frmDbConfiguration()
        {
            InitializeComponent();
        }

        private void frmDbConfiguration_Load(object sender, EventArgs e)
        {
            ConnectionStringSettings current = ConfigurationManager.ConnectionStrings[ConnectionName];
            // With no entry the boxes stay empty and the user types every value.
            if (current == null) return;
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(current.ConnectionString);
            txtServer.Text = builder.DataSource;
            txtDatabase.Text = builder.InitialCatalog;
            txtUser.Text = builder.UserID;
            txtPassword.Text = builder.Password;
        }

        private string BuildConnectionString()
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            ConnectionStringSettings current = ConfigurationManager.ConnectionStrings[ConnectionName];
            // Copying the existing string first keeps any keyword the form does not show; only the
            // four fields below are overwritten.
            if (current != null) builder.ConnectionString = current.ConnectionString;
            builder.DataSource = txtServer.Text.Trim();
            builder.InitialCatalog = txtDatabase.Text.Trim();
            builder.UserID = txtUser.Text.Trim();
            // Not trimmed, because leading or trailing spaces may be part of a password.
            builder.Password = txtPassword.Text;
            return builder.ConnectionString;
        }

        private bool CheckFields()
        {
            // Only server and database are required; user and password may be left empty.
            if (txtServer.Text.Trim() == "" || txtDatabase.Text.Trim() == "")
            {
                MessageBox.Show("Enter the server and the database", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            if (!CheckFields()) return;
            clsLogin login = new clsLogin();
            // The connection attempt runs on the UI thread, so the wait cursor is the only sign of
            // progress.
            Cursor = Cursors.WaitCursor;
            bool connected = login.IsConnectedByConnectionString(BuildConnectionString());
            Cursor = Cursors.Arrow;
            lblResult.Text = connected ? "Connected" : "Could not connect: " + login.sErrorCode;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckFields()) return;
            // None opens the application's own config file, not a per-user one.
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            ConnectionStringSettings setting = config.ConnectionStrings.ConnectionStrings[ConnectionName];
            if (setting == null)
            {
                // A new entry gets the SqlClient provider name together with the built string.
                config.ConnectionStrings.ConnectionStrings.Add(new ConnectionStringSettings(ConnectionName, BuildConnectionString(), "System.Data.SqlClient"));
            }
            else
            {
                setting.ConnectionString = BuildConnectionString();
            }
            // Modified writes back only the sections that changed.
            config.Save(ConfigurationSaveMode.Modified);
            lblResult.Text = "Saved: the program uses it after a restart";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
