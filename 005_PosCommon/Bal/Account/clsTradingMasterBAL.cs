/*
 * Builds and runs calls to the SP_TRADING_MASTER procedure for ledger postings.
 * clsTradingMasterModel has one property per procedure parameter. GetParameter copies a filled
 * instance into a fixed 25-slot array that ends with an integer out parameter. GetDataTable,
 * DataOpration and DataOperationOut each send that same array through clsGenericDal, optionally
 * inside a caller's MySqlTransaction. DeleteJV, DeleteRoundOff and SaveTransactionEntryNew fill a
 * fresh instance with only the fields their action needs, so every field they leave unset reaches
 * the procedure at its C# default.
 */
using System;
using System.Data;
using MySqlConnector;
using Pos.Model;

namespace Pos.Model
{
    /// <summary>
    /// Numeric fields that a caller leaves unset stay 0, and strings and the nullable dates stay
    /// null, and all of them still go into the parameter array.
    /// </summary>
    public class clsTradingMasterModel
    {
        #region Variables
        public string SP_STATUS { get; set; }
        public decimal Act_Key { get; set; }
        public int Act_DocType { get; set; }
        public decimal Act_DocKey { get; set; }
        public decimal Act_DocNo { get; set; }
        public int Act_RefDocType { get; set; }
        public decimal Act_VoucherNo { get; set; }
        public string Act_Prefix { get; set; }
        public DateTime? Act_Date { get; set; }
        public decimal Act_Amount { get; set; }
        public string Act_DrCr { get; set; }
        public int Act_Seq { get; set; }
        public decimal Act_LedgerId { get; set; }
        public string Act_Remarks { get; set; }
        public string Act_ChequeNo { get; set; }
        public DateTime? Act_ChequeDate { get; set; }
        public string Act_BankName { get; set; }
        public decimal Act_PaidAmount { get; set; }
        public decimal Act_BalanceAmount { get; set; }
        public decimal Act_AdjAmount { get; set; }
        public string Act_RefNo { get; set; }
        public string Act_RefDate { get; set; }
        public int Act_User { get; set; }
        public decimal Acr_BillKey { get; set; }
        #endregion
    }
}

namespace Pos.Bal
{
    /// <summary>Ledger postings, vouchers and bill-wise settlement (SP_TRADING_MASTER).</summary>
    public class clsTradingMasterBAL : clsTradingMasterModel
    {
        #region ParametersByTable
        private MySqlParameter[] GetParameter(clsTradingMasterBAL Prop)
        {
            // The size must equal the number of entries below: 24 inputs plus the @ID out
            // parameter make 25. A new field needs both a new line and a larger array, or the
            // extra ++RetInd write throws IndexOutOfRangeException.
            MySqlParameter[] param = new MySqlParameter[25];
            // RetInd starts at 0 for SP_STATUS and is pre-incremented on each later line, so each
            // parameter's slot is its position in this list.
            int RetInd = 0;
            param[RetInd] = clsGenericDal.GetParameter("SP_STATUS", DbType.String, Prop.SP_STATUS);
            param[++RetInd] = clsGenericDal.GetParameter("Act_Key", DbType.Decimal, Prop.Act_Key);
            param[++RetInd] = clsGenericDal.GetParameter("Act_DocType", DbType.Int32, Prop.Act_DocType);
            param[++RetInd] = clsGenericDal.GetParameter("Act_DocKey", DbType.Decimal, Prop.Act_DocKey);
            param[++RetInd] = clsGenericDal.GetParameter("Act_DocNo", DbType.Decimal, Prop.Act_DocNo);
            param[++RetInd] = clsGenericDal.GetParameter("Act_RefDocType", DbType.Int32, Prop.Act_RefDocType);
            param[++RetInd] = clsGenericDal.GetParameter("Act_VoucherNo", DbType.Decimal, Prop.Act_VoucherNo);
            param[++RetInd] = clsGenericDal.GetParameter("Act_Prefix", DbType.String, Prop.Act_Prefix);
            param[++RetInd] = clsGenericDal.GetParameter("Act_Date", DbType.DateTime, Prop.Act_Date);
            param[++RetInd] = clsGenericDal.GetParameter("Act_Amount", DbType.Decimal, Prop.Act_Amount);
            param[++RetInd] = clsGenericDal.GetParameter("Act_DrCr", DbType.String, Prop.Act_DrCr);
            param[++RetInd] = clsGenericDal.GetParameter("Act_Seq", DbType.Int32, Prop.Act_Seq);
            param[++RetInd] = clsGenericDal.GetParameter("Act_LedgerId", DbType.Decimal, Prop.Act_LedgerId);
            param[++RetInd] = clsGenericDal.GetParameter("Act_Remarks", DbType.String, Prop.Act_Remarks);
            param[++RetInd] = clsGenericDal.GetParameter("Act_ChequeNo", DbType.String, Prop.Act_ChequeNo);
            param[++RetInd] = clsGenericDal.GetParameter("Act_ChequeDate", DbType.DateTime, Prop.Act_ChequeDate);
            param[++RetInd] = clsGenericDal.GetParameter("Act_BankName", DbType.String, Prop.Act_BankName);
            param[++RetInd] = clsGenericDal.GetParameter("Act_PaidAmount", DbType.Decimal, Prop.Act_PaidAmount);
            param[++RetInd] = clsGenericDal.GetParameter("Act_BalanceAmount", DbType.Decimal, Prop.Act_BalanceAmount);
            param[++RetInd] = clsGenericDal.GetParameter("Act_AdjAmount", DbType.Decimal, Prop.Act_AdjAmount);
            param[++RetInd] = clsGenericDal.GetParameter("Act_RefNo", DbType.String, Prop.Act_RefNo);
            // Act_RefDate is a string on the model and goes out as DbType.String, unlike Act_Date
            // and Act_ChequeDate, which are sent as DbType.DateTime.
            param[++RetInd] = clsGenericDal.GetParameter("Act_RefDate", DbType.String, Prop.Act_RefDate);
            param[++RetInd] = clsGenericDal.GetParameter("Act_User", DbType.Int32, Prop.Act_User);
            param[++RetInd] = clsGenericDal.GetParameter("Acr_BillKey", DbType.Decimal, Prop.Acr_BillKey);
            // The out parameter is in the array on every call, reads included, so one builder
            // serves all three runners below.
            param[++RetInd] = clsGenericDal.GetOutParameter("@ID", DbType.Int32);
            return param;
        }

