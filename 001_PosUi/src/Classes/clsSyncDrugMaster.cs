/*
 * Fetches the store's updated medicine list, joins its Mm_ID values into a comma-separated string,
 * and queries drug records for those ids. It then pairs rows of the two tables by Mm_Code.
 * Whenever a pair's Mm_UpdatedDate values differ, it writes the row from the first list through
 * UpdateMedicine. Exceptions are not caught here and reach the caller.
 */
using Pos.Bal;
using Pos.Bal.cPOS;
using Pos.Model;
using Pos.Model.cPOS;
using System;
using System.Data;

namespace Pos.Ui.Classes
{
    public class clsSyncDrugMaster
    {
        public void SyncDrugMaster()
        {
            clsSyncMedicineBAL Obj = new clsSyncMedicineBAL();
            Obj.SP_STATUS = "GET_UPDATED_LIST";
            Obj.Store_Code = clsGlobal.StoreCode;
            DataTable dt = Obj.GetDataTable(Obj);
            string MedicineId = string.Empty;
            // Builds the id string; for example, ids 5, 9 and 12 give "5,9,12". With no rows the
            // outer loop below does nothing, so no update runs.
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (MedicineId == "")
                    {
                        MedicineId = Convert.ToString(dr["Mm_ID"]);
                    }
                    else
                    {
                        MedicineId = MedicineId + "," + Convert.ToString(dr["Mm_ID"]);
                    }
                }
            }
            clsMedicineMasterBal obj = new clsMedicineMasterBal();
            obj.SP_STATUS = "GET_DRUG_BY_ID";
            obj.MedicineIdstr = MedicineId;
            obj.Store_Code = clsGlobal.StoreCode;
            DataTable dtMedi = obj.GetDataTable(obj);
            // Nested scan over both tables; a Mm_Code appearing twice in dtMedi triggers
            // UpdateMedicine twice for the same row.
            foreach (DataRow dr in dt.Rows)
            {
                foreach (DataRow drMedicine in dtMedi.Rows)
                {
                    if (Convert.ToString(dr["Mm_Code"]) == Convert.ToString(drMedicine["Mm_Code"]))
                    {
                        // Any difference in either direction triggers an update; a DBNull date
                        // makes Convert.ToDateTime throw.
                        if (Convert.ToDateTime(dr["Mm_UpdatedDate"]) != Convert.ToDateTime(drMedicine["Mm_UpdatedDate"]))
                        {
                            UpdateMedicine(dr);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Copies the fetched row's fields onto a fresh BAL object and saves them with
        /// "UPDATE_FROM_CPOS".
        /// </summary>
        private void UpdateMedicine(DataRow dr)
        {
            clsMedicineMasterBal obj = new clsMedicineMasterBal();
            obj.SP_STATUS = "UPDATE_FROM_CPOS";
            obj.Mm_Code = Convert.ToString(dr["Mm_Code"]);
            obj.Mm_Name = Convert.ToString(dr["Mm_Name"]);
            obj.Mm_SaltName = Convert.ToString(dr["Mm_SaltName"]);
            obj.Mm_SearchKey = Convert.ToString(dr["Mm_SearchKey"]);
            obj.Mm_HsnCode = Convert.ToString(dr["Mm_HsnCode"]);
            obj.Mm_SaleRate = clsConvert.GetType<decimal>(dr["Mm_SaleRate"]);
            obj.Mm_PurRate = clsConvert.GetType<decimal>(dr["Mm_PurRate"]);
            obj.Mm_MktRate = clsConvert.GetType<decimal>(dr["Mm_MktRate"]);
            obj.Mm_MRP = clsConvert.GetType<decimal>(dr["Mm_MRP"]);
            obj.Mm_SapCode = Convert.ToString(dr["Mm_SapCode"]);
            obj.MM_UPDATED_DATE = Convert.ToDateTime(dr["Mm_UpdatedDate"]);
            obj.DataOpration(obj);
        }
    }
}
