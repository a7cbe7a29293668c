/*
 * Reads and writes units of measure through SP_UOM_MASTER. GetParameter turns the passed
 * instance's six fields into parameters in property order; GetDataTable returns rows while
 * DataOpration returns the data layer's int result.
 */
using System.Data;
using MySqlConnector;
using Pos.Model;

namespace Pos.Model
{
    public class clsUomMasterModel
    {
        #region Variables
        public string SP_STATUS { get; set; }
        /// <summary>
        /// An Int32 id; the drug master's Mm_StkUom and MM_PurchaseUom are Int32 as well.
        /// </summary>
        public int Uom_ID { get; set; }
        public string Uom_Code { get; set; }
        public string Uom_Name { get; set; }
        public int Uom_User { get; set; }
        /// <summary>
        /// A plain bool, so an unset flag goes as false.
        /// </summary>
        public bool Uom_IsActive { get; set; }
        #endregion
    }
}

namespace Pos.Bal
{
    /// <summary>Units of measure (SP_UOM_MASTER).</summary>
    public class clsUomMasterBal : clsUomMasterModel
    {
        #region ParametersByTable
        private MySqlParameter[] GetParameter(clsUomMasterBal Prop)
        {
            return new[]
            {
                clsGenericDal.GetParameter("SP_STATUS", DbType.String, Prop.SP_STATUS),
                clsGenericDal.GetParameter("Uom_ID", DbType.Int32, Prop.Uom_ID),
                clsGenericDal.GetParameter("Uom_Code", DbType.String, Prop.Uom_Code),
                clsGenericDal.GetParameter("Uom_Name", DbType.String, Prop.Uom_Name),
                clsGenericDal.GetParameter("Uom_User", DbType.Int32, Prop.Uom_User),
                clsGenericDal.GetParameter("Uom_IsActive", DbType.Boolean, Prop.Uom_IsActive)
            };
        }

        public DataTable GetDataTable(clsUomMasterBal Prop)
        {
            return clsGenericDal.GetDataTable("SP_UOM_MASTER", GetParameter(Prop));
        }

        public int DataOpration(clsUomMasterBal Prop)
        {
            return clsGenericDal.DataOperation("SP_UOM_MASTER", GetParameter(Prop));
        }
        #endregion
    }
}