        /// <summary>
        /// tran lets the read join a caller's open transaction; when it is left out, null is passed
        /// on to clsGenericDal.
        /// </summary>
        public DataTable GetDataTable(clsTradingMasterBAL Prop, MySqlTransaction tran = null)
        {
            return clsGenericDal.GetDataTable("SP_TRADING_MASTER", GetParameter(Prop), tran);
        }

        /// <summary>
        /// Runs a write and returns the int from clsGenericDal.DataOperation. DeleteJV and
        /// DeleteRoundOff both go through here.
        /// </summary>
        public int DataOpration(clsTradingMasterBAL Prop, MySqlTransaction tran = null)
        {
            return clsGenericDal.DataOperation("SP_TRADING_MASTER", GetParameter(Prop), tran);
        }

        /// <summary>
        /// Uses the same parameters as DataOpration but routes them through
        /// clsGenericDal.DataOperationOut. SaveTransactionEntryNew uses this path for both its
        /// Insert and Delete actions.
        /// </summary>
        public int DataOperationOut(clsTradingMasterBAL Prop, MySqlTransaction tran = null)
        {
            return clsGenericDal.DataOperationOut("SP_TRADING_MASTER", GetParameter(Prop), tran);
        }
        #endregion

        #region Postings
        /// <summary>Removes a journal voucher (every row of the voucher that row Id belongs to).</summary>
        public int DeleteJV(string SP_STATUS, int DocType, decimal Id, MySqlTransaction tran)
        {
            // Only SP_STATUS, Act_DocType and Act_Key are set. Every other field goes out at its
            // default, for example Act_DocKey 0 and Act_Prefix null.
            clsTradingMasterBAL obj = new clsTradingMasterBAL() { SP_STATUS = SP_STATUS, Act_DocType = DocType, Act_Key = Id };
            return DataOpration(obj, tran);
        }

        /// <summary>Removes the round-off rows (DocType 17) posted for document DocKey of type RefDocType.</summary>
        public int DeleteRoundOff(string SP_STATUS, int DocType, decimal? DocKey, decimal DocNo, int RefDocType, MySqlTransaction tran)
        {
            // A null DocKey becomes 0 through ?? because Act_DocKey is a non-nullable decimal. For
            // example, DocKey null with DocNo 12 sends Act_DocKey 0 and Act_DocNo 12, with Act_Key
            // left at 0.
            clsTradingMasterBAL obj = new clsTradingMasterBAL() { SP_STATUS = SP_STATUS, Act_DocType = DocType, Act_DocKey = DocKey ?? 0, Act_DocNo = DocNo, Act_RefDocType = RefDocType };
            return DataOpration(obj, tran);
        }

        /// <summary>
        /// "Insert" posts one ledger row and returns its Act_Key; "Delete" removes every row that document DocKey
        /// posted under DocType and returns 1.
        /// </summary>
        public int SaveTransactionEntryNew(string SP_STATUS, long Act_Key, int Act_DocType, string Act_Prefix, decimal Act_DocKey, decimal Act_DocNo,
            DateTime Act_Date, decimal Act_Amount, string Act_DrCr, int Act_Seq, int Act_LedgerId, string Act_Remarks, string Act_ChequeNo,
            DateTime Act_ChequeDate, string Act_BankName, decimal Act_PaidAmount, decimal Act_BalanceAmount, decimal Act_AdjAmount,
            string Act_RefNo, string Act_RefDate, MySqlTransaction tran)
        {
            // Act_Key (long) and Act_LedgerId (int) widen implicitly to the model's decimal
            // properties. Act_User is not a parameter; it is read from clsGlobal.UserId when the
            // call is made. Act_VoucherNo, Act_RefDocType and Acr_BillKey stay 0 because none of
            // them is set here.
            clsTradingMasterBAL obj = new clsTradingMasterBAL()
            {
                SP_STATUS = SP_STATUS, Act_Key = Act_Key, Act_DocType = Act_DocType, Act_Prefix = Act_Prefix, Act_DocKey = Act_DocKey,
                Act_DocNo = Act_DocNo, Act_Date = Act_Date, Act_Amount = Act_Amount, Act_DrCr = Act_DrCr, Act_Seq = Act_Seq,
                Act_LedgerId = Act_LedgerId, Act_Remarks = Act_Remarks, Act_ChequeNo = Act_ChequeNo, Act_ChequeDate = Act_ChequeDate,
                Act_BankName = Act_BankName, Act_PaidAmount = Act_PaidAmount, Act_BalanceAmount = Act_BalanceAmount,
                Act_AdjAmount = Act_AdjAmount, Act_RefNo = Act_RefNo, Act_RefDate = Act_RefDate, Act_User = clsGlobal.UserId
            };
            return DataOperationOut(obj, tran);
        }
        #endregion
    }
}
