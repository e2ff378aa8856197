using Renrilix.CommonLibraries.Utils;
using System;

namespace Renrilix.Models.Universal
{
    /// <summary>
    /// Характеристика товара, на подобии одного свойства категрории на сайте
    /// </summary>
    [Serializable]
    public abstract class UniversalCategory
    {
        /// <summary>
        /// Lower values are meant to sort first when categories are listed.
        /// </summary>
        public abstract int SortOrder { get; }

    }
}
