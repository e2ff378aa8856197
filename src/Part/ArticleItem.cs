/*
 * Serializable search entity carrying an article string plus the inherited SortOrder.
 */
using System;

namespace Renrilix.Models.Part
{
	[Serializable]
	public class ArticleItem : PartEntity
	{
        public string Article { get; set; }
	}
}
