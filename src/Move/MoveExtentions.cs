/*
 * Converts MoveISCheck rows into OclMotionItem objects. Each row's name and check flag are copied,
 * and its index is carried into id_order_state_client. A null or empty input yields an empty
 * sequence.
 */
using System.Collections.Generic;
using System.Linq;

namespace Renrilix.Models.Move
{
    public static class MoveExtentions
    {
        public static IEnumerable<OclMotionItem> ToOclMoveItems(this IEnumerable<MoveISCheck> check)
        {
            // Count() walks the whole sequence, so the foreach below walks a lazy source a second
            // time.
            if (check == null || check.Count() == 0)
                return Enumerable.Empty<OclMotionItem>();
            var buff = new List<OclMotionItem>();

            foreach (var t in check)
            {
                buff.Add(new OclMotionItem
                {
                    name = t.name,
                    is_check = t.is_check,
                    id_order_state_client = t.index
                });
            }

            return buff;
        }
    }
}
