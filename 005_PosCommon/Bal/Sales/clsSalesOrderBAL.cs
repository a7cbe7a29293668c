/*
 * Sends a sales order header (Po_ fields) and one line (Pi_ fields) to the stored procedure
 * SP_SALES_ORDER. The caller sets SP_STATUS and the needed fields, then calls GetDataTable,
 * GetDataSet, DataOperation or DataOperationOut. Each of these rebuilds the same 20 parameters
 * from the passed object and differs only in which clsGenericDal method runs the procedure, and
 * therefore in what it returns.
 */
using System;
using System.Data;
using MySqlConnector;
using Pos.Model;

namespace Pos.Model
{
    /// <summary>
    /// Header and line fields share one object, kept apart only by the Po_ and Pi_ prefixes.
    /// Pi_PoKey is a separate property from Po_Key, and each is sent as its own parameter, so both
    /// must be set when both are needed.
    /// </summary>
    public class clsSalesOrderModel
    {
        #region Variables
        public string SP_STATUS { get; set; }
        public decimal Po_Key { get; set; }
        public int Po_YearId { get; set; }
        public int Po_BmId { get; set; }
        public decimal Po_VenId { get; set; }
        /// <summary>
        /// Both dates are nullable and may be left unset. Po_RefNo and Po_Remarks are strings, so
        /// they default to null as well.
        /// </summary>
        public DateTime? Po_DelDate { get; set; }
        public string Po_RefNo { get; set; }
        public DateTime? Po_RefDate { get; set; }
        public string Po_Remarks { get; set; }
        public decimal Po_BasicVal { get; set; }
        public decimal Po_TotVal { get; set; }
        public int Po_User { get; set; }
        public decimal Pi_PoKey { get; set; }
        public int Pi_SrNo { get; set; }
        public decimal Pi_ItemId { get; set; }
        public int Pi_Uom { get; set; }
        public decimal Pi_Qty { get; set; }
        public decimal Pi_Rate { get; set; }
        public decimal Pi_Amt { get; set; }
        #endregion
    }
}

namespace Pos.Bal
{
    /// <summary>Sales orders (SP_SALES_ORDER).</summary>
    public class clsSalesOrderBAL : clsSalesOrderModel
    {
        #region ParametersByTable
        private MySqlParameter[] GetParameter(clsSalesOrderBAL Prop)
        {
            // The 20 slots are SP_STATUS, 11 Po_ fields, 7 Pi_ fields and the output @ID. Keep the
            // size in step with the assignments, since RetInd is pre-incremented and the last
            // write lands on index 19.
            MySqlParameter[] param = new MySqlParameter[20];
            int RetInd = 0;
            param[RetInd] = clsGenericDal.GetParameter("SP_STATUS", DbType.String, Prop.SP_STATUS);
            param[++RetInd] = clsGenericDal.GetParameter("Po_Key", DbType.Decimal, Prop.Po_Key);
            param[++RetInd] = clsGenericDal.GetParameter("Po_YearId", DbType.Int32, Prop.Po_YearId);
            param[++RetInd] = clsGenericDal.GetParameter("Po_BmId", DbType.Int32, Prop.Po_BmId);
            param[++RetInd] = clsGenericDal.GetParameter("Po_VenId", DbType.Decimal, Prop.Po_VenId);
            param[++RetInd] = clsGenericDal.GetParameter("Po_DelDate", DbType.DateTime, Prop.Po_DelDate);
            param[++RetInd] = clsGenericDal.GetParameter("Po_RefNo", DbType.String, Prop.Po_RefNo);
            param[++RetInd] = clsGenericDal.GetParameter("Po_RefDate", DbType.DateTime, Prop.Po_RefDate);
            param[++RetInd] = clsGenericDal.GetParameter("Po_Remarks", DbType.String, Prop.Po_Remarks);
            param[++RetInd] = clsGenericDal.GetParameter("Po_BasicVal", DbType.Decimal, Prop.Po_BasicVal);
            param[++RetInd] = clsGenericDal.GetParameter("Po_TotVal", DbType.Decimal, Prop.Po_TotVal);
            param[++RetInd] = clsGenericDal.GetParameter("Po_User", DbType.Int32, Prop.Po_User);
            param[++RetInd] = clsGenericDal.GetParameter("Pi_PoKey", DbType.Decimal, Prop.Pi_PoKey);
            param[++RetInd] = clsGenericDal.GetParameter("Pi_SrNo", DbType.Int32, Prop.Pi_SrNo);
            param[++RetInd] = clsGenericDal.GetParameter("Pi_ItemId", DbType.Decimal, Prop.Pi_ItemId);
            param[++RetInd] = clsGenericDal.GetParameter("Pi_Uom", DbType.Int32, Prop.Pi_Uom);
            param[++RetInd] = clsGenericDal.GetParameter("Pi_Qty", DbType.Decimal, Prop.Pi_Qty);
            param[++RetInd] = clsGenericDal.GetParameter("Pi_Rate", DbType.Decimal, Prop.Pi_Rate);
            param[++RetInd] = clsGenericDal.GetParameter("Pi_Amt", DbType.Decimal, Prop.Pi_Amt);
            // An output slot with no input value, appended on every call whatever the status.
            param[++RetInd] = clsGenericDal.GetOutParameter("@ID", DbType.Int32);
            return param;
        }

        /// <summary>
        /// tran is optional and handed through unchanged to clsGenericDal, as in the other three
        /// methods.
        /// </summary>
        public DataTable GetDataTable(clsSalesOrderBAL Prop, MySqlTransaction tran = null)
        {
            return clsGenericDal.GetDataTable("SP_SALES_ORDER", GetParameter(Prop), tran);
        }

        public DataSet GetDataSet(clsSalesOrderBAL Prop, MySqlTransaction tran = null)
        {
            return clsGenericDal.GetDataSet("SP_SALES_ORDER", GetParameter(Prop), tran);
        }

        public int DataOperation(clsSalesOrderBAL Prop, MySqlTransaction tran = null)
        {
            return clsGenericDal.DataOperation("SP_SALES_ORDER", GetParameter(Prop), tran);
        }

        public int DataOperationOut(clsSalesOrderBAL Prop, MySqlTransaction tran = null)
        {
            return clsGenericDal.DataOperationOut("SP_SALES_ORDER", GetParameter(Prop), tran);
        }
        #endregion
    }
}
