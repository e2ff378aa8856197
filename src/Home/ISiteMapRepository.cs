/*
 * Returns lists of site menu items, either for the given client arguments or with none at all.
 */
using System.Collections.Generic;

namespace Renrilix.Models.Home
{
	public interface ISiteMapRepository
	{
		List<SiteMenuItem> MenuItems(int id_clients, int cl_status = -1, bool admin = false, bool is_service = false);
		List<SiteMenuItem> MenuItems();
	}
}
