/*
 * Maps purchase indent headers (Ind_ fields) and their item lines (Indd_ fields) onto the single
 * SP_PURCHASE_INDENT procedure. One model object carries both sets plus SP_STATUS and USER.
 * GetParameter always turns all of them into the same 29-entry array, so every call sends the
 * whole object whatever action SP_STATUS names. The four public methods differ only in which
 * clsGenericDal helper runs the procedure: one returns a DataTable, one a DataSet, one an int, and
 * one the int tied to the @ID output. Header and line writes that belong together share a
 * MySqlTransaction passed in by the caller.
 */
using System;
using System.Data;
using MySqlConnector;
using Pos.Model;

namespace Pos.Model
{
    public class clsPurchaseIndentModel
    {
        #region Variables
        public string SP_STATUS { get; set; }
        public decimal Ind_Key { get; set; }
        public int Ind_YearId { get; set; }
        public int Ind_BmId { get; set; }
        public string Ind_ApproveStatus { get; set; }
        public string Ind_ApproveStatusRemark { get; set; }
        public string Ind_RefNo { get; set; }
        public string Ind_Remarks { get; set; }
        /// <summary>
        /// Ind_Date is a non-nullable DateTime, so if it is never set it goes out as
        /// DateTime.MinValue rather than null. The three dates after it are nullable and may be
        /// left null.
        /// </summary>
        public DateTime Ind_Date { get; set; }
        public DateTime? Ind_RefDate { get; set; }
        public DateTime? Ind_AppDt { get; set; }
        public DateTime? Ind_AuthDt { get; set; }
        public int Ind_Department { get; set; }
        public int Ind_AppBy { get; set; }
        public int Ind_AuthBy { get; set; }
        public int USER { get; set; }
        /// <summary>
        /// The fields from here on describe one indent line. Because they sit on the same object as
        /// the header, a reused instance sends the previous line's values again unless each one is
        /// reset.
        /// </summary>
        public decimal Indd_IndKey { get; set; }
        public decimal Indd_ItmId { get; set; }
        public int Indd_SrNo { get; set; }
        public string Indd_ItmCode { get; set; }
        public string Indd_ItmName { get; set; }
        public decimal Indd_CurStk { get; set; }
        public decimal Indd_Qty { get; set; }
        public int Indd_Uom { get; set; }
        public int Indd_LeadTime { get; set; }
        public decimal Indd_shortCloseQty { get; set; }
        public int Indd_shortCloseBy { get; set; }
        /// <summary>
        /// This date is non-nullable like Ind_Date, so a line with no short close still sends
        /// DateTime.MinValue here.
        /// </summary>
        public DateTime Indd_shortCloseDt { get; set; }
        #endregion
    }
}

