/*
 * Wraps the stored procedures stp_ServicesPakage and stp_Product as data-access calls for service
 * packages, products and a security log entry. Each public method builds a fresh DataBase helper
 * and SqlCommand and fills the command with named parameters. Each one also adds an integer
 * @Condition whose value picks which branch of the procedure runs. Read methods return the
 * DataTable or DataSet the helper produces, while write and delete methods run the procedure
 * without keeping a result. After every call the helper's sErrorCode is trimmed and stored in this
 * object's own field, so callers read sErrorCode right after a call, before the next call on the
 * same instance overwrites it.
 */
using calraVan;
using System;
using System.Data;
using System.Data.SqlClient;

namespace dalraNia
{
    public class clsServicesPackages
    {
        /// <summary>
        /// Holds the trimmed error text of the most recent call on this instance; every method
        /// writes it when it finishes, so it only ever describes the last call.
        /// </summary>
        String strErrorCode;
        /// <summary>
        /// Setting this from outside only lasts until the next data call on the instance replaces
        /// the value.
        /// </summary>
        public String sErrorCode
        {
            get { return strErrorCode; }
            set { strErrorCode = value; }
        }

        public DataTable FillGrid()
        {

            DataBase db = new DataBase();
            SqlCommand Cmd = new SqlCommand();

            // The last constructor argument is the parameter value, here 2; for fixed-length types
            // such as Int the size argument is ignored.
            SqlParameter paramCondition = new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 2);
            Cmd.Parameters.Add(paramCondition);

            DataTable dt = db.Get_DT_SP("stp_ServicesPakage", Cmd);

            // The helper is local and discarded on return, so copying its error code here is the
            // only way a caller can learn how the call went.
            strErrorCode = db.sErrorCode.Trim();
            return dt;
        }

        public DataSet FillCombo()
        {

            DataBase db = new DataBase();
            SqlCommand Cmd = new SqlCommand();

            SqlParameter paramCondition = new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 3);
            Cmd.Parameters.Add(paramCondition);

            DataSet dt = db.Get_DS_SP("stp_ServicesPakage", Cmd);

            strErrorCode = db.sErrorCode.Trim();

