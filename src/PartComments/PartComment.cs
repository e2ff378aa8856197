/*
 * Comment left on a part, keyed by manufacturer id and part number, built empty or from one reader
 * row.
 */
using System.Data;

namespace Renrilix.Models.PartComments
{
    public class PartComment
    {
        public PartComment() { }

        /// <summary>
        /// Columns map to differently named properties: number goes to Art, id_manufacture to IdMan
        /// and fio to Fio. A DBNull column leaves its property at the default. id_part_comments
        /// must unbox as long and state as byte.
        /// </summary>
        public PartComment(IDataReader r)
        {
            if (r["id_part_comments"] != System.DBNull.Value) Id = (long)r["id_part_comments"];
            if (r["id_manufacture"] != System.DBNull.Value) IdMan = (int)r["id_manufacture"];
            if (r["number"] != System.DBNull.Value) Art = (string)r["number"];
            if (r["id_clients"] != System.DBNull.Value) IdClients = (int)r["id_clients"];
            if (r["fio"] != System.DBNull.Value) this.Fio = (string)r["fio"];
            if (r["content"] != System.DBNull.Value) this.Content = (string)r["content"];
            if (r["show_fio"] != System.DBNull.Value) this.ShowFio = (bool)r["show_fio"];
            if (r["date_post"] != System.DBNull.Value) this.DatePost = (System.DateTime)r["date_post"];
            if (r["state"] != System.DBNull.Value) this.State = (byte)r["state"];
            if (r["city"] != System.DBNull.Value) this.City = (string)r["city"];
        }

        public long Id { get; set; }
        public int IdMan { get; set; }
        public string Art { get; set; }
        public int IdClients { get; set; }
        public string Fio { get; set; }
        public string Content { get; set; }
        /// <summary>
        /// False when show_fio is DBNull.
        /// </summary>
        public bool ShowFio { get; set; }
        public System.DateTime DatePost { get; set; }
        /// <summary>
        /// Holds the raw byte; no enum conversion is applied here.
        /// </summary>
        public byte State { get; set; }
        public string City { get; set; }
    }
}
