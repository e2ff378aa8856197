/*
 * Reads groups for an id_man, pages the items of one group with an int beside them, and fetches
 * text by id_man and article.
 */
using System;
using System.Collections.Generic;

namespace Renrilix.Models.KAYBA
{
	public interface IGroupService
	{
		Tuple<IList<GroupLine>, string> Groups(int id_man, string man_name);

		Tuple<IList<ItemOfGroup>, int> Items(int id_man, string group_, int page, int pageSize);

		string GetTextByManAndArt(int id_man, string art);
	}
}
