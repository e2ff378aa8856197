using System;

namespace Renrilix.Models.Part
{
    /// <summary>
    /// Сущность поиска детали
    /// </summary>
	[Serializable]
	public abstract class PartEntity
	{
		/// <summary>
		/// Порядковый номер
		/// </summary>
        public int SortOrder { get; set; }
	}
}
