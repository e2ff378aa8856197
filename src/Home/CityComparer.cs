using System.Collections.Generic;

namespace Renrilix.Models.Home
{
    /// <summary>
    /// Сравнитель городов, помогает их уникальности
    /// </summary>
    public sealed class CityComparer : IEqualityComparer<City>
    {
        /// <summary>
        /// Равно
        /// </summary>
        public bool Equals(City x, City y)
        {
            // Two nulls are not equal here, so this comparer never matches null with null.
            return (x != null && y != null && x.id_city == y.id_city);
        }

        /// <summary>
        /// Хэш код
        /// </summary>
        public int GetHashCode(City obj)
        {
            // XOR of a value with itself is always 0, so every city shares one hash bucket.
            // Equality still decides by id_city, but lookups degrade to linear scans.
            return obj.id_city ^ obj.id_city;
        }
    }
}
