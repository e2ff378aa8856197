/*
 * Maps one multi-cart row from an IDataReader; the parameterless constructor leaves everything at
 * its defaults.
 */
using System;
using System.Data;

namespace Renrilix.Models.Cart
{
    public sealed class CartMultyItem
    {
        public int id_cart_multi { get; set; }
        public int id_clients { get; set; }

        public DateTime? sys_date { get; set; }
        public string sys_date_rep { get; set; }
        public int? zc_number { get; set; }
        public int? id_cart_multi_status { get; set; }
        public int? cnt1 { get; set; }
        public int? cnt2 { get; set; }
        public int? cnt4 { get; set; }
        public int? cnt5 { get; set; }
        /// <summary>
        /// This flag is not read from the reader, so it stays false after mapping.
        /// </summary>
        public bool remove { get; set; }

        public CartMultyItem() { }
        public CartMultyItem(IDataReader r)
        {
            // A null reader throws at once rather than failing on the first column read.
            if (r == null) throw new Exception("Передан пустой параметр reader");
            // Both ids are hard cast and must not be DBNull; the remaining columns are optional
            // and stay null when DBNull.
            id_cart_multi = (int) r["id_cart_multi"];
            id_clients = (int) r["id_clients"];
            if(r["sys_date"] != DBNull.Value) sys_date = (DateTime)r["sys_date"];
            // sys_date_rep is read as its own string column and is not derived from sys_date here.
            if (r["sys_date_rep"] != DBNull.Value) sys_date_rep = (string)r["sys_date_rep"];
            if (r["zc_number"] != DBNull.Value) zc_number = (int)r["zc_number"];
            if (r["id_cart_multi_status"] != DBNull.Value) id_cart_multi_status = (int)r["id_cart_multi_status"];
            if (r["cnt1"] != DBNull.Value) cnt1 = (int)r["cnt1"];
            if (r["cnt2"] != DBNull.Value) cnt2 = (int)r["cnt2"];
            if (r["cnt4"] != DBNull.Value) cnt4 = (int)r["cnt4"];
            if (r["cnt5"] != DBNull.Value) cnt5 = (int)r["cnt5"];
        }


    }
}
