/*
 * Wraps the stored procedure stp_EditDayCarePackages, which reads daycare package data and records
 * package uses. Each method builds a new DataBase and SqlCommand, sends its values with an
 * @Condition number that selects the operation, and copies the trimmed error code into
 * strErrorCode, which the next call overwrites. Reads return a DataTable; Insert and Update always
 * return 0, so callers check sErrorCode to learn the outcome.
 */
using System;
using calraVan;
using System.Data;
using System.Data.SqlClient;

namespace dalraNia
{
  public class clsEditDayCarePackages
  {
    #region Properties
    private string strErrorCode;

    public string sErrorCode
    {
      get { return strErrorCode; }
      set { strErrorCode = value; }
    }
    #endregion
    #region Methods
    //Method for Data reterival
    public DataTable GetRecord(int PackageTrxID, DateTime DaycareUseDate)
    {
      DataBase dbMgr = new DataBase();
      SqlCommand cmdMgr = new SqlCommand();
      DataTable dtMgr = new DataTable();
      // Condition is fixed at 3, and the lookup is narrowed to one package transaction on one use
      // date.
      cmdMgr.Parameters.Add(new SqlParameter("@PackageTrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PackageTrxID));
      cmdMgr.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 3));
      cmdMgr.Parameters.Add(new SqlParameter("@DaycareUseDate", SqlDbType.DateTime, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DaycareUseDate));
      dtMgr = dbMgr.Get_DT_SP("stp_EditDayCarePackages", cmdMgr);
      strErrorCode = dbMgr.sErrorCode.Trim();
      return dtMgr;
    }
    //Method to fill grid
    public DataTable FillGrid(int CustomerId, int PackageId, int packagetrxid, int Condition)
    {
      DataBase dbMgr = new DataBase();
      SqlCommand cmdMgr = new SqlCommand();
      DataTable dtMgr = new DataTable();
      // Condition comes from the caller, so one method can serve different grid queries over the
      // same customer, package and transaction IDs.
      cmdMgr.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, Condition));
      cmdMgr.Parameters.Add(new SqlParameter("@PackageTrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, packagetrxid));
      cmdMgr.Parameters.Add(new SqlParameter("@CustomerId", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, CustomerId));
      cmdMgr.Parameters.Add(new SqlParameter("@PackageId", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, PackageId));
      dtMgr = dbMgr.Get_DT_SP("stp_EditDayCarePackages", cmdMgr);
      strErrorCode = dbMgr.sErrorCode.Trim();
      return dtMgr;
    }
    //Method to insert package use entry
    public int Insert(int PackageTrxID, int EmployeeID, DateTime DaycareUseDate, int Uses, bool AutoUse)
    {
      DataBase dbMgr = new DataBase();
      SqlCommand cmdMgr = new SqlCommand();
      // Condition 0 records one use entry: the employee, the date, the number of uses and whether
      // it was an automatic use.
      cmdMgr.Parameters.Add(new SqlParameter("@PackageTrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PackageTrxID));
      cmdMgr.Parameters.Add(new SqlParameter("@EmployeeID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, EmployeeID));
      cmdMgr.Parameters.Add(new SqlParameter("@DaycareUseDate", SqlDbType.DateTime, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, DaycareUseDate));
      cmdMgr.Parameters.Add(new SqlParameter("@Uses", SqlDbType.Int, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Uses));
      cmdMgr.Parameters.Add(new SqlParameter("@AutoUse", SqlDbType.Bit, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, AutoUse));
      cmdMgr.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 0));
      dbMgr.Exec_Int_SP("stp_EditDayCarePackages", cmdMgr);
      strErrorCode = dbMgr.sErrorCode.Trim();
      return 0;
    }
    #endregion
    #region Update method
    //Method to update package uses
    public int Update(int PackageTrxID, int Uses)
    {
      DataBase dbMgr = new DataBase();
      SqlCommand cmdMgr = new SqlCommand();
      cmdMgr.Parameters.Add(new SqlParameter("@PackageTrxID", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PackageTrxID));
      cmdMgr.Parameters.Add(new SqlParameter("@Uses", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Uses));
      // Condition 1 sends only the transaction ID and a use count, leaving date and employee
      // unchanged.
      cmdMgr.Parameters.Add(new SqlParameter("@Condition", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 1));
      dbMgr.Exec_Int_SP("stp_EditDayCarePackages", cmdMgr);
      strErrorCode = dbMgr.sErrorCode.Trim();
      return 0;
    }
    #endregion
  }
}
