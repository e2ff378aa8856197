/*
 * Plain record of one visit: IP, URL, city id and name, client id and code, referrer and
 * timestamp, with no logic.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace Renrilix.Models.Metrika
{
    public class PlayGameModel
    {
        public string ip { get; set; }
        public string url { get; set; }
        public int  cityID { get; set; }
        public string CityName { get; set; }
        public int id_clients { get; set; }
        public string code { get; set; }
        public string refer { get; set; }
        public DateTime dt { get; set; }
    }
}
