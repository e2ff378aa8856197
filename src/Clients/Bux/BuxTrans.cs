/*
 * Serializable row with an optional id, date, document text, debit, credit, number and note; every
 * member may be null.
 */
using System;

namespace Renrilix.Models.Clients.Bux
{
    [Serializable]
    public class BuxTrans
    {
        public int? id_bux_trans { get; set; }

        public DateTime? tr_date { get; set; }

        public string tr_doc { get; set; }

        public decimal? tr_debet { get; set; }

        public decimal? tr_credit { get; set; }

        public int? no_ { get; set; }

        public string note_ { get; set; }


    }
}