            return dt;
        }

        /// <summary>
        /// Branch 5 of stp_ServicesPakage with no other input; the table comes straight from that
        /// branch.
        /// </summary>
        public DataTable GetID()
        {
            DataBase db = new DataBase();
            SqlCommand Cmd = new SqlCommand();

            SqlParameter paramCondition = new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 5);
            Cmd.Parameters.Add(paramCondition);

            DataTable dt = db.Get_DT_SP("stp_ServicesPakage", Cmd);

            strErrorCode = db.sErrorCode.Trim();

            return dt;
        }

        /// <summary>
        /// Looks up by product code through branch 4 of stp_ServicesPakage; getProductID also sends
        /// 4 but to stp_Product, so the same number selects different branches in the two
        /// procedures.
        /// </summary>
        public DataTable GetCode(String ProductCode)
        {
            DataBase db = new DataBase();
            SqlCommand Cmd = new SqlCommand();

            // The code arrives as a string but the parameter is typed Int, so the text must
            // convert to an integer when the command runs; for example "1205" is sent as the
            // number 1205.
            SqlParameter paramp = new SqlParameter("@ProductCode", System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, ProductCode);
            Cmd.Parameters.Add(paramp);

            SqlParameter paramCondition = new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 4);
            Cmd.Parameters.Add(paramCondition);

            DataTable dt = db.Get_DT_SP("stp_ServicesPakage", Cmd);

            strErrorCode = db.sErrorCode.Trim();

            return dt;
        }

        /// <summary>
        /// Writes a service package through branch 0 using the name, rate, uses, expiry, package id
        /// and service id. The result is always 0 whatever the procedure does, so success can only
        /// be judged from sErrorCode.
        /// </summary>
        public int Save_Services(int PackageID, String Name, decimal Rate, int Uses, int Expires, int ServiceID)
        {
            DataBase db = new DataBase();
            SqlCommand Cmd = new SqlCommand();

            // Name is typed VarChar with size 100, so a longer string is cut to 100 characters
            // when sent.
            SqlParameter paramN = new SqlParameter("@Name", System.Data.SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Name);
            Cmd.Parameters.Add(paramN);

            SqlParameter paramp = new SqlParameter("@PackageID", System.Data.SqlDbType.Int, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, PackageID);
            Cmd.Parameters.Add(paramp);

            SqlParameter paramr = new SqlParameter("@Rate", System.Data.SqlDbType.Decimal, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Rate);
            Cmd.Parameters.Add(paramr);

            SqlParameter parame = new SqlParameter("@Expires", System.Data.SqlDbType.Int, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Expires);
            Cmd.Parameters.Add(parame);

            SqlParameter paramu = new SqlParameter("@Uses", System.Data.SqlDbType.Int, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Uses);
            Cmd.Parameters.Add(paramu);

            SqlParameter params1 = new SqlParameter("@ServiceID", System.Data.SqlDbType.Int, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ServiceID);
            Cmd.Parameters.Add(params1);

            // Condition 0 selects the save branch; the other six values are only used as that
            // branch reads them.
            SqlParameter paramCondition = new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 0);
            Cmd.Parameters.Add(paramCondition);

            // The procedure's integer result is not kept; only the error code survives the call.
            db.Exec_Int_SP("stp_ServicesPakage", Cmd);

            strErrorCode = db.sErrorCode.Trim();

            return 0;
        }

        /// <summary>
        /// Saves a product row through stp_Product. The branch comes from the caller's condition,
        /// so one method serves whichever branches that procedure defines for these parameters. It
        /// returns 0 in every case, so check sErrorCode afterwards.
        /// </summary>
        public int Save_Product(String ProductCode, String Name, decimal price, int Quantity, int ReorderAt, int ReorderTo, decimal MSRP, String Class, decimal Average, decimal Level1Discount, decimal Level2Discount, decimal Level3Discount, decimal Level4Discount, decimal Level5Discount, DateTime added, int AddedBy, int LabelLastPrintedBy, Boolean isNotInventory, int LastModifiedBy, int condition)
        {
            DataBase db = new DataBase();
            SqlCommand Cmd = new SqlCommand();

            String _Date;

            // The added timestamp is forwarded only when it falls on today's date, compared as
            // short-date strings in the current culture. Example: added at 14:30 today becomes its
            // full date-time string, while added on any earlier day leaves _Date null.
            if (added.ToShortDateString() == DateTime.Now.ToShortDateString())
            {
                _Date = added.ToString();
            }
            else
            {
                _Date = null;
            }

            SqlParameter paramPC = new SqlParameter("@ProductCode", System.Data.SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ProductCode);
            Cmd.Parameters.Add(paramPC);

            SqlParameter paramN = new SqlParameter("@Name", System.Data.SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Name);
            Cmd.Parameters.Add(paramN);

            // The decimal price is sent as Float, so it travels as a double and digits beyond
            // double precision, about 15 significant digits, can be lost.
            SqlParameter parampr = new SqlParameter("@price", System.Data.SqlDbType.Float, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, price);
            Cmd.Parameters.Add(parampr);

            SqlParameter paramq = new SqlParameter("@Quantity", System.Data.SqlDbType.Int, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Quantity);
            Cmd.Parameters.Add(paramq);

            SqlParameter paramRA = new SqlParameter("@ReorderAt", System.Data.SqlDbType.Int, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ReorderAt);
            Cmd.Parameters.Add(paramRA);

            SqlParameter paramRT = new SqlParameter("@ReorderTo", System.Data.SqlDbType.Int, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ReorderTo);
            Cmd.Parameters.Add(paramRT);

            SqlParameter parammr = new SqlParameter("@MSRP", System.Data.SqlDbType.Float, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, MSRP);
            Cmd.Parameters.Add(parammr);

            SqlParameter paramC = new SqlParameter("@Class", System.Data.SqlDbType.NVarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Class);
            Cmd.Parameters.Add(paramC);

            SqlParameter paramA = new SqlParameter("@Average", System.Data.SqlDbType.Float, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Average);
            Cmd.Parameters.Add(paramA);

            // Level1 through Level5 each receive price itself, not a separate figure, so on every
            // call these five parameters all equal price; only the discount parameters below carry
            // per-level values.
            SqlParameter paraml1 = new SqlParameter("@Level1", System.Data.SqlDbType.Float, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, price);
            Cmd.Parameters.Add(paraml1);

            SqlParameter paraml2 = new SqlParameter("@Level2", System.Data.SqlDbType.Float, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, price);
            Cmd.Parameters.Add(paraml2);

            SqlParameter paraml3 = new SqlParameter("@Level3", System.Data.SqlDbType.Float, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, price);
            Cmd.Parameters.Add(paraml3);

            SqlParameter paraml4 = new SqlParameter("@Level4", System.Data.SqlDbType.Float, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, price);
            Cmd.Parameters.Add(paraml4);

            SqlParameter paraml5 = new SqlParameter("@Level5", System.Data.SqlDbType.Float, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, price);
            Cmd.Parameters.Add(paraml5);

            // The five discounts pass through exactly as given, as Float; nothing here checks
            // their range, so a negative or very large discount reaches the procedure unchanged.
            SqlParameter paraml1d = new SqlParameter("@Level1Discount", System.Data.SqlDbType.Float, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Level1Discount);
            Cmd.Parameters.Add(paraml1d);

            SqlParameter paraml2d = new SqlParameter("@Level2Discount", System.Data.SqlDbType.Float, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Level2Discount);
            Cmd.Parameters.Add(paraml2d);

            SqlParameter paraml3d = new SqlParameter("@Level3Discount", System.Data.SqlDbType.Float, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Level3Discount);
            Cmd.Parameters.Add(paraml3d);

            SqlParameter paraml4d = new SqlParameter("@Level4Discount", System.Data.SqlDbType.Float, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Level4Discount);
            Cmd.Parameters.Add(paraml4d);

            SqlParameter paraml5d = new SqlParameter("@Level5Discount", System.Data.SqlDbType.Float, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, Level5Discount);
            Cmd.Parameters.Add(paraml5d);

            // @Added is typed DateTime but carries the string _Date, so the provider converts that
            // text when the command runs; when _Date is null the value is null rather than DBNull.
            SqlParameter params1 = new SqlParameter("@Added", System.Data.SqlDbType.DateTime, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, _Date);
            Cmd.Parameters.Add(params1);

            SqlParameter paramab = new SqlParameter("@AddedBy", System.Data.SqlDbType.Int, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, AddedBy);
            Cmd.Parameters.Add(paramab);

            SqlParameter paramlb = new SqlParameter("@LabelLastPrintedBy", System.Data.SqlDbType.Int, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, LabelLastPrintedBy);
            Cmd.Parameters.Add(paramlb);

            // Bit with size 1: true is sent as 1 and false as 0.
            SqlParameter paramini = new SqlParameter("@isNotInventory", System.Data.SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, isNotInventory);
            Cmd.Parameters.Add(paramini);

            SqlParameter paramlm = new SqlParameter("@LastModifiedBy", System.Data.SqlDbType.Int, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, LastModifiedBy);
            Cmd.Parameters.Add(paramlm);

            // The caller's condition decides the branch; this method checks it against no list of
            // valid values.
            SqlParameter paramCondition = new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, condition);
            Cmd.Parameters.Add(paramCondition);

            db.Exec_Int_SP("stp_Product", Cmd);

            strErrorCode = db.sErrorCode.Trim();

            return 0;
        }

        /// <summary>
        /// Branch 4 of stp_Product with no input, returned as one table.
        /// </summary>
        public DataTable getProductID()
        {
            DataBase db = new DataBase();
            SqlCommand Cmd = new SqlCommand();

            SqlParameter paramCondition = new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, 4);
            Cmd.Parameters.Add(paramCondition);

            DataTable dt = db.Get_DT_SP("stp_Product", Cmd);

            strErrorCode = db.sErrorCode.Trim();

            return dt;
        }

        /// <summary>
        /// Records an entry for the given employee through branch 6 of stp_ServicesPakage and
        /// returns 0 in every case; the outcome is only visible in sErrorCode.
        /// </summary>
        public int secuityLogInsert(int empID)
        {
            DataBase db = new DataBase();
            SqlCommand Cmd = new SqlCommand();

            SqlParameter params1 = new SqlParameter("@EmployeeID", System.Data.SqlDbType.Int, 16, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, empID);
            Cmd.Parameters.Add(params1);

            SqlParameter paramCondition = new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 6);
            Cmd.Parameters.Add(paramCondition);

            db.Exec_Int_SP("stp_ServicesPakage", Cmd);

            strErrorCode = db.sErrorCode.Trim();

            return 0;
        }

        /// <summary>
        /// Deletes through branch 7 of stp_ServicesPakage, not stp_Product, sending only the
        /// product id; there is no return value, so sErrorCode is the only sign of failure.
        /// </summary>
        public void DeleteProduct(int ProductID)
        {
            DataBase db = new DataBase();
            SqlCommand Cmd = new SqlCommand();

            SqlParameter paramp = new SqlParameter("@ProductID", System.Data.SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ProductID);
            Cmd.Parameters.Add(paramp);

            SqlParameter paramCondition = new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 7);
            Cmd.Parameters.Add(paramCondition);

            db.Exec_Int_SP("stp_ServicesPakage", Cmd);

            strErrorCode = db.sErrorCode.Trim();
        }

        /// <summary>
        /// Branch 8 with only the service id; like DeleteProduct, it reports failure only through
        /// sErrorCode, and what happens for an id with no row is up to the procedure.
        /// </summary>
        public void DeleteService(int ServiceID)
        {
            DataBase db = new DataBase();
            SqlCommand Cmd = new SqlCommand();

            SqlParameter param = new SqlParameter("@ServiceID", System.Data.SqlDbType.Int, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, ServiceID);
            Cmd.Parameters.Add(param);

            SqlParameter paramCondition = new SqlParameter("@Condition", System.Data.SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Default, 8);
            Cmd.Parameters.Add(paramCondition);

            db.Exec_Int_SP("stp_ServicesPakage", Cmd);

            strErrorCode = db.sErrorCode.Trim();
        }
    }
}
