/*
 * Sealed container for one disc catalog view: the matched DiscInfo items together with the value
 * lists offered for filtering them, such as types, makers, diameters, widths, fixings, ET offsets,
 * PCDs and brands.
 */
using System.Collections.Generic;
using System.Web;
using Renrilix.Models.Prices;

namespace Renrilix.Models.Home
{
   public sealed class CatalogDiscInfo
    {
       public List<string> Types { get; set; }
       public List<DiscInfo> Items { get; set; } // товары
       public List<string> Mans { get; set; }// производители
       public List<int> Diameters { get; set; }//диаметры
       public List<decimal> Ws { get; set; }  // ширина
       public List<int> Fixes { get; set; } // крепеж 
       public List<decimal> EtVylets { get; set; } // вылет ET
       public List<decimal> Pcds { get; set; } // PCD
       public List<ManInfo> Brands { get;  set; }
    }
   
}
