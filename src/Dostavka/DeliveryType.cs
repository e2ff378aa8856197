namespace Renrilix.Models.Dostavka
{
    /// <summary>
    /// Сущность способа доставки.
    /// </summary>
    public sealed class DeliveryType
    {
        /// <summary>
        /// id doctype в doctype_ns
        /// + id способа доставки с сайта
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// название способа доставки
        /// </summary>
        public string Text { get; set; }
    }
}
