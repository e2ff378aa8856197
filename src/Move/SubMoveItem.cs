/*
 * Sealed row of a sub-order listing, filled from a data reader by the second constructor. Nullable
 * columns are copied only when not DBNull, so absent values stay null or default; the state list
 * passed in supplies StateNote by matching id_order_state. ItemColor derives a web color from the
 * SubOrderStateColor member name for that state id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Web;
using Renrilix.Utils.Comm;

namespace Renrilix.Models.Move
{
    public sealed class SubMoveItem
    {
        [Display(Name = "Клиент")]
        public string cl_code { get; set; }
        [Display(Name = "№ заказа")]
        public int zc_number { get; set; }

        [Display(Name = "Направление|[дата заказа]")]
        public string dir_rep2date { get; set; }

        [Display(Name = "Деталь")]
        public string part_rep { get; set; }

        [Display(Name = "Кол-во")]
        public int qty { get; set; }

        [Display(Name = "Цена")]
        public decimal? price_in { get; set; }

        [Display(Name = "Сумма")]
        public decimal? sum_in { get; set; }

        [Display(Name = "Состояние")]
        public string st_name { get; set; }

        [Display(Name = "Дата состояния")]
        public DateTime date_rep { get; set; }

        [Display(Name = "Комментарий")]
        public string reference { get; set; }

        [Display(Name = "Отметить")]
        public bool IsChecked { get; set; }

        public int id_orders_clients { get; set; }   
        public int? invoice1 { get; set; }
        public int? type_ocl { get; set; }
        
        

        public int id_order_state { get; set; }
        public string pack_code { get; set; }
        public DateTime? date_send_to_represent { get; set; }
        public DateTime? date_receive_by_represent { get; set; }
        public DateTime? date_issued_by_represent { get; set; }
        public string number_nakladnoi { get; set; }
        public string part_art { get; set; }
        public DateTime? dt_wait { get; set; }
        public string StateNote { get; set; }

        /// <summary>
        /// Enum.GetName returns null when no member has this value, giving white #FFFFFF. Otherwise
        /// every y, z, x and w in the name becomes '#'; a hypothetical name xFFCC00 would yield
        /// #FFCC00.
        /// </summary>
        public string ItemColor
        {
            get
            {
                string color = System.Enum.GetName(typeof(SubOrderStateColor), id_order_state);
                return !string.IsNullOrEmpty(color) ? color.Replace("y", "#").Replace("z", "#").Replace("x", "#").Replace("w", "#"):"#FFFFFF";
            }
        }
        public SubMoveItem()
        {
        }

        /// <summary>
        /// The reader must be positioned on a row, and states must not be null, since
        /// FirstOrDefault throws on a null list.
        /// </summary>
        public SubMoveItem(IDataReader reader, List<MoveState> states) 
        {
            if(reader["cl_code"]!= DBNull.Value)
                this.cl_code = (string)reader["cl_code"];
            // zc_number, qty, date_rep, id_order_state and id_orders_clients must be non-NULL:
            // they are cast without a DBNull check, and a DBNull value makes the cast throw
            // InvalidCastException.
            this.zc_number = (int)reader["zc_number"];
            if(reader["dir_rep2date"]!= DBNull.Value)
                this.dir_rep2date = (string)reader["dir_rep2date"];
            if(reader["part_rep"]!= DBNull.Value) 
                this.part_rep = (string)reader["part_rep"];
            this.qty = (int)reader["qty"];
            if(reader["price_in"]!= DBNull.Value)
                this.price_in = (decimal)reader["price_in"];
            if(reader["sum_in"]!= DBNull.Value)
                this.sum_in =(decimal)reader["sum_in"];
            if(reader["st_name"]!= DBNull.Value)
                this.st_name =(string)reader["st_name"];
            this.date_rep = (DateTime)reader["date_rep"];
            if(reader["reference"]!= DBNull.Value)
                this.reference =(string)reader["reference"];
            
            if(reader["invoice1"]!= DBNull.Value)
                this.invoice1 = (int)reader["invoice1"];
            if(reader["type_ocl"]!= DBNull.Value)
                this.type_ocl = (int)reader["type_ocl"];
            this.id_order_state = (int)reader["id_order_state"];
            // pack_code falls back to null, while part_art below falls back to an empty string.
            this.pack_code = reader["pack_code"]!=DBNull.Value ?(string)reader["pack_code"] : null;
            
            this.id_orders_clients = (int)reader["id_orders_clients"];

            if (reader["date_send_to_represent"] != DBNull.Value)
                this.date_send_to_represent = (DateTime)reader["date_send_to_represent"];
            if (reader["date_receive_by_represent"] != DBNull.Value)
                this.date_receive_by_represent = (DateTime)reader["date_receive_by_represent"];
            if (reader["date_issued_by_represent"] != DBNull.Value)
                this.date_issued_by_represent = (DateTime)reader["date_issued_by_represent"];
            // number_nakladnoi goes through ToString, so the column may be of any type, unlike the
            // direct string casts elsewhere.
            if (reader["number_nakladnoi"] != DBNull.Value)
                this.number_nakladnoi = reader["number_nakladnoi"].ToString();
            this.part_art = reader["part_art"]!=DBNull.Value ?(string)reader["part_art"]:"";
            if (reader["dt_wait"] != DBNull.Value)
                this.dt_wait = (DateTime)reader["dt_wait"];
            // When no state has this id, StateNote stays null; with duplicate ids the first match
            // wins.
            var s = states.FirstOrDefault(s1 => s1.id == this.id_order_state);
            if(s!= null)
                this.StateNote = s.note;
        }
    }
}
