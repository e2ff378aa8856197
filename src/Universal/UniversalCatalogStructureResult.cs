/*
 * Catalog structure result: a list of loaded categories, a message and a success flag.
 */
using System.Collections.Generic;

namespace Renrilix.Models.Universal
{
    /// <summary>
    /// Структура универсам
    /// </summary>
    public class UniversalCatalogStructureResult
    {
        public IList<LoadStructEntity> Categories { get; set; }

        public string Message { get; set; }

        public bool Success { get; set; }
    }
}
