using System;

namespace Renrilix.Models.Home
{
    /// <summary>
    /// Описывает элемент новости
    /// </summary>
    public class RssNewsItem
    {
        /// <summary>
        /// Заголовок новости
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Тело новости
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Адрес новости
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// Дата создания новости
        /// </summary>
        public DateTime? NewsDate { get; set; }
    }
}
