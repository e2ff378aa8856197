namespace Renrilix.Models.Engine
{
    /// <summary>
    /// Common catalogue fields for fluid items; each subclass ranks itself for listing through
    /// SortOrder.
    /// </summary>
    public abstract class EngineItem
    {
        /// <summary>
        /// id категории в каталоге
        /// </summary>
        public int id_cat_item { get; set; }

        /// <summary>
        /// id производителя в каталоге
        /// </summary>
        public int id_man { get; set; }

        /// <summary>
        /// название производителя
        /// </summary>
        public string man_name { get; set; }

        /// <summary>
        /// артикул
        /// </summary>
        public string art { get; set; }

        /// <summary>
        /// Расчетное предложение. 1-Скрыто, 0-Доступно
        /// </summary>
        public bool? is_hide { get; set; }

        /// <summary>
        /// Рисунок. 1-Нет, 0-Есть
        /// </summary>
        public bool? is_foto { get; set; }

        /// <summary>
        /// 532,000 (узкослойное)
        /// </summary>
        public string value_3 { get; set; }

        /// <summary>
        /// master-sort, jun 2007.  Подбор масла (исключаемые) 
        /// </summary>
        public string value_5 { get; set; }
        /// <summary>
        /// рейтинг для сортировки
        /// </summary>
        public abstract int SortOrder { get; }

    }
}
