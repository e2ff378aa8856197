using System.Collections.Generic;

namespace Renrilix.Models.SpecPrices
{
	/// <summary>
	/// Интерфейс для работы с таблицей price_spec
	/// </summary>
	public interface IPriceSpecRepository
	{
		/// <summary>
		/// Filters price_spec rows by their category string.
		/// </summary>
		IEnumerable<price_spec> GetPriceSpecByCategory(string category);
	}
}
