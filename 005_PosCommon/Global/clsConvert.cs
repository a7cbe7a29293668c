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
        if (type == typeof(bool) && !(value is bool))
        {
            string text = Convert.ToString(value).Trim();
            bool flag;
            return (T)(object)(bool.TryParse(text, out flag) ? flag : Convert.ToDecimal(text) != 0);
        }
        return (T)Convert.ChangeType(value, type);
    }
}
