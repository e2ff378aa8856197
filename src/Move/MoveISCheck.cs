/*
 * Input row for ToOclMoveItems: an index, a check flag and a name.
 */
namespace Renrilix.Models.Move
{
    public sealed class MoveISCheck
    {
        public int index { get; set; }
        public bool is_check { get; set; }
        public string name { get; set; }
    }
}
