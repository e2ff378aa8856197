/*
 * Serializable pair of a client price-access id and its name; each property reads and writes its
 * own private backing field.
 */
using System;

namespace Renrilix.Models.Prices
{
    [Serializable]
    public class PriceAccessItem
    {
        private int m_id_clients_price_access;
        private string m_name_;

        public int id_clients_price_access
        {
            get { return m_id_clients_price_access; }
            set { m_id_clients_price_access = value; }
        }

        public string name_
        {
            get { return m_name_; }
            set { m_name_ = value; }
        }
    }
}
