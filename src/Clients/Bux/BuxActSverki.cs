/*
 * Serializable record with an id, optional from and to object ids and dates, an optional final
 * balance, and a state id with its name.
 */
using System;

namespace Renrilix.Models.Clients.Bux
{
    [Serializable]
    public class BuxActSverki
    {
        public int id_buxreestr_akt_sverki { get; set; }

        public int? id_bux_obj_from { get; set; }

        public int? id_bux_obj_to { get; set; }

        public DateTime? date_from { get; set; }

        public DateTime? date_to { get; set; }

        public decimal? saldo_final { get; set; }

        public int id_buxreestr_akt_sverki_state { get; set; }

        public string st_name { get; set; }

    }
}
