/*
 * Car manufacturer's id and name, built empty or from a reader row's id_manufacture and man_name
 * columns.
 */
using System.Data;

namespace Renrilix.Models.Notices
{
    /// <summary>
    /// Автомобильный производитель
    /// </summary>
    public class Manufacture
    {
        /// <summary>
        /// Номер автопроизводителя
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Наименование автопроизводителя
        /// </summary>
        public string Name { get; set; }

        public Manufacture()
        {
        }

        /// <summary>
        /// A DBNull column leaves Id at 0 or Name at null. id_manufacture must unbox as int.
        /// </summary>
        public Manufacture(IDataReader reader)
        {
            if (reader["id_manufacture"] != System.DBNull.Value) Id = (int) reader["id_manufacture"];
            if (reader["man_name"] != System.DBNull.Value) Name = (string) reader["man_name"];
        }
        
    }
}
