/*
 * Describes one electronic payment system for a client, with logo data and five payment type
 * flags. It lists the flagged types only when the system id equals EnumKeys.yamoney.
 */
using System.Collections.Generic;

namespace Renrilix.Models.Balance
{
    public sealed class EpaymentLogoItem
    {
        public int id_epayment_clients { get; set; }
        public int id_epayment_system { get; set; }
        public string epayment_system_name { get; set; }
        public string epayment_system_logo { get; set; }
        public string logo_ico { get; set; }

        public bool AC { get; set; }
        public bool PC { get; set; }
        public bool WM { get; set; }
        public bool GP { get; set; }
        public bool MC { get; set; }

        /// <summary>
        /// Null for any other system; otherwise codes are added in the fixed order WM, AC, PC, GP,
        /// MC. For example, AC and MC set gives ["AC", "MC"], and no flags set gives an empty list.
        /// </summary>
        public List<string> YaMoneyPaymentTypes
        {
            get
            {
                if (id_epayment_system != EnumKeys.yamoney) return null;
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
