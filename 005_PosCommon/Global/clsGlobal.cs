/*
 * Static properties hold one set of values for the whole process, and both format methods read any
 * object through clsConvert.GetType, so null, DBNull or blank text shows as zero.
 */
using System;

/// <summary>The signed-in session's values, filled at login from the user and store settings.</summary>
public static class clsGlobal
{
    #region Session
    public static int UserId { get; set; }
    public static int YearId { get; set; }
    public static int BranchId { get; set; }
    public static int CompanyId { get; set; }
    public static int DepartmentId { get; set; }
    public static bool IsForDpos { get; set; }
    public static string StoreCode { get; set; }
    public static string CposApi { get; set; }
    public static long ExeId { get; set; }
    public static long DbId { get; set; }
    public static int AmountRoundOf { get; set; } = 2;
    public static decimal Store_Comm_Perc { get; set; }
    public static string Remark { get; set; }
    #endregion

    #region Format
    public static string SetFormatAmount(object value)
    {
        // Rounds to AmountRoundOf places and then pads to that many: with 2, "12.345" gives 12.34
        // (midpoint goes to even) and 7 gives "7.00".
        return Math.Round(clsConvert.GetType<decimal>(value), AmountRoundOf).ToString("F" + AmountRoundOf);
    }

    public static string SetFormatQty(object value)
    {
        // Up to two decimals with no trailing zeros, so 5.000 gives "5".
        return clsConvert.GetType<decimal>(value).ToString("0.##");
    }
    #endregion
}
