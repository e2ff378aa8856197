/*
 * Serializable pair of a numeric ov value and a viscosity string.
 */
using System;

namespace Renrilix.Models.Home
{
    [Serializable]
    public sealed class OilViscosity
    {
        public int ov { get; set; }
        public string oil_viscosity { get; set; }
    }
}
