/*
 * Serializable news entry with title, text, date and tag_html. Each property is a direct wrapper
 * over its private field, so binary serialization stores those fields.
 */
using System;

namespace Renrilix.Models.Company
{
    [Serializable]
    public class NewsFormItem
    {
        private string m_news_title;
        private string m_news_txt;
        /// <summary>
        /// This is a DateTime rather than a nullable type, so an item whose date is never set keeps
        /// DateTime.MinValue instead of null.
        /// </summary>
        private DateTime m_news_date;
        private string m_tag_html;

        public string news_title
        {
            get { return m_news_title; }
            set { m_news_title = value; }
        }

        public string news_txt
        {
            get { return m_news_txt; }
            set { m_news_txt = value; }
        }

        public DateTime news_date
        {
            get { return m_news_date; }
            set { m_news_date = value; }
        }

        public string tag_html
        {
            get { return m_tag_html; }
            set { m_tag_html = value; }
        }
    }
}
