/*
 * Sends ledger reads and writes to SP_LEDGER. LedgerModel carries a ledger's id, name, group,
 * opening balance with its date and Dr/Cr string, and an active flag. GetParameter copies these
 * into nine parameters. GetDataTable reads with them, and DataOpration writes with them,
 * optionally inside a caller's transaction.
 */
using System;
using System.Data;
using MySqlConnector;
using Pos.Model;

namespace Pos.Model
{
    public class LedgerModel
    {
        #region Variables
        public string Result { get; set; }
        public decimal Lm_Id { get; set; }
        public string Lm_Name { get; set; }
        public int Lm_GroupId { get; set; }
        public decimal Lm_PVId { get; set; }
        public bool Lm_IsActive { get; set; }
        public decimal Lm_OpeningBalance { get; set; }
        public DateTime? Lm_OpeningDate { get; set; }
        public string Lm_OpeningDrCr { get; set; }
        #endregion
    }
}

namespace Pos.Bal
{
    /// <summary>Ledgers (SP_LEDGER): the ledgers of vendors and patients, and the account lists of the reports.</summary>
    public class LedgerBal : LedgerModel
    {
        #region ParametersByTable
        private MySqlParameter[] GetParameter(LedgerBal Prop)
        {
            // Nine slots, one per model property in declaration order. Growing the model means
            // growing this array, or the extra write throws IndexOutOfRangeException.
            MySqlParameter[] param = new MySqlParameter[9];
            int RetInd = 0;
            // The leading string parameter here is named Result rather than SP_STATUS, so callers
            // fill Result where the other models take SP_STATUS.
            param[RetInd] = clsGenericDal.GetParameter("Result", DbType.String, Prop.Result);
            param[++RetInd] = clsGenericDal.GetParameter("Lm_Id", DbType.Decimal, Prop.Lm_Id);
            param[++RetInd] = clsGenericDal.GetParameter("Lm_Name", DbType.String, Prop.Lm_Name);
            param[++RetInd] = clsGenericDal.GetParameter("Lm_GroupId", DbType.Int32, Prop.Lm_GroupId);
            param[++RetInd] = clsGenericDal.GetParameter("Lm_PVId", DbType.Decimal, Prop.Lm_PVId);
            param[++RetInd] = clsGenericDal.GetParameter("Lm_IsActive", DbType.Boolean, Prop.Lm_IsActive);
            param[++RetInd] = clsGenericDal.GetParameter("Lm_OpeningBalance", DbType.Decimal, Prop.Lm_OpeningBalance);
            param[++RetInd] = clsGenericDal.GetParameter("Lm_OpeningDate", DbType.DateTime, Prop.Lm_OpeningDate);
            param[++RetInd] = clsGenericDal.GetParameter("Lm_OpeningDrCr", DbType.String, Prop.Lm_OpeningDrCr);
            return param;
        }

        /// <summary>
        /// This read has no transaction argument, unlike DataOpration below.
        /// </summary>
        public DataTable GetDataTable(LedgerBal Prop)
        {
            return clsGenericDal.GetDataTable("SP_LEDGER", GetParameter(Prop));
        }

        /// <summary>
        /// dbTrans defaults to null. Passing a caller's transaction lets a ledger write share one
        /// MySqlTransaction with other writes, such as clsTradingMasterBAL postings.
        /// </summary>
        public int DataOpration(LedgerBal Prop, MySqlTransaction dbTrans = null)
        {
            return clsGenericDal.DataOperation("SP_LEDGER", GetParameter(Prop), dbTrans);
        }
        #endregion
    }
}
