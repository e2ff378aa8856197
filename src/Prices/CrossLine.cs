/*
 * Carries one candidate line for choosing available crosses: manufacturer id and name, art, cross
 * type and message, step, optional minimum price and days, and display flags. The nullable minima
 * let a line exist with no known price or term.
 */
namespace Renrilix.Models.Prices
{
    /// <summary>
    /// Структура используется для подбора доступных кроссов
    /// </summary>
    public sealed class CrossLine
    {
        public string show_as { get; set; }
        public int id_man { get; set; }
        public string man_name { get; set; }
        public string art { get; set; }
        public int cross_type { get; set; }
        public string cross_msg { get; set; }
        public int step { get; set; }
        public decimal? min_price { get; set; }
        public short? min_days { get; set; }
        public string CssClass { get; set; }
        public bool is_apl { get; set; }
        public string name_part { get; set; }
        public int cross_xlvl { get; set; }
        public bool IsMulti { get; set; }
    }
}
