using System;
using System.Collections.Generic;

namespace Renrilix.Models.Home
{
    /// <summary>
    /// Описывает каркас:сайдбар,хлебные крошки и т.д.
    /// </summary>
    public class HomeContent
    {
        /// <summary>
        /// Содержимое каркаса
        /// </summary>
        public Tuple<String[,], List<String[]>, List<String[]>> Content { get; set; }
    }
}
