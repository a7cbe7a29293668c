/*
 * Reads brands from SP_BRAND_MASTER: GetDataTable packs SP_STATUS and BM_Name from the passed
 * instance into two parameters and returns the resulting table. There is no write method.
 */
using System.Data;
using MySqlConnector;
using Pos.Model;

namespace Pos.Model
{
    public class clsBrandMasterModel
    {
        #region Variables
        public string SP_STATUS { get; set; }
        public string BM_Name { get; set; }
        #endregion
    }
}

namespace Pos.Bal
{
    /// <summary>Brands (SP_BRAND_MASTER): frmMedicine's brand picks.</summary>
    public class clsBrandMasterBal : clsBrandMasterModel
    {
        #region ParametersByTable
        private MySqlParameter[] GetParameter(clsBrandMasterBal Prop)
        {
            // Built as an array initializer, so the length follows the entries and needs no manual
            // size.
            return new[]
            {
                clsGenericDal.GetParameter("SP_STATUS", DbType.String, Prop.SP_STATUS),
                clsGenericDal.GetParameter("BM_Name", DbType.String, Prop.BM_Name)
            };
        }

        public DataTable GetDataTable(clsBrandMasterBal Prop)
        {
            return clsGenericDal.GetDataTable("SP_BRAND_MASTER", GetParameter(Prop));
        }
        #endregion
    }
}
