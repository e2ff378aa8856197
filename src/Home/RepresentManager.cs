using System;


namespace Renrilix.Models.Home
{
    /// <summary>
    /// Описывает контакты представителя
    /// </summary>
    public sealed class RepresentManager
    {
        /// <summary>
        /// Первичный ключ
        /// </summary>
        public Int32 tid { get; set; }

        /// <summary>
        /// Внешний ключ на клиента
        /// </summary>
        public Int32 id_clients { get; set; }

        /// <summary>
        /// ФИО 
        /// </summary>
        public String fio { get; set; }

        /// <summary>
        /// телефон
        /// </summary>
        public String phone { get; set; }

        /// <summary>
        /// e-mail
        /// </summary>
        public String email { get; set; }

        /// <summary>
        /// icq
        /// </summary>
        public String isq { get; set; }

        /// <summary>
        /// skype
        /// </summary>
        public String skype { get; set; }

        /// <summary>
        /// Комментарий
        /// </summary>
        public String comment { get; set; }
        /// <summary>
        /// Тип менаджера: 1-основной, 2-доп, 3-маркетинг, 4-sapr корп, 5-sapr инд
        /// </summary>
        public Byte manager_type { get; set; }

        /// <summary>
        /// Внешний ключ
        /// </summary>
        public Int32 id_manager { get; set; }

        /// <summary>
        /// Адрес
        /// </summary>
        public string address { get; set; }
        /// <summary>
        /// Часы работы
        /// </summary>
        public string work { get; set; }

        public RepresentManager()
        {

        }

        /// <summary>
        /// Маркетинг либо Представитель
        /// </summary>
        /// <param name="r"></param>
        public RepresentManager(System.Data.IDataReader r)
        {
            // tid and id_clients are cast without DBNull checks and must be non-null. The other
            // text columns fall back to an empty string.
            this.tid = (int)r["tid"];
            this.id_clients = (int)r["id_clients"];
            this.fio = r["fio"] != DBNull.Value ? (string)r["fio"] : "";
            this.phone = r["phone"] != DBNull.Value ? (string)r["phone"] : "";
            this.email = r["email"] != DBNull.Value ? (string)r["email"] : "";
            this.isq = r["isq"] != DBNull.Value ? (string)r["isq"] : "";
            this.skype = r["skype"] != DBNull.Value ? (string)r["skype"] : "";
            this.comment = r["comment"] != DBNull.Value ? (string)r["comment"] : "";
        }

        /// <summary>
        /// full also reads address and work. When it is false they stay null, not empty, so the
        /// reader does not need those columns.
        /// </summary>
        public RepresentManager(System.Data.IDataReader r, Boolean full):this(r)
        {
            if (full)
            {
                this.address = r["address"] != DBNull.Value ? (string)r["address"] : "";
                this.work = r["work"] != DBNull.Value ? (string)r["work"] : "";
            }
        }
    }
}
