using System;

namespace Renrilix.Models.Home
{
    /// <summary>
    /// Описывает тип масла
    /// </summary>
    [Serializable]
    public sealed class OilType
    {
        /// <summary>
        /// Key paired with the type name in the filter list.
        /// </summary>
        public int id_s { get; set; }
        public string oil_type { get; set; }
    }
}
