/*
 * Holds one catalog brand entry and fills it from a data reader row. The reader constructor first
 * runs the parameterless one, which sets is_avtosoft to false. It then copies each column, turning
 * database NULL into an empty string or false, and finally derives typeauto from the brand name.
 * When the reader is null, only the default is_avtosoft value is set.
 */
using System;
using System.Linq;
using System.Data;

namespace Renrilix.Models.Home
{
    [Serializable]
    public class CatalogItem
    {
        private string m_link;
        private string m_picture;
        private string m_brand_name;
        private string m_original_link;
        private string m_category;
        private bool m_original;
        private string m_note;
        private int m_sort_order;
        private int m_id;
        private bool? m_is_avtosoft;
        private int? m_typeauto;
        private int? m_mark;
        private string m_namefull;
        private string m_name_en;

        public int? typeauto
        {
            get { return this.m_typeauto; }
            set { this.m_typeauto = value; }
        }

        public int? mark
        {
            get { return this.m_mark; }
            set { this.m_mark = value; }
        }

        public int id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        public int sort_order
        {
            get { return m_sort_order; }
            set { m_sort_order = value; }
        }

        public string note
        {
            get { return m_note; }
            set { m_note = value; }
        }

        public string link
        {
            get { return m_link; }
            set { m_link = value; }
        }

        public string picture
        {
            get { return m_picture; }
            set { m_picture = value; }
        }

        public string brand_name
        {
            get { return m_brand_name; }
            set { m_brand_name = value; }
        }

        public string original_link
        {
            get { return m_original_link; }
            set { m_original_link = value; }
        }

        public string category
        {
            get { return m_category; }
            set { m_category = value; }
        }

        public bool original
        {
            get { return m_original; }
            set { m_original = value; }
        }

        public bool? is_avtosoft
        {
            get { return m_is_avtosoft; }
            set { m_is_avtosoft = value; }
        }

        public string namefull {
            get { return m_namefull; }
            set { m_namefull = value; }
        }

        public string name_en
        {
            get { return m_name_en; }
            set { m_name_en = value; }
        }
        
        public CatalogItem()
        {
            // is_avtosoft is the only field given a default; the nullable typeauto and mark stay
            // null until set.
            this.m_is_avtosoft = false;
        }

        public CatalogItem(IDataReader r) : this()
        {
            if (r != null)
            {
                link           = r["link"] != DBNull.Value ? (string)r["link"] : "";
                picture        = r["picture"] != DBNull.Value ? (string)r["picture"] : "";
                brand_name     = r["brand_name"] != DBNull.Value ? (string)r["brand_name"] : "";
                original_link  = r["original_link"] != DBNull.Value ? (string)r["original_link"] : "";
                category       = r["category"] != DBNull.Value ? (string)r["category"] : "";
                original       = r["original"] != DBNull.Value ? (bool)r["original"] : false;
                note           = r["note"] != DBNull.Value ? (string)r["note"] : "";
                // id_web_brand is read with no DBNull check, so the column must be present and
                // non-null or the cast throws.
                id             = (int)r["id_web_brand"];
                // brand_name was set just above and is never null here. Any brand other than
                // scania or man, compared in lower case, gives 1, and those two give 2. For
                // example, "Volvo" gives 1 and "MAN" gives 2.
                typeauto =
                    brand_name != null && (brand_name.ToLower() != "scania" && brand_name.ToLower() != "man") ? 1 :
                    2;
                // Checked after the ternary so it overrides it: a brand name containing грузовые
                // gives 2 even when the ternary chose 1.
                if (brand_name.ToLower().Contains("грузовые")) typeauto = 2;
            }
        }
    }
}
