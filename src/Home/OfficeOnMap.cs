/*
 * Holds one office shown on a map: a city key, integer latitude and longitude, client and
 * represent-data keys, address, sort order, a per-city default flag, legal name, comment and
 * phone. Each public property only reads and writes its private member, with no checks or
 * conversion. Every value therefore stays 0, false or null until set.
 */
namespace Renrilix.Models.Home
{
    /// <summary>
    /// Описывает офис на карте
    /// </summary>
    public class OfficeOnMap
    {
        private int m_id_city;
        private int m_Latitude;
        private int m_Longitude;
        private int m_id_clients;
        private int m_id_clients_represent_data;
        private string m_address;
        private int m_sort_order;
        private bool m_is_def4city;
        private string m_comment;
        /// <summary>
        /// The phone and legal name are kept in private auto-properties rather than plain fields,
        /// and the public urname and phone properties below pass through to them the same way.
        /// </summary>
        private string m_phone { get; set; }
        private string m_urname { get; set; }

        public int id_city
        {
            get { return this.m_id_city; }
            set { this.m_id_city = value; }
        }

        public int Latitude
        {
            get { return this.m_Latitude; }
            set { this.m_Latitude = value; }
        }

        public int Longitude
        {
            get { return this.m_Longitude; }
            set { this.m_Longitude = value; }
        }

        public int id_clients
        {
            get { return this.m_id_clients; }
            set { this.m_id_clients = value; }
        }

        public int id_clients_represent_data
        {
            get { return this.m_id_clients_represent_data; }
            set { this.m_id_clients_represent_data = value; }
        }

        public string address
        {
            get { return this.m_address; }
            set { this.m_address = value; }
        }

        public int sort_order
        {
            get { return this.m_sort_order; }
            set { this.m_sort_order = value; }
        }

        public bool is_def4city
        {
            get { return this.m_is_def4city; }
            set { this.m_is_def4city = value; }
        }

        public string urname
        {
            get { return this.m_urname; }
            set { this.m_urname = value; }
        }

        public string comment
        {
            get { return this.m_comment; }
            set { this.m_comment = value; }
        }

        public string phone
        {
            get { return this.m_phone; }
            set { this.m_phone = value; }
        }
    }
}
