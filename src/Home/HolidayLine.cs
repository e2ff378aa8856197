using System;

namespace Renrilix.Models.Home
{
    /// <summary>
    /// Описывает выходной/рабочий для таблицы представителя
    /// </summary>
    public class HolidayLine
    {
        /// <summary>
        /// Адрес представителя
        /// </summary>
        public String RepresentAddress { get; set; }

        /// <summary>
        /// Дата выходного
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// График работы
        /// </summary>
        public String Sheduler { get; set; }

        /// <summary>
        /// Признак работы точки
        /// </summary>
        public Boolean IsWorked { get; set; }

        /// <summary>
        /// Признак области
        /// </summary>
        public Boolean IsObl { get; set; }
    }
}
