using System;

namespace PublicLib
{
    public static class UtilClass
    {
        /// <summary>Null, DBNull or blank text.</summary>
        public static bool isNull(this object value)
        {
            return value == null || value == DBNull.Value || value.ToString().Trim().Length == 0;
        }

        public static string toStr(this object value, string defaultValue = "")
        {
            return value == null || value == DBNull.Value ? defaultValue : value.ToString();
        }
    }
}
