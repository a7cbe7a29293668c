/*
 * Sends a vendor's address record to SP_VENDOR_ADD_MASTER. The Pos.Model class carries the fields
 * and the Pos.Bal class inherits them. DataOpration turns the passed instance into parameters
 * through GetParameter and hands them to the generic data layer; this class has no read method.
 */
using System.Data;
using MySqlConnector;
using Pos.Model;

namespace Pos.Model
{
    public class clsVendorAddMasterModel
    {
        #region Variables
        public string SP_STATUS { get; set; }
        public decimal VendAdd_VendorId { get; set; }
        public string VendAdd_Addr1 { get; set; }
        public string VendAdd_MobNo { get; set; }
        public string VendAdd_Email { get; set; }
        public string VendAdd_GstNo { get; set; }
        public bool VendAdd_IsActive { get; set; }
        #endregion
    }
}

namespace Pos.Bal
{
    /// <summary>A vendor's address (SP_VENDOR_ADD_MASTER), written by the cPOS distributor sync.</summary>
    public class clsVendorAddMasterBAL : clsVendorAddMasterModel
    {
        #region ParametersByTable
        private MySqlParameter[] GetParameter(clsVendorAddMasterBAL Prop)
        {
            // There are seven slots, filled at indices 0 to 6. Because RetInd is pre-incremented,
            // the first assignment uses 0 and each later one uses the next index, so a new field
            // needs both a new line and a larger size.
            MySqlParameter[] param = new MySqlParameter[7];
            int RetInd = 0;
            param[RetInd] = clsGenericDal.GetParameter("SP_STATUS", DbType.String, Prop.SP_STATUS);
            // Sent as Decimal, matching the decimal Vendor_ID of the vendor master.
            param[++RetInd] = clsGenericDal.GetParameter("VendAdd_VendorId", DbType.Decimal, Prop.VendAdd_VendorId);
            param[++RetInd] = clsGenericDal.GetParameter("VendAdd_Addr1", DbType.String, Prop.VendAdd_Addr1);
            param[++RetInd] = clsGenericDal.GetParameter("VendAdd_MobNo", DbType.String, Prop.VendAdd_MobNo);
            param[++RetInd] = clsGenericDal.GetParameter("VendAdd_Email", DbType.String, Prop.VendAdd_Email);
            param[++RetInd] = clsGenericDal.GetParameter("VendAdd_GstNo", DbType.String, Prop.VendAdd_GstNo);
            param[++RetInd] = clsGenericDal.GetParameter("VendAdd_IsActive", DbType.Boolean, Prop.VendAdd_IsActive);
            return param;
        }

        public int DataOpration(clsVendorAddMasterBAL Prop)
        {
            return clsGenericDal.DataOperation("SP_VENDOR_ADD_MASTER", GetParameter(Prop));
        }
        #endregion
    }
}