namespace Pos.Bal
{
    /// <summary>
    /// Purchase indents (SP_PURCHASE_INDENT): frmIndentMaster, approval, short close.
    /// INSERT_INDENT / UPDATE_INDENT / INSERT_INDENT_DETAILS return the key through DataOperationOut.
    /// </summary>
    public class clsPurchaseIndentBAL : clsPurchaseIndentModel
    {
        #region ParametersByTable
        private MySqlParameter[] GetParameter(clsPurchaseIndentBAL Prop)
        {
            // The size covers SP_STATUS, 14 Ind_ fields, USER, 12 Indd_ fields and @ID: 1 + 14 + 1
            // + 12 + 1 = 29. Keep it in step with the number of ++RetInd lines, or the last
            // assignment overflows the array.
            MySqlParameter[] param = new MySqlParameter[29];
            int RetInd = 0;
            param[RetInd] = clsGenericDal.GetParameter("SP_STATUS", DbType.String, Prop.SP_STATUS);
            param[++RetInd] = clsGenericDal.GetParameter("Ind_Key", DbType.Decimal, Prop.Ind_Key);
            param[++RetInd] = clsGenericDal.GetParameter("Ind_YearId", DbType.Int32, Prop.Ind_YearId);
            param[++RetInd] = clsGenericDal.GetParameter("Ind_BmId", DbType.Int32, Prop.Ind_BmId);
            param[++RetInd] = clsGenericDal.GetParameter("Ind_ApproveStatus", DbType.String, Prop.Ind_ApproveStatus);
            param[++RetInd] = clsGenericDal.GetParameter("Ind_ApproveStatusRemark", DbType.String, Prop.Ind_ApproveStatusRemark);
            param[++RetInd] = clsGenericDal.GetParameter("Ind_RefNo", DbType.String, Prop.Ind_RefNo);
            param[++RetInd] = clsGenericDal.GetParameter("Ind_Remarks", DbType.String, Prop.Ind_Remarks);
            // Indent dates are typed DbType.Date, unlike the DbType.DateTime used for dates
            // elsewhere in this folder, so these parameters are declared as dates without a time
            // of day.
            param[++RetInd] = clsGenericDal.GetParameter("Ind_Date", DbType.Date, Prop.Ind_Date);
            param[++RetInd] = clsGenericDal.GetParameter("Ind_RefDate", DbType.Date, Prop.Ind_RefDate);
            param[++RetInd] = clsGenericDal.GetParameter("Ind_AppDt", DbType.Date, Prop.Ind_AppDt);
            param[++RetInd] = clsGenericDal.GetParameter("Ind_AuthDt", DbType.Date, Prop.Ind_AuthDt);
            param[++RetInd] = clsGenericDal.GetParameter("Ind_Department", DbType.Int32, Prop.Ind_Department);
            param[++RetInd] = clsGenericDal.GetParameter("Ind_AppBy", DbType.Int32, Prop.Ind_AppBy);
            param[++RetInd] = clsGenericDal.GetParameter("Ind_AuthBy", DbType.Int32, Prop.Ind_AuthBy);
            param[++RetInd] = clsGenericDal.GetParameter("USER", DbType.Int32, Prop.USER);
            param[++RetInd] = clsGenericDal.GetParameter("Indd_IndKey", DbType.Decimal, Prop.Indd_IndKey);
            param[++RetInd] = clsGenericDal.GetParameter("Indd_ItmId", DbType.Decimal, Prop.Indd_ItmId);
            param[++RetInd] = clsGenericDal.GetParameter("Indd_SrNo", DbType.Int32, Prop.Indd_SrNo);
            param[++RetInd] = clsGenericDal.GetParameter("Indd_ItmCode", DbType.String, Prop.Indd_ItmCode);
            param[++RetInd] = clsGenericDal.GetParameter("Indd_ItmName", DbType.String, Prop.Indd_ItmName);
            param[++RetInd] = clsGenericDal.GetParameter("Indd_CurStk", DbType.Decimal, Prop.Indd_CurStk);
            param[++RetInd] = clsGenericDal.GetParameter("Indd_Qty", DbType.Decimal, Prop.Indd_Qty);
            param[++RetInd] = clsGenericDal.GetParameter("Indd_Uom", DbType.Int32, Prop.Indd_Uom);
            param[++RetInd] = clsGenericDal.GetParameter("Indd_LeadTime", DbType.Int32, Prop.Indd_LeadTime);
            param[++RetInd] = clsGenericDal.GetParameter("Indd_shortCloseQty", DbType.Decimal, Prop.Indd_shortCloseQty);
            param[++RetInd] = clsGenericDal.GetParameter("Indd_shortCloseBy", DbType.Int32, Prop.Indd_shortCloseBy);
            param[++RetInd] = clsGenericDal.GetParameter("Indd_shortCloseDt", DbType.Date, Prop.Indd_shortCloseDt);
            // The @ID output is added on every call, so GetDataTable and GetDataSet send it too,
            // even though they return their own results instead.
            param[++RetInd] = clsGenericDal.GetOutParameter("@ID", DbType.Int32);
            return param;
        }

        /// <summary>
        /// Takes no transaction, unlike the two write methods.
        /// </summary>
        public DataTable GetDataTable(clsPurchaseIndentBAL Prop)
        {
            return clsGenericDal.GetDataTable("SP_PURCHASE_INDENT", GetParameter(Prop));
        }

        /// <summary>
        /// Runs the same call but returns a DataSet rather than a single DataTable.
        /// </summary>
        public DataSet GetDataSet(clsPurchaseIndentBAL Prop)
        {
            return clsGenericDal.GetDataSet("SP_PURCHASE_INDENT", GetParameter(Prop));
        }

        /// <summary>
        /// tran defaults to null, so callers outside a transaction can leave it out. The int comes
        /// back from clsGenericDal.DataOperation.
        /// </summary>
        public int DataOperation(clsPurchaseIndentBAL Prop, MySqlTransaction tran = null)
        {
            return clsGenericDal.DataOperation("SP_PURCHASE_INDENT", GetParameter(Prop), tran);
        }

        public int DataOperationOut(clsPurchaseIndentBAL Prop, MySqlTransaction tran)
        {
            return clsGenericDal.DataOperationOut("SP_PURCHASE_INDENT", GetParameter(Prop), tran);
        }
        #endregion
    }
}
