using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace Renrilix.Models.Dostavka
{
    /// <summary>
    /// Read-only mapping of the web_VDeliveryList source; no primary key is declared, so LINQ to
    /// SQL can read these rows but cannot track updates to them.
    /// </summary>
    [Table(Name = "web_VDeliveryList")]
    public class DeliveryObject
    {
        /// <summary>
        /// id записи о доставке.
        /// + используется в коде.
        /// </summary>
        [Column]
        public int id_dlv_clients { get; set; }

        /// <summary>
        /// Client id; cl_code and cl_name come from the same row.
        /// </summary>
        [Column]
        public int id_clients { get; set; }

        /// <summary>
        /// Код клиента.
        /// </summary>
        [Column]
        public String cl_code { get; set; }

        /// <summary>
        /// Название клиента.
        /// </summary>
        [Column]
        public String cl_name { get; set; }

        /// <summary>
        /// Id текущего состояния доставки. мапится на dlv_states
        /// </summary>
        [Column]
        public int? id_dlv_state { get; set; }

        /// <summary>
        /// Название текущего состояния доставки
        /// </summary>
        [Column]
        public String st_name { get; set; }

        /// <summary>
        /// id типа доставки (самовывоз, ТК и т.п.). 
        /// мапится на dlv_modes. указывается в запросе от клиента.
        /// </summary>
        [Column]
        public int? id_dlv_mode { get; set; }

        /// <summary>
        /// Название типа доставки
        /// </summary>
        [Column]
        public String md_name { get; set; }

        /// <summary>
        /// Id менеджера по Доставке
        /// </summary>
        [Column]
        public int? id_person_man { get; set; }

        /// <summary>
        /// id сотрудника склада (по логике, отгружает клиенту заказ)         
        /// </summary>
        [Column]
        public int? id_person_sklad { get; set; }

        /// <summary>
        /// Необходимая дата доставки.
        /// </summary>
        [Column]
        [DataType(DataType.Date)]
        public DateTime? cl_date { get; set; }

        /// <summary>
        /// Комментарий клиента.
        /// </summary>
        [Column]
        public String cl_comment { get; set; }

        /// <summary>
        /// Фактическая дата доставки, устанавливается менеджером 
        /// (по логике перед началом физической доставки)
        /// </summary>
        [Column]
        [DataType(DataType.Date)]
        public DateTime? ad_date { get; set; }

        /// <summary>
        /// Комментарий менеджера к доставке
        /// </summary>
        [Column]
        public String ad_comment_man { get; set; }

        /// <summary>
        /// Комментарий Сотрудника Склада к доставке.
        /// </summary>
        [Column]
        public String ad_comment_sklad { get; set; }

        /// <summary>
        /// Терминальное время последней модификации
        /// </summary>
        [Column]
        public DateTime? sys_date_ { get; set; }
    }
}
