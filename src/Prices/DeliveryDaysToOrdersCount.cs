/*
 * Pairs a delivery-day count with the number of orders for that count.
 */
namespace Renrilix.Models.Prices
{
    public class DeliveryDaysToOrdersCount
    {
        public int DeliveryDays { get; set; }
        public int OrdersCount { get; set; }
    }
}
