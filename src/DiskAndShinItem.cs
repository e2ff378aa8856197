/*
 * One result row of the lookup: a long part id plus display strings and a link, carried in
 * DiskAndShinResults.Items.
 */
namespace Renrilix.Models
{
    public class DiskAndShinItem
    {
        public long id_sparepart { get; set; }
        public string name { get; set; }
        public string info { get; set; }
        public string tname { get; set; }
        public string tsname { get; set; }
        public string alternativ { get; set; }
        public string link { get; set; }
    }
}
