using System.Collections.Generic;

namespace Renrilix.Models.Cart
{
    /// <summary>
    /// Logo and enabled payment types of one electronic payment system, shown after an order is
    /// placed.
    /// </summary>
    public class OrderDoneLogoItem
    {
        public string epayment_system_name { get; set; }
        public string epayment_system_logo { get; set; }
        public int id_epayment_system { get; set; }

        public bool AC { get; set; }
        public bool PC { get; set; }
        public bool WM { get; set; }
        public bool GP { get; set; }
        public bool MC { get; set; }
        /*
         * 
         * Таким образом, для банковских карт Visa и Master Card существуют следующие типы платежа: 
AC — банковские карты Visa
GP — наличные через терминалы
MC — банковские карты Mastercard
MP — платеж со счета мобильного телефона
WM — кошелек webmoney
PC — кошелек яндекс.деньги
         */


        public List<string> YandexMoneyPaymentTypes
        {
            // Only system 9 carries payment-type codes; any other system yields null, not an empty
            // list.
            get
            {
                if (id_epayment_system != EnumKeys.yamoney) return null;
                // Codes are added in a fixed order (WM, AC, PC, GP, MC), so with AC and MC enabled
                // the list is ["AC", "MC"].
                var list = new List<string>();
                if (WM) list.Add("WM");
                if (AC) list.Add("AC");
                if (PC) list.Add("PC");
                if (GP) list.Add("GP");
                if (MC) list.Add("MC");
                return list;
            }
        }
    }
}
