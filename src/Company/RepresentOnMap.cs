/*
 * Serializable record of one representative office for placing on a map: ids for the record,
 * client and city, coordinates, three comment strings, name, phone, mail, city name, urname and a
 * marker image file name. Each property reads and writes its private m_ field directly with no
 * checks, and those fields are what serialization stores.
 */
using System;

namespace Renrilix.Models.Company
{
    [Serializable]
    public class RepresentOnMap
    {
        #region Properties

        public int id_clients_represent_data
        {
            get { return m_id_clients_represent_data; }
            set { m_id_clients_represent_data = value; }
        }

        /// <summary>
        /// Latitude and Longitude are int, so they hold whole numbers only; this class does no
        /// scaling or conversion, and unset coordinates read as 0.
        /// </summary>
        public int Latitude
        {
            get { return m_Latitude; }
            set { m_Latitude = value; }
        }

        public int Longitude
        {
            get { return m_Longitude; }
            set { m_Longitude = value; }
        }

        public int id_clients
        {
            get { return m_id_clients; }
            set { m_id_clients = value; }
        }

        public string represent_comment
        {
            get { return m_represent_comment; }
            set { m_represent_comment = value; }
        }

        public string represent_comment2
        {
            get { return m_represent_comment2; }
            set { m_represent_comment2 = value; }
        }

        public string represent_comment3
        {
            get { return m_represent_comment3; }
            set { m_represent_comment3 = value; }
        }

        public string represent_name
        {
            get { return m_represent_name; }
            set { m_represent_name = value; }
        }

        public string represent_phone
        {
            get { return m_represent_phone; }
            set { m_represent_phone = value; }
        }

        public string represent_mail
        {
            get { return m_represent_mail; }
            set { m_represent_mail = value; }
        }

        public int id_city
        {
            get { return m_id_city; }
            set { m_id_city = value; }
        }

        public string city_name
        {
            get { return m_city_name; }
            set { m_city_name = value; }
        }

        public string urname
        {
            get { return m_urname; }
            set { m_urname = value; }
        }

        /// <summary>
        /// Just a file name string; nothing here checks that the file exists or builds a path from
        /// it.
        /// </summary>
        public string MarkerImageFile
        {
            get { return m_MarkerImageFile; }
            set { m_MarkerImageFile = value; }
        }

        #endregion

        #region Fields

        /// <summary>
        /// Renaming or retyping these fields changes the serialized shape of the class, since
        /// serialization works on fields rather than properties; unset ints are 0 and strings are
        /// null.
        /// </summary>
        private int m_id_clients_represent_data;
        private int m_Latitude;
        private int m_Longitude;
        private int m_id_clients;
        private string m_represent_comment;
        private string m_represent_comment2;
        private string m_represent_comment3;
        private string m_represent_name;
        private string m_represent_phone;
        private string m_represent_mail;
        private int m_id_city;
        private string m_city_name;
        private string m_urname;
        private string m_MarkerImageFile;

        #endregion
    }
}
