/*
 * Detail value of a catalog item read from one SQL row, with an image path built from manufacturer
 * and article.
 */
using System;
using System.Data.SqlClient;

namespace Renrilix.Models.Universal
{
    public class UniversalItemDetailInfo
    {
        public int id_ { set; get; }
        public int id_cat_item { set; get; }
        public int id_man { set; get; }
        public string art { set; get; }
        public string man { set; get; }
        public int id_cat_item_type { set; get; }
        public string value_type_name  { set; get; }
        public string unit_ { set; get; }
        public Boolean is_out__info { set; get; }
        public string value_ { set; get; }
        public Boolean is_mini { set; get; }

        public UniversalItemDetailInfo()
        {      
        }

        /// <summary>
        /// id_, id_cat_item, id_man, art, man and id_cat_item_type are cast directly and must not
        /// be DBNull. The optional text columns become null on DBNull.
        /// </summary>
        public UniversalItemDetailInfo(SqlDataReader reader)
        {
            id_ = (int)reader["id_"];
            id_cat_item = (int)reader["id_cat_item"];
            id_man = (int)reader["id_man"];
            art = (string)reader["art"];
            man = (string)reader["man"];
            id_cat_item_type = (int)reader["id_cat_item_type"];
            value_type_name = reader["value_type_name"] != DBNull.Value ? (string)reader["value_type_name"] : null;
            unit_ = reader["unit_"] != DBNull.Value ? (string)reader["unit_"] : null;
            // A flag is true only when the value's text is exactly "1"; DBNull or any other text
            // gives false.
            is_out__info = reader["is_out__info"] != DBNull.Value && reader["is_out__info"].ToString() == "1";
            is_mini = reader["is_mini"] != DBNull.Value && reader["is_mini"].ToString() == "1";
            value_ = reader["value_"] != DBNull.Value ? (string)reader["value_"] : null; 
        }

        /// <summary>
        /// Same path rule as UniversalItem.ImgSrc, using man, id_man and art; a blank man gives an
        /// empty string.
        /// </summary>
        public string ImgSrc
        {
            get
            {
                if (string.IsNullOrWhiteSpace(man)) return "";
                else return "/images/detail/" + man.Replace("/", "-").Replace("+", "!").Replace("&", "$") +
                    "/" + id_man + "/art/" + art + "/" +
                    man.Replace("/", "-").Replace("+", "!").Replace("&", "$") + "_" + art + "_0.jpeg";
            }
        }
    }
}
