/*
 * Holds a turnover amount with its display strings, two byte flags, and the mm and year values.
 */
namespace Renrilix.Models.Balance
{
    public sealed class OborotItem
    {
        public byte left_active { get; set; }
        public byte right_active { get; set; }
        public string dg_befor { get; set; }
        public string dg_after { get; set; }
        public string mth { get; set; }
        public decimal oborot { get; set; }

        public byte mm { get; set; }
        public int year { get; set; }
    }
}
