/*
 * Holds one row of a category tree. Each property carries a ColumnName attribute naming its
 * column, and IdParent links a node to its parent. Parent id, level and sort order are nullable,
 * so missing values stay null rather than zero.
 */
using System;


namespace Renrilix.Models.Universal {

	public class LoadStructEntity {
		[Renrilix.Models.Universal.Extentions.ColumnName( Name = "id_cat_item_struct" )]
		public int Id { get; set; }

		[Renrilix.Models.Universal.Extentions.ColumnName( Name = "id_parent" )]
		public Nullable<int> IdParent { get; set; }

		[Renrilix.Models.Universal.Extentions.ColumnName( Name = "name" )]
		public string CategoryName { get; set; }

		[Renrilix.Models.Universal.Extentions.ColumnName( Name = "lvl" )]
		public Nullable<int> Level { get; set; }

		[Renrilix.Models.Universal.Extentions.ColumnName( Name = "sort_order" )]
		public Nullable<int> SortOrder { get; set; }
	}
}
