/*
 * Serves a universal catalogue. ColonList yields the Colon set for a type, which both item methods
 * take. GetUniversalItems needs an item list and that Colon set, so callers fetch them first, for
 * example through ColonList and GetAllItemsByCatalogType.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Renrilix.Models.Universal
{
	public interface IUniveralService
	{
		/// <summary>
		/// Failure text comes back through errorMessage, not as an exception.
		/// </summary>
		IEnumerable<BaseCategory> LoadCategories(string type, out string errorMessage);
		IEnumerable<Colon> ColonList(string type);
		UniversalCatalogResponse GetUniversalItems(string catalogType, UniSearch search, List<UniversalItem> items, IEnumerable<Colon> colons);
		List<UniversalItem> GetAllItemsByCatalogType(string catalogType, IEnumerable<Colon> colons);
		IEnumerable<UniversalItemDetailInfo> ItemDetails(int id_cat_item);
		IEnumerable<UniversalItemDetailInfo> ItemDetailsByArtAndManId(int id_man, string art);
		Task<UniversalCatalogStructureResult> LoadStructEntities();
	}
}
