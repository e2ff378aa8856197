using System;

namespace Renrilix.CommonLibraries.Utils
{
    /// <summary>
    /// Stands in for the company's Renrilix.CommonLibraries library: ties a property to a result
    /// column and its stored type, and says whether and under which caption it is shown.
    /// </summary>
    public class ItemPropAttribute : Attribute
    {
        public string ColonDb { get; set; }
        public Type ColonType { get; set; }
        public bool Show { get; set; }
        public string Display { get; set; }
    }
}
