/*
 * Asynchronously fetches the top count brands and the top articles of one brand.
 */
using System.Threading.Tasks;

namespace Renrilix.Models.Part
{
	public interface IPartService
	{
		Task<BrandsListResult> TopBrandItems(int count);
		Task<ArticlesResult> Articles(int brandId, int top);
	}
}
