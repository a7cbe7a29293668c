/*
 * Writes tax lines for a document to SP_TAX_TRANSACTION and reads them back. The model holds
 * document type and key fields, an item id, tax fields and totals. GetParameter turns all nineteen
 * values into parameters, with no output slot. GetDataTable reads without a transaction, while
 * DataOperation and GetSingleValue both require the caller's MySqlTransaction. Tax writes and
 * single-value lookups therefore run inside the transaction the caller opened.
 */
using System.Data;
using MySqlConnector;
using Pos.Model;

namespace Pos.Model
{
    public class clsTaxTransactionModel
    {
        #region Variables
        public string SP_STATUS { get; set; }
        /// <summary>
        /// The numeric fields are non-nullable and go out as 0 when unset. Only the four strings,
        /// SP_STATUS, Tr_TxType, Tr_TxOn and Tr_TxAddLess, can be sent as null.
        /// </summary>
        public int Tr_DocTyp { get; set; }
        public decimal Tr_DocKey { get; set; }
        public decimal Tr_DdocKey { get; set; }
        public decimal Tr_DocId { get; set; }
        /// <summary>
        /// Tr_DocRevNo, Tr_TxBsSrNo and Tr_TxOrder are longs sent as Int64. The other whole numbers
        /// are ints sent as Int32.
        /// </summary>
        public long Tr_DocRevNo { get; set; }
        public decimal Tr_MmId { get; set; }
        public decimal Tr_TxId { get; set; }
        public string Tr_TxType { get; set; }
        public long Tr_TxBsSrNo { get; set; }
        public decimal Tr_TxVal { get; set; }
        public string Tr_TxOn { get; set; }
        public string Tr_TxAddLess { get; set; }
        public long Tr_TxOrder { get; set; }
        public decimal Tr_TxTot { get; set; }
        public decimal Tr_TxCumTot { get; set; }
        public int Tr_UnitId { get; set; }
        public int Tr_Year { get; set; }
        public int Tr_CmpId { get; set; }
        #endregion
    }
}

namespace Pos.Bal
{
    /// <summary>Tax lines of any document (SP_TAX_TRANSACTION), for usrTaxGrid.</summary>
    public class clsTaxTransactionBAL : clsTaxTransactionModel
    {
        #region ParametersByTable
        /// <summary>
        /// Reads from Prop only, in a fixed order starting with SP_STATUS.
        /// </summary>
        private MySqlParameter[] GetParameter(clsTaxTransactionBAL Prop)
        {
            // The size is SP_STATUS plus the 18 Tr_ fields, 1 + 18 = 19. There is no @ID output,
            // so nothing comes back through an output parameter.
            MySqlParameter[] param = new MySqlParameter[19];
            int RetInd = 0;
            param[RetInd] = clsGenericDal.GetParameter("SP_STATUS", DbType.String, Prop.SP_STATUS);
            param[++RetInd] = clsGenericDal.GetParameter("Tr_DocTyp", DbType.Int32, Prop.Tr_DocTyp);
            param[++RetInd] = clsGenericDal.GetParameter("Tr_DocKey", DbType.Decimal, Prop.Tr_DocKey);
            param[++RetInd] = clsGenericDal.GetParameter("Tr_DdocKey", DbType.Decimal, Prop.Tr_DdocKey);
            param[++RetInd] = clsGenericDal.GetParameter("Tr_DocId", DbType.Decimal, Prop.Tr_DocId);
            param[++RetInd] = clsGenericDal.GetParameter("Tr_DocRevNo", DbType.Int64, Prop.Tr_DocRevNo);
            param[++RetInd] = clsGenericDal.GetParameter("Tr_MmId", DbType.Decimal, Prop.Tr_MmId);
            param[++RetInd] = clsGenericDal.GetParameter("Tr_TxId", DbType.Decimal, Prop.Tr_TxId);
            param[++RetInd] = clsGenericDal.GetParameter("Tr_TxType", DbType.String, Prop.Tr_TxType);
            param[++RetInd] = clsGenericDal.GetParameter("Tr_TxBsSrNo", DbType.Int64, Prop.Tr_TxBsSrNo);
            param[++RetInd] = clsGenericDal.GetParameter("Tr_TxVal", DbType.Decimal, Prop.Tr_TxVal);
            param[++RetInd] = clsGenericDal.GetParameter("Tr_TxOn", DbType.String, Prop.Tr_TxOn);
            param[++RetInd] = clsGenericDal.GetParameter("Tr_TxAddLess", DbType.String, Prop.Tr_TxAddLess);
            param[++RetInd] = clsGenericDal.GetParameter("Tr_TxOrder", DbType.Int64, Prop.Tr_TxOrder);
            param[++RetInd] = clsGenericDal.GetParameter("Tr_TxTot", DbType.Decimal, Prop.Tr_TxTot);
            param[++RetInd] = clsGenericDal.GetParameter("Tr_TxCumTot", DbType.Decimal, Prop.Tr_TxCumTot);
            param[++RetInd] = clsGenericDal.GetParameter("Tr_UnitId", DbType.Int32, Prop.Tr_UnitId);
            param[++RetInd] = clsGenericDal.GetParameter("Tr_Year", DbType.Int32, Prop.Tr_Year);
            param[++RetInd] = clsGenericDal.GetParameter("Tr_CmpId", DbType.Int32, Prop.Tr_CmpId);
            return param;
        }

        /// <summary>
        /// Reads without a transaction. The table's columns are whatever the action named by
        /// SP_STATUS returns.
        /// </summary>
        public DataTable GetDataTable(clsTaxTransactionBAL Prop)
        {
            return clsGenericDal.GetDataTable("SP_TAX_TRANSACTION", GetParameter(Prop));
        }

        /// <summary>
        /// tran has no default, so a tax write always runs in a transaction the caller passes.
        /// </summary>
        public int DataOperation(clsTaxTransactionBAL Prop, MySqlTransaction tran)
        {
            return clsGenericDal.DataOperation("SP_TAX_TRANSACTION", GetParameter(Prop), tran);
        }

        /// <summary>
        /// Returns whatever clsGenericDal.GetSingleValue yields as a plain object, so the caller
        /// must cast or convert it to the type it expects. It runs in the caller's transaction.
        /// </summary>
        public object GetSingleValue(clsTaxTransactionBAL Prop, MySqlTransaction tran)
        {
            return clsGenericDal.GetSingleValue("SP_TAX_TRANSACTION", GetParameter(Prop), tran);
        }
        #endregion
    }
}
