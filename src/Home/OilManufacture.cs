/*
 * Serializable holder for one oil manufacturer name, with no other data.
 */
using System;

namespace Renrilix.Models.Home
{
    [Serializable]
    public sealed class OilManufacture
    {
        public string oil_manufacture { get; set; }
    }
}
