/*
 * Describes one discount system entry, with validation attributes for editing and a constructor
 * that loads it from a SQL data reader row. The reader constructor maps NULL strings to empty
 * strings, NULL sort_order to -1 and NULL priority to 1. It leaves image_data, width, height and
 * id_club null when their columns are NULL. A null reader leaves every member at its default.
 * attributes is not filled by either constructor and stays null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;


namespace Renrilix.Models.Home
{
    [Serializable]
    public sealed class discount_system
    {
        [Required(ErrorMessage = "{0}-обязательное поле")]
        public Int32 discount_system_id { get; set; }

        [Display(Name = "Название")]
        [Required(ErrorMessage = "{0}-обязательное поле")]
        public string discount_system_name { get; set; }

        [Display(Name = "Ссылка")]
        [Required(ErrorMessage = "{0}-обязательное поле")]
        public string discount_link { get; set; }

        [Display(Name = "Сайт")]
        [Required(ErrorMessage = "{0}-обязательное поле")]
        public string discount_system_url { get; set; }

        [Display(Name = "Скидка")]
        [Required(ErrorMessage = "{0}-обязательное поле")]
        public string discount_system_opt { get; set; }

        [Display(Name = "Сортировка")]
        [Required(ErrorMessage = "{0}-обязательное поле")]
        public Int32 sort_order { get; set; }

        public string image_content_type { get; set; }

        public byte[] image_data { get; set; }

        [Display(Name = "Бренд")]
        public string brand { get; set; }

        [Display(Name = "Интерес")]
        public string interes { get; set; }

        public Int32? width { get; set; }

        public Int32? height { get; set; }

        public Int32? priority { get; set; }

        public int? id_club { get; set; }

        public List<int> attributes { get; set; }

        public discount_system()
        {
        }

        public discount_system(SqlDataReader reader)
        {
            if (reader != null)
            {
                // Read without a DBNull check, so the column must be present and non-null.
                discount_system_id = (Int32)reader["discount_system_id"];
                discount_system_name = reader["discount_system_name"] != DBNull.Value ? (string)reader["discount_system_name"] : "";
                // Any exception while reading this column, such as the column being absent from
                // the query, is swallowed. discount_system_opt then keeps its null default instead
                // of an empty string.
                try { discount_system_opt = reader["discount_system_opt"] != DBNull.Value ? (string)reader["discount_system_opt"] : ""; }
                catch { }
                discount_link = reader["discount_link"] != DBNull.Value ? (string)reader["discount_link"] : "";
                discount_system_url = reader["discount_system_url"] != DBNull.Value ? (string)reader["discount_system_url"] : "";
                image_content_type = reader["image_content_type"] != DBNull.Value ? (string)reader["image_content_type"] : "";
                sort_order = reader["sort_order"] != DBNull.Value ? (Int32)reader["sort_order"] : -1;
                image_data = reader["image_data"] != DBNull.Value ? (byte[])reader["image_data"] : null;
                brand = reader["brand"] != DBNull.Value ? (string)reader["brand"] : "";
                interes = reader["interes"] != DBNull.Value ? (string)reader["interes"] : "";
                // Exact, case-sensitive match: only "Bmw" becomes "BMW", and "bmw" is left as is.
                if (brand == "Bmw") brand = "BMW";
                if (reader["image_width"] != DBNull.Value) width = (int)reader["image_width"];
                if (reader["image_height"] != DBNull.Value) height = (int)reader["image_height"];
                priority = reader["priority"] != DBNull.Value ? (Int32)reader["priority"] : 1;
                // The cast to int? accepts an Int32 column value, and NULL gives null rather than
                // 0.
                id_club = reader["id_club"] == DBNull.Value ? null : (int?)reader["id_club"];
            }
        }
    }
}
