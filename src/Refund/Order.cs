/*
 * Refund order row. ListParam attributes hide Id and place Count second and PartSpare third in
 * lists, while Message and StatusCode carry no list settings.
 */
using Renrilix.Utils.Comm;

namespace Renrilix.Models.Refund
{
    public class Order
    {
        [ListParam(Hidden = true)]
        public int Id { get; set; }

        [ListParam(Name = "Количество", Order = 2)]
        public int Count { get; set; }

        [ListParam(Name = "Деталь", Order = 3)]
        public string PartSpare { get; set; }

        public string Message { get; set; }

        public int StatusCode { get; set; }
    }
}
