/*
 * Serializable pair of a city's numeric id and its display name.
 */
using System;

namespace Renrilix.Models.Move
{
    [Serializable]
    public sealed class DeliveryCity
    {
        public int CityID { get; set; }
        public string CityName { get; set; }
    }
}
