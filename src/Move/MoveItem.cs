/*
 * Row model for movement between warehouses, with Display names on the shown columns. A reader
 * constructor fills it from one data-reader row. It also takes a list of MoveState records so it
 * can attach the note for the row's state. ItemColor derives a colour string from the same
 * id_order_state by going through the OrderStateColor enum, so both derived values depend on that
 * one field.
 */
using System.Data;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace Renrilix.Models.Move
{
    /// <summary>
    /// Перемещение по складам
    /// </summary>
    public sealed class MoveItem
    {
        /// <summary>
        /// Код складской точки
        /// </summary>
        [Display(Name = "Клиент")]
        public string cl_code { get; set; }

        /// <summary>
        /// Номер заказа
        /// </summary>
        [Display(Name = "№ заказа")]
        public int zc_number { get; set; }

        /// <summary>
        /// Реквизиты (направление, дата заказа)
        /// </summary>
        [Display(Name = "Направление|[дата заказа]")]
        public string dir_rep2date { get; set; }

        /// <summary>
        /// Реквизиты (наименование детали, производитель)
        /// </summary>
        [Display(Name = "Деталь")]
        public string part_rep { get; set; }

        /// <summary>
        /// Количество деталей
        /// </summary>
        [Display(Name = "Кол-во")]
        public int qty { get; set; }

        /// <summary>
        /// Цена
        /// </summary>
        [Display(Name = "Цена")]
        public decimal? price_in { get; set; }
        /// <summary>
        /// Сумма
        /// </summary>
        [Display(Name = "Сумма")]
        public decimal? sum_in { get; set; }

        /// <summary>
        /// Состояние заказа
        /// </summary>
        [Display(Name = "Состояние")]
        public string st_name { get; set; }

        /// <summary>
        /// Дата состояния заказа
        /// </summary>
        [Display(Name = "Дата состояния")]
        public System.DateTime date_rep { get; set; }

        /// <summary>
        /// Коментарий
        /// </summary>
        [Display(Name = "Комментарий")]
        public string reference { get; set; }

        /// <summary>
        /// Метка
        /// </summary>
        [Display(Name = "Отметить")]
        public bool IsChecked { get; set; }

        /// <summary>
        /// Заказа клиента
        /// </summary>
        public int id_orders_clients { get; set; }
        /// <summary>
        /// Победителя
        /// </summary>
        public int? invoice1 { get; set; }
        /// <summary>
        /// Тип заказа
        /// </summary>
        public int? type_ocl { get; set; }

        /// <summary>
        /// Состояние заказа
        /// </summary>
        public int id_order_state { get; set; }

        /// <summary>
        /// Код склада в Upack
        /// </summary>
        public string pack_code { get; set; }

        /// <summary>
        /// Артикул детали
        /// </summary>
        public string part_art { get; set; }

        /// <summary>
        /// Stays null when the dt_wait column is DBNull.
        /// </summary>
        public System.DateTime? dt_wait { get; set; }

        /// <summary>
        /// Leaves every property at its default, so ItemColor looks up state id 0.
        /// </summary>
        public MoveItem()
        {
        }

        public string ItemColor
        {
            get {
                // Enum.GetName returns the name of the OrderStateColor member whose value equals
                // id_order_state, or null if no member has that value. Every "y" in the name
                // becomes "#", so a member named yAABBCC would give #AABBCC. When there is no
                // match the row falls back to white, #FFFFFF.
                string name = System.Enum.GetName(typeof(OrderStateColor), id_order_state);
                return (!string.IsNullOrEmpty(name) ? name.Replace("y", "#") : "#FFFFFF");
            }
        }

        /// <summary>
        /// Each column is read by name and unboxed with an exact cast, so its database type must
        /// match: int, decimal, string or DateTime. zc_number, qty, date_rep, id_order_state and
        /// id_orders_clients are read without a DBNull check and must never be null. states must
        /// not be null, because FirstOrDefault is called on it.
        /// </summary>
        public MoveItem(IDataReader reader, List<MoveState> states)
        {
            if (reader["cl_code"] != System.DBNull.Value) cl_code = (string)reader["cl_code"];
            zc_number = (int)reader["zc_number"];
            if (reader["dir_rep2date"] != System.DBNull.Value) dir_rep2date = (string)reader["dir_rep2date"];
            if (reader["part_rep"] != System.DBNull.Value) part_rep = (string)reader["part_rep"];
            qty = (int)reader["qty"];
            if (reader["price_in"] != System.DBNull.Value) price_in = (decimal)reader["price_in"];
            if (reader["sum_in"] != System.DBNull.Value) sum_in = (decimal)reader["sum_in"];
            if (reader["st_name"] != System.DBNull.Value) st_name = (string)reader["st_name"];
            date_rep = (System.DateTime)reader["date_rep"];
            if (reader["reference"] != System.DBNull.Value) reference = (string)reader["reference"];
            if (reader["invoice1"] != System.DBNull.Value) invoice1 = (int)reader["invoice1"];
            if (reader["type_ocl"] != System.DBNull.Value) type_ocl = (int)reader["type_ocl"];
            id_order_state = (int) reader["id_order_state"];
            // pack_code stays null for DBNull, while part_art two lines down becomes an empty
            // string, so part_art can be used without a null check.
            pack_code = reader["pack_code"] != System.DBNull.Value ? (string) reader["pack_code"] : null;
            id_orders_clients = (int) reader["id_orders_clients"];
            part_art = reader["part_art"] != System.DBNull.Value ? (string) reader["part_art"] : "";
            if (reader["dt_wait"] != System.DBNull.Value) dt_wait = (System.DateTime)reader["dt_wait"];
            // Depends on id_order_state being assigned above. If no MoveState has that id,
            // StateNote stays null; if several do, the first in list order wins.
            var findedstate = states.FirstOrDefault(s => s.id == id_order_state);
            if (findedstate != null) StateNote = findedstate.note;
        }

        /// <summary>
        /// Описание цвета строки (если есть)
        /// </summary>
        public string StateNote { get; set; }
    }
}
