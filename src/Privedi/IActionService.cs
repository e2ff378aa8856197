/*
 * Asynchronously loads promo code data and bonus data for one client.
 */
using System.Threading.Tasks;

namespace Renrilix.Models.Privedi
{
	public interface IActionService
	{
		Task<PromoCodesData> PromoCodesForClient(int idClient);
		Task<BonusData> Bonuses(int idClient);
	}
}
