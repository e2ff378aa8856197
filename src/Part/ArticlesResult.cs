using System.Collections.Generic;

namespace Renrilix.Models.Part
{
	/// <summary>
	/// Список артикулов
	/// </summary>
	public class ArticlesResult : PartResult
	{
		/// <summary>
		/// Список артикулов
		/// </summary>
		public IList<ArticleItem> Articles { get; set; }
	}
}
