/*
 * Specification line for a part. The reader constructor fills it from one data row, while the
 * parameterless constructor leaves every property at its default.
 */
using Renrilix.Models.Prices;
using System.Data;

namespace Renrilix.Models.SpecPrices
{
    /// <summary>
    /// Спецификация
    /// </summary>
    public sealed class price_spec
    {
        public price_spec() { }
        public price_spec(IDataReader reader)
        {
            // A null reader yields an object with all defaults.
            if (reader == null) return;
            price_spec_id = (int)reader["price_spec_id"];
            art = (string)reader["art"];
            // note stays null on DBNull, whereas parameter_name and parameter_val fall back to an
            // empty string. The other columns are cast directly and must not be DBNull.
            if (reader["note"] != System.DBNull.Value) note = (string)reader["note"];
            category = (string)reader["category"];
            id_man = (int)reader["id_man"];
            man_name = (string)reader["man_name"];
            parameter_name = reader["parameter_name"] != System.DBNull.Value ? (string)reader["parameter_name"] : "";
            parameter_val = reader["parameter_val"] != System.DBNull.Value ? (string)reader["parameter_val"] : "";
            part_name = (string)reader["part_name"];
            // True only for byte value 1; width and height are never read from the row.
            is_photo = (byte)reader["is_photo"]==1;
        }

        public int price_spec_id { get; set; }
        public string art { get; set; }
        public string parameter_name { get; set; }
        public string parameter_val { get; set; }
        public string note { get; set; }
        public int id_man { get; set; }
        public string man_name { get; set; }
        public string category { get; set; }
        public string part_name { get; set; }
        public bool is_photo { get; set; }
        public int width { get; set; }
        public int height { get; set; }
    }
}
