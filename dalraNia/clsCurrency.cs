/*
 * Reads and updates the CurrencyType table with plain SQL text and maps its rows into CurrencyBE
 * objects. All methods share the one DataBase instance created with the clsCurrency object, and
 * each copies that instance's trimmed sErrorCode into strErrorCode after its query. UpdateCurrency
 * marks a single currency as active, and GetCurrentCurrency reads back the active currency.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using calraVan;
namespace dalraNia
{
    public class clsCurrency
    {
        public string strErrorCode { get; set; }
        /// <summary>
        /// Created once per clsCurrency and reused by every method, so strErrorCode always reflects
        /// whichever call ran last.
        /// </summary>
        DataBase clsDataBase = new DataBase();
        /// <summary>
        /// A null table yields an empty list. Otherwise each row becomes a new CurrencyBE, with
        /// DBNull mapped to 0, an empty string or false.
        /// </summary>
        public List<CurrencyBE> GetCurrencyTypeAll()
        {
            List<CurrencyBE> listCurrency = new List<CurrencyBE>();
            CurrencyBE obCurrencyBE = new CurrencyBE();
            DataTable dt = clsDataBase.Get_DT_Qry("select * from CurrencyType");
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    obCurrencyBE = new CurrencyBE();
                    obCurrencyBE.CurrencyID = dr["CurrencyID"] == DBNull.Value ? 0 : Convert.ToInt32(dr["CurrencyID"].ToString());
                    obCurrencyBE.CurrencyTitle = dr["CurrencyTitle"] == DBNull.Value ? "" : dr["CurrencyTitle"].ToString();
                    obCurrencyBE.CurremcySymbol = dr["CurremcySymbol"] == DBNull.Value ? "" : dr["CurremcySymbol"].ToString();
                    // The value passes through its string form, so Convert.ToBoolean succeeds only
                    // if that string reads as True or False.
                    obCurrencyBE.ActiveStatus = (dr["ActiveStatus"] == DBNull.Value) ? false : Convert.ToBoolean(dr["ActiveStatus"].ToString());
                    listCurrency.Add(obCurrencyBE);
                }

            }
            strErrorCode = clsDataBase.sErrorCode.Trim();

            return listCurrency;
        }

        public CurrencyBE GetCurrencyByID(int CurrencyID)
        {
            CurrencyBE obCurrencyBE = new CurrencyBE();
            // If several rows came back, the last one would win. With no row, the returned object
            // keeps its defaults: CurrencyID 0, ActiveStatus false and null strings.
            DataTable dt = clsDataBase.Get_DT_Qry("select * from CurrencyType where CurrencyID=" + CurrencyID);
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    obCurrencyBE.CurrencyID = dr["CurrencyID"] == DBNull.Value ? 0 : Convert.ToInt32(dr["CurrencyID"].ToString());
                    obCurrencyBE.CurrencyTitle = dr["CurrencyTitle"] == DBNull.Value ? "" : dr["CurrencyTitle"].ToString();
                    obCurrencyBE.CurremcySymbol = dr["CurremcySymbol"] == DBNull.Value ? "" : dr["CurremcySymbol"].ToString();
                    obCurrencyBE.ActiveStatus = (dr["ActiveStatus"] == DBNull.Value) ? false : Convert.ToBoolean(dr["ActiveStatus"].ToString());

                }

            }
            strErrorCode = clsDataBase.sErrorCode.Trim();
            return obCurrencyBE;
        }
        public bool UpdateCurrency(int CurrencyID)
        {
            bool Res = false;
            // Two statements run in one batch: first every row is set inactive, then the chosen
            // row is set active. Swapping their order would leave no currency active, and so does
            // an ID that matches no row.
            Res = clsDataBase.Exec_Qry("update CurrencyType set ActiveStatus=0\r\n" +
                        "update CurrencyType set ActiveStatus=1 where CurrencyID=" + CurrencyID);
            strErrorCode = clsDataBase.sErrorCode.Trim();
            return Res;
        }
        /// <summary>
        /// Uses the same mapping as GetCurrencyByID, over the rows with ActiveStatus=1. When no
        /// currency is active, the caller gets a CurrencyBE with CurrencyID 0.
        /// </summary>
        public CurrencyBE GetCurrentCurrency()
        {
            CurrencyBE obCurrencyBE = new CurrencyBE();
            DataTable dt = clsDataBase.Get_DT_Qry("select * from CurrencyType where ActiveStatus=1");
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    obCurrencyBE.CurrencyID = dr["CurrencyID"] == DBNull.Value ? 0 : Convert.ToInt32(dr["CurrencyID"].ToString());
                    obCurrencyBE.CurrencyTitle = dr["CurrencyTitle"] == DBNull.Value ? "" : dr["CurrencyTitle"].ToString();
                    obCurrencyBE.CurremcySymbol = dr["CurremcySymbol"] == DBNull.Value ? "" : dr["CurremcySymbol"].ToString();
                    obCurrencyBE.ActiveStatus = (dr["ActiveStatus"] == DBNull.Value) ? false : Convert.ToBoolean(dr["ActiveStatus"].ToString());

                }

            }
            strErrorCode = clsDataBase.sErrorCode.Trim();
            return obCurrencyBE;
        }
    }



    /// <summary>
    /// Carries one CurrencyType row; its property names match the column names read in clsCurrency.
    /// </summary>
    public class CurrencyBE
    {
        public int CurrencyID { get; set; }
        public string CurrencyTitle { get; set; }
        public string CurremcySymbol { get; set; }
        public bool ActiveStatus { get; set; }
    }
}
