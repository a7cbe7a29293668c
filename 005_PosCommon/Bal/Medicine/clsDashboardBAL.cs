/*
 * Fetches stock tables from SP_DASHBOARD, sending only SP_STATUS and Mm_MtmId taken from the
 * passed instance. Unlike its neighbours it sits in the Admin namespaces, and it offers no write
 * method.
 */
using System.Data;
using MySqlConnector;
using Pos.Model.Admin;

namespace Pos.Model.Admin
{
    public class clsDashboardModel
    {
        #region Variables
        public string SP_STATUS { get; set; }
        /// <summary>
        /// Sent as Int32; if left unset it goes as 0.
        /// </summary>
        public int Mm_MtmId { get; set; }
        #endregion
    }
}

namespace Pos.Bal.Admin
{
    /// <summary>Stock overviews (SP_DASHBOARD): frmOutOfStock.</summary>
    public class clsDashboardBAL : clsDashboardModel
    {
        #region ParametersByTable
        private MySqlParameter[] GetParameter(clsDashboardBAL Prop)
        {
            return new[]
            {
                clsGenericDal.GetParameter("SP_STATUS", DbType.String, Prop.SP_STATUS),
                clsGenericDal.GetParameter("Mm_MtmId", DbType.Int32, Prop.Mm_MtmId)
            };
        }

        public DataTable GetDataTable(clsDashboardBAL Prop)
        {
            return clsGenericDal.GetDataTable("SP_DASHBOARD", GetParameter(Prop));
        }
        #endregion
    }
}
