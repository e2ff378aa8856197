/*
 * City with a numeric id and a name, built empty or from one data-reader row.
 */
using System.Data;

namespace Renrilix.Models.Notices
{
    public class City
    {
        /// <summary>
        /// City ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// City name
        /// </summary>
        public string Name { get; set; }


        public string ParentName { get; set; }

        public City() { }

        /// <summary>
        /// Reads only id_city and city_name; a DBNull column leaves its property at the default.
        /// ParentName is not filled here.
        /// </summary>
        public City(IDataReader reader)
        {
            if (reader["id_city"] != System.DBNull.Value) Id = (int)reader["id_city"];
            if (reader["city_name"] != System.DBNull.Value) Name = (string)reader["city_name"];
        }

    }
}
