using System;
using System.Collections.Generic;

namespace Renrilix.Models.Home
{
    /// <summary>
    /// Описывает основной фильтр для подбора масла
    /// </summary>
    [Serializable]
    public sealed class OilFilter
    {
        /// <summary>
        /// Список производителей 
        /// </summary>
        public List<OilManufacture> Mans { get; set; } 

        /// <summary>
        /// Список типов масла
        /// </summary>
        public List<OilType> Types { get; set; }

        /// <summary>
        /// Список вязкости
        /// </summary>
        public List<OilViscosity> Viscocities { get; set; }                      
    }
}
