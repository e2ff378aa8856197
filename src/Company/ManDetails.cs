using System;

namespace Renrilix.Models.Company
{
    /// <summary>
    /// инфа о производителе в просмотре карточки товара.
    /// db4o
    /// </summary>
    [Serializable]
    public class ManDetails
    {
        /// <summary>
        /// id производителя в каталоге
        /// </summary>
        public int id_manufacture { get; set; }

        /// <summary>
        /// Название производителя
        /// </summary>
        public string man_name { get; set; }

        /// <summary>
        /// Краткое описание
        /// </summary>
        public string description { get; set; }

        /// <summary>
        /// полное описание
        /// </summary>
        public string description2 { get; set; }

        /// <summary>
        /// картинка
        /// </summary>
        public string picture { get; set; }

        /// <summary>
        /// адаес на сайте производителя
        /// </summary>
        public string man_url { get; set; }

        /// <summary>
        /// каталог на сайте
        /// </summary>
        public string catalog_url { get; set; }
        /// <summary>
        /// каталог на сайте 2
        /// </summary>
        public string catalog2_url { get; set; }
        /// <summary>
        /// каталог на сайте
        /// </summary>
        public string catalog_name { get; set; }
        /// <summary>
        /// каталог на сайте 2
        /// </summary>
        public string catalog2_name { get; set; }
    }
}
