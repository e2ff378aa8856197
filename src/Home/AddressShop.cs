/*
 * Serializable data holder for a client address within a named group; each public property reads
 * and writes its private backing field directly, with no checks.
 */
using System;
using System.Web;

namespace Renrilix.Models.Home
{
    [Serializable]
    public class AddressShop
    {
        private int m_id_group;
        private string m_name_group;
        private int m_id_clients;
        private string m_cl_address;

        public int id_group { get { return m_id_group; } set { m_id_group = value; } }
        public string name_group { get { return m_name_group; } set { m_name_group = value; } }
        public int id_clients { get { return m_id_clients; } set { m_id_clients = value; } }
        public string cl_address { get { return m_cl_address; } set { m_cl_address = value; } }

        /// <summary>
        /// The parameter order differs from the property order: the group name comes last, after
        /// the address, so positional callers pass group id, client id, address, then name.
        /// </summary>
        public AddressShop(int _id_group, int _id_clients, string _cl_address, string group_name)
        {
            this.id_group = _id_group;
            this.id_clients = _id_clients;
            this.cl_address = _cl_address;
            this.name_group = group_name;
        }

        public AddressShop()
        {
        }
    }
}
