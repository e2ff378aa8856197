/*
 * Models a part property (name, unit and value) read from a data reader row. It also defines a
 * comparer that treats properties with the same name, ignoring case, as equal, so hash sets and
 * Distinct collapse them into one.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;

namespace Renrilix.Models.Apl
{
    public class PartProperty
    {
        public int Id { get; set; }
        public int? NextId { get; set; }
        public string Name { get; set; }
        public string Unit { get; set; }
        public string Val { get; set; }
        public bool? IsMain { get; set; }
        public bool? is_out__info { get; set; }
        public bool IsElectro {get; set;}

        public PartProperty() { }

        /// <summary>
        /// Each column is copied only when it is not DBNull. IsMain, is_out__info and IsElectro are
        /// not read and keep null, null and false.
        /// </summary>
        public PartProperty(IDataReader r)
        {
            if (r["cri_id"] != System.DBNull.Value)
                Id = (int)r["cri_id"];
            if (r["next_id"] != System.DBNull.Value)
                NextId = (int)r["next_id"];
            if (r["name"] != System.DBNull.Value)
                Name = (string)r["name"];
            // Upper-cases the first letter using current-culture rules, so "voltage" becomes
            // "Voltage"; the length check skips null and empty names.
            if (Name != null && Name.Length > 0)
                Name = Name[0].ToString().ToUpper() + Name.Substring(1);
            if (r["unit"] != System.DBNull.Value)
                Unit = (string)r["unit"];
            if (r["val"] != System.DBNull.Value)
                Val = (string)r["val"];
        }
    }

    public class PartPropComparer : IEqualityComparer<PartProperty>
    {
        public bool Equals(PartProperty x, PartProperty y) {
            // An item whose Name is null equals nothing, not even itself.
            return (x != null && y != null && x.Name != null && y.Name != null && string.Compare(x.Name,y.Name,true)==0);
        }

        public int GetHashCode(PartProperty obj)
        {
            // Every item hashes to 1, so hash-based collections compare each pair through Equals;
            // this stays consistent with the case-insensitive name match.
            return 1;
        }
    }
}
