/*
 * Holds one part's manufacturer name, article, part name and description, and can be filled from
 * the current row of a SqlDataReader. id_man and idCatItem are not read by that constructor and
 * keep their defaults (0 and null) unless set by other code.
 */
using System;
using System.Data.SqlClient;

namespace Renrilix.Models
{
    public sealed class ArtInfo
    {
        public string man { get; set; }
        public int id_man { get; set; }
        public string art { get; set; }
        public string ArtName { get; set; }
        public string Description { get; set; }

        public int? idCatItem { get; set; }



        public ArtInfo() { }

        public ArtInfo(SqlDataReader reader)
        {
            // A null reader leaves every property at its default, so the object is empty rather
            // than the constructor throwing.
            if (reader == null) return;

            // Each column is compared with DBNull first, so a SQL NULL leaves the property null
            // instead of failing the string cast.
            if (reader["man_name"] != DBNull.Value) man = (string)reader["man_name"];
            if (reader["art"] != DBNull.Value) art = (string)reader["art"];
            if (reader["part_name"] != DBNull.Value) ArtName = (string)reader["part_name"];
            if (reader["part_desc"] != DBNull.Value) Description = (string)reader["part_desc"];
        }
    }
}
