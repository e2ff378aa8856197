/*
 * Describes one price row: part, manufacturer and category data, several nullable price and
 * delivery values, cross and price types, and display strings. The only computed member is
 * js_addToCart, which picks a cart action key from id_client and type_price. Every other member is
 * a plain settable value.
 */
using System;
using Renrilix.Models.SpecPrices;

namespace Renrilix.Models.Prices
{
    public sealed class PriceItem
    {
        /// <summary>
        /// Если эта строка - исходная заявка, то вводим свойства, сколько её замен
        /// </summary>
        public Int64? ParentID { get; set; }
        public int id_client { get; set; }
        public string CssClass { get; set; }
        public int ItemsCount { get; set; }

        public Int64 id_price { get; set; }
        public Int32? id_d2m { get; set; }
        public Int32 id_man { get; set; }
        public string man_name { get; set; }
        public string part_art { get; set; }
        public string part_name { get; set; }
        public Int32? id_dir_parent { get; set; }
        public string dir_name { get; set; }
        public decimal? price_adoc { get; set; }
        /// <summary>
        /// price_adoc and price_cl are nullable, so a missing price stays null rather than becoming
        /// 0.
        /// </summary>
        public decimal? price_cl { get; set; }

        //Ближайший прайс соединения
        public string tiker_orig { get; set; }
        //Плюс к цене отказов
        public decimal? price_adoc_out { get; set; }
        public decimal? price_cl_out { get; set; }
        //Ближайший прайс соединения
        public string tiker_out { get; set; }

        public Int32? qty { get; set; }
        public string date_corr { get; set; }
        public decimal? part_wght { get; set; }
        public decimal? dlv_price { get; set; }
        public Int32? dlv_day { get; set; }
        public Int32? dlv_day_cl { get; set; }

        //Тип позиции - 1:по Артикулу;2:по Кроссу;3:по другому признаку
        public Int32 type_cross { get; set; }
        //Тип позиции - 0;1;2:Лучшая цена
        public Int32 type_price { get; set; }
        public string price_spec { get; set; }

        public Int32? quantity { get; set; }
        //Инфо по детали - служебная информация
        public string i_part_name { get; set; }
        //Инфо по производителю - служебная информация
        public string i_man_name { get; set; }
        //Инфо по категории - служебная информация
        public string i_dir_name { get; set; }

        /// <summary>
        /// 1 - аналоги, 2 - кросс, 3 - лучшее предложение
        /// </summary>
        public int cross_type { get; set; }
        public int step { get; set; }
        public bool w_price { get; set; }
        public bool is_photo { get; set; }
        public bool is_apl { get; set; }

        public string link { get; set; }

        /// <summary>
        /// The result depends only on id_client and type_price. If id_client equals
        /// ClientType.anonim or ClientType.demo, the key is EnumKeys.no_cart whatever type_price
        /// holds. Otherwise type_price 2 gives EnumKeys.addToCart, and any other value, such as 0
        /// or 1, gives EnumKeys.addToCartPartner.
        /// </summary>
        public string js_addToCart
        {
            get
            {
                if (id_client == ClientType.anonim || id_client == ClientType.demo)
                    return EnumKeys.no_cart;
                else
                    return (type_price == 2) ? EnumKeys.addToCart : EnumKeys.addToCartPartner;
            }
        }
        /// <summary>
        /// Set independently; it is not derived from js_addToCart.
        /// </summary>
        public string JavascAddCart { get; set; }

        public string name_part { get; set; }
        /// <summary>
        /// Non-nullable, unlike price_adoc and price_cl, so an unset row reads as 0 here.
        /// </summary>
        public decimal price { get; set; }

        public DateTime? dt_next_order { get; set; }
        public bool is_show { get; set; }
        public int? partnerID { get; set; }
        public int cross_xlvl { get; set; }
        public bool IsMulti { get; set; }
        public string OriginalArticle { get; set; }


        /// <summary>
        /// These three strings are plain settable values; nothing in this class derives them from
        /// dt_next_order.
        /// </summary>
        public string dt_next_order_js { get; set; }
        public string dt_next_order_tip_js { get; set; }
        public string dt_next_order_class_js { get; set; }

        public int prc_otkaz { get; set; }
        public int id_mag { get; set; }
        public bool is_nas { get; set; }

        public string show_as { get; set; } // Показать как

    }
}
