/*
 * Describes one column by its name, database type and type, all kept as strings.
 */
namespace Renrilix.Models.Universal {
	public class ReaderColumn {
		public string Name { get; set; }
		public string DbType { get; set; }
		public string Type { get; set; }
	}
}
