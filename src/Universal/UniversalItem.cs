/*
 * Serializable catalog item whose ItemProp attributes tie properties to database columns. ManName,
 * Art, Category and Name are marked with Show and a display label, while RodTovara, TipTovara and
 * PodTipTovara carry no attribute.
 */
using Renrilix.CommonLibraries.Utils;
using System;
using System.Collections.Generic;

namespace Renrilix.Models.Universal
{
    [Serializable]
    public class UniversalItem
    {
        [ItemProp(ColonDb = "id_cat_item", ColonType = typeof(int))]
        public int IdCatItem { get; set; }

        [ItemProp(ColonDb = "id_man", ColonType = typeof(int))]
        public int IdMan { get; set; }

        [ItemProp(ColonDb = "man_name", ColonType = typeof(string), Show = true, Display = "Бренд")]
        public string ManName { get; set; }

        [ItemProp(ColonDb = "art", ColonType = typeof(string), Show = true, Display = "Артикул")]
        public string Art { get; set; }

        /// <summary>
        /// IsHide and IsFoto are bool properties declared with a byte column type.
        /// </summary>
        [ItemProp(ColonDb = "is_hide", ColonType = typeof(byte))]
        public bool IsHide { get; set; }

        [ItemProp(ColonDb = "is_foto", ColonType = typeof(byte))]
        public bool IsFoto { get; set; }

        [ItemProp(ColonDb = "value_0", ColonType = typeof(string), Show = true, Display = "Категория")]
        public string Category { get; set; }

        public string RodTovara { get; set; }

        public string TipTovara { get; set; }

        public string PodTipTovara { get; set; }

        [ItemProp(ColonDb = "value_3", ColonType = typeof(string), Show = true, Display = "Наименование")]
        public string Name { get; set; }


        public IList<UniversalProperty> Properties { get; set; }
        /// <summary>
        /// Empty when ManName is blank. Otherwise ManName has "/" turned into "-", "+" into "!" and
        /// "&amp;" into "$", while Art is used unchanged. Example: ManName "A/B", IdMan 7 and Art
        /// "X1" give /images/detail/A-B/7/art/X1/A-B_X1_0.jpeg.
        /// </summary>
        public string ImgSrc
        {
            get
            {
                if (string.IsNullOrWhiteSpace(ManName)) return "";
                else return "/images/detail/" + ManName.Replace("/", "-").Replace("+", "!").Replace("&", "$") +
                    "/" + IdMan + "/art/" + Art + "/" +
                    ManName.Replace("/", "-").Replace("+", "!").Replace("&", "$") + "_" + Art + "_0.jpeg";
            }
        }
    }
}
