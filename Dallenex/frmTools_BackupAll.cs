/*
 * Backs up the database and chosen document folders into a folder the user picks. On load the
 * database name is read from the connection string, four folder names are added to templateName,
 * and the file names in the Contracts folder under the program folder go into a hidden list box.
 * btnLocation_Click sets destinationPath, which btnBackup_Click requires. It then runs
 * Backup_Database, which stops the run through CheckError, and copies each checked and enabled
 * folder from C:\DalleNexDocuments into a subfolder of the same name, or all six when All Backup
 * is checked. The folder copy methods share the sourceDirectorybu and Destinationdiratorybu
 * fields, and each one overwrites them before use.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.WindowsAPICodePack;
using System.Data.OleDb;
using System.Data.Sql;
using Microsoft.Win32;
using System.Net.NetworkInformation;
using Microsoft.WindowsAPICodePack.Dialogs;
using System.Deployment.Application;
using dalraNia;

namespace Dallenex
{
    public partial class frmTools_BackupAll : Form
    {
        #region Variables
        // Connection String
        string connectionString = calraVan.K9Con.k9_ConnectionString;
        // Database Name
        private string DBName;

        // Destination to save Backup
        private string destinationPath ;
        /// <summary>
        /// Set to true only by Backup_Database when clsBackUp reports an error; btnBackup_Click
        /// reads it right after that call and clears it before returning, so a failed run does not
        /// block the next click.
        /// </summary>
        private bool CheckError ;

        /// <summary>
        /// Backing field for the sErrorCode property; the backup code in this form reads
        /// clsBackUp's own sErrorCode, not this field.
        /// </summary>
        private string strErrorCode;
        /// <summary>
        /// Holds the last name list from GetFiles as filled by DisplayContracts: bare file names
        /// without folders, or null if GetFiles failed.
        /// </summary>
        string[] files;

        /// <summary>
        /// Working source path for the folder copy methods; each Backup_* method assigns it just
        /// before calling CopyDoumentToDirectory, so no earlier value is relied on.
        /// </summary>
        string sourceDirectorybu;
        /// <summary>
        /// Working destination path, set as destinationPath plus a subfolder name such as
        /// \Contracts\; the trailing backslash matters because CopyDoumentToDirectory builds
        /// targets by text replacement.
        /// </summary>
        string Destinationdiratorybu;

        // Template

        List<AllName> templateName = new List<AllName>();


        #endregion


        /// <summary>
        /// One instance serves the whole form; after each Save_Update call its sErrorCode is
        /// checked, and any non-blank text counts as failure.
        /// </summary>
        dalraNia.clsBackUp obj_clsBackUp = new dalraNia.clsBackUp();

        #region Initializations
        /// <summary>
        /// Builds the designer controls; data is loaded later in the Load handler, not here.
        /// </summary>
        public  frmTools_BackupAll()
        {
            InitializeComponent();
            // Together with the designer's equal MinimumSize and MaximumSize of 700 by 350, this
            // keeps the window at one fixed size.
            this.MaximizeBox = false;
        }

        /// <summary>
        /// Runs the setup steps in order: the database name for the .bak backup, the folder names
        /// for templateName, then the contracts list.
        /// </summary>
        private void frmTools_BackupAll_Load(object sender, EventArgs e)
        {
            SqlConnectionStringBuilder con = new SqlConnectionStringBuilder(this.connectionString);
            // InitialCatalog is the database part of the connection string; Backup_Database later
            // passes this name to clsBackUp.
            this.DBName = con.InitialCatalog;
            //Add files in collection
            loadTeplateName();
            DisplayContracts();
          
    
        }
        #endregion

        #region Properties
        public string sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        /// <summary>
        /// Fills listBox1 with the bare file names found directly in the Contracts folder;
        /// subfolders are not searched.
        /// </summary>
        private void DisplayContracts()
        {
            try
            {
                string str = string.Empty;
                // The list is read from the Contracts folder under the program's startup folder.
                // This is not the C:\DalleNexDocuments\Contracts folder the backup copies.
                this.files = this.GetFiles(Application.StartupPath + "\\" + "Contracts" + "\\");
                // A null result means GetFiles caught an exception, and then the list keeps
                // whatever it held before; an empty array still clears it.
                if (this.files != null)
                {
                    listBox1.Items.Clear();
                    if (this.files.Length > 0)
                    {
                        foreach (string s in this.files)
                        {
                            this.listBox1.Items.Add(s);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // GetFiles handles its own exceptions, so this catch mainly covers failures while
                // filling the list box.
                MessageBox.Show("Error occured in Contracts", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }


        /// <summary>
        /// Returns the names of the files directly in path, without folders. A missing folder gives
        /// an empty array, and any exception gives null, so callers can tell 'nothing there' apart
        /// from 'could not read'.
        /// </summary>
        private string[] GetFiles(string path)
        {
            string[] Result;
            try
            {
                List<string> values = new List<string>();

                // A folder that does not exist is not treated as an error; the empty list then
                // becomes a zero-length array.
                if (Directory.Exists(path))
                {
                    string[] fileEntries = Directory.GetFiles(path);
                    foreach (string file in fileEntries)
                        values.Add(Path.GetFileName(file));
                }
                Result = values.ToArray();
            }
            catch (Exception)
            {
                Result = null;
            }

            return Result;
        }



        #endregion

        #region Button Click Events For Backup

        /// <summary>
        /// The order is fixed: the destination check, then the database backup, then the folder
        /// copies. A database failure ends the click before any folder is copied.
        /// </summary>
        private void btnBackup_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // destinationPath stays null until a folder has been picked; cancelling the picker
            // keeps any earlier choice.
            if (destinationPath == null)
            {
                MessageBox.Show(this, "Choose where to save Backup first", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Cursor = Cursors.Arrow;
                return;

            }

            Backup_Database();
            // Backup_Database has already shown its message and restored the cursor, so this only
            // clears the flag and leaves.
            if (CheckError == true)
            {
                CheckError = false;
                return;
            }
           
            // The Enabled test matters. When All Backup is checked, the six boxes are checked but
            // disabled, so these calls are skipped and Backup_ALLFolder copies each folder once,
            // not twice.
            if (chckDocument.Checked == true && chckDocument.Enabled == true)
                Backup_DocumentsFolder();
            if (chckcontract.Checked == true && chckcontract.Enabled == true)
                Backup_ContractFolder();
            if (chckCollars.Checked == true && chckCollars.Enabled == true)
            Backup_Collars();
            if (chckCertificate.Checked == true && chckCertificate.Enabled == true)
            Backup_Certificates();
            if (chcklabels.Checked == true && chcklabels.Enabled == true)
            Backup_LabelDocFolder();
            if (chckmailing.Checked == true && chckmailing.Enabled == true)
                Backup_MailingTemplates();

            // Covers the same six folders as the individual calls above, so checking All Backup
            // gives the same result as checking all six boxes.
            if (chckAllBackup.Checked == true)
                Backup_ALLFolder();
            //Show Warning Message
            MessageBox.Show(this, "Backup Created Successfully ", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            CheckError = false; // Reset value
            this.Cursor = Cursors.Arrow;

        }

        #endregion

        #region Destination Choice Button Click Event
        /// <summary>
        /// Opens a folder picker. On OK it stores the folder in destinationPath and replaces the
        /// text box contents with it; on cancel nothing changes.
        /// </summary>
        private void btnLocation_Click(object sender, EventArgs e)
        {
            CommonOpenFileDialog dialog = new CommonOpenFileDialog();
            // Only a starting location for the dialog; any folder can be chosen.
            dialog.InitialDirectory = "C:\\Documents";
            dialog.IsFolderPicker = true;
            if (dialog.ShowDialog() == CommonFileDialogResult.Ok)
            {
                destinationPath = dialog.FileName;
                txtDestination.Text = "Selected Destination: " + dialog.FileName;

            }

        }
        #endregion

        #region Backup Client Document

        /// <summary>
        /// Each Backup_* folder method follows the same pattern: a destination subfolder named like
        /// the source folder, created first, then a recursive copy.
        /// </summary>
        private void Backup_ContractFolder()
        {
            Destinationdiratorybu = destinationPath + "\\Contracts\\";
          
            // CreateDirectory also creates missing parent folders and does nothing if the folder
            // exists, so repeated backups to one destination merge into the same subfolder.
            System.IO.Directory.CreateDirectory(Destinationdiratorybu);

            sourceDirectorybu = @"C:\DalleNexDocuments\Contracts\";

            CopyDoumentToDirectory(sourceDirectorybu, Destinationdiratorybu);

         }

        /// <summary>
        /// Same pattern for the Documents folder.
        /// </summary>
        private void Backup_DocumentsFolder()
        {
            Destinationdiratorybu = destinationPath + "\\Documents\\";

            System.IO.Directory.CreateDirectory(Destinationdiratorybu);

            sourceDirectorybu = @"C:\DalleNexDocuments\Documents\";

            CopyDoumentToDirectory(sourceDirectorybu, Destinationdiratorybu);

        }

        /// <summary>
        /// Same pattern for the LabelDoc folder.
        /// </summary>
        private void Backup_LabelDocFolder()
        {
            Destinationdiratorybu = destinationPath + "\\LabelDoc\\";

            System.IO.Directory.CreateDirectory(Destinationdiratorybu);

            sourceDirectorybu = @"C:\DalleNexDocuments\LabelDoc\";

            CopyDoumentToDirectory(sourceDirectorybu, Destinationdiratorybu);

        }
        /// <summary>
        /// The folder name contains a space, and it is used the same way in both source and
        /// destination.
        /// </summary>
        private void Backup_MailingTemplates()
        {
            Destinationdiratorybu = destinationPath + "\\Mailing Templates\\";

            System.IO.Directory.CreateDirectory(Destinationdiratorybu);

            sourceDirectorybu = @"C:\DalleNexDocuments\Mailing Templates\";

            CopyDoumentToDirectory(sourceDirectorybu, Destinationdiratorybu);

        }
        /// <summary>
        /// Same pattern for the Certificates folder.
        /// </summary>
        private void Backup_Certificates()
        {
            Destinationdiratorybu = destinationPath + "\\Certificates\\";

            System.IO.Directory.CreateDirectory(Destinationdiratorybu);

            sourceDirectorybu = @"C:\DalleNexDocuments\Certificates\";

            CopyDoumentToDirectory(sourceDirectorybu, Destinationdiratorybu);

        }
        /// <summary>
        /// Same pattern for the Collars folder.
        /// </summary>
        private void Backup_Collars()
        {
            Destinationdiratorybu = destinationPath + "\\Collars\\";

            System.IO.Directory.CreateDirectory(Destinationdiratorybu);

            sourceDirectorybu = @"C:\DalleNexDocuments\Collars\";

            CopyDoumentToDirectory(sourceDirectorybu, Destinationdiratorybu);
        }
        /// <summary>
        /// Copies six folders in this order: Contracts, Documents, LabelDoc, Mailing Templates,
        /// Certificates, Collars. There is no try/catch, so an exception in one copy ends the
        /// method before the later folders.
        /// </summary>
        private void Backup_ALLFolder()
        {
         
                Destinationdiratorybu = destinationPath + "\\Contracts\\";

                System.IO.Directory.CreateDirectory(Destinationdiratorybu);

                sourceDirectorybu = @"C:\DalleNexDocuments\Contracts\";//sourcedir

                CopyDoumentToDirectory(sourceDirectorybu, Destinationdiratorybu);

                Destinationdiratorybu = destinationPath + "\\Documents\\";

                System.IO.Directory.CreateDirectory(Destinationdiratorybu);

                sourceDirectorybu = @"C:\DalleNexDocuments\Documents\";//sourcedir

                CopyDoumentToDirectory(sourceDirectorybu, Destinationdiratorybu);

                Destinationdiratorybu = destinationPath + "\\LabelDoc\\";

                System.IO.Directory.CreateDirectory(Destinationdiratorybu);

                sourceDirectorybu = @"C:\DalleNexDocuments\LabelDoc\";//sourcedir

                CopyDoumentToDirectory(sourceDirectorybu, Destinationdiratorybu);

                Destinationdiratorybu = destinationPath + "\\Mailing Templates\\";

                System.IO.Directory.CreateDirectory(Destinationdiratorybu);

                sourceDirectorybu = @"C:\DalleNexDocuments\Mailing Templates\";//sourcedir

                CopyDoumentToDirectory(sourceDirectorybu, Destinationdiratorybu);

                Destinationdiratorybu = destinationPath + "\\Certificates\\";

                System.IO.Directory.CreateDirectory(Destinationdiratorybu);

                sourceDirectorybu = @"C:\DalleNexDocuments\Certificates\";//sourcedir

                CopyDoumentToDirectory(sourceDirectorybu, Destinationdiratorybu);


                Destinationdiratorybu = destinationPath + "\\Collars\\";

                System.IO.Directory.CreateDirectory(Destinationdiratorybu);

                sourceDirectorybu = @"C:\DalleNexDocuments\Collars\";//sourcedir

                CopyDoumentToDirectory(sourceDirectorybu, Destinationdiratorybu);
        }

            // This is method to copy folder form specified source to destination
            public void CopyDoumentToDirectory(string sourceDirectory, string DestinationPath)
            {
                // A source folder that does not exist has nothing to copy (Directory.GetDirectories
                // would throw). Subfolders are created before any file is copied so that every
                // File.Copy target folder already exists.
                if (!Directory.Exists(sourceDirectory)) return;
                // AllDirectories recreates the whole subfolder tree first, empty folders included,
                // before any file is copied.
                foreach (string dirPath in Directory.GetDirectories(sourceDirectory, "*",
                    SearchOption.AllDirectories))
                    Directory.CreateDirectory(dirPath.Replace(sourceDirectory, DestinationPath));

                //Copy all the files & Replaces any files with the same name
                foreach (string newPath in Directory.GetFiles(sourceDirectory, "*.*",
                    SearchOption.AllDirectories))
                {
                   
                                // The target is made by text replacement, so the enumerated paths
                                // must start with sourceDirectory exactly as passed, trailing
                                // backslash included. For example, with source
                                // C:\DalleNexDocuments\Contracts\ and destination D:\Bk\Contracts\,
                                // C:\DalleNexDocuments\Contracts\a\x.docx becomes
                                // D:\Bk\Contracts\a\x.docx. Existing files of the same name are
                                // overwritten.
                                File.Copy(newPath, newPath.Replace(sourceDirectory, DestinationPath), true);
               
                }
            }

        #endregion

        #region Backup Database
        /// <summary>
        ///  Backup Database
        /// </summary>
        private void Backup_Database()
        {
            // File backup-(Datetime)
           string  destinationPath = this.destinationPath ;
            // The file name carries the current time with a 12-hour clock plus AM/PM, giving a
            // name of the form DalleNex-yyyy-MM-dd_hh-mm-ss-tt.bak in the chosen folder.
            destinationPath += string.Format("\\DalleNex-{0:yyyy-MM-dd_hh-mm-ss-tt}.bak", DateTime.Now);
            // The local destinationPath hides the field, so the chosen folder is left unchanged
            // and each run builds a fresh name; at 3:05:09 PM the name ends _03-05-09-PM.bak. The
            // full .bak path and the database name go to clsBackUp, which reports only through
            // sErrorCode.
            obj_clsBackUp.Save_Update(destinationPath, DBName, 1);
            // Trim makes an error code of only whitespace count as success.
            if (obj_clsBackUp.sErrorCode.Trim() != "")
            {
                // Besides the message, this path restores the cursor itself, because
                // btnBackup_Click returns without doing so.
                MessageBox.Show(this, "Select Another Drive", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Cursor = Cursors.Arrow;
                CheckError = true;
                return;

            }

            // Adds the .bak path on its own line below the 'Selected Destination' text.
            txtDestination.AppendText(System.Environment.NewLine);
            txtDestination.AppendText(destinationPath);
            txtDestination.AppendText(System.Environment.NewLine);
        }
        #endregion

       

        #region Pictures Folder
        /// <summary>
        /// Pictures
        /// </summary>
        private void Backup_Pictures()
        {
            //Destination Path
            string pathDes =destinationPath ;
            // Copies the Pictures folder under the program folder into a Pictures subfolder of the
            // destination.
            pathDes += @"\Pictures";


            //Get Current Directory Folder
            string pathSource = Application.StartupPath + @"\Pictures";

            //Check Pictures Folder Exist inDestination
            if (!Directory.Exists(pathDes))
            {
                // The destination folder is created before the source is checked, so an empty
                // Pictures folder may remain when there is nothing to copy.
                Directory.CreateDirectory(pathDes);
            }
            
            // A missing source is reported to the user rather than passed on to CopyDirectory.
            if (!Directory.Exists(pathSource))
            {
                MessageBox.Show(this, "There are no Pictures in your Application", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //Copy File
            CopyDirectory(pathSource, pathDes, true);
            

        }
        #endregion

        #region Other/Renamed Folder
        /// <summary>
        /// Other/Renamed Folder
        /// 
        /// </summary>
        private void Backup_OtherFolder()
        {
            //Create Folder Destination with Time
            //yyyy-MM-dd-hh-mm-ss

            string strDateTime = String.Format("{0:yyyy-MM-dd-hh-mm-ss}", System.DateTime.Now);

            // Each name in templateName is copied from the program folder into a destination
            // folder named by the template name followed directly by the time stamp, so each run
            // makes new folders; hh is the 12-hour hour, and no AM/PM marker is added.
            string pathSource = "";
            string pathDes = "";
            //OtherFolder
            for (int i = 0; i <templateName.Count();i++ )
            {

                // Sources here are under Application.StartupPath, not C:\DalleNexDocuments. Only
                // the four names in templateName are copied; LabelDoc and Documents are not in
                // that list.
                pathSource = Application.StartupPath + @"\" + templateName[i].Name;
                // No separator comes between the name and the stamp; for example, Collars is
                // followed at once by the yyyy-MM-dd-hh-mm-ss text.
                pathDes = destinationPath + @"\" + templateName[i].Name + strDateTime;

               

                // CopyDirectory would also create this folder; creating it here means the empty
                // folder exists even when the source is missing.
                if (!Directory.Exists(pathDes))
                {
                    Directory.CreateDirectory(pathDes);
                }

                //Copy File
                CopyDirectory(pathSource, pathDes, true);
            }
            

        }
        #endregion

        #region Function to copy the directory and file to specifoied path
        //Recurivie Function to copy file name and directories
        /// <summary>
        /// Copy Derectory and files
        /// </summary>
        private bool CopyDirectory(string SourcePath, string DestinationPath, bool overwriteexisting)
        {
            // The method recurses through subfolders. It returns false if the source is missing or
            // if any level catches an exception, and true only if every level copied.
            bool success = true;

            try
            {
                // Both paths are given a trailing backslash, so plain joining works:
                // D:\Bk\Pictures becomes D:\Bk\Pictures\, and a file a.jpg goes to
                // D:\Bk\Pictures\a.jpg.
                SourcePath = SourcePath.EndsWith(@"\") ? SourcePath : SourcePath + @"\";
                DestinationPath = DestinationPath.EndsWith(@"\") ? DestinationPath : DestinationPath + @"\";



                if (Directory.Exists(SourcePath))
                {
                    if (Directory.Exists(DestinationPath) == false)
                        Directory.CreateDirectory(DestinationPath);

                    // Files at this level are copied first; subfolders follow through the
                    // recursive call.
                    foreach (string fileName in Directory.GetFiles(SourcePath))
                    {
                        FileInfo fileInfo = new FileInfo(fileName);
                        fileInfo.CopyTo(DestinationPath + fileInfo.Name, overwriteexisting);
                        // Each copied file path is logged to txtDestination, which updates a
                        // control, so this method must run on the form's UI thread.
                        txtDestination.AppendText( DestinationPath + fileInfo.Name);
                        txtDestination.AppendText(System.Environment.NewLine);
                    }

                    foreach (string drs in Directory.GetDirectories(SourcePath))
                    {
                        DirectoryInfo directoryInfo = new DirectoryInfo(drs);
                        // A failed subfolder only marks the result false; the loop goes on with
                        // the remaining subfolders.
                        if (CopyDirectory(drs, DestinationPath + directoryInfo.Name, overwriteexisting) == false)
                            success = false;
                    }
                }
                else
                    success = false;
            }
            catch (Exception)
            {
                // An exception stops the rest of this level; files already copied stay in place.
                success = false;
            }

            return success;
        }
        #endregion

        /// <summary>
        /// Private class To add path name
        /// </summary>
        private class AllName
        {

            /// <summary>
            /// A folder name, relative to the program folder, for Backup_OtherFolder.
            /// </summary>
            public string Name { get; set; }


        }

        /// <summary>
        /// Adds the same four names as loadTeplateName, using the same index-based pattern.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            templateName.Add(new AllName());
            templateName[0].Name = "Certificates";
            templateName.Add(new AllName());
            templateName[1].Name = "Collars";
            templateName.Add(new AllName());
            templateName[2].Name = "Contracts";
            templateName.Add(new AllName());
            templateName[3].Name = "Mailing Templates";

        }

        /// <summary>
        /// Assumes templateName starts empty, because each name is written by fixed index 0 to 3
        /// right after its Add; the Load handler calls it once.
        /// </summary>
        private void loadTeplateName()
        {
            templateName.Add(new AllName());
            templateName[0].Name = "Certificates";
            templateName.Add(new AllName());
            templateName[1].Name = "Collars";
            templateName.Add(new AllName());
            templateName[2].Name = "Contracts";
            templateName.Add(new AllName());
            templateName[3].Name = "Mailing Templates";
        }

        /// <summary>
        /// Both branches run identical code. Each of the six boxes gets Enabled set to the opposite
        /// of All Backup and Checked set equal to it. Checking All Backup checks and greys out all
        /// six; unchecking it clears and re-enables them.
        /// </summary>
        private void chckAllBackup_CheckedChanged(object sender, EventArgs e)
        {
            // These locals only receive copies of the assigned values and are never read.
            bool mailingValue; bool labelsValue; bool contractValue; bool CollarValue; bool DocumnetValue;
            if (chckAllBackup.Checked == true)
            {
                this.chckmailing.Enabled = mailingValue = (!chckAllBackup.Checked);
                this.chcklabels.Enabled = labelsValue = (!chckAllBackup.Checked);
                this.chckcontract.Enabled = contractValue =(!chckAllBackup.Checked);
                this.chckCollars.Enabled = CollarValue = (!chckAllBackup.Checked);
                this.chckDocument.Enabled = DocumnetValue = (!chckAllBackup.Checked);
                // Certificates is handled like the other five, although its value goes to the
                // DocumnetValue local.
                this.chckCertificate.Enabled=DocumnetValue = (!chckAllBackup.Checked);

                this.chckmailing.Checked = mailingValue = chckAllBackup.Checked;
                this.chcklabels.Checked = labelsValue = chckAllBackup.Checked;
                this.chckcontract.Checked = contractValue = chckAllBackup.Checked;
                this.chckCollars.Checked = CollarValue = chckAllBackup.Checked;
                this.chckDocument.Checked = DocumnetValue = chckAllBackup.Checked;
                this.chckCertificate.Checked = DocumnetValue = chckAllBackup.Checked;
            }
            else
            {
                this.chckmailing.Enabled = mailingValue = (!chckAllBackup.Checked);
                this.chcklabels.Enabled = labelsValue = (!chckAllBackup.Checked);
                this.chckcontract.Enabled = contractValue = (!chckAllBackup.Checked);
                this.chckCollars.Enabled = CollarValue = (!chckAllBackup.Checked);
                this.chckDocument.Enabled = DocumnetValue = (!chckAllBackup.Checked);
                this.chckCertificate.Enabled = DocumnetValue = (!chckAllBackup.Checked);

                this.chckmailing.Checked = mailingValue = chckAllBackup.Checked;
                this.chcklabels.Checked = labelsValue = chckAllBackup.Checked;
                this.chckcontract.Checked = contractValue = chckAllBackup.Checked;
                this.chckCollars.Checked = CollarValue = chckAllBackup.Checked;
                this.chckDocument.Checked = DocumnetValue = chckAllBackup.Checked;
                this.chckCertificate.Checked = DocumnetValue = chckAllBackup.Checked;
 
            }
        }


        /// <summary>
        /// Lets the user drag the borderless area of the form: a mouse press in the client area is
        /// sent to the window as a caption press.
        /// </summary>
        private void frmTools_BackupAll_MouseDown(object sender, MouseEventArgs e)
        {
            this.Cursor = Cursors.Hand;


            clFormMove FormMove = new clFormMove();
            FormMove.MoveForm();
            // WM_NCLBUTTONDOWN with HT_CAPTION makes Windows treat the press as a press on the
            // title bar and start its normal window move; the cursor is reset to an arrow after
            // SendMessage returns.
            clFormMove.SendMessage(Handle, FormMove.WM_NCLBUTTONDOWN, FormMove.HT_CAPTION, 0);


            this.Cursor = Cursors.Arrow;
        }
    }
}
