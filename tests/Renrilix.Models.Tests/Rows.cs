using System;
using System.Data;

namespace Renrilix.Models.Tests
{
    /// <summary>
    /// Builds one-row readers as a SQL result would give them: Row("id", 1, "name", null) has an
    /// int column and a NULL one.
    /// </summary>
    internal static class Rows
    {
        public static IDataReader Row(params object[] namesAndValues)
        {
            var table = new DataTable();
            var values = new object[namesAndValues.Length / 2];
            for (int i = 0; i < values.Length; i++)
            {
                var value = namesAndValues[2 * i + 1];
                table.Columns.Add((string)namesAndValues[2 * i], value == null ? typeof(object) : value.GetType());
                values[i] = value ?? DBNull.Value;
            }
            table.Rows.Add(values);
            var reader = table.CreateDataReader();
            reader.Read();
            return reader;
        }
    }
}
