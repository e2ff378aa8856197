/*
 * Pairs a service state id with its name.
 */
namespace Renrilix.Models.Avto
{
    public class avto_service_state
    {
        public int avto_service_state_id { get; set; }
        public string state_name { get; set; }
    }
}
