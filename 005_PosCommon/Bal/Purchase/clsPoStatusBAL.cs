/*
 * Sends a purchase order's approval status, sales order number and remarks to the SP_PO_STATUS
 * procedure. clsPoStatusModel holds the fields, including SP_STATUS itself. The BAL subclass
 * builds six parameters from them and runs the procedure once through clsGenericDal.DataOperation,
 * with no transaction and no output slot.
 */
using System.Data;
using MySqlConnector;
using Pos.Model;

namespace Pos.Model
{
    public class clsPoStatusModel
    {
        #region Variables
        public string SP_STATUS { get; set; }
        public decimal Poh_Po_Key { get; set; }
        public string Poh_Po_No { get; set; }
        public string Poh_ApproveStatus { get; set; }
        public string Poh_SalesOrderNo { get; set; }
        public string Poh_Remarks { get; set; }
        #endregion
    }
}

namespace Pos.Bal
{
    /// <summary>The status cPOS reports for the store's purchase orders (SP_PO_STATUS).</summary>
    public class clsPoStatusBAL : clsPoStatusModel
    {
        #region ParametersByTable
        private MySqlParameter[] GetParameter(clsPoStatusBAL Prop)
        {
            // Six slots: SP_STATUS plus the five Poh_ fields. There is no @ID output here, so the
            // only result is the int that DataOperation returns.
            MySqlParameter[] param = new MySqlParameter[6];
            int RetInd = 0;
            param[RetInd] = clsGenericDal.GetParameter("SP_STATUS", DbType.String, Prop.SP_STATUS);
            param[++RetInd] = clsGenericDal.GetParameter("Poh_Po_Key", DbType.Decimal, Prop.Poh_Po_Key);
            param[++RetInd] = clsGenericDal.GetParameter("Poh_Po_No", DbType.String, Prop.Poh_Po_No);
            param[++RetInd] = clsGenericDal.GetParameter("Poh_ApproveStatus", DbType.String, Prop.Poh_ApproveStatus);
            param[++RetInd] = clsGenericDal.GetParameter("Poh_SalesOrderNo", DbType.String, Prop.Poh_SalesOrderNo);
            param[++RetInd] = clsGenericDal.GetParameter("Poh_Remarks", DbType.String, Prop.Poh_Remarks);
            return param;
        }

        /// <summary>
        /// Runs outside any caller transaction, since no MySqlTransaction is passed. Poh_Po_Key is
        /// a non-nullable decimal and is sent as 0 when unset.
        /// </summary>
        public int DataOpration(clsPoStatusBAL Prop)
        {
            return clsGenericDal.DataOperation("SP_PO_STATUS", GetParameter(Prop));
        }
        #endregion
    }
}
