/*
 * Lists the contract files kept in one folder per customer, fills the chosen file in Word with
 * that customer's details, and then either leaves it open on screen or prints it. When the form
 * opens for a customer, it creates the folder and seeds it with a default contract if the folder
 * is missing, then fills the list and the file count. The add-file button copies any picked file
 * into the same folder and refreshes the list. Printing reads the customer record, the pet records
 * and a kennel name, opens the selected file in Word, and replaces placeholder words across the
 * active document. A signature pad control, enabled only after a licence check passes, shows
 * prompt graphics and two key hotspots; pressing the save key after signing renders the signature
 * and runs the same print path as the print button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using dalraNia;

namespace Dallenex
{
  /// <summary>
  /// One instance serves one customer. P_CustomerID, DestinationPath and the list's current
  /// selection are the state that listing, adding, printing and signing all read.
  /// </summary>
  public class frmclientcontract : Form
  {
    private IContainer components;
    private Button btnClose;
    private ListBox lstFileDetails;
    /// <summary>
    /// Supplies the customer table and the pet table, both keyed by P_CustomerID.
    /// </summary>
    private clsClientProfile obj_clsClientProfile = new clsClientProfile();
    /// <summary>
    /// Runs the free-text kennel-name query used while filling a contract.
    /// </summary>
    private clsManager obj_clsManager = new clsManager();
    /// <summary>
    /// Set once by the customer constructor. It names the customer's subfolder and is the key for
    /// both record lookups, so a contract path and its data always belong to the same customer.
    /// </summary>
    private string P_CustomerID;
    /// <summary>
    /// Holds the bare file names from the last successful GetFiles call. The list items are these
    /// same strings, so a selected item is a file name inside the customer folder.
    /// </summary>
    private string[] files;
    private Label lblNumber;
    private Label lblGroomShow;
    private Button btnAdd;
    private CheckBox chkAutoPrint;
    private Label label9;
    private Panel panel1;
    private PictureBox pictureBox1;
    private Label label1;
    private Label lblMessage;
    private Button button1;
    private Button btnElectronicSig;
    private Label label2;
    private MaskedTextBox txtFName;
    private Button button2;
    /// <summary>
    /// DisplayContracts, button2_Click and createClientContract each reset this to the contracts
    /// root plus the customer ID before they use it.
    /// </summary>
    private string DestinationPath = string.Empty;
    /// <summary>
    /// Holds the full path of the file to copy: either the file picked in the dialog or the default
    /// contract in the contracts root.
    /// </summary>
    private string sourceDirectory = string.Empty;
    private string CheckIfIleExist = string.Empty;
    /// <summary>
    /// The four pad graphics are loaded on each signature-button click. SigPlus1_PenUp sends sign,
    /// ok and clear again, so these must be loaded before the pad raises PenUp.
    /// </summary>
    private Bitmap sign;
    private Bitmap ok;
    private Bitmap clear;
    private Bitmap thankyou;
    private int lcdX;
    private int lcdY;
    private int screen;
    private uint lcdSize;
    private string data;
    private string data2;
    private string testCpath;
    /// <summary>
    /// Signature pad control hosted in panel1. Its PenUp event handles both the save key and the
    /// clear key.
    /// </summary>
    private Topaz.SigPlusNET SigPlus1;

    /// <summary>
    /// With this constructor, P_CustomerID stays null, so the folder paths built later end at the
    /// contracts root itself. No list is loaded, no rounded region is set and no licence check
    /// runs, so the signature button keeps its designer state of disabled.
    /// </summary>
    public frmclientcontract()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// InitializeComponent must run first, because DisplayContracts and BlockAccess both use
    /// controls that it creates.
    /// </summary>
    public frmclientcontract(string customerid)
    {
      this.InitializeComponent();
      this.P_CustomerID = customerid;
      this.FormBorderStyle = FormBorderStyle.None;
      // The rounded region is computed from the size after InitializeComponent. A later change of
      // size is not reflected in the clipped shape.
      this.Region = System.Drawing.Region.FromHrgn(clsBorderLayout.CreateRoundRectRgn(0, 0, this.Width, this.Height, 25, 25));
      // The customer ID must be assigned before this call, because DisplayContracts builds the
      // folder path from it.
      this.DisplayContracts();
      // The signature button starts disabled in the designer. Only a passing licence check for the
      // electronic signature add-on enables it.
      this.BlockAccess();
    }

    /// <summary>
    /// Rebuilds the list and the count from the customer folder. For example, customer ID C12 gives
    /// C:\DalleNexDocuments\Contracts\C12; if that folder holds two files, the list shows their two
    /// names and the count label reads 2.
    /// </summary>
    private void DisplayContracts()
    {
      try
      {
        int num1 = 0;
        string str = string.Empty;
        this.DestinationPath = "C:\\DalleNexDocuments\\Contracts\\" + this.P_CustomerID;
        // A customer seen for the first time gets a folder holding the default contract, so the
        // list is not empty.
        if (!Directory.Exists(this.DestinationPath))
          this.createClientContract();
        this.files = this.GetFiles(this.DestinationPath);
        // Null means the folder could not be read. The list and count are then left as they were,
        // not cleared.
        if (this.files == null)
          return;
        // The list is cleared before it is filled, so repeat calls, such as the one after adding a
        // file, do not duplicate entries.
        this.lstFileDetails.Items.Clear();
        if (this.files.Length != 0)
        {
          foreach (object file in this.files)
            this.lstFileDetails.Items.Add(file);
          Label lblNumber = this.lblNumber;
          int num2;
          // The count shown is the number of names returned, which matches the number of items
          // just added to the list.
          num1 = num2 = this.files.Length;
          string str2 = num2.ToString();
          lblNumber.Text = str2;
        }
        else
          this.lblNumber.Text = "0";
      }
      catch (Exception ex)
      {
        // Any exception, such as a failure to create the customer folder, shows a generic message.
        // The list keeps whatever it held before the call.
        int num = (int) MessageBox.Show("Error occured in Contracts", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      }
    }

    /// <summary>
    /// Returns bare file names, not full paths. The callers rebuild the path from the customer
    /// folder. An absent folder gives an empty array, not null.
    /// </summary>
    private string[] GetFiles(string path)
    {
      try
      {
        List<string> stringList = new List<string>();
        if (Directory.Exists(path))
        {
          // Only files directly inside the folder are returned; subfolders and their contents
          // never appear in the list.
          foreach (string file in Directory.GetFiles(path))
            stringList.Add(Path.GetFileName(file));
        }
        return stringList.ToArray();
      }
      catch (Exception ex)
      {
        return (string[]) null;
      }
    }

    /// <summary>
    /// Prints or shows the selected contract. SigPlus1_PenUp also calls it after a signature is
    /// saved, passing its own sender and arguments. The method silently does nothing when the list
    /// is empty, nothing is selected, or the customer lookup returns no rows.
    /// </summary>
    private void btnAdd_Click(object sender, EventArgs e)
    {
      if (this.lstFileDetails.Items.Count == 0)
        return;
      string str1 = string.Empty;
      if (this.lstFileDetails.SelectedItem == null)
        return;
      string str2 = this.lstFileDetails.SelectedItem.ToString();
      // Rebuilt from the fixed contracts root, customer ID and list entry. This must match the
      // folder DisplayContracts lists.
      string str3 = "C:\\DalleNexDocuments\\Contracts\\" + this.P_CustomerID + "\\" + str2;
      // Kept so the Ctrl+R key on the print button can show the last path used. It stays empty
      // until a contract has been printed.
      this.testCpath = str3;
      DataTable contractcustomer = this.getcontractcustomer();
      // A contract is filled only when a customer record exists. The pet table may be empty; see
      // the pet switch.
      if (contractcustomer.Rows.Count <= 0)
        return;
      // The pet table is read only after a customer row is confirmed. Its row count picks the pet
      // case in ConvertcontractCdoc.
      DataTable contractPet = this.getcontractPet();
      this.ConvertcontractCdoc(str3, contractcustomer, contractPet);
    }

    /// <summary>
    /// Only Rows[0] of this table is used later. The Title, FName, LName, Street, City, State and
    /// Zip columns must exist, or the fill throws and ends in ConvertcontractCdoc's catch.
    /// </summary>
    private DataTable getcontractcustomer()
    {
      new DataTable();
      return this.obj_clsClientProfile.GetRecord(this.P_CustomerID);
    }

    /// <summary>
    /// Each pet row must carry Name, Desc and Breed columns. Row order decides which numbered slot,
    /// 1 to 5, a pet fills.
    /// </summary>
    private DataTable getcontractPet()
    {
      new DataTable();
      return this.obj_clsClientProfile.GetPetRecordforcontract(this.P_CustomerID);
    }

    /// <summary>
    /// Starts Word, opens the file at path, replaces the customer, date, kennel and pet
    /// placeholders, and then prints and quits unless "Print to Screen" is ticked. The replacements
    /// go through the application's selection rather than through the Doc variable, so they act on
    /// whichever document Word has active after the open.
    /// </summary>
    private void ConvertcontractCdoc(
      string path,
      DataTable dtcustomer,
      DataTable dtpet)
    {
      try
      {
        DataTable recordByQuery = new DataTable();
        string str1 = "";
        // Distinct names can still yield several rows. Only the first row returned is used.
        string Query = "Select distinct KennelName From k9Guard";
        DataTable dataTable = this.obj_clsManager.GetRecordByQuery(Query);
        // Rows[0] throws when k9Guard has no rows. The catch below then reports it and no document
        // is opened. A blank name leaves str1 empty, so the KennelName placeholder is cleared.
        if (!string.IsNullOrEmpty(dataTable.Rows[0]["KennelName"].ToString()))
          str1 = dataTable.Rows[0]["KennelName"].ToString();
        object obj1 = (object) path;
        // The class is resolved from its ID at runtime and cast to the Word Application interface.
        // The window is made visible so the filled contract can be shown on screen.
        // Under Mono COM classes can't be created by CLSID; the interop type's own class (the Word stand-in) is used.
        Microsoft.Office.Interop.Word.Application instance = new Microsoft.Office.Interop.Word.Application();
        instance.Visible = true;
        Microsoft.Office.Interop.Word.Application doc = instance;
        // Blocks the UI thread for ten seconds between starting Word and opening the document.
        System.Threading.Thread.Sleep(10000);
        Microsoft.Office.Interop.Word.Documents documents = doc.Documents;
        object FileName = obj1;
        object ConfirmConversions = Type.Missing;
        object ReadOnly = (object) false;
        object AddToRecentFiles = Type.Missing;
        object PasswordDocument = Type.Missing;
        object PasswordTemplate = Type.Missing;
        object Revert = Type.Missing;
        object WritePasswordDocument = Type.Missing;
        object WritePasswordTemplate = Type.Missing;
        object Format = Type.Missing;
        object Encoding = Type.Missing;
        object Visible = (object) true;
        object OpenAndRepair = Type.Missing;
        object DocumentDirection = Type.Missing;
        object NoEncodingDialog = Type.Missing;
        object XMLTransform = Type.Missing;
        // The document is opened read-write and visible. The later Close discards edits, so the
        // writable open never changes the file on disk.
        Microsoft.Office.Interop.Word.Document Doc = documents.Open(ref FileName, ref ConfirmConversions, ref ReadOnly, ref AddToRecentFiles, ref PasswordDocument, ref PasswordTemplate, ref Revert, ref WritePasswordDocument, ref WritePasswordTemplate, ref Format, ref Encoding, ref Visible, ref OpenAndRepair, ref DocumentDirection, ref NoEncodingDialog, ref XMLTransform);
        DateTime now = DateTime.Now;
        // The date is formatted with the current culture's short date pattern at the moment of
        // filling.
        string shortDateString = now.ToShortDateString();
        // DBNull.ToString() returns an empty string, so a null column clears its placeholder
        // instead of throwing. Convert.ToString on a string returns it unchanged.
        this.FindAndReplace(doc, (object) "CustomerTitle", (object) Convert.ToString(dtcustomer.Rows[0]["Title"].ToString()));
        // First and last names are joined without a separator. For example, FName "Ann" and LName
        // "Lee" produce "AnnLee".
        this.FindAndReplace(doc, (object) "CustomerName", (object) Convert.ToString(dtcustomer.Rows[0]["FName"].ToString() + dtcustomer.Rows[0]["LName"].ToString()));
        this.FindAndReplace(doc, (object) "CustomerStreet", (object) Convert.ToString(dtcustomer.Rows[0]["Street"].ToString()));
        this.FindAndReplace(doc, (object) "CustomerCity", (object) Convert.ToString(dtcustomer.Rows[0]["City"].ToString()));
        this.FindAndReplace(doc, (object) "CustomerState", (object) Convert.ToString(dtcustomer.Rows[0]["State"].ToString()));
        this.FindAndReplace(doc, (object) "CustomerZip", (object) Convert.ToString(dtcustomer.Rows[0]["Zip"].ToString()));
        this.FindAndReplace(doc, (object) "TodayDate", (object) shortDateString);
        this.FindAndReplace(doc, (object) "KennelName", (object) str1);
        // Only counts 1 to 5 match a case. With no pets, or more than five, no pet placeholder is
        // replaced and they stay in the document as literal text.
        switch (dtpet.Rows.Count)
        {
          // One pet fills slot 1 from row 0. Slots 2 to 5 are replaced with empty text, so their
          // placeholder words do not print.
          case 1:
            this.FindAndReplace(doc, (object) "PetName1", (object) Convert.ToString(dtpet.Rows[0]["Name"].ToString()));
            this.FindAndReplace(doc, (object) "PetSex1", (object) Convert.ToString(dtpet.Rows[0]["Desc"].ToString()));
            this.FindAndReplace(doc, (object) "PetBreed1", (object) Convert.ToString(dtpet.Rows[0]["Breed"].ToString()));
            this.FindAndReplace(doc, (object) "PetName2", (object) "");
            this.FindAndReplace(doc, (object) "PetSex2", (object) "");
            this.FindAndReplace(doc, (object) "PetBreed2", (object) "");
            this.FindAndReplace(doc, (object) "PetName3", (object) "");
            this.FindAndReplace(doc, (object) "PetSex3", (object) "");
            this.FindAndReplace(doc, (object) "PetBreed3", (object) "");
            this.FindAndReplace(doc, (object) "PetName4", (object) "");
            this.FindAndReplace(doc, (object) "PetSex4", (object) "");
            this.FindAndReplace(doc, (object) "PetBreed4", (object) "");
            this.FindAndReplace(doc, (object) "PetName5", (object) "");
            this.FindAndReplace(doc, (object) "PetSex5", (object) "");
            this.FindAndReplace(doc, (object) "PetBreed5", (object) "");
            break;
          case 2:
            this.FindAndReplace(doc, (object) "PetName1", (object) Convert.ToString(dtpet.Rows[0]["Name"].ToString()));
            this.FindAndReplace(doc, (object) "PetSex1", (object) Convert.ToString(dtpet.Rows[0]["Desc"].ToString()));
            this.FindAndReplace(doc, (object) "PetBreed1", (object) Convert.ToString(dtpet.Rows[0]["Breed"].ToString()));
            this.FindAndReplace(doc, (object) "PetName2", (object) Convert.ToString(dtpet.Rows[1]["Name"].ToString()));
            this.FindAndReplace(doc, (object) "PetSex2", (object) Convert.ToString(dtpet.Rows[1]["Desc"].ToString()));
            this.FindAndReplace(doc, (object) "PetBreed2", (object) Convert.ToString(dtpet.Rows[1]["Breed"].ToString()));
            this.FindAndReplace(doc, (object) "PetName3", (object) "");
            this.FindAndReplace(doc, (object) "PetSex3", (object) "");
            this.FindAndReplace(doc, (object) "PetBreed3", (object) "");
            this.FindAndReplace(doc, (object) "PetName4", (object) "");
            this.FindAndReplace(doc, (object) "PetSex4", (object) "");
            this.FindAndReplace(doc, (object) "PetBreed4", (object) "");
            this.FindAndReplace(doc, (object) "PetName5", (object) "");
            this.FindAndReplace(doc, (object) "PetSex5", (object) "");
            this.FindAndReplace(doc, (object) "PetBreed5", (object) "");
            break;
          // Three pets fill slots 1 to 3 from rows 0, 1 and 2, and slots 4 and 5 are blanked. Each
          // case blanks exactly the slots above its count.
          case 3:
            this.FindAndReplace(doc, (object) "PetName1", (object) Convert.ToString(dtpet.Rows[0]["Name"].ToString()));
            this.FindAndReplace(doc, (object) "PetSex1", (object) Convert.ToString(dtpet.Rows[0]["Desc"].ToString()));
            this.FindAndReplace(doc, (object) "PetBreed1", (object) Convert.ToString(dtpet.Rows[0]["Breed"].ToString()));
            this.FindAndReplace(doc, (object) "PetName2", (object) Convert.ToString(dtpet.Rows[1]["Name"].ToString()));
            this.FindAndReplace(doc, (object) "PetSex2", (object) Convert.ToString(dtpet.Rows[1]["Desc"].ToString()));
            this.FindAndReplace(doc, (object) "PetBreed2", (object) Convert.ToString(dtpet.Rows[1]["Breed"].ToString()));
            this.FindAndReplace(doc, (object) "PetName3", (object) Convert.ToString(dtpet.Rows[2]["Name"].ToString()));
            this.FindAndReplace(doc, (object) "PetSex3", (object) Convert.ToString(dtpet.Rows[2]["Desc"].ToString()));
            this.FindAndReplace(doc, (object) "PetBreed3", (object) Convert.ToString(dtpet.Rows[2]["Breed"].ToString()));
            this.FindAndReplace(doc, (object) "PetName4", (object) "");
            this.FindAndReplace(doc, (object) "PetSex4", (object) "");
            this.FindAndReplace(doc, (object) "PetBreed4", (object) "");
            this.FindAndReplace(doc, (object) "PetName5", (object) "");
            this.FindAndReplace(doc, (object) "PetSex5", (object) "");
            this.FindAndReplace(doc, (object) "PetBreed5", (object) "");
            break;
          case 4:
            this.FindAndReplace(doc, (object) "PetName1", (object) Convert.ToString(dtpet.Rows[0]["Name"].ToString()));
            this.FindAndReplace(doc, (object) "PetSex1", (object) Convert.ToString(dtpet.Rows[0]["Desc"].ToString()));
            this.FindAndReplace(doc, (object) "PetBreed1", (object) Convert.ToString(dtpet.Rows[0]["Breed"].ToString()));
            this.FindAndReplace(doc, (object) "PetName2", (object) Convert.ToString(dtpet.Rows[1]["Name"].ToString()));
            this.FindAndReplace(doc, (object) "PetSex2", (object) Convert.ToString(dtpet.Rows[1]["Desc"].ToString()));
            this.FindAndReplace(doc, (object) "PetBreed2", (object) Convert.ToString(dtpet.Rows[1]["Breed"].ToString()));
            this.FindAndReplace(doc, (object) "PetName3", (object) Convert.ToString(dtpet.Rows[2]["Name"].ToString()));
            this.FindAndReplace(doc, (object) "PetSex3", (object) Convert.ToString(dtpet.Rows[2]["Desc"].ToString()));
            this.FindAndReplace(doc, (object) "PetBreed3", (object) Convert.ToString(dtpet.Rows[2]["Breed"].ToString()));
            this.FindAndReplace(doc, (object) "PetName4", (object) Convert.ToString(dtpet.Rows[3]["Name"].ToString()));
            this.FindAndReplace(doc, (object) "PetSex4", (object) Convert.ToString(dtpet.Rows[3]["Desc"].ToString()));
            this.FindAndReplace(doc, (object) "PetBreed4", (object) Convert.ToString(dtpet.Rows[3]["Breed"].ToString()));
            this.FindAndReplace(doc, (object) "PetName5", (object) "");
            this.FindAndReplace(doc, (object) "PetSex5", (object) "");
            this.FindAndReplace(doc, (object) "PetBreed5", (object) "");
            break;
          // Five pets fill every slot, so this case has no blanking step.
          case 5:
            this.FindAndReplace(doc, (object) "PetName1", (object) Convert.ToString(dtpet.Rows[0]["Name"].ToString()));
            this.FindAndReplace(doc, (object) "PetSex1", (object) Convert.ToString(dtpet.Rows[0]["Desc"].ToString()));
            this.FindAndReplace(doc, (object) "PetBreed1", (object) Convert.ToString(dtpet.Rows[0]["Breed"].ToString()));
            this.FindAndReplace(doc, (object) "PetName2", (object) Convert.ToString(dtpet.Rows[1]["Name"].ToString()));
            this.FindAndReplace(doc, (object) "PetSex2", (object) Convert.ToString(dtpet.Rows[1]["Desc"].ToString()));
            this.FindAndReplace(doc, (object) "PetBreed2", (object) Convert.ToString(dtpet.Rows[1]["Breed"].ToString()));
            this.FindAndReplace(doc, (object) "PetName3", (object) Convert.ToString(dtpet.Rows[2]["Name"].ToString()));
            this.FindAndReplace(doc, (object) "PetSex3", (object) Convert.ToString(dtpet.Rows[2]["Desc"].ToString()));
            this.FindAndReplace(doc, (object) "PetBreed3", (object) Convert.ToString(dtpet.Rows[2]["Breed"].ToString()));
            this.FindAndReplace(doc, (object) "PetName4", (object) Convert.ToString(dtpet.Rows[3]["Name"].ToString()));
            this.FindAndReplace(doc, (object) "PetSex4", (object) Convert.ToString(dtpet.Rows[3]["Desc"].ToString()));
            this.FindAndReplace(doc, (object) "PetBreed4", (object) Convert.ToString(dtpet.Rows[3]["Breed"].ToString()));
            this.FindAndReplace(doc, (object) "PetName5", (object) Convert.ToString(dtpet.Rows[4]["Name"].ToString()));
            this.FindAndReplace(doc, (object) "PetSex5", (object) Convert.ToString(dtpet.Rows[4]["Desc"].ToString()));
            this.FindAndReplace(doc, (object) "PetBreed5", (object) Convert.ToString(dtpet.Rows[4]["Breed"].ToString()));
            break;
        }
        // "Print to Screen" ticked means leave the filled document open in the visible Word
        // window. Only when it is unticked is the document printed, closed and Word shut down.
        if (this.chkAutoPrint.Checked)
          return;
        // PrintOut with every argument missing prints the whole document using Word's current
        // default print settings.
        Microsoft.Office.Interop.Word.Document document = Doc;
        object missing = Type.Missing;
        ((Microsoft.Office.Interop.Word._Document) document).PrintOut(ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
        Microsoft.Office.Interop.Word.Document Doc1 = Doc;
        object doNotSaveChanges = (object) false;
        ((Microsoft.Office.Interop.Word._Document) Doc1).Close(ref doNotSaveChanges, ref missing, ref missing);
        Microsoft.Office.Interop.Word.Application doc1 = doc;
        // The filled copy is discarded without saving, so the contract file on disk keeps its
        // placeholders and can be filled again next time.
        object saveChanges = (object) false;
        ((Microsoft.Office.Interop.Word._Application) doc1).Quit(ref saveChanges, ref missing, ref missing);
      }
      catch (Exception ex)
      {
        // Shows the raw exception text. An exception after Word starts skips the close and quit
        // steps, so the Word window stays open with whatever it has loaded.
        int num = (int) MessageBox.Show(ex.Message);
      }
    }

    /// <summary>
    /// The first parameter is the Word application, not a document. Execute takes every argument by
    /// ref, and its positions, not the local names, decide each argument's meaning, so reordering
    /// the locals in the call changes the search.
    /// </summary>
    private void FindAndReplace(
      Microsoft.Office.Interop.Word.Application doc,
      object findText,
      object replaceWithText)
    {
      // Case-insensitive matching means a lower-case "customername" in a template is replaced too.
      object matchCase = (object) false;
      // Whole-word, case-insensitive matching keeps "PetName1" from matching inside a longer word.
      // Each placeholder must therefore stand as its own word in the template.
      object matchWholeWord = (object) true;
      object matchWildCards = (object) false;
      object matchSoundsLike = (object) false;
      object matchAllWordForms = (object) false;
      object forward = (object) true;
      object format = (object) false;
      object matchKashida = (object) false;
      object matchDiacritics = (object) false;
      object matchAlefHamza = (object) false;
      object matchControl = (object) false;
      object replace = (object) 2;
      object wrap = (object) 1;
      // This runs against the application's current selection, not a specific Document object, so
      // it edits whichever document Word has active. Replace 2 replaces every match and wrap 1
      // continues past the end, so one call covers the whole document.
      doc.Selection.Find.Execute(ref findText, ref matchCase, ref matchWholeWord, ref matchWildCards, ref matchSoundsLike, ref matchAllWordForms, ref forward, ref wrap, ref format, ref replaceWithText, ref replace, ref matchKashida, ref matchDiacritics, ref matchAlefHamza, ref matchControl);
    }

    /// <summary>
    /// btnClose also has DialogResult Cancel in the designer, so a caller using ShowDialog receives
    /// Cancel.
    /// </summary>
    private void btnClose_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// Looks up the product number for the electronic-signature add-on, validates its licence, and
    /// passes the resulting Validator flag to DisableButtonAcces.
    /// </summary>
    private void BlockAccess()
    {
      clsfrmAddons clsfrmAddons = new clsfrmAddons();
      clsfrmAddonsBE addonRequest = clsfrmAddons.ValidateLicanse(clsfrmAddons.getProductNumberByProductType(clsfrmAddons.ServicesElectronicSignature));
      this.DisableButtonAcces(this.btnElectronicSig, addonRequest.Validator);
    }

    /// <summary>
    /// When access is granted, the button is enabled and keeps the normal background image set in
    /// the designer. The hover handlers then swap between the normal and pressed images.
    /// </summary>
    private void DisableButtonAcces(Button btn, bool Access)
    {
      // A refused button also gets the stop image. The mouse enter and leave handlers are never
      // raised on a disabled button, so the image stays.
      if (!Access)
      {
        btn.BackgroundImage = (Image) Properties.Resources.stop;
        btn.Enabled = false;
      }
      else
        btn.Enabled = true;
    }

    private void button1_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Loads the pad graphics, checks for a selection, then configures the pad's tablet mapping,
    /// logical size and capture mode, draws the prompt graphics and registers the two key hotspots.
    /// Capture is switched on last.
    /// </summary>
    private void btnElectronicSig_Click(object sender, EventArgs e)
    {
      // The four bitmaps are reloaded from the Images folder beneath the start-up path on every
      // click. A missing file throws here, before the selection is checked.
      this.sign = new Bitmap(Application.StartupPath + "\\Images\\sign.jpg");
      this.ok = new Bitmap(Application.StartupPath + "\\Images\\\\ok.jpg");
      this.clear = new Bitmap(Application.StartupPath + "\\Images\\\\clear.jpg");
      this.thankyou = new Bitmap(Application.StartupPath + "\\Images\\\\thankyou.jpg");
      // Capture needs a chosen contract, because a save later prints whatever item is selected in
      // the list.
      if (this.lstFileDetails.SelectedItem == null)
      {
        int num1 = (int) MessageBox.Show("Select a contract and try again");
      }
      else
      {
        // This label tells the operator what the customer must do on the pad. SaveSignature later
        // reuses it for the saved message.
        this.lblMessage.Visible = true;
        this.lblMessage.Text = "Ask customer to sign in the box and click OK";
        this.SigPlus1.LCDSetTabletMap(0, 240, 64, 100, 0, 1900, 700);
        this.SigPlus1.SetTabletXStart(400);
        this.SigPlus1.SetTabletXStop(2400);
        this.SigPlus1.SetTabletYStart(350);
        this.SigPlus1.SetTabletYStop(1050);
        this.SigPlus1.SetTabletLogicalXSize(2000);
        this.SigPlus1.SetTabletLogicalYSize(700);
        this.SigPlus1.LCDRefresh((byte) 0, 0, 0, 240, 64);
        this.SigPlus1.SetLCDCaptureMode(2);
        this.SigPlus1.SetTranslateBitmapEnable(false);
        this.SigPlus1.LCDSendGraphic(1, (byte) 2, 240, 53, this.thankyou);
        this.SigPlus1.LCDSendGraphic(0, (byte) 2, 240, 44, this.sign);
        this.SigPlus1.LCDSendGraphic(0, (byte) 2, 21, 11, this.ok);
        this.SigPlus1.LCDSendGraphic(0, (byte) 2, 37, 11, this.clear);
        // Hotspot 0 is registered before hotspot 1. SigPlus1_PenUp checks them by these indexes.
        this.SigPlus1.KeyPadAddHotSpot((short) 0, (short) 1, (short) 197, (short) 5, (short) 19, (short) 17);
        this.SigPlus1.KeyPadAddHotSpot((short) 1, (short) 1, (short) 10, (short) 5, (short) 53, (short) 17);
        // The tablet is cleared before its state is set to 1, so points left from an earlier
        // session do not carry into the new signature.
        this.SigPlus1.ClearTablet();
        this.SigPlus1.SetTabletState(1);
        this.SigPlus1.LCDSetWindow(0, 22, 240, 40);
        // Ink is kept to the band from y 22 with height 40, the same area given to LCDSetWindow
        // above. The rest of the 240 x 64 screen holds the key graphics.
        this.SigPlus1.SetSigWindow((short) 1, (short) 0, (short) 22, (short) 240, (short) 40);
        // The control is enabled after all setup is done, so pen events arrive only once the
        // hotspots and the signature window exist.
        this.SigPlus1.Enabled = true;
      }
    }

    /// <summary>
    /// Sets the image size, justification, file format and pen width before calling GetSigImage,
    /// because those settings shape the image it renders. The label is then updated to report the
    /// save.
    /// </summary>
    private void SaveSignature()
    {
      string path1 = Application.StartupPath + "\\Temp";
      // Tablet state 0 stops capture first, so no further points are added while the image is
      // rendered at 160 x 60.
      this.SigPlus1.SetTabletState(0);
      this.SigPlus1.SetImageXSize(160);
      this.SigPlus1.SetImageYSize(60);
      this.SigPlus1.SetJustifyX(10);
      this.SigPlus1.SetJustifyY(10);
      this.SigPlus1.SetImageFileFormat(5);
      this.SigPlus1.SetImagePenWidth(8);
      this.SigPlus1.SetJustifyMode(5);
      this.SigPlus1.GetSigImage();
      this.lblMessage.Visible = true;
      this.lblMessage.Text = "Signature saved in contract";
    }

    /// <summary>
    /// Runs after every pen lift. It checks hotspot 0 and then hotspot 1 independently, and both
    /// branches can run on the same event. The trailing steps then clear the signature window and
    /// keep the control enabled.
    /// </summary>
    private void SigPlus1_PenUp(object sender, EventArgs e)
    {
      // Hotspot 0 is the save key and hotspot 1 the clear key, matching the two hotspots
      // registered in btnElectronicSig_Click.
      if ((int) this.SigPlus1.KeyPadQueryHotSpot((short) 0) > 0)
      {
        this.SigPlus1.ClearSigWindow((short) 1);
        this.SigPlus1.LCDRefresh((byte) 1, 210, 3, 14, 14);
        // Pressing save with no ink does not save. It redraws the prompt graphics and clears the
        // tablet so the customer can sign again.
        if ((int) this.SigPlus1.NumberOfTabletPoints() > 0)
        {
          this.SigPlus1.LCDSetWindow(0, 0, 0, 0);
          this.SigPlus1.LCDRefresh((byte) 0, 0, 0, 240, 64);
          this.SigPlus1.SetLCDCaptureMode(1);
          this.SigPlus1.LCDRefresh((byte) 2, 0, 0, 240, 52);
          // A save with captured points goes straight into the print path. btnAdd_Click reads the
          // list's current selection, so it returns without printing if nothing is selected by
          // then.
          this.SaveSignature();
          this.btnAdd_Click(sender, (EventArgs) e);
          // After the print path returns, the pad state is toggled and the screen refreshed, and
          // capture ends in state 0 until the signature button is clicked again.
          this.SigPlus1.SetTabletState(1);
          this.SigPlus1.SetLCDCaptureMode(1);
          this.SigPlus1.LCDRefresh((byte) 0, 0, 0, 240, 64);
          this.SigPlus1.SetTabletState(0);
        }
        else
        {
          this.SigPlus1.LCDRefresh((byte) 0, 0, 0, 240, 64);
          this.SigPlus1.ClearTablet();
          this.SigPlus1.LCDSendGraphic(0, (byte) 2, 240, 44, this.sign);
          this.SigPlus1.LCDSendGraphic(0, (byte) 2, 21, 11, this.ok);
          this.SigPlus1.LCDSendGraphic(0, (byte) 2, 37, 11, this.clear);
        }
      }
      // The clear key redraws the sign prompt and calls ClearTablet. It leaves the tablet state
      // unchanged, so the customer can sign again.
      if ((int) this.SigPlus1.KeyPadQueryHotSpot((short) 1) > 0)
      {
        this.SigPlus1.ClearSigWindow((short) 1);
        this.SigPlus1.LCDRefresh((byte) 1, 10, 0, 53, 17);
        this.SigPlus1.LCDSendGraphic(0, (byte) 2, 240, 44, this.sign);
        this.SigPlus1.LCDRefresh((byte) 1, 10, 0, 53, 17);
        this.SigPlus1.ClearTablet();
      }
      // Runs after every pen lift, whether or not a hotspot was hit.
      this.SigPlus1.ClearSigWindow((short) 1);
      this.SigPlus1.Enabled = true;
    }

    private void SigPlus1_PenDown(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// The hover images only change while the button is enabled; a licence-refused button keeps the
    /// stop image.
    /// </summary>
    private void btnElectronicSig_MouseEnter(object sender, EventArgs e)
    {
      this.btnElectronicSig.BackgroundImage = (Image) Properties.Resources.Electronic_Signature_P;
    }

    private void btnElectronicSig_MouseLeave(object sender, EventArgs e)
    {
      this.btnElectronicSig.BackgroundImage = (Image) Properties.Resources.Electronic_Signature_N;
    }

    /// <summary>
    /// Handles keys only while the print button has focus. txtFName is overwritten with testCpath
    /// on every key press.
    /// </summary>
    private void btnAdd_KeyDown(object sender, KeyEventArgs e)
    {
      this.txtFName.Text = this.testCpath;
      // Ctrl+R shows the stored path and Ctrl+C hides it again. Any other key only refreshes the
      // text.
      if (e.KeyData == (Keys.R | Keys.Control))
        this.txtFName.Visible = true;
      if (e.KeyData != (Keys.C | Keys.Control))
        return;
      this.txtFName.Visible = false;
    }

    /// <summary>
    /// Copies one picked file of any type into the customer folder and refreshes the list. For
    /// example, picking D:\forms\Waiver.docx for customer C12 gives
    /// C:\DalleNexDocuments\Contracts\C12\Waiver.docx, which then appears in the list and is opened
    /// in Word when printed.
    /// </summary>
    private void button2_Click(object sender, EventArgs e)
    {
      this.DestinationPath = "C:\\DalleNexDocuments\\Contracts\\" + this.P_CustomerID;
      // Either branch ends with the customer folder existing, even if the file dialog is
      // cancelled.
      if (Directory.Exists(this.DestinationPath))
      {
        OpenFileDialog openFileDialog = new OpenFileDialog();
        openFileDialog.Filter = "All files|*.*;";
        if (openFileDialog.ShowDialog() == DialogResult.OK)
        {
          this.sourceDirectory = openFileDialog.FileName;
          this.CopyDoumentToDirectory(this.sourceDirectory, this.DestinationPath, false);
        }
      }
      else
      {
        Directory.CreateDirectory(this.DestinationPath);
        OpenFileDialog openFileDialog = new OpenFileDialog();
        openFileDialog.Filter = "All files|*.*;";
        if (openFileDialog.ShowDialog() == DialogResult.OK)
        {
          this.DestinationPath = "C:\\DalleNexDocuments\\Contracts\\" + this.P_CustomerID;
          this.sourceDirectory = openFileDialog.FileName;
          this.CopyDoumentToDirectory(this.sourceDirectory, this.DestinationPath, false);
        }
      }
      // The list is refreshed even when the dialog is cancelled. A new, empty folder then lists
      // nothing and shows a count of 0.
      this.DisplayContracts();
    }

    /// <summary>
    /// The target name is the destination folder plus the source file's own name. For example,
    /// source C:\a\Kennel Contract.doc and folder ...\C12 give ...\C12\Kennel Contract.doc.
    /// </summary>
    private void CopyDoumentToDirectory(
      string SourcePath,
      string DestinationPath,
      bool overwriteexisting)
    {
      try
      {
        // A missing or unreadable source makes CopyTo throw. The catch shows the error message,
        // and the folder is left without that file.
        FileInfo fileInfo = new FileInfo(SourcePath);
        this.CheckIfIleExist = DestinationPath + "\\" + fileInfo.Name;
        // Creating the folder here as well means a caller does not need its own existence check.
        if (!Directory.Exists(DestinationPath))
          Directory.CreateDirectory(DestinationPath);
        // Always overwrites a file of the same name in the customer folder.
        fileInfo.CopyTo(DestinationPath + "\\" + fileInfo.Name, true);
      }
      catch (Exception ex)
      {
        int num = (int) MessageBox.Show("Error occurred in Contracts", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }

    /// <summary>
    /// Besides creating the folder, this resets DestinationPath and sourceDirectory.
    /// DisplayContracts calls it only when the customer folder does not yet exist.
    /// </summary>
    public void createClientContract()
    {
      this.DestinationPath = "C:\\DalleNexDocuments\\Contracts\\" + this.P_CustomerID;
      Directory.CreateDirectory(this.DestinationPath);
      // The default contract is taken from the shared contracts root. If it is absent, the folder
      // is still created but left empty.
      this.sourceDirectory = "C:\\DalleNexDocuments\\Contracts\\Kennel Contract.doc";
      this.CopyDoumentToDirectory(this.sourceDirectory, this.DestinationPath, false);
    }

    /// <summary>
    /// Base Dispose also disposes the form's child controls, including the signature control inside
    /// panel1.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout and wires the handlers, including PenUp and PenDown on the signature
    /// control. The signature button starts disabled, and "Print to Screen" starts unticked, so
    /// printing is the default until an operator ticks it.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof (frmclientcontract));
      this.btnClose = new Button();
      this.lstFileDetails = new ListBox();
      this.lblNumber = new Label();
      this.lblGroomShow = new Label();
      this.btnAdd = new Button();
      this.chkAutoPrint = new CheckBox();
      this.label9 = new Label();
      this.panel1 = new Panel();
      this.label2 = new Label();
      this.btnElectronicSig = new Button();
      this.button1 = new Button();
      this.lblMessage = new Label();
      this.SigPlus1 = new Topaz.SigPlusNET();
      this.pictureBox1 = new PictureBox();
      this.label1 = new Label();
      this.txtFName = new MaskedTextBox();
      this.button2 = new Button();
      this.panel1.SuspendLayout();
      ((ISupportInitialize) this.pictureBox1).BeginInit();
      this.SuspendLayout();
      this.btnClose.BackColor = Color.Transparent;
      this.btnClose.BackgroundImage = (Image) componentResourceManager.GetObject("btnClose.BackgroundImage");
      this.btnClose.BackgroundImageLayout = ImageLayout.None;
      this.btnClose.DialogResult = DialogResult.Cancel;
      this.btnClose.FlatAppearance.BorderSize = 0;
      this.btnClose.FlatAppearance.MouseDownBackColor = Color.Transparent;
      this.btnClose.FlatAppearance.MouseOverBackColor = Color.Transparent;
      this.btnClose.FlatStyle = FlatStyle.Flat;
      this.btnClose.Location = new Point(677, 5);
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new Size(50, 51);
      this.btnClose.TabIndex = 1121;
      this.btnClose.UseVisualStyleBackColor = false;
      this.btnClose.Click += new EventHandler(this.btnClose_Click);
      this.lstFileDetails.FormattingEnabled = true;
      this.lstFileDetails.Location = new Point(12, 60);
      this.lstFileDetails.Name = "lstFileDetails";
      this.lstFileDetails.ScrollAlwaysVisible = true;
      this.lstFileDetails.Size = new Size(281, 303);
      this.lstFileDetails.TabIndex = 1122;
      this.lblNumber.AutoSize = true;
      this.lblNumber.BackColor = Color.Transparent;
      this.lblNumber.Font = new Font("Century Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.lblNumber.ForeColor = Color.MidnightBlue;
      this.lblNumber.Location = new Point(77, 39);
      this.lblNumber.Name = "lblNumber";
      this.lblNumber.Size = new Size(15, 17);
      this.lblNumber.TabIndex = 1320;
      this.lblNumber.Text = "0";
      this.lblGroomShow.AutoSize = true;
      this.lblGroomShow.BackColor = Color.Transparent;
      this.lblGroomShow.Font = new Font("Century Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.lblGroomShow.ForeColor = Color.MidnightBlue;
      this.lblGroomShow.Location = new Point(12, 39);
      this.lblGroomShow.Name = "lblGroomShow";
      this.lblGroomShow.Size = new Size(62, 17);
      this.lblGroomShow.TabIndex = 1319;
      this.lblGroomShow.Text = "No. Files :";
      this.btnAdd.Font = new Font("Microsoft Sans Serif", 9f);
      this.btnAdd.ForeColor = Color.MidnightBlue;
      this.btnAdd.Image = (Image) componentResourceManager.GetObject("btnAdd.Image");
      this.btnAdd.ImageAlign = ContentAlignment.TopCenter;
      this.btnAdd.Location = new Point(206, 374);
      this.btnAdd.Name = "btnAdd";
      this.btnAdd.Size = new Size(89, 56);
      this.btnAdd.TabIndex = 1359;
      this.btnAdd.Text = "Print Contract";
      this.btnAdd.TextAlign = ContentAlignment.BottomCenter;
      this.btnAdd.UseVisualStyleBackColor = true;
      this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
      this.btnAdd.KeyDown += new KeyEventHandler(this.btnAdd_KeyDown);
      this.chkAutoPrint.AutoSize = true;
      this.chkAutoPrint.BackColor = Color.Transparent;
      this.chkAutoPrint.Font = new Font("Century Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.chkAutoPrint.ForeColor = Color.MidnightBlue;
      this.chkAutoPrint.Location = new Point(25, 393);
      this.chkAutoPrint.Name = "chkAutoPrint";
      this.chkAutoPrint.Size = new Size(114, 21);
      this.chkAutoPrint.TabIndex = 1360;
      this.chkAutoPrint.Text = "Print to Screen";
      this.chkAutoPrint.UseVisualStyleBackColor = false;
      this.label9.AutoSize = true;
      this.label9.BackColor = Color.Transparent;
      this.label9.Font = new Font("Century Gothic", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.label9.ForeColor = Color.MidnightBlue;
      this.label9.Location = new Point(270, 19);
      this.label9.Name = "label9";
      this.label9.Size = new Size(151, 19);
      this.label9.TabIndex = 1361;
      this.label9.Text = "Contract Manager";
      this.panel1.Controls.Add((Control) this.label2);
      this.panel1.Controls.Add((Control) this.btnElectronicSig);
      this.panel1.Controls.Add((Control) this.button1);
      this.panel1.Controls.Add((Control) this.lblMessage);
      this.panel1.Controls.Add((Control) this.SigPlus1);
      this.panel1.Controls.Add((Control) this.pictureBox1);
      this.panel1.Location = new Point(299, 60);
      this.panel1.Name = "panel1";
      this.panel1.Size = new Size(414, 381);
      this.panel1.TabIndex = 1362;
      this.label2.AutoSize = true;
      this.label2.BackColor = Color.Transparent;
      this.label2.Font = new Font("Century Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.label2.ForeColor = Color.MidnightBlue;
      this.label2.Location = new Point(211, 362);
      this.label2.Name = "label2";
      this.label2.Size = new Size(89, 17);
      this.label2.TabIndex = 1364;
      this.label2.Text = "Ready To Sign";
      this.btnElectronicSig.BackColor = Color.Transparent;
      this.btnElectronicSig.BackgroundImage = (Image) Properties.Resources.Electronic_Signature_N;
      this.btnElectronicSig.BackgroundImageLayout = ImageLayout.Stretch;
      this.btnElectronicSig.Cursor = Cursors.Default;
      this.btnElectronicSig.Enabled = false;
      this.btnElectronicSig.FlatAppearance.BorderSize = 0;
      this.btnElectronicSig.FlatAppearance.MouseDownBackColor = Color.Transparent;
      this.btnElectronicSig.FlatAppearance.MouseOverBackColor = Color.Transparent;
      this.btnElectronicSig.FlatStyle = FlatStyle.Flat;
      this.btnElectronicSig.Location = new Point(207, 291);
      this.btnElectronicSig.Name = "btnElectronicSig";
      this.btnElectronicSig.Size = new Size(95, 71);
      this.btnElectronicSig.TabIndex = 1366;
      this.btnElectronicSig.UseVisualStyleBackColor = false;
      this.btnElectronicSig.Click += new EventHandler(this.btnElectronicSig_Click);
      this.btnElectronicSig.MouseEnter += new EventHandler(this.btnElectronicSig_MouseEnter);
      this.btnElectronicSig.MouseLeave += new EventHandler(this.btnElectronicSig_MouseLeave);
      this.button1.BackgroundImageLayout = ImageLayout.Stretch;
      this.button1.Font = new Font("Microsoft Sans Serif", 9f);
      this.button1.ForeColor = Color.MidnightBlue;
      this.button1.ImageAlign = ContentAlignment.TopCenter;
      this.button1.Location = new Point(12, 314);
      this.button1.Name = "button1";
      this.button1.Size = new Size(90, 32);
      this.button1.TabIndex = 1365;
      this.button1.Text = "Ready To Sign";
      this.button1.UseVisualStyleBackColor = true;
      this.button1.Visible = false;
      this.button1.Click += new EventHandler(this.button1_Click);
      this.lblMessage.AutoSize = true;
      this.lblMessage.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.lblMessage.Location = new Point(23, 142);
      this.lblMessage.Name = "lblMessage";
      this.lblMessage.Size = new Size(189, 13);
      this.lblMessage.TabIndex = 1364;
      this.lblMessage.Text = "Waiting for customer's signature";
      this.lblMessage.Visible = false;
      this.SigPlus1.BackColor = Color.White;
      this.SigPlus1.ForeColor = Color.Black;
      this.SigPlus1.Location = new Point(3, 160);
      this.SigPlus1.Name = "SigPlus1";
      this.SigPlus1.Size = new Size(408, 128);
      this.SigPlus1.TabIndex = 2;
      this.SigPlus1.Text = "sigPlusNET2";
      this.SigPlus1.PenUp += new EventHandler(this.SigPlus1_PenUp);
      this.SigPlus1.PenDown += new EventHandler(this.SigPlus1_PenDown);
      this.pictureBox1.BackgroundImage = (Image) Properties.Resources.electronic_signature;
      this.pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
      this.pictureBox1.Location = new Point(24, 13);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new Size(353, 120);
      this.pictureBox1.TabIndex = 0;
      this.pictureBox1.TabStop = false;
      this.label1.AutoSize = true;
      this.label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.label1.Location = new Point(308, 54);
      this.label1.Name = "label1";
      this.label1.Size = new Size(166, 13);
      this.label1.TabIndex = 1363;
      this.label1.Text = "Electronic Signature System";
      this.txtFName.BackColor = SystemColors.MenuBar;
      this.txtFName.Font = new Font("Calibri", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.txtFName.Location = new Point(15, 367);
      this.txtFName.Name = "txtFName";
      this.txtFName.Size = new Size(119, 26);
      this.txtFName.TabIndex = 1364;
      this.txtFName.Tag = (object) "";
      this.txtFName.Visible = false;
      this.button2.Font = new Font("Microsoft Sans Serif", 9f);
      this.button2.ForeColor = Color.MidnightBlue;
      this.button2.Image = (Image) componentResourceManager.GetObject("button2.Image");
      this.button2.ImageAlign = ContentAlignment.TopCenter;
      this.button2.Location = new Point(135, 374);
      this.button2.Name = "button2";
      this.button2.Size = new Size(65, 56);
      this.button2.TabIndex = 1365;
      this.button2.Text = "Add  File";
      this.button2.TextAlign = ContentAlignment.BottomCenter;
      this.button2.UseVisualStyleBackColor = true;
      this.button2.Click += new EventHandler(this.button2_Click);
      this.AutoScaleDimensions = new SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackgroundImage = (Image) componentResourceManager.GetObject("$this.BackgroundImage");
      this.BackgroundImageLayout = ImageLayout.Stretch;
      this.ClientSize = new Size(739, 453);
      this.Controls.Add((Control) this.button2);
      this.Controls.Add((Control) this.txtFName);
      this.Controls.Add((Control) this.label1);
      this.Controls.Add((Control) this.panel1);
      this.Controls.Add((Control) this.label9);
      this.Controls.Add((Control) this.chkAutoPrint);
      this.Controls.Add((Control) this.btnAdd);
      this.Controls.Add((Control) this.lblNumber);
      this.Controls.Add((Control) this.lblGroomShow);
      this.Controls.Add((Control) this.lstFileDetails);
      this.Controls.Add((Control) this.btnClose);
      this.DoubleBuffered = true;
      this.FormBorderStyle = FormBorderStyle.None;
      this.Name = nameof (frmclientcontract);
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterParent;
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      ((ISupportInitialize) this.pictureBox1).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
