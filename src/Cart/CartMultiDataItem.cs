/*
 * Maps one row of a multi-line cart query into a flat object, reading columns from an IDataReader
 * and leaving a member at its default wherever the column holds DBNull. The load flag picks
 * between two column sets. When it is true, the constructor reads the uploaded-line columns plus
 * price_final_tiker. When it is false, it also reads the item id, order flag, warning and colour
 * index, and derives successOrder from the order flag. Of the four success and change flags, only
 * successOrder is set here. Every column that the chosen branch reads must exist in the reader, or
 * the indexer fails.
 */
using System;
using System.Data;
using System.Globalization;
using System.ComponentModel.DataAnnotations;

namespace Renrilix.Models.Cart
{
    public sealed class CartMultiDataItem
    {
        public int id_cart_multi_item { get; set; }
        public int id_cart_multi { get; set; }
        public string cl_no { get; set; }
        public string cl_dir { get; set; }
        public string cl_man { get; set; }
        public string cl_art { get; set; }
        public string cl_name { get; set; }
        public string cl_rep { get; set; }
        public string cl_qty { get; set; }
        public decimal? cl_price { get; set; }
        public string cl_tiker { get; set; }
        public string cl_only { get; set; }
        public string cl_comment { get; set; }
        public bool? is_order { get; set; }
        public string txt_warning { get; set; }
        [DataType(DataType.Currency)]
        public decimal? price_final { get; set; }
        public string price_final_tiker { get; set; }
        /// <summary>
        /// This stays 0 when the column is DBNull, and also when the load branch runs.
        /// </summary>
        public int idx_color { get; set; }
        /// <summary>
        /// Holds the dlv_day column as text, whatever that column's type is.
        /// </summary>
        public string srok { get; set; }
        public int status { get; set; }
        public string status_name { get; set; }

        public bool successOrder { get; set; }
        public bool successRemove { get; set; }
        public bool changeOrder { get; set; }
        public bool changeRemove { get; set; }

        public CartMultiDataItem() { }

        /// <summary>
        /// reader must be positioned on a row; the (int), (string), (byte) and (decimal) casts
        /// throw InvalidCastException if a column's runtime type differs.
        /// </summary>
        public CartMultiDataItem(IDataReader reader, bool load = false)
        {
            if (load)
            {
                // The load branch leaves id_cart_multi_item at 0 and reads no is_order,
                // txt_warning or idx_color column.
                this.id_cart_multi = (int)reader["id_cart_multi"];
                // On DBNull, cl_no becomes an empty string, whereas the other text members stay
                // null.
                this.cl_no = reader["cl_no"] != DBNull.Value ? reader["cl_no"].ToString() : "";
                if (reader["cl_dir"] != DBNull.Value) this.cl_dir = (string)reader["cl_dir"];
                if (reader["cl_man"] != DBNull.Value) this.cl_man = (string)reader["cl_man"];
                if (reader["cl_art"] != DBNull.Value) this.cl_art = (string)reader["cl_art"];
                if (reader["cl_name"] != DBNull.Value) this.cl_name = (string)reader["cl_name"];
                if (reader["cl_rep"] != DBNull.Value) this.cl_rep = (string)reader["cl_rep"];
                if (reader["cl_qty"] != DBNull.Value) this.cl_qty = reader["cl_qty"].ToString();
                // cl_price comes from a text column and is parsed with '.' as the decimal
                // separator, so "12.50" yields 12.50m whatever the server culture is; text that
                // does not fit the format throws FormatException.
                if (reader["cl_price"] != DBNull.Value) this.cl_price = decimal.Parse((string)reader["cl_price"], new NumberFormatInfo() { NumberDecimalSeparator = "." });
                if (reader["cl_tiker"] != DBNull.Value) this.cl_tiker = (string)reader["cl_tiker"];
                if (reader["cl_only"] != DBNull.Value) this.cl_only = reader["cl_only"].ToString();
                if (reader["cl_comment"] != DBNull.Value) this.cl_comment = (string)reader["cl_comment"];
                if (reader["price_final"] != DBNull.Value) this.price_final = (decimal)reader["price_final"];
                if (reader["price_final_tiker"] != DBNull.Value) this.price_final_tiker = (string)reader["price_final_tiker"];
                if (reader["dlv_day"] != DBNull.Value) this.srok = reader["dlv_day"].ToString();

            }
            else
            {
                this.id_cart_multi_item = (int)reader["id_cart_multi_item"];
                this.id_cart_multi = (int)reader["id_cart_multi"];

                this.cl_no = reader["cl_no"] != DBNull.Value ? reader["cl_no"].ToString() : "";
                if (reader["cl_dir"] != DBNull.Value) this.cl_dir = (string)reader["cl_dir"];
                if (reader["cl_man"] != DBNull.Value) this.cl_man = (string)reader["cl_man"];
                if (reader["cl_art"] != DBNull.Value) this.cl_art = (string)reader["cl_art"];
                if (reader["cl_name"] != DBNull.Value) this.cl_name = (string)reader["cl_name"];
                if (reader["cl_rep"] != DBNull.Value) this.cl_rep = (string)reader["cl_rep"];
                if (reader["cl_qty"] != DBNull.Value) this.cl_qty = reader["cl_qty"].ToString();
                if (reader["cl_price"] != DBNull.Value)
                    this.cl_price = decimal.Parse((string)reader["cl_price"], new NumberFormatInfo() { NumberDecimalSeparator = "." });
                if (reader["cl_tiker"] != DBNull.Value) this.cl_tiker = (string)reader["cl_tiker"];
                if (reader["cl_only"] != DBNull.Value) this.cl_only = reader["cl_only"].ToString();
                if (reader["cl_comment"] != DBNull.Value) this.cl_comment = (string)reader["cl_comment"];
                // is_order is read as a byte: 1 maps to true and any other value maps to false,
                // while DBNull leaves it null.
                if (reader["is_order"] != DBNull.Value) this.is_order = (byte)reader["is_order"] == 1;
                if (reader["txt_warning"] != DBNull.Value) this.txt_warning = (string)reader["txt_warning"];
                if (reader["price_final"] != DBNull.Value) this.price_final = (decimal)reader["price_final"];
                if (reader["idx_color"] != DBNull.Value) this.idx_color = (int)reader["idx_color"];
                // successOrder becomes true only when is_order is true; null or false leave it
                // false.
                if ((this.is_order != null) && (bool)this.is_order) this.successOrder = true;
                if (reader["dlv_day"] != DBNull.Value) this.srok = reader["dlv_day"].ToString();
            }
        }
    }
}
