using System.Collections.Generic;

namespace Renrilix.Models.Part
{
	/// <summary>
	/// Список производителей
	/// </summary>
	public class BrandRequestResult : PartResult
	{
		/// <summary>
		/// Список производителей
		/// </summary>
		public IList<BrandItem> Brands { get; set; }
	}
}
