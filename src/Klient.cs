using System;

namespace Renrilix.Models
{
    /// <summary>
    /// A client of the shop: the identity fields that the personal-data models copy and extend.
    /// </summary>
    [Serializable]
    public class Klient
    {
        public int id_clients { get; set; }
        public int id_city { get; set; }
        public int id_parent { get; set; }
        public string manager { get; set; }
        public string discount { get; set; }
        public string password { get; set; }
        public string email1 { get; set; }
        public string person1 { get; set; }
        public string name { get; set; }
        public string city_name { get; set; }
    }
}
