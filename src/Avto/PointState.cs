/*
 * Numbers the states of a point from 1 to 5, each with a Russian display label, and adds Int() to
 * get that number.
 */
using System.ComponentModel.DataAnnotations;

namespace Renrilix.Models.Avto
{
    public enum PointState
    {
        [Display(Name = "Не отправлено")]
        NotSend = 1,
        [Display(Name = "Ожидается")]
        Wait = 2,
        [Display(Name = "Находится в ремонте")]
        Current = 3,
        [Display(Name = "Выполнено")]
        Done = 4,
        [Display(Name = "В работе")]
        Progress = 5
    }

    public static class PointStateExt
    {
        /// <summary>
        /// Returns the underlying value; e.g. Done gives 4.
        /// </summary>
        public static int Int(this PointState state)
        {
            return (int)state;
        }
    }
}
