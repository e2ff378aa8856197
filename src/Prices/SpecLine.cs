/*
 * Plain holder of SpecData, SpecName and an integer ID, with no logic.
 */
namespace Renrilix.Models.Prices
{
    public class SpecLine
    {
        public string SpecData { get; set; }
        public string SpecName { get; set; }

        public int ID { get; set; }
    }
}
