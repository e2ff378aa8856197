using System;

namespace Renrilix.Models.Home
{
    /// <summary>
    /// Описывает фотографии
    /// </summary>
    public sealed class GalItem
    {
        /// <summary>
        /// Key of the photo row.
        /// </summary>
        public Int32 photo_id { get; set; }

        /// <summary>
        /// Наименование фото(alt)
        /// </summary>
        public String PhotoLabel { get; set; }

        /// <summary>
        /// Физический адрес фото
        /// </summary>
        public String PhotoPath { get; set; }

        /// <summary>
        /// Контент фотографии
        /// </summary>
        public Byte[] Photo { get; set; }
    }
}
