/*
 * Holds a name, its value and a unit, all as strings.
 */
namespace Renrilix.Models.Engine
{
    public class NameVal
    {
        public string Name { get; set; }
        public string Val { get; set; }
        public string Unit { get; set; }
    }
}
