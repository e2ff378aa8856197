namespace Renrilix.Models.Refund
{
    /// <summary>
    /// Возможность возврата по идентификатору заказа
    /// </summary>
    public class RefundPossibility
    {
        /// <summary>
        /// 1 means a return is possible; any other value means it is not, with Message explaining
        /// why.
        /// </summary>
        public int IdRetOcl { get; set; }
        public string Message { get; set; }

        public bool IsPossible()
        {
            return IdRetOcl == 1;
        }
    }
}
