/*
 * Maps a brand catalog row from an IDataReader; the empty constructor leaves every field at its
 * default.
 */
using System.Data;

namespace Renrilix.Models.Brand
{
    public class WebBrandCatalog
    {
        public int web_brand_catalog_id { get; set; }
        public int id_web_brand { get; set; }
        public string brand_name { get; set; }
        public string link { get; set; }
        public string picture { get; set; }
        public bool is_left { get; set; }
        public bool is_right { get; set; }
        public string show_as { get; set; }
        public int? sort_order { get; set; }
        public string provider { get; set; }

        public WebBrandCatalog()
        {
            
        }

        /// <summary>
        /// Most columns are hard cast and must be non-null, including sort_order even though the
        /// property is nullable. Only provider and brand_name may be DBNull, and then they stay
        /// null.
        /// </summary>
        public WebBrandCatalog(IDataReader r)
        {
            web_brand_catalog_id =(int) r["web_brand_catalog_id"];
            id_web_brand = (int) r["id_web_brand"]; 
            link =(string) r["link"];
            picture =(string) r["picture"]; 
            is_left = (bool)r["is_left"]; 
            is_right = (bool)r["is_right"]; 
            show_as =(string) r["show_as"]; 
            sort_order = (int) r["sort_order"];
            if (r["provider"] != System.DBNull.Value) provider = (string) r["provider"];
            if (r["brand_name"] != System.DBNull.Value) brand_name = (string)r["brand_name"]; 
 
        }
    }
}
