/*
 * Sends a period (Ope_FromDate to Ope_ToDate) with its sales and purchase amounts to the stored
 * procedure SP_OPENING_SALES_PURCHASE. Every call builds the same eight parameters, the last being
 * an output @ID, so GetDataTable, DataOpration and DataOperationOut all carry it. Only
 * DataOperationOut takes a transaction.
 */
using System;
using System.Data;
using MySqlConnector;
using Pos.Model;

namespace Pos.Model
{
    public class clsOpeningSalesPurchaseModel
    {
        #region Variables
        public string SP_STATUS { get; set; }
        public int Ope_ID { get; set; }
        /// <summary>
        /// Both dates are non-nullable, so unset ones go out as DateTime.MinValue.
        /// </summary>
        public DateTime Ope_FromDate { get; set; }
        public DateTime Ope_ToDate { get; set; }
        public decimal Ope_SalesAmt { get; set; }
        public decimal Ope_PurchaseAmt { get; set; }
        public int Ope_UserId { get; set; }
        #endregion
    }
}

namespace Pos.Bal
{
    /// <summary>Sales and purchase totals of the periods before the program (SP_OPENING_SALES_PURCHASE).</summary>
    public class clsOpeningSalesPurchaseBAL : clsOpeningSalesPurchaseModel
    {
        #region ParametersByTable
        private MySqlParameter[] GetParameter(clsOpeningSalesPurchaseBAL Prop)
        {
            // The eight slots are SP_STATUS, six Ope_ fields and the output @ID.
            MySqlParameter[] param = new MySqlParameter[8];
            int RetInd = 0;
            param[RetInd] = clsGenericDal.GetParameter("SP_STATUS", DbType.String, Prop.SP_STATUS);
            param[++RetInd] = clsGenericDal.GetParameter("Ope_ID", DbType.Int32, Prop.Ope_ID);
            param[++RetInd] = clsGenericDal.GetParameter("Ope_FromDate", DbType.DateTime, Prop.Ope_FromDate);
            param[++RetInd] = clsGenericDal.GetParameter("Ope_ToDate", DbType.DateTime, Prop.Ope_ToDate);
            param[++RetInd] = clsGenericDal.GetParameter("Ope_SalesAmt", DbType.Decimal, Prop.Ope_SalesAmt);
            param[++RetInd] = clsGenericDal.GetParameter("Ope_PurchaseAmt", DbType.Decimal, Prop.Ope_PurchaseAmt);
            param[++RetInd] = clsGenericDal.GetParameter("Ope_UserId", DbType.Int32, Prop.Ope_UserId);
            param[++RetInd] = clsGenericDal.GetOutParameter("@ID", DbType.Int32);
            return param;
        }

        public DataTable GetDataTable(clsOpeningSalesPurchaseBAL Prop)
        {
            return clsGenericDal.GetDataTable("SP_OPENING_SALES_PURCHASE", GetParameter(Prop));
        }

        public int DataOpration(clsOpeningSalesPurchaseBAL Prop)
        {
            return clsGenericDal.DataOperation("SP_OPENING_SALES_PURCHASE", GetParameter(Prop));
        }

        /// <summary>
        /// Tran is handed on unchanged, so this write can join a transaction the caller also uses
        /// for other writes.
        /// </summary>
        public int DataOperationOut(clsOpeningSalesPurchaseBAL Prop, MySqlTransaction Tran)
        {
            return clsGenericDal.DataOperationOut("SP_OPENING_SALES_PURCHASE", GetParameter(Prop), Tran);
        }
        #endregion
    }
}
