// Stand-in for the SYTAREX toolkit's extension methods: typed attribute access on XmlElement and typed
// column access on DataRow, with defaults for missing or empty values; values are written invariantly.
using System;
using System.Data;
using System.Globalization;
using System.Xml;

namespace SYTAREX.Extensions
{
    public static class XmlElementExtensions
    {
        public static void AddAttribute(this XmlElement element, string name, string value) => element.SetAttribute(name, value ?? "");
        public static void AddAttribute(this XmlElement element, string name, float value) => element.SetAttribute(name, value.ToString("R", CultureInfo.InvariantCulture));
        public static void AddAttribute(this XmlElement element, string name, int value) => element.SetAttribute(name, value.ToString(CultureInfo.InvariantCulture));
        public static void AddAttribute(this XmlElement element, string name, bool value) => element.SetAttribute(name, value.ToString());

        public static string GetString(this XmlElement element, string name, string defaultValue) => element.HasAttribute(name) ? element.GetAttribute(name) : defaultValue;

        public static float GetFloat(this XmlElement element, string name, float defaultValue) =>
            float.TryParse(element.GetAttribute(name), NumberStyles.Float, CultureInfo.InvariantCulture, out float f) ? f : defaultValue;

        public static int GetInt(this XmlElement element, string name, int defaultValue) =>
            int.TryParse(element.GetAttribute(name), NumberStyles.Integer, CultureInfo.InvariantCulture, out int i) ? i : defaultValue;

        public static bool GetBool(this XmlElement element, string name, bool defaultValue) =>
            bool.TryParse(element.GetAttribute(name), out bool b) ? b : defaultValue;
    }

    public static class DataRowExtensions
    {
        static object Value(DataRow row, string column) =>
            row.Table.Columns.Contains(column) && row.RowState != DataRowState.Deleted ? row[column] : DBNull.Value;

        public static string GetString(this DataRow row, string column, string defaultValue)
        {
            object v = Value(row, column);
            return v is DBNull ? defaultValue : Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        public static double GetDouble(this DataRow row, string column, double defaultValue)
        {
            object v = Value(row, column);
            if (v is DBNull) return defaultValue;
            if (v is string s) return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? d : defaultValue;
            return Convert.ToDouble(v, CultureInfo.InvariantCulture);
        }

        public static float GetFloat(this DataRow row, string column, float defaultValue) => (float)row.GetDouble(column, defaultValue);

        public static bool GetBool(this DataRow row, string column, bool defaultValue)
        {
            object v = Value(row, column);
            if (v is DBNull) return defaultValue;
            if (v is string s) return bool.TryParse(s, out bool b) ? b : defaultValue;
            return Convert.ToBoolean(v, CultureInfo.InvariantCulture);
        }

        public static bool ContainsColumn(this DataRow row, string column) => row.Table.Columns.Contains(column);
    }

    public static class StringExtensions
    {
    }

    public static class ListExtensions
    {
    }
}
