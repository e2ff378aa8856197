/*
 * Static lookup from integer payment error codes 1 to 7 to their Russian message texts. Indexing
 * it with an unlisted code throws KeyNotFoundException, so use TryGetValue when the code is not
 * known in advance.
 */
using System.Collections.Generic;

namespace Renrilix.Models.Move
{
    public static class EPaymentErrorCode
    {
        public static readonly Dictionary<int, string> codes = new Dictionary<int, string>
        {
            {7, "Системная ошибка"},
            {1, "Заказ с таким номером уже зарегистрирован в системе"},
            {2, "Заказ отклонен по причине ошибки в реквизитах платежа"},
            {3, "Неизвестная(запрещенная) валюта"},
            {4, "Отсутствует обязательный параметр запроса"},
            {5, "Ошибка значения параметра запроса"},
            {6, "Незарегистрированный OrderID"}
        };
    }
}
