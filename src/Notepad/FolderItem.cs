/*
 * Pairs a folder's numeric id with its name, matching NoteItem's FolderID and FolderName.
 */
namespace Renrilix.Models.Notepad
{
    public class FolderItem
    {
        public int FolderID { get; set; }
        public string FolderName { get; set; }
    }
}
