using System;

namespace Renrilix.Utils.Comm
{
    /// <summary>
    /// Stands in for the company's Renrilix.Utils library: how a property is shown as a table column.
    /// </summary>
    public class TableParamAttribute : Attribute
    {
        public string Header { get; set; }
        public bool Hidden { get; set; }
        public int Order { get; set; }
        public string DateTimeFormat { get; set; }
    }
}
