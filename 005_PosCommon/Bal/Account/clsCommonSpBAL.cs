/*
 * Wraps the SP_COMMON procedure: GetParameter turns the model's one status string into a
 * one-element array, and GetDataTable runs the procedure with it through clsGenericDal and returns
 * the rows.
 */
using System.Data;
using MySqlConnector;
using Pos.Model;

namespace Pos.Model
{
    public class clsCommonSpModel
    {
        #region Variables
        public string Sp_Status { get; set; }
        #endregion
    }
}

namespace Pos.Bal
{
    /// <summary>Program-wide look-ups (SP_COMMON): GET_POS_TYPE.</summary>
    public class clsCommonSpBAL : clsCommonSpModel
    {
        #region ParametersByTable
        private MySqlParameter[] GetParameter(clsCommonSpBAL Prop)
        {
            // The parameter name here is Sp_Status, in the casing of this model's property, not
            // the SP_STATUS used by the other models.
            return new[] { clsGenericDal.GetParameter("Sp_Status", DbType.String, Prop.Sp_Status) };
        }

        public DataTable GetDataTable(clsCommonSpBAL Prop)
        {
            return clsGenericDal.GetDataTable("SP_COMMON", GetParameter(Prop));
        }
        #endregion
    }
}
