using System;

namespace Renrilix.Models.Home
{
    /// <summary>
    /// Описывает новость с даты
    /// </summary>
    public class NewsLine
    {
        /// <summary>
        /// Внешний ключ
        /// </summary>
        public int id_online_news { get; set; }

        /// <summary>
        /// Дата новости
        /// </summary>
        public DateTime news_date { get; set; }

        /// <summary>
        /// Тело новости
        /// </summary>
        public string text_banner { get; set; }
    }
}
