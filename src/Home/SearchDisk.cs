namespace Renrilix.Models.Home
{
    /// <summary>
    /// Параметры поиска для диска
    /// </summary>
    public class SearchDisk
    {
        /// <summary>
        /// Производитель
        /// </summary>
        public string Man { get; set; }

        /// <summary>
        /// Ширина диска
        /// </summary>
        public decimal? Width { get; set; }
        
        /// <summary>
        /// Диаметр диска 
        /// </summary>
        public int? Diameter { get; set; }
        
        /// <summary>
        /// Диаметр разболовки диска
        /// </summary>
        public decimal? Pcd { get; set; }
        
        /// <summary>
        /// Количество крепежных отверстий
        /// </summary>
        public int? Fix { get; set; }

        /// <summary>
        /// Вылет диска
        /// </summary>
        public decimal? EtVylet { get; set; }
        
        /// <summary>
        /// Первичный ключ производителя
        /// </summary>
        public int? id_manufacture { get; set; }

        /// <summary>
        /// Наименование
        /// </summary>        
        public string name { get; set; }

        /// <summary>
        /// Тип диска
        /// </summary>        
        public string disk_type { get; set; }

        /// <summary>
        /// Размер страницы для постранички
        /// </summary>
        public int PageSize { get; set; }
        /// <summary>
        /// Количество записей всего
        /// </summary>
        public int TotalCount { get; set; }
        /// <summary>
        /// Количество страниц всего
        /// </summary>
        public int TotalPages
        {
            // A PageSize of 0 returns TotalCount, as if each record were its own page, which
            // avoids dividing by zero. For example, 25 records at size 10 give ceil(2.5) = 3
            // pages.
            get
            {
                if (PageSize == 0) return TotalCount;
                return (int)System.Math.Ceiling(TotalCount * 1.0 / (PageSize * 1.0));
            }
        }
        /// <summary>
        /// Номер текущий страницы
        /// </summary>
        public int Page { get; set; }
        /// <summary>
        /// Признак того что размер страницы изменен
        /// </summary>
        public bool PageSizeChanged { get; set; }
        
        /// <summary>
        /// Инициализирует параметры поиска по умолчанию
        /// </summary>
        public SearchDisk()
        {
            Man = null;
            Width = null;
            Diameter = null;
            Pcd = null;
            Fix = null;
            EtVylet = null;
            // Defaults are page 1 of 10 rows with disk_type "legk".
            PageSize = 10;
            Page = 1;
            disk_type = EnumKeys.legk_disk;
        }

        /// <summary>
        /// Проверка параметров на не пустые значения
        /// </summary>
        public bool IsNotNull()
        {
            // True when any filter is set. name and disk_type are not counted, so the default
            // disk_type alone does not make the search non-empty.
            return (!string.IsNullOrWhiteSpace(this.Man)
                    || this.Diameter != null
                    || this.Pcd != null
                    || this.Fix != null
                    || this.Width != null
                    || this.id_manufacture != null
                    || this.EtVylet != null

                );
        }
        /// <summary>
        /// Инициализирует данные при конструировании модели
        /// </summary>
        /// <param name="man"></param>
        /// <param name="width"></param>
        /// <param name="pcd"></param>
        /// <param name="diameter"></param>
        /// <param name="fix"></param>
        /// <param name="_id_manufacture"></param>
        /// <param name="etVylet"></param>
        public SearchDisk(string man, decimal? width, decimal? pcd, int? diameter, int? fix, int? _id_manufacture, decimal? etVylet)
            : this()
        {
            // Assigned after this() has run, so the paging defaults and disk_type are kept while
            // the filters are overwritten.
            this.Man = man;
            this.Width = width;
            this.Pcd = pcd;
            this.Diameter = diameter;
            this.Fix = fix;
            this.id_manufacture = _id_manufacture;
            this.EtVylet = etVylet;
        }
    }
}
