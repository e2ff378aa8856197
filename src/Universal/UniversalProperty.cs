using System;

namespace Renrilix.Models.Universal
{
    /// <summary>
    /// One property of a universal catalogue item.
    /// </summary>
    [Serializable]
    public class UniversalProperty
    {
    }
}
