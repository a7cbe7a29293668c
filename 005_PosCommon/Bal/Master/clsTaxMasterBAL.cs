/*
 * Reads and writes tax definitions through SP_TAX_MASTER. clsTaxMasterModel holds a tax's id,
 * code, name, a default value, three integer settings, a display order, two flags and the user.
 * GetParameter copies these into twelve parameters, and GetDataTable or DataOpration runs the
 * procedure with them through clsGenericDal, without a transaction.
 */
using System.Data;
using MySqlConnector;
using Pos.Model;

namespace Pos.Model
{
    public class clsTaxMasterModel
    {
        #region Variables
        public string SP_STATUS { get; set; }
        public int Tax_ID { get; set; }
        public string Tax_Code { get; set; }
        public string Tax_Name { get; set; }
        public int Tax_BaseOn { get; set; }
        public decimal Tax_DefVal { get; set; }
        public int Tax_On { get; set; }
        public int Tax_AddLess { get; set; }
        public int Tax_DisplayOrder { get; set; }
        public bool Tax_IsActive { get; set; }
        public bool Tax_IsLocal { get; set; }
        public int Tax_User { get; set; }
        #endregion
    }
}

namespace Pos.Bal
{
    /// <summary>Taxes (SP_TAX_MASTER), used by frmTaxMaster.</summary>
    public class clsTaxMasterBAL : clsTaxMasterModel
    {
        #region ParametersByTable
        private MySqlParameter[] GetParameter(clsTaxMasterBAL Prop)
        {
            // Twelve slots, one per property in declaration order. Adding a property needs a new
            // line and a larger array, or the write past the end throws IndexOutOfRangeException.
            MySqlParameter[] param = new MySqlParameter[12];
            int RetInd = 0;
            param[RetInd] = clsGenericDal.GetParameter("SP_STATUS", DbType.String, Prop.SP_STATUS);
            param[++RetInd] = clsGenericDal.GetParameter("Tax_ID", DbType.Int32, Prop.Tax_ID);
            param[++RetInd] = clsGenericDal.GetParameter("Tax_Code", DbType.String, Prop.Tax_Code);
            param[++RetInd] = clsGenericDal.GetParameter("Tax_Name", DbType.String, Prop.Tax_Name);
            // Tax_BaseOn, Tax_On and Tax_AddLess are ints sent as DbType.Int32. Nothing here
            // checks their values, so any int reaches the procedure as given.
            param[++RetInd] = clsGenericDal.GetParameter("Tax_BaseOn", DbType.Int32, Prop.Tax_BaseOn);
            // Tax_DefVal is the only decimal in this list and goes out as DbType.Decimal.
            param[++RetInd] = clsGenericDal.GetParameter("Tax_DefVal", DbType.Decimal, Prop.Tax_DefVal);
            param[++RetInd] = clsGenericDal.GetParameter("Tax_On", DbType.Int32, Prop.Tax_On);
            param[++RetInd] = clsGenericDal.GetParameter("Tax_AddLess", DbType.Int32, Prop.Tax_AddLess);
            param[++RetInd] = clsGenericDal.GetParameter("Tax_DisplayOrder", DbType.Int32, Prop.Tax_DisplayOrder);
            // Both flags are non-nullable bools, so an unset one is sent as false.
            param[++RetInd] = clsGenericDal.GetParameter("Tax_IsActive", DbType.Boolean, Prop.Tax_IsActive);
            param[++RetInd] = clsGenericDal.GetParameter("Tax_IsLocal", DbType.Boolean, Prop.Tax_IsLocal);
            param[++RetInd] = clsGenericDal.GetParameter("Tax_User", DbType.Int32, Prop.Tax_User);
            return param;
        }

        public DataTable GetDataTable(clsTaxMasterBAL Prop)
        {
            return clsGenericDal.GetDataTable("SP_TAX_MASTER", GetParameter(Prop));
        }

        public int DataOpration(clsTaxMasterBAL Prop)
        {
            return clsGenericDal.DataOperation("SP_TAX_MASTER", GetParameter(Prop));
        }
        #endregion
    }
}
