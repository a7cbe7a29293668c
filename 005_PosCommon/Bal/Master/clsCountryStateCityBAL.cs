/*
 * Handles countries, states, cities and areas through the single procedure SP_COUNTRY_STATE_CITY.
 * One model serves all four levels: Name and Code hold the text of the row being handled, and
 * Country_Id, State_Id, City_Id and Area_Id carry the keys of each level. GetParameter turns the
 * model into ten parameters, and GetDataTable or DataOpration runs the procedure with them,
 * without a transaction.
 */
using System;
using System.Data;
using MySqlConnector;
using Pos.Model;

namespace Pos.Model
{
    public class clsCountryStateCityModel
    {
        #region Variables
        public string SP_STATUS { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public Decimal Country_Id { get; set; }
        public Decimal State_Id { get; set; }
        public Decimal City_Id { get; set; }
        public Decimal Area_Id { get; set; }
        public Int64 Area_Pincode { get; set; }
        public bool Is_Active { get; set; }
        public int User { get; set; }
        #endregion
    }
}

namespace Pos.Bal
{
    /// <summary>Countries, states, cities and areas (SP_COUNTRY_STATE_CITY), used by frmCityStateCountry.</summary>
    public class clsCountryStateCityBAL : clsCountryStateCityModel
    {
        #region ParametersByTable
        private MySqlParameter[] GetParameter(clsCountryStateCityBAL Prop)
        {
            // Ten slots, one per model property in declaration order. Adding a property without
            // enlarging the array makes the extra ++RetInd write throw IndexOutOfRangeException.
            MySqlParameter[] param = new MySqlParameter[10];
            int RetInd = 0;
            param[RetInd] = clsGenericDal.GetParameter("SP_STATUS", DbType.String, Prop.SP_STATUS);
            param[++RetInd] = clsGenericDal.GetParameter("Name", DbType.String, Prop.Name);
            param[++RetInd] = clsGenericDal.GetParameter("Code", DbType.String, Prop.Code);
            // The four level ids are decimals, so any id not set for a call is sent as 0.
            param[++RetInd] = clsGenericDal.GetParameter("Country_Id", DbType.Decimal, Prop.Country_Id);
            param[++RetInd] = clsGenericDal.GetParameter("State_Id", DbType.Decimal, Prop.State_Id);
            param[++RetInd] = clsGenericDal.GetParameter("City_Id", DbType.Decimal, Prop.City_Id);
            param[++RetInd] = clsGenericDal.GetParameter("Area_Id", DbType.Decimal, Prop.Area_Id);
            // Area_Pincode is a long and goes out as DbType.Int64, the only Int64 in this list.
            param[++RetInd] = clsGenericDal.GetParameter("Area_Pincode", DbType.Int64, Prop.Area_Pincode);
            param[++RetInd] = clsGenericDal.GetParameter("Is_Active", DbType.Boolean, Prop.Is_Active);
            param[++RetInd] = clsGenericDal.GetParameter("User", DbType.Int32, Prop.User);
            return param;
        }

        public DataTable GetDataTable(clsCountryStateCityBAL Prop)
        {
            return clsGenericDal.GetDataTable("SP_COUNTRY_STATE_CITY", GetParameter(Prop));
        }

        public int DataOpration(clsCountryStateCityBAL Prop)
        {
            return clsGenericDal.DataOperation("SP_COUNTRY_STATE_CITY", GetParameter(Prop));
        }
        #endregion
    }
}
