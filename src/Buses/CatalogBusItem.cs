/*
 * Maps a bus catalog row from an IDataReader into string fields, skipping DBNull columns so they
 * stay null, and On() reports whether price_13 holds "1". A null reader leaves every field at its
 * default. catalog_bus_type pairs a type id with a name.
 */
using System;
using System.Data;

namespace Renrilix.Models.Buses
{
    public sealed class CatalogBusItem
    {
        public int id_manufacture { get; set; }
        public string number { get; set; }
        public string manufacturename { get; set; }
        public string sezon_1 { get; set; }
        public string type2 { get; set; }
        public string diameter_4 { get; set; }
        public string type5 { get; set; }
        public string type6 { get; set; }
        public string type7 { get; set; }
        public string type8 { get; set; }
        public string bustype_code_9 { get; set; }
        public string type10 { get; set; }
        public string profile_code_11 { get; set; }
        public string height_12 { get; set; }
        public string price_13 { get; set; }

        public string Model { get; set; }

        public CatalogBusItem()
        {
        }

        public CatalogBusItem(IDataReader reader)
        {
            if (reader != null)
            {
                // Only id_manufacture is required; it is hard cast and throws on DBNull.
                id_manufacture = (int)reader["id_manufacture"];
                if (reader["number"] != DBNull.Value) number = (string)reader["number"];
                if (reader["manufacturename"] != DBNull.Value) manufacturename = (string)reader["manufacturename"];
                if (reader["sezon_1"] != DBNull.Value) sezon_1 = (string)reader["sezon_1"];
                // Model takes the raw type2 value, while type2 below prefers type2fn.
                if (reader["type2"] != DBNull.Value) Model = reader["type2"].ToString();
                // If reading type2fn throws, for example when the result set lacks that column,
                // type2 falls back to type2. If type2fn exists but is DBNull, type2 stays null
                // with no fallback.
                try
                {
                    if (reader["type2fn"] != DBNull.Value) type2 = reader["type2fn"].ToString();
                }
                catch
                {
                    //для случаев когда нет поля type2fn в результирующей выборке
                    if (reader["type2"] != DBNull.Value) type2 = reader["type2"].ToString();
                }
                if (reader["diameter_4"] != DBNull.Value) diameter_4 = (string)reader["diameter_4"];

                if (reader["type5"] != DBNull.Value) type5 = reader["type5"].ToString();

                if (reader["type7"] != DBNull.Value) type7 = reader["type7"].ToString();

                if (reader["type8"] != DBNull.Value) type8 = reader["type8"].ToString();

                decimal d;
                if (reader["bustype_code_9"] != DBNull.Value) bustype_code_9 = (string)reader["bustype_code_9"];
                // Dots become commas, and the comma form is stored only when it parses as a
                // decimal under the current culture. For example, "55.5" is stored as "55,5",
                // while a non-numeric value leaves the field null.
                if (reader["profile_code_11"] != DBNull.Value && decimal.TryParse(((string)reader["profile_code_11"]).Replace(".", ","), out d))
                    profile_code_11 = ((string)reader["profile_code_11"]).Replace(".", ",");
                if (reader["height_12"] != DBNull.Value && decimal.TryParse(((string)reader["height_12"]).Replace(".", ","), out d))
                    height_12 = ((string)reader["height_12"]).Replace(".", ",");
                if (reader["type10"] != DBNull.Value) type10 = reader["type10"].ToString();
                // The value is converted with ToString, so a numeric 1 becomes "1" and satisfies
                // On().
                if (reader["price_13"] != DBNull.Value)
                {
                    price_13 = reader["price_13"].ToString();
                }
            }
        }

        /// <summary>
        /// Compares the string exactly: "1" gives true, while "1.0", " 1" or null give false.
        /// </summary>
        public bool On()
        {
            return price_13 == "1";
        }
    }

    public sealed class catalog_bus_type
    {
        public int id_catalog_bus_type { get; set; }
        public string name { get; set; }
    }
}
