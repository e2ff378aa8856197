using System;

namespace Renrilix.Models.Part
{
	/// <summary>
	/// BrandItem carries SortOrder from PartEntity for ordering within a result list.
	/// </summary>
	[Serializable]
	public class BrandItem : PartEntity
	{
		/// <summary>
		/// Id производителя
		/// </summary>
        public int BrandId { get; set; }

		/// <summary>
		/// Наименование производителя
		/// </summary>
        public string BrandName { get; set; }
	}
}
