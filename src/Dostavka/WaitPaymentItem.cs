/*
 * Row object for an awaited payment, built either empty or straight from a data reader row with
 * date, number, payer, amount and currency code columns.
 */
using System;
using System.Data;
using Renrilix.CommonLibraries;

namespace Renrilix.Models.Dostavka
{
    public sealed class WaitPaymentItem
    {
        public WaitPaymentItem(){}

        /// <summary>
        /// конструктор создает объект из результирующего SQL запроса
        /// </summary>
        /// <param name="reader">Результирующий набор запроса данных</param>
        public WaitPaymentItem(IDataReader reader)
        {
            // The reader must already be positioned on a row. Each column is read by name, a
            // DBNull leaves the property null, and a column of a different type than the cast
            // expects throws InvalidCastException.
            if (reader["date_out"] != DBNull.Value)
                date_out = (DateTime?)reader["date_out"];
            if (reader["number"] != DBNull.Value)
                number = (String)reader["number"];
            if (reader["payer"] != DBNull.Value)
                payer = (String)reader["payer"];
            if (reader["summa_rts"] != DBNull.Value)
                summa_rts = (Decimal?)reader["summa_rts"];
            if (reader["charcode"] != DBNull.Value)
                charcode = (String)reader["charcode"];
        }

        public DateTime? date_out { get; set; }

        public string number { get; set; }

        public string payer { get; set; }

        public decimal? summa_rts { get; set; }

        public string charcode { get; set; }
    }
}
