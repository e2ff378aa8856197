/*
 * Sealed row for one client order state, with a checked flag and comment.
 */
using System.Web;

namespace Renrilix.Models.Move
{
    public sealed class OclMotionItem
    {
        public int id_order_state_client { get; set; }
        public string name { get; set; }
        public bool is_check { get; set; }
        public string comment { get; set; }
    }
}
