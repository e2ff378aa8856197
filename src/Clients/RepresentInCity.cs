/*
 * Serializable link between a client and its represent data, with a code and sort order; a new
 * instance starts with -1 in every int member and an empty code.
 */
using System;

namespace Renrilix.Models.Clients
{
    [Serializable]
    public sealed class RepresentInCity
    {
        public int id_clients { get; set; }
        public int id_clients_represent_data { get; set; }
        public string code { get; set; }
        public int sort_order { get; set; }

        public RepresentInCity()
        {
            sort_order = -1;
            id_clients = -1;
            code = "";
            id_clients_represent_data = -1;
        }
    }
}
