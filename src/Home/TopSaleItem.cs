/*
 * Plain data holder for one top-sale row: a Guid id, client name, manufacturer key and name, and
 * an article.
 */
using System;

namespace Renrilix.Models.Home
{
    public class TopSaleItem
    {
        public Guid id { get; set; }
        public string name_client { get; set; }
        public int id_manufacture { get; set; }
        public string man_name { get; set; }
        public string art { get; set; }
    }

}
