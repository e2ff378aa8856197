/*
 * Describes one sub-client discount level with its sort order and minimum and maximum bounds. A
 * second class pairs a nullable discount type with a nullable total turnover.
 */
namespace Renrilix.Models
{
    public sealed class DiscountSublientItem
    {
        public string DiscountLevel { get; set; }
        public int SortOrder { get; set; }
        public decimal? PforileMinimum { get; set; }
        public decimal? PforileMaximum { get; set; }
        public string SValue { get; set; }

        /// <summary>
        /// Maps the DiscountLevel text to three states by exact, case-sensitive match. "Опт 3"
        /// gives true, "Опт 4" or "Опт 10" gives false, and any other text gives null, including
        /// "опт 3", a trailing space, or a null DiscountLevel (a null string falls to default).
        /// </summary>
        public bool? OtDo
        {
            get
            {
                switch (DiscountLevel)
                {
                    case "Опт 0":
                    case "Опт 1":
                    case "Опт 2":
                    case "Опт 3":
                    case "Опт 5":
                    case "Опт 6":
                    case "Опт 7":
                    case "Опт 8":
                    case "Опт 9":
                        return true;
                    case "Опт 10":
                    case "Опт 4":
                        return false;
                    default:
                        return null;
                }
            }
        }
    }

    public class DiscountTypeAndFullOborot
    {
        public byte? DiscountType { get; set; }
        public decimal? FullOborot { get; set; }
    }
}
