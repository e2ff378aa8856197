/*
 * Holds one oil product row and fills it from a data reader. The reader constructor checks each
 * column for DBNull and assigns it only when a value is present. Missing values keep their
 * defaults: 0 for tid and oil_type_sort, null for oil_capacity and the strings.
 */
using System;

namespace Renrilix.Models.Home
{
    public sealed class OilItem
    {
        public int       tid { get; set; }
        public string oil_manufacture { get; set; }
        public string         oil_art { get; set; }
        public string        oil_name { get; set; }
        public string        oil_type { get; set; }
        public int      oil_type_sort { get; set; }
        public string oil_composition { get; set; }
        public string   oil_viscosity { get; set; }
        /// <summary>
        /// Nullable so a NULL capacity stays distinct from a capacity of zero.
        /// </summary>
        public Decimal? oil_capacity  { get; set; }
        public string         comment { get; set; }
        public string      photo_file { get; set; }
        public string photo_file_small{ get; set; }
        public string          oil_rep1 { get; set; }
        public string          oil_rep2 { get; set; }
        public string          oil_rep3 { get; set; }
        public string          buble_    { get; set; }

        /// <summary>
        /// Leaves every member at its default, for callers that set properties themselves.
        /// </summary>
        public OilItem()
        { }
        public OilItem(System.Data.IDataReader r)
        {
            // The casts unbox, so each column must hold exactly the matching type, such as Int32
            // for tid and decimal for oil_capacity, or an InvalidCastException is thrown. Every
            // named column must also exist in the result set.
            if (r["tid"] != DBNull.Value) this.tid = (int)r["tid"];
            if (r["oil_manufacture"] != DBNull.Value) this.oil_manufacture = (string)r["oil_manufacture"];
            if (r["oil_art"] != DBNull.Value) this.oil_art = (string)r["oil_art"];
            if (r["oil_name"] != DBNull.Value) this.oil_name = (string)r["oil_name"];
            if (r["oil_type"] != DBNull.Value) this.oil_type = (string)r["oil_type"];
            if (r["oil_type_sort"] != DBNull.Value) this.oil_type_sort = (int)r["oil_type_sort"];
            if (r["oil_composition"] != DBNull.Value) this.oil_composition = (string)r["oil_composition"];
            if (r["oil_viscosity"] != DBNull.Value) this.oil_viscosity = (string)r["oil_viscosity"];
            if (r["oil_capacity"] != DBNull.Value) this.oil_capacity = (decimal)r["oil_capacity"];
            if (r["comment"] != DBNull.Value) this.comment = (string)r["comment"];
            if (r["photo_file"] != DBNull.Value) this.photo_file = (string)r["photo_file"];
            if (r["photo_file_small"] != DBNull.Value) this.photo_file_small = (string)r["photo_file_small"];
            if (r["oil_rep1"] != DBNull.Value) this.oil_rep1 = (string)r["oil_rep1"];
            if (r["oil_rep2"] != DBNull.Value) this.oil_rep2 = (string)r["oil_rep2"];
            if (r["oil_rep3"] != DBNull.Value) this.oil_rep3 = (string)r["oil_rep3"];
            if (r["buble_"] != DBNull.Value) this.buble_ = (string)r["buble_"];
        }
    }
}
