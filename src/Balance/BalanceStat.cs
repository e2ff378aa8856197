/*
 * Carries a client's balance figures as one sealed record: nullable money amounts, two turnover
 * captions, a wait date, two integer stop flags each paired with an amount, and an electronic
 * payment flag.
 */
using System;

namespace Renrilix.Models.Balance
{
    public sealed class BalanceStat
    {
        public decimal? balance { get; set; }
        public decimal? balance_virtual { get; set; }
        public decimal? summa_9 { get; set; }
        public decimal? summa_inwork { get; set; }
        public decimal? summa_stop { get; set; }
        public decimal? money_turn { get; set; }
        public decimal? money_turn2 { get; set; }
        public string tit_turn { get; set; }
        public string tit_turn2 { get; set; }
        public decimal? summa_wait { get; set; }
        public DateTime? date_wait { get; set; }
        /// <summary>
        /// This integer flag pairs with summa_to_stop just below, and the _w pair repeats the same
        /// layout.
        /// </summary>
        public int cl_is_stop { get; set; }
        public decimal? summa_to_stop { get; set; }
        public int cl_is_stop_w { get; set; }
        public decimal? summa_to_stop_w { get; set; }
        public decimal? summa_moderation { get; set; }

        /// <summary>
        /// This flag is non-nullable, so it reads false when unset, unlike the amounts around it.
        /// </summary>
        public bool is_epayment { get; set; }

        public decimal? summa_epayment { get; set; }

        public decimal? zakazov_k_vydache { get; set; }

        public decimal? v_rabote { get; set; }

        public decimal? client_vrabote { get; set; }

        public decimal? dOutcome { get; set; }
    }
}
