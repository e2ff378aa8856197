/*
 * Serializable record describing one vacancy. It holds its city and id_obl keys with their names,
 * the owning client and represent data, the job name, requirements, responsibilities, conditions
 * and contact details. It has no logic, and value-type members stay 0, false and DateTime.MinValue
 * until set.
 */
using System;

namespace Renrilix.Models.Home
{
    /// <summary>
    /// Описывает метаданные о ваканстиях
    /// </summary>
    [Serializable]
    public class VacancyInfo
    {
        public int id_vacancies { get; set; }
        public int id_city { get; set; }
        public int id_obl  { get; set; }
        public string city_name { get; set; }
        public string obl_name { get; set; }
        public string clients_name { get; set; }
        public string represent_name { get; set; }
        public string name { get; set; }
        public string requirements { get; set; }
        public string responsibilities { get; set; }
        public string conditions { get; set; }
        public string contact { get; set; }
        public string phone { get; set; }
        public string email { get; set; }
        public int id_clients { get; set; }
        public int id_clients_represent_data { get; set; }
        public bool is_active { get; set; }
        public DateTime create_date { get; set; }
    }
}
