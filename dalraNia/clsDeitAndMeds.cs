/*
 * Wraps the stored procedure stp_MedAndDiet for medicine and diet types, doses, scheduler entries
 * and inventory. Every method builds a fresh DataBase and SqlCommand, adds typed input parameters
 * and an @Condition number that picks the operation inside the procedure, then runs it as a
 * non-query, a DataTable or a DataSet. After each call the trimmed error code from DataBase is
 * copied into strErrorCode, so the only result state shared between calls is that last code, which
 * the next call overwrites. Save methods return 0 whatever happens, so callers read sErrorCode to
 * learn the outcome.
 */
using System;
using calraVan;
using System.Data;
using System.Data.SqlClient;
namespace dalraNia
{
  /// <summary>
  /// An instance holds a manager object, the last error code and the last inventory lookup, so one
  /// instance used for several calls keeps only the newest values of each.
  /// </summary>
  public class clsDeitAndMeds
  {
      /// <summary>
      /// Created with the instance and used only by SaveUpdate_Inventory to run a plain query
      /// against MedDietInventory.
      /// </summary>
      clsManager obj_clsManager = new clsManager();
    #region Properties
    private string strErrorCode;

    /// <summary>
    /// Read after any call; it holds the trimmed code from that call's DataBase object and is
    /// replaced by every later call.
    /// </summary>
    public string sErrorCode
    {
      get { return strErrorCode; }
      set { strErrorCode = value; }
    }
    #endregion
    /// <summary>
    /// Filled by SaveUpdate_Inventory when an existing MedDietID is given, and left as before when
    /// the ID is 0.
    /// </summary>
    private DataTable adoInventory;
    #region Methods

    //Method for data saving in MedDietType Entity
    public int Save_Type(String TypeName, bool Med,int Condition)
    {

      DataBase dbMgr = new DataBase();
      SqlCommand cmdMgr = new SqlCommand();
      // Sends the name as @Name, where Save_Dose sends @DoseName, so the two saves differ both in
      // this parameter name and in the Condition the caller passes.
      cmdMgr.Parameters.Add(new SqlParameter("@Name", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TypeName));
      cmdMgr.Parameters.Add(new SqlParameter("@Med", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Med));
      cmdMgr.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
      // Runs as a non-query; no row count or output value is read back, which is why the method
      // returns a constant 0.
      dbMgr.Exec_Int_SP("stp_MedAndDiet", cmdMgr);
      strErrorCode = dbMgr.sErrorCode.Trim();
      return 0;
    }
    //Method for data saving in MedDietDose Entity
    public int Save_Dose(String TypeName, bool Med, int Condition)
    {

      DataBase dbMgr = new DataBase();
      SqlCommand cmdMgr = new SqlCommand();
      // Same shape as Save_Type except for the @DoseName parameter, so the caller's Condition and
      // this name decide which entity the procedure writes.
      cmdMgr.Parameters.Add(new SqlParameter("@DoseName", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, TypeName));
      cmdMgr.Parameters.Add(new SqlParameter("@Med", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Med));
      cmdMgr.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
      dbMgr.Exec_Int_SP("stp_MedAndDiet", cmdMgr);
      strErrorCode = dbMgr.sErrorCode.Trim();
      return 0;
    }

