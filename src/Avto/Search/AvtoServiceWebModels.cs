using Renrilix.Utils.Comm;
using System;
using System.Collections.Generic;

namespace Renrilix.Models.Avto.Search
{
    public class AvtoPointSearch
    {
        public List<DamageType> DamageTypes { get; set; }
        public int? RegionID { get; set; }
        public string ByName { get; set; }
        public int? MarkID { get; set; }
        /// <summary>
        /// Per the note, 0 means all types, then services, then shops.
        /// </summary>
        public int OrgType { get; set; }// все, сервисы, магазины

        public int Page { get; set; }
        public int PageSize { get; set; }
        /// <summary>
        /// Сортировка
        /// </summary>
        public SortOrder Sort { get; set; }
        /// <summary>
        /// марки в формате Id
        /// </summary>
        public List<AvtoServiceBrand> Brands { get; set; }

        /// <summary>
        /// Для карты
        /// </summary>
        public PageInfo PageData { get; set; }

        /// <summary>
        /// Координаты сервиса. Для троттлинга
        /// </summary>
        public int? Latitude { get; set; }
        /// <summary>
        /// Координаты сервиса. Для троттлинга
        /// </summary>
        public int? Longitude { get; set; }

    }

    /// <summary>
    /// Sealed flat row that extends AvtoProblem with the owner's contact details, the car
    /// description and the damage items.
    /// </summary>
    public sealed class ProblemInfo : AvtoProblem
    {
        public int id_clients { get; set; }
        public int id_clients_model { get; set; }
        public int id_city { get; set; }
        public string city_name { get; set; }
        public string phone { get; set; }
        public string email { get; set; }
        public string address { get; set; }
        public string person { get; set; }
        public string brand { get; set; }
        public string vin { get; set; }
        public string issuer_year { get; set; }
        public string engine { get; set; }
        public string model { get; set; }
        public int images_count { get; set; }
        /// <summary>
        /// Damage items for this problem, carried as DamageType rows rather than AvtoProblemItem.
        /// </summary>
        public IList<DamageType> Items { get; set; }


        public Guid? avto_service_key { get; set; }
        /// <summary>
        /// Признак того, что метод положен владельцем, а не клиентом
        /// </summary>
        public bool? IsSelf { get; set; }



    }


}
