/*
 * Plain id and name pair, matching NoteItem's id_man and man fields.
 */
namespace Renrilix.Models.Notepad
{
    public class Man
    {
        public int id { get; set; }
        public string name { get; set; }
    }
}
