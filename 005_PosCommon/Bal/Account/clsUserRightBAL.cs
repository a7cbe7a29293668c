/*
 * Reads and writes per-menu user rights through SP_USER_RIGHTS. clsUserRightModel holds the ids of
 * a rights row, its user and menu, a year and a branch, plus six bool flags, one per action on a
 * screen. GetParameter turns a filled instance into 14 parameters. GetDataTable or DataOpration
 * then runs the procedure with them through clsGenericDal, without a transaction.
 */
using System.Data;
using MySqlConnector;
using Pos.Model;

namespace Pos.Model
{
    public class clsUserRightModel
    {
        #region Variables
        public string SP_STATUS { get; set; }
        public long M_PARENT_ID { get; set; }
        public long UserRights_ID { get; set; }
        public long UserRights_UserId { get; set; }
        public long UserRights_MenuId { get; set; }
        public bool UserRights_Add { get; set; }
        public bool UserRights_Update { get; set; }
        public bool UserRights_Delete { get; set; }
        public bool UserRights_View { get; set; }
        public bool UserRights_Print { get; set; }
        public bool UserRights_Export { get; set; }
        public long UserRights_User { get; set; }
        public long UserRights_Year { get; set; }
        public long UserRights_BranchId { get; set; }
        #endregion
    }
}

namespace Pos.Bal
{
    /// <summary>User rights per menu screen (SP_USER_RIGHTS).</summary>
    public class clsUserRightBAL : clsUserRightModel
    {
        #region ParametersByTable
        private MySqlParameter[] GetParameter(clsUserRightBAL Prop)
        {
            // The fourteen slots are SP_STATUS, M_PARENT_ID, three row, user and menu ids, six
            // flags and three trailing Int64 values. A new property needs a larger array as well
            // as a new line, or the write past the end throws IndexOutOfRangeException.
            MySqlParameter[] param = new MySqlParameter[14];
            int RetInd = 0;
            param[RetInd] = clsGenericDal.GetParameter("SP_STATUS", DbType.String, Prop.SP_STATUS);
            // Every id, M_PARENT_ID included, is a long sent as DbType.Int64, so an unset one goes
            // out as 0.
            param[++RetInd] = clsGenericDal.GetParameter("M_PARENT_ID", DbType.Int64, Prop.M_PARENT_ID);
            param[++RetInd] = clsGenericDal.GetParameter("UserRights_ID", DbType.Int64, Prop.UserRights_ID);
            param[++RetInd] = clsGenericDal.GetParameter("UserRights_UserId", DbType.Int64, Prop.UserRights_UserId);
            param[++RetInd] = clsGenericDal.GetParameter("UserRights_MenuId", DbType.Int64, Prop.UserRights_MenuId);
            // The six rights flags go out as DbType.Boolean, and a flag never set on the model is
            // sent as false.
            param[++RetInd] = clsGenericDal.GetParameter("UserRights_Add", DbType.Boolean, Prop.UserRights_Add);
            param[++RetInd] = clsGenericDal.GetParameter("UserRights_Update", DbType.Boolean, Prop.UserRights_Update);
            param[++RetInd] = clsGenericDal.GetParameter("UserRights_Delete", DbType.Boolean, Prop.UserRights_Delete);
            param[++RetInd] = clsGenericDal.GetParameter("UserRights_View", DbType.Boolean, Prop.UserRights_View);
            param[++RetInd] = clsGenericDal.GetParameter("UserRights_Print", DbType.Boolean, Prop.UserRights_Print);
            param[++RetInd] = clsGenericDal.GetParameter("UserRights_Export", DbType.Boolean, Prop.UserRights_Export);
            param[++RetInd] = clsGenericDal.GetParameter("UserRights_User", DbType.Int64, Prop.UserRights_User);
            param[++RetInd] = clsGenericDal.GetParameter("UserRights_Year", DbType.Int64, Prop.UserRights_Year);
            param[++RetInd] = clsGenericDal.GetParameter("UserRights_BranchId", DbType.Int64, Prop.UserRights_BranchId);
            return param;
        }

        /// <summary>
        /// Returns the rows of SP_USER_RIGHTS for the parameters built from Prop; the instance's
        /// own properties are not read.
        /// </summary>
        public DataTable GetDataTable(clsUserRightBAL Prop)
        {
            return clsGenericDal.GetDataTable("SP_USER_RIGHTS", GetParameter(Prop));
        }

        public int DataOpration(clsUserRightBAL Prop)
        {
            return clsGenericDal.DataOperation("SP_USER_RIGHTS", GetParameter(Prop));
        }
        #endregion
    }
}