    //Method to fill grid with with defauklt type and dose for DietAndMeds screen
    public DataSet FillGrid()
    {
      DataBase dbMgr = new DataBase();
      SqlCommand cmdMgr = new SqlCommand();
      // Condition is fixed at 2 here, and the DataSet form lets the procedure hand back more than
      // one result table in a single call.
      cmdMgr.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2));
      DataSet dsMgr = new DataSet();
      dsMgr = dbMgr.Get_DS_SP("stp_MedAndDiet", cmdMgr);
      strErrorCode = dbMgr.sErrorCode.Trim();
      return dsMgr;
    }
    //Method for Data reterival
    public DataTable GetRecordByID(int Condition,bool Med)
    {
      DataBase dbMgr = new DataBase();
      SqlCommand cmdMgr = new SqlCommand();
      DataTable dtMgr = new DataTable();
      cmdMgr.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
      // Only Condition and the med flag are sent, so the caller's Condition selects which listing
      // is returned for medicine (true) or diet (false).
      cmdMgr.Parameters.Add(new SqlParameter("@Med", SqlDbType.Bit, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Med));
      dtMgr = dbMgr.Get_DT_SP("stp_MedAndDiet", cmdMgr);
      strErrorCode = dbMgr.sErrorCode.Trim();
      return dtMgr;
    }
    public DataTable GetRecordBySearch(int Condition,String Name,bool Med)
    {
      DataBase dbMgr = new DataBase();
      SqlCommand cmdMgr = new SqlCommand();
      DataTable dtMgr = new DataTable();
      cmdMgr.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
      // Adds a name filter to the lookup done by GetRecordByID; the matching rule is decided
      // inside the procedure.
      cmdMgr.Parameters.Add(new SqlParameter("@Name", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Name));
      cmdMgr.Parameters.Add(new SqlParameter("@Med", SqlDbType.Bit, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Med));
      dtMgr = dbMgr.Get_DT_SP("stp_MedAndDiet", cmdMgr);
      strErrorCode = dbMgr.sErrorCode.Trim();
      return dtMgr;
    }

    //Method to get data to fill Scheduler grid
    public DataTable GetRecordByPetandMedId(int Condition, int Id,bool Med)
    {
      DataBase dbMgr = new DataBase();
      SqlCommand cmdMgr = new SqlCommand();
      DataTable dtMgr = new DataTable();
      cmdMgr.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
      // The ID goes out as @ID and, together with the caller's Condition and med flag, selects the
      // rows for the scheduler grid.
      cmdMgr.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Id));
      cmdMgr.Parameters.Add(new SqlParameter("@Med", SqlDbType.Bit, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Med));
      dtMgr = dbMgr.Get_DT_SP("stp_MedAndDiet", cmdMgr);
      strErrorCode = dbMgr.sErrorCode.Trim();
      return dtMgr;
    }
    #endregion

    //Method to Add/Update Scheduler Entry
    public int SaveUpdate_Scheduler(int ID, int PetID, int MedDietID, string Ins, bool Morning, bool Afternoon, bool Night, string Dosage, string Type, bool Daily, string GiveDate, int NumCharges, bool ShowInDaycare, int Condition)
    {


      DataBase dbMgr = new DataBase();
      SqlCommand cmdMgr = new SqlCommand();
      // A zero ID is sent as database NULL rather than 0, so the procedure receives no key, while
      // any other ID is passed through as the key of an existing entry.
      if (ID == 0)
      {
        cmdMgr.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DBNull.Value));
      }
      else
      {
        cmdMgr.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ID));
      }
     cmdMgr.Parameters.Add(new SqlParameter("@PetID", SqlDbType.Int, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PetID));
     cmdMgr.Parameters.Add(new SqlParameter("@MedDietID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, MedDietID));
      cmdMgr.Parameters.Add(new SqlParameter("@Ins", SqlDbType.NVarChar, 255, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Ins));
      // Morning, afternoon and night are independent bits, so an entry can be scheduled for any
      // combination of the three times.
      cmdMgr.Parameters.Add(new SqlParameter("@Morning", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Morning));
      cmdMgr.Parameters.Add(new SqlParameter("@Afternoon", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Afternoon));
      cmdMgr.Parameters.Add(new SqlParameter("@Night", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Night));
      cmdMgr.Parameters.Add(new SqlParameter("@Dosage", SqlDbType.NVarChar, 255, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Dosage));
      cmdMgr.Parameters.Add(new SqlParameter("@Type", SqlDbType.NVarChar, 255, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Type));
      cmdMgr.Parameters.Add(new SqlParameter("@Daily", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Daily));
      // The give date travels as text up to 255 characters, not as a date type, so the caller's
      // string format reaches the procedure unchanged.
      cmdMgr.Parameters.Add(new SqlParameter("@GiveDate", SqlDbType.NVarChar, 255, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, GiveDate));
      cmdMgr.Parameters.Add(new SqlParameter("@NumCharges", SqlDbType.Int, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, NumCharges));
      cmdMgr.Parameters.Add(new SqlParameter("@ShowInDaycare", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ShowInDaycare));
      // Condition is supplied by the caller here, so the same method serves every scheduler
      // operation the procedure offers.
      cmdMgr.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
      dbMgr.Exec_Int_SP("stp_MedAndDiet", cmdMgr);
      strErrorCode = dbMgr.sErrorCode.Trim();
      return 0;
    }

    #region MedDietInventory

    //Method to Add/Update Inventory Entry
    public int SaveUpdate_Inventory(int MedDietID, string Name, bool MedVal, string Rate, string ProductID,string NoCharge, int Condition)
    {
       bool Nocharge;

      DataBase dbMgr = new DataBase();
      SqlCommand cmdMgr = new SqlCommand();
      string Query = string.Empty;
      // As in SaveUpdate_Scheduler, an ID of 0 becomes a NULL @ID, and any other ID is passed as
      // the key.
      if (MedDietID == 0)
      {
          cmdMgr.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DBNull.Value));
      }
      else
      {
          cmdMgr.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, MedDietID));
          
          Query = "SELECT NoCharge FROM  MedDietInventory WHERE MedDietID =" + MedDietID.ToString();
          adoInventory = obj_clsManager.GetRecordByQuery(Query);
          
          

      }
      // Only the exact strings "n" or "N" set the @NoCharge bit to true; any other value, such as
      // "Y", "no" or null, sends false.
      if (NoCharge =="n" || NoCharge=="N" )
      {
          Nocharge=true;
      }
      else
      {
          Nocharge=false;
      }
      cmdMgr.Parameters.Add(new SqlParameter("@Name", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Name));
      cmdMgr.Parameters.Add(new SqlParameter("@MedVal", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, MedVal));
      cmdMgr.Parameters.Add(new SqlParameter("@Rate", SqlDbType.Float, 12, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Rate));
      cmdMgr.Parameters.Add(new SqlParameter("@ProductID", SqlDbType.NVarChar, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ProductID));
      cmdMgr.Parameters.Add(new SqlParameter("@NoCharge", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Nocharge));
      cmdMgr.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Condition));
      dbMgr.Exec_Int_SP("stp_MedAndDiet", cmdMgr);
      strErrorCode = dbMgr.sErrorCode.Trim();
      return 0;
    }

    //Method to get data to fill Inventory grid
    public DataTable GetRecordByCustomerID(int Id)
    {
      DataBase dbMgr = new DataBase();
      SqlCommand cmdMgr = new SqlCommand();
      DataTable dtMgr = new DataTable();
      // Condition is fixed at 12, and the given ID is sent as @ID to fetch the rows for the
      // inventory grid.
      cmdMgr.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed,12));
      cmdMgr.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Id));
      dtMgr = dbMgr.Get_DT_SP("stp_MedAndDiet", cmdMgr);
      strErrorCode = dbMgr.sErrorCode.Trim();
      return dtMgr;
    }


    #endregion

    //Method to delete To Type Grid 
    public void TypeGridDelete(int MedDietTypeID)
    {
      DataBase dbMgr = new DataBase();
      SqlCommand cmdMgr = new SqlCommand();
      cmdMgr.Parameters.Add(new SqlParameter("@MedDietTypeID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, MedDietTypeID));
      // Condition 13 with @MedDietTypeID selects the type delete; the method returns nothing, so
      // failure shows only through sErrorCode.
      cmdMgr.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 13));
      dbMgr.Exec_Int_SP("stp_MedAndDiet", cmdMgr);
      strErrorCode = dbMgr.sErrorCode.Trim();
    }
    //Method to delete To Do'se Grid 
    public void DoseGridDelete(int doseID)
    {
      DataBase dbMgr = new DataBase();
      SqlCommand cmdMgr = new SqlCommand();
      cmdMgr.Parameters.Add(new SqlParameter("@DoseID", SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, doseID));
      // Condition 14 with @DoseID selects the dose delete, in the same pattern as TypeGridDelete.
      cmdMgr.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default,14));
      dbMgr.Exec_Int_SP("stp_MedAndDiet", cmdMgr);
      strErrorCode = dbMgr.sErrorCode.Trim();
    }

    //Method to Update Type grid
     public void UpdateTypeGrid(String typeName, String med,int id)
    {
      bool Med;
      // The grid's text flag becomes a bit: only "M" or "m" mean true, so "Med", " M" or null all
      // give false.
      if (med == "M" || med =="m")
      {
        Med = true; 
      }
      else
      {
        Med = false;
      }
      DataBase dbMgr = new DataBase();
      SqlCommand cmdMgr = new SqlCommand();
      cmdMgr.Parameters.Add(new SqlParameter("@Name", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, typeName));
      cmdMgr.Parameters.Add(new SqlParameter("@Med", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Med));
      cmdMgr.Parameters.Add(new SqlParameter("@MedDietTypeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default,id));
      // Condition 15 with the type ID selects the type update.
      cmdMgr.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 15));
      dbMgr.Exec_Int_SP("stp_MedAndDiet", cmdMgr);
      strErrorCode = dbMgr.sErrorCode.Trim();
    }
    //Method to Update Dose grid
    public void UpdateDoseGrid(String doseName, String med, int id)
    {
      bool Med;
      // Same rule as UpdateTypeGrid: only "M" or "m" set the flag, and any other value clears it.
      if (med == "M" || med == "m")
      {
        Med = true;
      }
      else
      {
        Med = false;
      }
      DataBase dbMgr = new DataBase();
      SqlCommand cmdMgr = new SqlCommand();
      cmdMgr.Parameters.Add(new SqlParameter("@Name", SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, doseName));
      cmdMgr.Parameters.Add(new SqlParameter("@Med", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Med));
      cmdMgr.Parameters.Add(new SqlParameter("@DoseID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, id));
      // Condition 16 with @DoseID selects the dose update; the new name still goes out as @Name,
      // not @DoseName.
      cmdMgr.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 16));
      dbMgr.Exec_Int_SP("stp_MedAndDiet", cmdMgr);
      strErrorCode = dbMgr.sErrorCode.Trim();
    }

    
  }
}
