using System;

namespace Renrilix.Utils.Comm
{
    /// <summary>
    /// Stands in for the company's Renrilix.Utils library: how a property is shown in a list.
    /// </summary>
    public class ListParamAttribute : Attribute
    {
        public bool Hidden { get; set; }
        public string Name { get; set; }
        public int Order { get; set; }
    }
}
