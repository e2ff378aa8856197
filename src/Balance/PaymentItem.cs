/*
 * Maps one electronic payment row from an IDataReader into a flat record, turning database nulls
 * into empty strings for most text and into null for optional numbers and dates. The two-argument
 * constructor does the mapping, and super decides whether the card number is read. The
 * one-argument constructor runs that mapping first and then re-reads the client and system ids
 * with hard casts. For the system equal to EnumKeys.qiwi, the comment is rebuilt from the payment
 * type. SuperPaymentItem adds confirm, reject and return flags.
 */
using System;
using System.Data;

namespace Renrilix.Models.Balance
{
    public class PaymentItem
    {
        public int id_epayment_balance { get; set; }
        public string epayment_system_logo_ico { get; set; }
        public string epayment_system_name { get; set; }
        public DateTime? sys_date { get; set; }
        public string cl_rep { get; set; }
        public int? zc_number { get; set; }
        public decimal? summa_rur { get; set; }
        public string first_name { get; set; }
        public string last_name { get; set; }
        public string email { get; set; }
        public string comment { get; set; }
        public int? id_epayment_state { get; set; }
        public string state_name { get; set; }
        public int id_epayment_clients { get; set; }
        //код платежной системы
        public int id_epayment_system { get; set; }
        public string card_number { get; set; }
        public bool? is_test { get; set; }
        //Способ оплаты AC (VISA) или MC (mastercard)
        //     Единоразовый платеж является расширением стандартного протокола Яндекс.Деньги и включает в себя зарезервированный параметр
        //paymentType, значением которого является код, определяющий платежную систему.

        //Этот код следует выбрать из списка:

        //    AC — банковские карты Visa, VISA Electron,
        //MC — банковские карты Mastercard, Maestro,
        //PC — кошелек в Яндекс.Деньгах,
        //GP — платеж наличными через кассы и терминалы,
        //AB — Альфа-Клик,
        //MA — MasterPass,
        //PB — интернет-банк Промсвязьбанка,
        //QW — Visa QIWI Wallet,
        //QP — Доверительный платеж (Куппи.ру).

        public string payment_type { get; set; }
        public string payment_type_ru { get; set; }

        public long? clientOrderId { get; set; }

        public decimal? return_summa_rur { get; set; }

        public int? id_operation { get; set; }

        public PaymentItem() { }
        
        /// <summary>
        /// Chains to the full mapping with super set, so the card number is read; the body then
        /// recasts both ids, which throws InvalidCastException if either column holds DBNull.
        /// </summary>
        public PaymentItem(IDataReader r):this(r,true)
        {
            id_epayment_clients = (int) r["id_epayment_clients"];
            id_epayment_system = (int) r["id_epayment_system"];
        }

        /// <summary>
        /// Treats state 2 or 4 as success; any other value, including null, is not.
        /// </summary>
        public bool IsSuccess()
        {
            return id_epayment_state == 2 || id_epayment_state == 4;
        }

        /// <summary>
        /// Every column referenced here must exist in the reader, and id_epayment_balance is hard
        /// cast, so it must not be null.
        /// </summary>
        public PaymentItem(IDataReader r, bool super)
        {

            id_epayment_balance = (int)r["id_epayment_balance"];
            // These text columns fall back to an empty string rather than null.
            epayment_system_logo_ico = r["epayment_system_logo_ico"] != DBNull.Value ? (string) r["epayment_system_logo_ico"] : "";
            epayment_system_name = r["epayment_system_name"] != DBNull.Value ? (string) r["epayment_system_name"] : "";
            
            cl_rep = r["cl_rep"] != DBNull.Value ? (string) r["cl_rep"] : "";
            first_name = r["first_name"] != DBNull.Value ? (string) r["first_name"] : "";
            last_name = r["last_name"] != DBNull.Value ? (string) r["last_name"] : "";
            email = r["email"] != DBNull.Value ? (string) r["email"] : "";
            comment = r["comment"] != DBNull.Value ? (string) r["comment"] : "";
            state_name = r["state_name"] != DBNull.Value ? (string) r["state_name"] : "";
        
            // Optional values stay null when the column is DBNull.
            sys_date = r["sys_date"] !=DBNull.Value ? (DateTime?) r["sys_date"] : null;
            summa_rur = r["summa_rur"] != DBNull.Value ? (decimal?)r["summa_rur"] : null;
            return_summa_rur = r["return_summa_rur"] != DBNull.Value ? (decimal?) r["return_summa_rur"] : null;
            clientOrderId = r["clientOrderId"] != DBNull.Value ? (long?)r["clientOrderId"] : null;
            zc_number = r["zc_number"] != DBNull.Value ? (int?)r["zc_number"] : null;
            // The card number is read only when super is true; otherwise card_number stays null.
            if (super) card_number = r["card_number"] != DBNull.Value ? (string)r["card_number"] : "";
            if (r["is_test"] != DBNull.Value) is_test = (bool?)r["is_test"];

            // Unlike the text above, these stay null when the column is DBNull.
            if (r["payment_type"] != DBNull.Value) payment_type = (string)r["payment_type"];
            if (r["payment_type_ru"] != DBNull.Value) payment_type_ru = (string)r["payment_type_ru"];

            if (r["id_epayment_system"] != DBNull.Value)
                id_epayment_system = (int) r["id_epayment_system"];

            if (r["id_epayment_state"] != DBNull.Value)
                id_epayment_state = (int?) r["id_epayment_state"];
            if (r["id_operation"] != DBNull.Value)
                id_operation = (int?) r["id_operation"];
            //kv. 30567 Яндекс.Деньга как способ оплаты покупателем в разделе «Мои счета».
            if (id_epayment_system == EnumKeys.qiwi)
            {
                //способ покупателем выбора TYPE= en.payment_type
                comment = "";
                // For the qiwi system the comment has already been cleared. It is replaced by the
                // raw payment type only for payments dated on or after the fixed cutoff, so an
                // earlier or undated payment ends with an empty comment.
                if (sys_date != null && sys_date >= new DateTime(2015, 4, 7))
                {
                    comment = r["payment_type"] != DBNull.Value ? (string)r["payment_type"] : null;
                    // Known codes become readable labels: "qw" maps to the wallet name and
                    // "mobile" to the terminal name. Any other code stays as read, and DBNull
                    // leaves the comment null.
                    if (comment == "qw")  comment = "Visa QIWI Wallet";
                    else if (comment == "mobile") comment = "QIWI Терминал";         
                }
            }
        }
    }

    /// <summary>
    /// Adds flags for confirming, rejecting or returning a payment; its reader constructor always
    /// maps with super set.
    /// </summary>
    public class SuperPaymentItem:PaymentItem
    {
        public bool confirm { get; set; }
        //Признак отклонить платеж
        public bool reject { get; set; }
        //Признак вернуть платеж
        public bool returnPayment { get; set; }

       

        public SuperPaymentItem()
        {
            
        }

        public SuperPaymentItem(IDataReader r):base(r,true)
        {
            if (r["id_operation"] != DBNull.Value)
            {
                id_operation = (int?) r["id_operation"];
            }
        }
    }
}
