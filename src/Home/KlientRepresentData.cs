/*
 * Serializable contact data for one representative: id, address and two phones.
 * RepresentDataStringify joins them with "|", so id 5, address "A", phone1 "1" and phone2 null
 * give "5|A|1|".
 */
using System;

namespace Renrilix.Models.Home
{
    /// <summary>
    /// Описывает сопутствующие данные по представителю
    /// </summary>
    [Serializable]
    public class KlientRepresentData
    {
        private readonly string split = "|";
        public int id_clients_represent_data { get; set; }
        public string address { get; set; }
        public string phone1 { get; set; }
        public string phone2 { get; set; }

        public string RepresentDataStringify()
        {
            return String.Join(this.split, this.id_clients_represent_data, this.address, this.phone1,this.phone2 ?? "");
        }
    }
}
