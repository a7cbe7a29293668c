/*
 * Receives one dispatch header from cPOS and writes it to the local database through the
 * SP_DISPATCH_HEADER procedure. DispatchHeader holds only the data fields, and
 * clsDispatchHeaderBAL adds the SP_STATUS action code on top of them. GetParameter turns every
 * field into a named MySqlParameter and appends an @ID output slot. DataOperationOut then hands
 * that array to clsGenericDal.DataOperationOut inside the caller's transaction. To save a header,
 * a caller fills the Sih_ properties, sets SP_STATUS and passes the instance in as Prop.
 */
using System;
using System.Data;
using MySqlConnector;
using Pos.Model.Master;

namespace Pos.Model.Master
{
    /// <summary>A dispatch (the distributor's invoice to this store) as cPOS sends it.</summary>
    public class DispatchHeader
    {
        #region Variables
        /// <summary>
        /// Sih_Key and Sih_No are non-nullable decimals, so a header whose key or number was never
        /// set is sent as 0 rather than null. The nullable fields below reach GetParameter as null
        /// when they are left unset.
        /// </summary>
        public decimal Sih_Key { get; set; }
        public string Sih_Store_Code { get; set; }
        public decimal Sih_No { get; set; }
        public DateTime? Sih_Date { get; set; }
        public string Sih_Sales_Order_No { get; set; }
        public decimal? Sih_Po_No { get; set; }
        public decimal? Sih_SubTotal { get; set; }
        public decimal? Sih_Total { get; set; }
        public DateTime? Sih_LastUpdated { get; set; }
        public decimal? Sih_Disc_Per { get; set; }
        public decimal? Sih_DiscAmount { get; set; }
        public DateTime? Sih_DueDate { get; set; }
        public decimal? Sih_Sgst_Amt { get; set; }
        public decimal? Sih_Cgst_Amt { get; set; }
        public decimal? Sih_Igst_Amt { get; set; }
        public decimal? Sih_Total_Tax { get; set; }
        public string Sih_Docket_No { get; set; }
        public string Sih_Transporter_Name { get; set; }
        public string Sih_Lr_No { get; set; }
        public DateTime? Sih_Lr_Date { get; set; }
        #endregion
    }
}

namespace Pos.Bal
{
    /// <summary>Dispatch headers downloaded from cPOS (SP_DISPATCH_HEADER).</summary>
    public class clsDispatchHeaderBAL : DispatchHeader
    {
        /// <summary>
        /// This property is not part of DispatchHeader, so only this subclass carries the action
        /// code that GetParameter sends first.
        /// </summary>
        public string SP_STATUS { get; set; }

        #region ParametersByTable
        /// <summary>
        /// Reads every value from Prop, not from this instance. It always builds the full list
        /// whatever SP_STATUS says, so fields an action does not use are still sent with their
        /// current or default values.
        /// </summary>
        private MySqlParameter[] GetParameter(clsDispatchHeaderBAL Prop)
        {
            // The length must equal SP_STATUS plus the twenty Sih_ fields plus the @ID output: 1 +
            // 20 + 1 = 22. If a field is added without raising this size, the last ++RetInd runs
            // past the end and throws IndexOutOfRangeException.
            MySqlParameter[] param = new MySqlParameter[22];
            int RetInd = 0;
            param[RetInd] = clsGenericDal.GetParameter("SP_STATUS", DbType.String, Prop.SP_STATUS);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_Key", DbType.Decimal, Prop.Sih_Key);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_Store_Code", DbType.String, Prop.Sih_Store_Code);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_No", DbType.Decimal, Prop.Sih_No);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_Date", DbType.DateTime, Prop.Sih_Date);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_Sales_Order_No", DbType.String, Prop.Sih_Sales_Order_No);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_Po_No", DbType.Decimal, Prop.Sih_Po_No);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_SubTotal", DbType.Decimal, Prop.Sih_SubTotal);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_Total", DbType.Decimal, Prop.Sih_Total);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_LastUpdated", DbType.DateTime, Prop.Sih_LastUpdated);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_Disc_Per", DbType.Decimal, Prop.Sih_Disc_Per);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_DiscAmount", DbType.Decimal, Prop.Sih_DiscAmount);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_DueDate", DbType.DateTime, Prop.Sih_DueDate);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_Sgst_Amt", DbType.Decimal, Prop.Sih_Sgst_Amt);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_Cgst_Amt", DbType.Decimal, Prop.Sih_Cgst_Amt);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_Igst_Amt", DbType.Decimal, Prop.Sih_Igst_Amt);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_Total_Tax", DbType.Decimal, Prop.Sih_Total_Tax);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_Docket_No", DbType.String, Prop.Sih_Docket_No);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_Transporter_Name", DbType.String, Prop.Sih_Transporter_Name);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_Lr_No", DbType.String, Prop.Sih_Lr_No);
            param[++RetInd] = clsGenericDal.GetParameter("Sih_Lr_Date", DbType.DateTime, Prop.Sih_Lr_Date);
            // This is the only output parameter in the list. Unlike the inputs it is named with an
            // @ prefix, and it is typed Int32 while Sih_Key is a decimal.
            param[++RetInd] = clsGenericDal.GetOutParameter("@ID", DbType.Int32);
            return param;
        }

        /// <summary>
        /// tran has no default, so every caller must pass one, and the header is written in that
        /// transaction. The int result comes straight from clsGenericDal.DataOperationOut.
        /// </summary>
        public int DataOperationOut(clsDispatchHeaderBAL Prop, MySqlTransaction tran)
        {
            return clsGenericDal.DataOperationOut("SP_DISPATCH_HEADER", GetParameter(Prop), tran);
        }
        #endregion
    }
}
