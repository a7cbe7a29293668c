/*
 * Maps purchase return headers (Prh_ fields) and their lines (Prd_ fields) onto the
 * SP_PURCHASE_RETURN procedure. GetParameter always builds the same 24-entry array from one
 * object, with SP_STATUS first and the @ID output last. The four public methods only choose which
 * clsGenericDal helper runs that array. Header and line values share the object, so a save loop
 * that reuses one instance resends whatever the previous call left in it. Every method except
 * GetDataSet can join a caller's MySqlTransaction.
 */
using System;
using System.Data;
using MySqlConnector;
using Pos.Model;

namespace Pos.Model
{
    public class clsPurchaseReturnModel
    {
        #region Variables
        public string SP_STATUS { get; set; }
        public decimal Prh_Id { get; set; }
        public decimal Prh_No { get; set; }
        /// <summary>
        /// Prh_Date, Prh_StartDate and Prh_EndDate are non-nullable and go out as DateTime.MinValue
        /// when unset. Prh_RefDate is the only date that may be null.
        /// </summary>
        public DateTime Prh_Date { get; set; }
        public string Prh_RefNo { get; set; }
        public DateTime? Prh_RefDate { get; set; }
        /// <summary>
        /// Prh_VenId, Prh_PihKey and Prh_TotalAmount are plain decimals, so they are sent as 0 when
        /// not filled in.
        /// </summary>
        public decimal Prh_VenId { get; set; }
        public decimal Prh_PihKey { get; set; }
        public decimal Prh_TotalAmount { get; set; }
        public string Prh_Remarks { get; set; }
        public int Prh_YearId { get; set; }
        public int Prh_BranchId { get; set; }
        public DateTime Prh_StartDate { get; set; }
        public DateTime Prh_EndDate { get; set; }
        public int USER { get; set; }
        /// <summary>
        /// Every line field except Prd_BatchNo is non-nullable, so each call sends numbers for all
        /// of them, 0 when unused.
        /// </summary>
        public decimal Prd_PrhId { get; set; }
        public int Prd_SrNo { get; set; }
        public decimal Prd_MmId { get; set; }
        public string Prd_BatchNo { get; set; }
        public int Prd_LmId { get; set; }
        public decimal Prd_Qty { get; set; }
        public decimal Prd_Rate { get; set; }
        public decimal Prd_Amount { get; set; }
        #endregion
    }
}

