using System;

namespace Renrilix.Models.Home
{
    /// <summary>
    /// Описывает информацию о диске: используется в карточке диска
    /// </summary>
    public class DiscInfo
    {
        /// <summary>
        /// Первичный ключ диска
        /// </summary>
        public Int32 DiscID { get; set; }
        /// <summary>
        /// Артикул диска
        /// </summary>
        public string Article { get; set; }
        /// <summary>
        /// Наименование модели
        /// </summary>
        public string Model { get; set; }
        /// <summary>
        /// Ширина диска
        /// </summary>
        public Decimal W { get; set; }
        /// <summary>
        /// Диаметр диска
        /// </summary>
        public Int32 Diameter { get; set; }
        /// <summary>
        /// Вылет диска
        /// </summary>
        public Decimal Et { get; set; }
        /// <summary>
        /// Количество отверствий
        /// </summary>
        public Int32 Fix { get; set; }
        /// <summary>
        /// Диаметр разболовки
        /// </summary>
        public Decimal Pcd { get; set; }
        /// <summary>
        /// Дополнительный параметра разболтовки
        /// </summary>
        public string PcdDop { get; set; }
        /// <summary>
        /// Диаметр посадочного кольца
        /// </summary>
        public Decimal Cb { get; set; }
        /// <summary>
        /// Код цвета диска
        /// </summary>
        public string Color { get; set; }
        /// <summary>
        /// Имя латинское производителя
        /// </summary>
        public string Man { get; set; }
        /// <summary>
        /// Русское наименование цвета
        /// </summary>
        public string ColorRus { get; set; }
        /// <summary>
        /// Тип фотографии
        /// </summary>
        public Nullable<Int32> id_photo_file_type { get; set; }
        /// <summary>
        /// This type text is stored alongside disk_type and disk_type_ru. Nothing here relates the
        /// three to each other.
        /// </summary>
        public string type_disk { get; set; }
        /// <summary>
        /// Первичный ключ производителя
        /// </summary>
        public Int32 id_manufacture { get; set; }
        /// <summary>
        /// Plain name and type fields with no comments. They line up with SearchDisk.name and
        /// SearchDisk.disk_type.
        /// </summary>
        public string name { get; set; }
        public string disk_type { get; set; }
        public string disk_type_ru { get; set; }
    }
}
