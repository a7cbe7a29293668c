using System;

/// <summary>Null-safe conversion: null, DBNull and blank give default(T) ("" for string).</summary>
public static class clsConvert
{
    public static T GetType<T>(this object value)
    {
        Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
        if (value == null || value == DBNull.Value || (type != typeof(string) && Convert.ToString(value).Trim() == ""))
        {
            return type == typeof(string) ? (T)(object)"" : default(T);
        }
        // A value with no conversion (a combo's DataRowView before its ValueMember is set) gives the default too.
        if (!(value is IConvertible))
        {
            return type == typeof(string) ? (T)(object)"" : default(T);
        }
        if (type == typeof(bool) && !(value is bool))
        {
            string text = Convert.ToString(value).Trim();
            bool flag;
            decimal number;
            // "Yes"/"No" texts of the grids count as true/false too.
            return (T)(object)(bool.TryParse(text, out flag) ? flag : decimal.TryParse(text, out number) ? number != 0 : text.Equals("Yes", StringComparison.OrdinalIgnoreCase));
        }
        return (T)Convert.ChangeType(value, type);
    }
}
