/*
 * Gathers a work request: the vehicle, its damage types, author, problem and service ids, state,
 * timestamps and comment. State and both dates are nullable, so unset values stay null rather than
 * taking a default.
 */
using System;
using System.Collections.Generic;
using Renrilix.Models.Vin;

namespace Renrilix.Models.Avto
{
    public class WorkRequestEntity
    {
        public AvtoItem Avto { get; set; }
        public List<DamageType> DamageTypes { get; set; }
       
        public Guid ProblemID { get; set; }
        public Klient Author { get; set; }
        public DateTime? DateUpdated { get; set; }
        public DateTime? DateCreated { get; set; }
        public int? StateID { get; set; }
        public string StateName { get; set; }
        public Guid ServiceID { get; set; }
        public string Comment { get; set; }
    }
}