namespace Pos.Bal
{
    /// <summary>
    /// Purchase returns (SP_PURCHASE_RETURN): the list, delete, the cPOS upload mark, and the entry form's
    /// INSERT_PR / UPDATE_PR (DataOperationOut = Prh_Id), INSERT_PR_DETAILS (= Prd_Id), RETRIVE_PR.
    /// </summary>
    public class clsPurchaseReturnBAL : clsPurchaseReturnModel
    {
        #region ParametersByTable
        private MySqlParameter[] GetParameter(clsPurchaseReturnBAL Prop)
        {
            // The size covers SP_STATUS, 13 Prh_ fields, USER, 8 Prd_ fields and @ID: 1 + 13 + 1 +
            // 8 + 1 = 24. It must stay equal to the number of slots filled below, and every value
            // is read from Prop.
            MySqlParameter[] param = new MySqlParameter[24];
            int RetInd = 0;
            param[RetInd] = clsGenericDal.GetParameter("SP_STATUS", DbType.String, Prop.SP_STATUS);
            param[++RetInd] = clsGenericDal.GetParameter("Prh_Id", DbType.Decimal, Prop.Prh_Id);
            param[++RetInd] = clsGenericDal.GetParameter("Prh_No", DbType.Decimal, Prop.Prh_No);
            param[++RetInd] = clsGenericDal.GetParameter("Prh_Date", DbType.DateTime, Prop.Prh_Date);
            param[++RetInd] = clsGenericDal.GetParameter("Prh_RefNo", DbType.String, Prop.Prh_RefNo);
            param[++RetInd] = clsGenericDal.GetParameter("Prh_RefDate", DbType.DateTime, Prop.Prh_RefDate);
            param[++RetInd] = clsGenericDal.GetParameter("Prh_VenId", DbType.Decimal, Prop.Prh_VenId);
            param[++RetInd] = clsGenericDal.GetParameter("Prh_PihKey", DbType.Decimal, Prop.Prh_PihKey);
            param[++RetInd] = clsGenericDal.GetParameter("Prh_TotalAmount", DbType.Decimal, Prop.Prh_TotalAmount);
            param[++RetInd] = clsGenericDal.GetParameter("Prh_Remarks", DbType.String, Prop.Prh_Remarks);
            param[++RetInd] = clsGenericDal.GetParameter("Prh_YearId", DbType.Int32, Prop.Prh_YearId);
            param[++RetInd] = clsGenericDal.GetParameter("Prh_BranchId", DbType.Int32, Prop.Prh_BranchId);
            param[++RetInd] = clsGenericDal.GetParameter("Prh_StartDate", DbType.DateTime, Prop.Prh_StartDate);
            param[++RetInd] = clsGenericDal.GetParameter("Prh_EndDate", DbType.DateTime, Prop.Prh_EndDate);
            param[++RetInd] = clsGenericDal.GetParameter("USER", DbType.Int32, Prop.USER);
            param[++RetInd] = clsGenericDal.GetParameter("Prd_PrhId", DbType.Decimal, Prop.Prd_PrhId);
            param[++RetInd] = clsGenericDal.GetParameter("Prd_SrNo", DbType.Int32, Prop.Prd_SrNo);
            param[++RetInd] = clsGenericDal.GetParameter("Prd_MmId", DbType.Decimal, Prop.Prd_MmId);
            param[++RetInd] = clsGenericDal.GetParameter("Prd_BatchNo", DbType.String, Prop.Prd_BatchNo);
            param[++RetInd] = clsGenericDal.GetParameter("Prd_LmId", DbType.Int32, Prop.Prd_LmId);
            param[++RetInd] = clsGenericDal.GetParameter("Prd_Qty", DbType.Decimal, Prop.Prd_Qty);
            param[++RetInd] = clsGenericDal.GetParameter("Prd_Rate", DbType.Decimal, Prop.Prd_Rate);
            param[++RetInd] = clsGenericDal.GetParameter("Prd_Amount", DbType.Decimal, Prop.Prd_Amount);
            param[++RetInd] = clsGenericDal.GetOutParameter("@ID", DbType.Int32);
            return param;
        }

        /// <summary>
        /// This is the only read here that accepts a transaction, so it can run inside the same
        /// transaction as a write.
        /// </summary>
        public DataTable GetDataTable(clsPurchaseReturnBAL Prop, MySqlTransaction tran = null)
        {
            return clsGenericDal.GetDataTable("SP_PURCHASE_RETURN", GetParameter(Prop), tran);
        }

        /// <summary>
        /// Takes no transaction parameter, unlike the other three methods.
        /// </summary>
        public DataSet GetDataSet(clsPurchaseReturnBAL Prop)
        {
            return clsGenericDal.GetDataSet("SP_PURCHASE_RETURN", GetParameter(Prop));
        }

        /// <summary>
        /// Returns DataOperation's int, for actions whose key is not needed. tran defaults to null.
        /// </summary>
        public int DataOperation(clsPurchaseReturnBAL Prop, MySqlTransaction tran = null)
        {
            return clsGenericDal.DataOperation("SP_PURCHASE_RETURN", GetParameter(Prop), tran);
        }

        public int DataOperationOut(clsPurchaseReturnBAL Prop, MySqlTransaction tran = null)
        {
            return clsGenericDal.DataOperationOut("SP_PURCHASE_RETURN", GetParameter(Prop), tran);
        }
        #endregion
    }
}
