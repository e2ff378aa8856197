/*
 * Stores a client's notes and folders: reads both per client, adds, edits, deletes and moves notes
 * into folders, and creates, renames or deletes folders. AddOneNote returns an int where AddNote
 * returns nothing, and the folder changes report back as strings.
 */
using System.Collections.Generic;

namespace Renrilix.Models.Notepad
{
	public interface INote
	{
		List<FolderItem> GetFoldersByClient(int id_clients);
		List<NoteItem> GetNotesByClient(int id_clients);
		void AddNote(NoteItem note);
		NoteItem GetNoteById(int id_clients_note);
		void EditNote(NoteItem note);
		void DeleteNote(int id);
		int AddOneNote(NoteItem note);
		string GetPartName(string part_art, int id_man);
		string AddFolder(string folderName, int id_clients);
		void MoveToFolder(NoteItem note);
		string DeleteFolder(int idFolder);
		string EditFolder(string folderName, int idFolder);
	}
}
