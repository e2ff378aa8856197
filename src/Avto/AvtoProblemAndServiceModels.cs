/*
 * Models for reported car problems, car service points, damage types, price quotes and a
 * date-and-page filter. Most types only carry data. The logic sits in a few computed members.
 * AvtoProblemEntity reads its state from the wrapped Problem. AvtoServiceEntity turns its
 * comma-separated id strings into int arrays, which GetOrder uses to score the service against a
 * search brand list; it also builds a display address and rounds rating down onto a quarter-point
 * scale. ProblemFilter fills its date range from a Period preset and works out the page count from
 * TotalItems and PageSize.
 */
using Renrilix.Models.Move;
using Renrilix.Models.Vin;
using Renrilix.Utils.Comm;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrilix.Models.Avto
{
    /// <summary>
    /// Wraps a problem with its author, car, images and items. The state members read straight
    /// through to Problem, so Problem must be set before StateID or StateName is read.
    /// </summary>
    public class AvtoProblemEntity
    {
        public Klient Author { get; set; }
        public AvtoProblem Problem { get; set; }
        public AvtoItem Avto { get; set; }
        public IList<AvtoProblemImage> Images { get; set; }
        public IList<AvtoProblemItem> Items { get; set; }
        public int? ImagesCount { get; set; }
        /// <summary>
        /// Throws NullReferenceException when Problem is null. StateName below behaves the same
        /// way.
        /// </summary>
        public int StateID
        {
            get
            {
                return Problem.problem_state_id;
            }
        }

        public string StateName
        {
            get
            {
                return Problem.state_name;
            }
        }
    }

    public class AvtoProblemImage
    {
        public long avto_problem_image_id { get; set; }

        public Guid avto_problem_key { get; set; }

        public byte[] data { get; set; }

        public string content_type { get; set; }

        public string file_name { get; set; }

        public StoreType store_type { get; set; }

        public ImageType image_size { get; set; }

        public string src { get; set; }

        public decimal? content_length_kb { get; set; }

        public decimal? content_length_kb_original { get; set; }

    }

    /// <summary>
    /// One damage-type entry attached to a problem through avto_problem_key. AvtoServiceItem reuses
    /// these fields for the service side.
    /// </summary>
    public class AvtoProblemItem
    {
        public Guid avto_problem_key { get; set; }
        public int damage_type_id { get; set; }
        public int priority { get; set; }
        public int? parent_id { get; set; }
        public string name { get; set; }
        public bool is_enabled { get; set; }
        public bool selected { get; set; }

        public int? problem_item_state_id { get; set; }
        public string problem_item_state_name { get; set; }

        public DateTime? dt_item_updated { get; set; }

        public string problem_state_color { get; set; }

        public int? group_number { get; set; }
        public bool? is_service { get; set; }
        public bool? is_problem { get; set; }
    }

    public class AvtoServiceClient
    {

    }

    public class AvtoServiceEntity
    {
        public Guid avto_service_key { get; set; }

        public Klient Owner { get; set; }
        public IList<AvtoServiceImage> Images { get; set; }
        public IList<AvtoServiceItem> Items { get; set; }
        /// <summary>
        /// A separate list from the comma-separated brands string further down. GetBrands and
        /// GetOrder read only that string, never this list.
        /// </summary>
        public IList<AvtoServiceBrand> Brands { get; set; }


        public int? ImagesCount { get; set; }

        /// <summary>
        /// состояние сервиса
        /// </summary>
        public string StateName { get; set; }

        public DateTime dt_created { get; set; }
        public DateTime? dt_updated { get; set; }

        /// <summary>
        /// Название города
        /// </summary>
        public string city_name { get; set; }

        /// <summary>
        /// id Города
        /// </summary>
        public int id_city { get; set; }
        public string address { get; set; }

        /// <summary>
        /// Адрес в формате Тамбов, ул.Гоголя 10
        /// </summary>
        public string AddressToDisplay
        {
            get
            {
                // Strips "г." from the city and the city name from the address, then removes the
                // empty joins this leaves. For example, city "г.Тамбов" and address "г.Тамбов,
                // ул.Гоголя 10" first give "г.Тамбов,, ул.Гоголя 10", and ",," → "," then gives
                // "г.Тамбов, ул.Гоголя 10". With an empty city the prefix becomes "г.,", which is
                // removed, so only the address is left. A null city_name throws.
                return ("г." + city_name.Replace("г.", "") + "," + (city_name == "" ? address : address.Replace(city_name, ""))).Replace("г. ,", "").Replace("г.,", "").Replace(",,", ",").TrimEnd(',');
            }
        }
        public string phone { get; set; }
        public string phone2 { get; set; }
        public string phone3 { get; set; }
        public string email { get; set; }
        public string person { get; set; }

        /// <summary>
        /// Id состояния сервиса
        /// </summary>
        public int service_state_id { get; set; }

        /// <summary>
        /// Id владельца
        /// </summary>
        public int id_clients { get; set; }

        /// <summary>
        /// Координаты сервиса
        /// </summary>
        public int? Latitude { get; set; }
        /// <summary>
        /// Координаты сервиса
        /// </summary>
        public int? Longitude { get; set; }

        /// <summary>
        /// Для специальных методов (API-3.3 pointsaroundmap)
        /// </summary>
        public int? id_group { get; set; }
        /// <summary>
        /// Название сервиса
        /// </summary>
        public string service_name { get; set; }

        /// <summary>
        /// Типы ремонта. все id через запятую
        /// </summary>
        public string damages { get; set; }

        /// <summary>
        /// Типы ремонта в Int[] формате
        /// </summary>
        /// <returns></returns>
        public int[] GetDamages()
        {
            // Blank or null text gives null, not an empty array. Empty entries are kept by the
            // split, so "3,,7" or a trailing comma reaches Int32.Parse as "" and throws
            // FormatException. Spaces around a number are accepted, so "3, 7" gives {3, 7}.
            if (String.IsNullOrWhiteSpace(damages)) return null;
            var arr = damages.Split(new string[] { "," }, StringSplitOptions.None);
            return arr.Select(i => Int32.Parse(i)).ToArray();

        }

        /// <summary>
        /// Марки через запятую
        /// </summary>
        public string brands { get; set; }

        /// <summary>
        /// Марки в Int формате
        /// </summary>
        /// <returns></returns>
        public int[] GetBrands()
        {
            // Same parsing as GetDamages, applied to brands: "3,7" gives {3, 7}, blank text gives
            // null, and any non-numeric or empty entry throws.
            if (String.IsNullOrWhiteSpace(brands)) return null;
            var arr = brands.Split(new string[] { "," }, StringSplitOptions.None);
            return arr.Select(i => Int32.Parse(i)).ToArray();

        }

        /// <summary>
        /// Краткое описание
        /// </summary>
        public string Description { get; set; }

        public string Site { get; set; }

        /// <summary>
        /// Время начала, понедельник
        /// </summary>
        public string BudniFrom { get; set; }

        /// <summary>
        /// Время окончания, понедельник
        /// </summary>
        public string BudniTo { get; set; }

        /// <summary>
        /// Время начала, Суббота
        /// </summary>
        public string SubbotaFrom { get; set; }

        /// <summary>
        /// Время окончания, Суббота
        /// </summary>
        public string SubbotaTo { get; set; }

        /// <summary>
        /// 24 часа
        /// </summary>
        public bool Subbota24h { get; set; }

        /// <summary>
        /// Время начала, Воскресенье
        /// </summary>
        public string VoskrFrom { get; set; }

        /// <summary>
        /// Время окончания, Воскресенье
        /// </summary>
        public string VoskrTo { get; set; }

        /// <summary>
        /// 24 часа
        /// </summary>
        public bool Voskr24h { get; set; }

        /// <summary>
        /// Автоликвидность
        /// </summary>
        public bool? al { get; set; }

        public decimal? rating { get; set; }

        /// <summary>
        /// Все оценки пользователей
        /// </summary>
        public int? votes { get; set; }

        /// <summary>
        /// Марки авто обслуживания для вывода
        /// </summary>
        public string MarksDisplay { get; set; }

        /// <summary>
        /// Рейтинг для вывода с аттрибутом style
        /// </summary>
        public string RatingDisplay { get; set; }

        /// <summary>
        /// Дата для вывода
        /// </summary>
        public string DateDisplay { get; set; }

        /// <summary>
        /// Описание
        /// </summary>
        public string DescriptionDisplay { get; set; }


        public decimal? distance { get; set; }

        /// <summary>
        /// Rounds rating down to a multiple of 0.25 and then steps one quarter lower, with a floor
        /// of 0.25 for any rating from 0.25 up to 0.75. Null stays null, and 0 and exactly 5 are
        /// handled before the loop.
        /// </summary>
        public decimal? QuartaRAting
        {
            get
            {
                int maxRating = 5;
                if (rating == null) return null;
                if (rating == 0)
                {
                    return 0;
                }
                else
        if (rating == maxRating) return 4.75m;
                else
                {
                    decimal res = 0;
                    // Each pass checks the four quarter buckets of [i, i+1) and stops at the first
                    // match. For example, 3.6 falls into [3.5, 3.75), so res = 3.5. A rating of 5
                    // or more never matches, and a negative rating matches the first test at i =
                    // 0; both leave res at 0.
                    for (int i = 0; i < maxRating; i++)
                    {
                        if (rating < i * 1.0m + 0.25m)
                        {
                            res = i;
                            break;
                        }
                        else
                        if (rating >= i * 1.0m + 0.25m && rating < i * 1.0m + 0.50m)
                        {
                            res = i * 1.0m + 0.25m;
                            break;
                        }
                        else
                        if (rating >= i * 1.0m + 0.50m && rating < i * 1.0m + 0.75m)
                        {
                            res = i * 1.0m + 0.50m;
                            break;
                        }
                        else
                        if (rating >= i * 1.0m + 0.75m && rating < i * 1.0m + 1.00m)
                        {
                            res = i * 1.0m + 0.75m;
                            break;
                        }
                    }
                    // This shift produces the final value. res 3.5 returns 3.25, res 0.5 returns
                    // 0.25, res 0.25 stays 0.25, and res 0 (any rating below 0.25) returns 0.
                    if (res > 0.25m)
                        return res - 0.25m;
                    else
                    if (res > 0)
                        return res;
                    else
                        return 0;

                }
            }


        }


        /// <summary>
        /// Score is the number of matching brand ids plus the smallest id in this service's list.
        /// Example: service brands "3,7" and search brands {7, 9} give 1 + 3 = 4. A blank brands
        /// string gives 0. A null argument throws.
        /// </summary>
        public int GetOrder(List<AvtoServiceBrand> brands)
        {
            var arr = this.GetBrands();
            if (arr == null) return 0;
            // Intersect removes duplicates, so an id repeated in either list counts once. arr is
            // never empty here, because a non-blank string always splits into at least one entry
            // or makes GetBrands throw, so Min does not throw.
            return brands.Select(b => b.brand_id).Intersect(arr).Count() + arr.Min();
        }

    }



    /// <summary>
    /// Adds nothing to AvtoProblemImage. It only gives service images their own type.
    /// </summary>
    public class AvtoServiceImage : AvtoProblemImage
    {

    }

    /// <summary>
    /// Keeps every problem item field and adds the owning service key, a price and work hours.
    /// </summary>
    public class AvtoServiceItem : AvtoProblemItem
    {
        public Guid avto_service_key { get; set; }

        public decimal? price { get; set; }
        public int? work_hours { get; set; }
    }

    public class AvtoServiceOwnerResponse
    {
        public bool IsOwner { get; set; }
        public Guid ServiceID { get; set; }
    }


    /// <summary>
    /// A quote from one service for one damage type on one problem.
    /// </summary>
    public class AvtoServiceWork
    {
        public Guid avto_service_key { get; set; }

        public Guid avto_problem_key { get; set; }
        public int damage_type_id { get; set; }

        /// <summary>
        /// When DataAnnotations validation runs, an overall_price of 0 or above 10000 fails with
        /// this message.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Range(0.01, 10000, ErrorMessage = "Некорректно указана стоимость работ")]
        public decimal overall_price { get; set; }

        public decimal? work_hours { get; set; }
        public decimal? details_price { get; set; }

        public DateTime dt_created { get; set; }
        public DateTime? dt_updated { get; set; }

        public int service_work_state_id { get; set; }

    }

    /// <summary>
    /// Holds both problem-side fields and, inside the region below, service-side pricing fields, so
    /// one type serves both lists.
    /// </summary>
    [System.ComponentModel.DisplayName("Тип повреждения")]
    public class DamageType
    {
        [System.ComponentModel.DataAnnotations.Display(Name = "id")]
        public int damage_type_id { get; set; }

        /// <summary>
        /// {0} in each message is replaced by the Display name "Тип повреждения". The value is
        /// required and must be at most 255 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(255, ErrorMessage = "{0}-должен быть не более 255 символов")]
        [System.ComponentModel.DataAnnotations.Display(Name = "Тип повреждения")]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "{0}-обязательное поле")]
        public string name { get; set; }
        [System.ComponentModel.DataAnnotations.Display(Name = "Отмечен")]
        public bool selected { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Группа")]
        public int? parent_id { get; set; }

        public Guid avto_problem_key { get; set; }

        public int? problem_item_state_id { get; set; }
        public string problem_item_state_name { get; set; }

        public DateTime? dt_item_updated { get; set; }

        #region Сервисные поля
        public decimal? price { get; set; }
        public decimal? detail_price { get; set; }
        public decimal? work_hours { get; set; }

        /// <summary>
        /// Используется ли метод в системе
        /// </summary>
        public bool? is_enabled { get; set; }

        /// <summary>
        /// Для карточки
        /// </summary>
        public Guid? avto_service_key { get; set; }

        /// <summary>
        /// Признак того, что метод положен владельцем, а не клиентом
        /// </summary>
        public bool? IsSelf { get; set; }

        /// <summary>
        /// Страница группы для пересборки
        /// </summary>
        public int? group_number { get; set; }

        /// <summary>
        /// Сервис
        /// </summary>
        public bool? is_service { get; set; }
        /// <summary>
        /// Проблема
        /// </summary>
        public bool? is_problem { get; set; }

        /// <summary>
        /// для сортировки. Определяется в процедуре
        /// </summary>
        public int? sort { get; set; }

        #endregion
    }

    /// <summary>
    /// Pairs a problem key with the number of its images.
    /// </summary>
    public class ImagesCountProblem
    {
        public Guid avto_problem_key { get; set; }
        public int images_count { get; set; }
    }

    /// <summary>
    /// Holds a date range, a period preset, a sort order and paging for problem lists.
    /// </summary>
    public class ProblemFilter
    {
        [System.ComponentModel.DataAnnotations.Display(Name = "Дата с")]
        [System.ComponentModel.DataAnnotations.DataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public DateTime? From { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Дата по")]
        [System.ComponentModel.DataAnnotations.DataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public DateTime? To
        {
            get; set;
        }

        /// <summary>
        /// The default range runs from one calendar month back up to today, by the local clock.
        /// ApplyPeriod(p1month) instead counts back a fixed 31 days, so the two can produce
        /// different start dates.
        /// </summary>
        public ProblemFilter()
        {
            To = DateTime.Now.Date;
            From = DateTime.Now.Date.AddMonths(-1);
            Period = Period.custom; // любое  значение#
            Sort = VinSort.None;
        }

        public Period Period
        {
            get;
            set;
        }
        public VinSort Sort
        {
            get;
            set;
        }
        /// <summary>
        /// To is always reset to today. Each preset counts back a fixed number of days: a week is
        /// 7, three months 92, six months 184 and a year 365. Period.custom and any other value set
        /// From equal to To, so the range shrinks to today only.
        /// </summary>
        public void ApplyPeriod(Period p)
        {
            Period = p;
            To = DateTime.Now.Date;
            switch (p)
            {
                case Period.p1week:
                    From = DateTime.Now.Date.AddDays(-7);
                    break;

                case Period.p1month:
                    From = DateTime.Now.Date.AddDays(-31);
                    break;

                case Period.p3month:
                    From = DateTime.Now.Date.AddDays(-92);
                    break;

                case Period.p6month:
                    From = DateTime.Now.Date.AddDays(-92 * 2);
                    break;

                case Period.p1year:
                    From = DateTime.Now.Date.AddDays(-365);
                    break;

                default:
                    From = To;
                    break;
            }
        }
        public int Page { get; set; }

        public int TotalItems { get; set; }

        public int PageSize { get; set; }

        /// <summary>
        /// Rounds up so a partial last page is counted: 45 items with PageSize 20 give 2.25, which
        /// becomes 3, and 0 items give 0 pages. PageSize must be above zero for the result to be a
        /// real count.
        /// </summary>
        public int PagesCount { get { return (int)Math.Ceiling((this.TotalItems * 1.0) / this.PageSize); } }

    }
}
