/*
 * Plain set of string values for volume, two oils, gear and cooling entries, carried as text with
 * no parsing or checks.
 */
namespace Renrilix.Models.Company
{
    public class MotorOilData
    {
        public string volume { get; set; }
        public string oil1 { get; set; }
        public string oil2 { get; set; }
        public string gear_v { get; set; }
        public string gear_oil1 { get; set; }
        public string gear_oil2 { get; set; }
        public string cooling_v { get; set; }
        public string cooling_water { get; set; }
    }
}
