/*
 * Runs SP_PURCHASE_INVOICE for reads only. The model holds an action code, two dates and an item
 * id, and GetParameter turns these four values into parameters. GetDataTable then returns the
 * procedure's result through clsGenericDal, optionally inside a caller's transaction.
 */
using System;
using System.Data;
using MySqlConnector;
using Pos.Model;

namespace Pos.Model
{
    public class clsPurchaseInvoiceModel
    {
        #region Variables
        public string SP_STATUS { get; set; }
        public DateTime Pih_Date { get; set; }
        public DateTime Pih_Duedate { get; set; }
        public int Pid_MmId { get; set; }
        #endregion
    }
}

namespace Pos.Bal
{
    /// <summary>Purchase invoices (SP_PURCHASE_INVOICE): the HSN-wise purchase report (frmPIHSN).</summary>
    public class clsPurchaseInvoiceBAL : clsPurchaseInvoiceModel
    {
        #region ParametersByTable
        private MySqlParameter[] GetParameter(clsPurchaseInvoiceBAL Prop)
        {
            // Four slots and no @ID output, because this class has no write method.
            MySqlParameter[] param = new MySqlParameter[4];
            int RetInd = 0;
            param[RetInd] = clsGenericDal.GetParameter("SP_STATUS", DbType.String, Prop.SP_STATUS);
            param[++RetInd] = clsGenericDal.GetParameter("Pih_Date", DbType.DateTime, Prop.Pih_Date);
            param[++RetInd] = clsGenericDal.GetParameter("Pih_Duedate", DbType.DateTime, Prop.Pih_Duedate);
            param[++RetInd] = clsGenericDal.GetParameter("Pid_MmId", DbType.Int32, Prop.Pid_MmId);
            return param;
        }

        /// <summary>
        /// Pih_Date and Pih_Duedate are non-nullable, so both are always sent, as DateTime.MinValue
        /// if they were never set. tran is optional and defaults to null.
        /// </summary>
        public DataTable GetDataTable(clsPurchaseInvoiceBAL Prop, MySqlTransaction tran = null)
        {
            return clsGenericDal.GetDataTable("SP_PURCHASE_INVOICE", GetParameter(Prop), tran);
        }
        #endregion
    }
}
