/*
 * Holds one vehicle problem record with creation and update times, state id, state name and color,
 * and client ids, and derives a closing time from the state.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Renrilix.Models.Avto
{
    public class AvtoProblem
    {
        public Guid avto_problem_key { get; set; }
        [DataType(DataType.Date)]
        [UIHint("DateTime")]
        public DateTime dt_created { get; set; }
        [DataType(DataType.Date)]
        [UIHint("DateTime")]
        public DateTime? dt_updated { get; set; }
        public int problem_state_id { get; set; }
        public int id_clients_model { get; set; }
        public int id_clients { get; set; }
        public string state_name { get; set; }
        public string problem_state_color { get; set; }
        /// <summary>
        /// Yields dt_updated only while problem_state_id is 2, otherwise null; e.g. state 2 updated
        /// at 10:00 gives 10:00, while state 1 gives null even with an update time.
        /// </summary>
        public DateTime? dt_closed
        {
            get
            {
                return problem_state_id == 2 ? dt_updated : new DateTime?();
            }
        }

    }
}
