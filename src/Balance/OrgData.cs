/*
 * Holds an organization's details for documents: full name, inn and kpp codes, director, address
 * and contract table number.
 */
namespace Renrilix.Models.Balance
{
    public sealed class OrgData
    {
        public string org_full_name { get; set; }
        public string org_inn { get; set; }
        public string org_kpp { get; set; }
        public string org_director { get; set; }
        /// <summary>
        /// Номер таблицы договоров
        /// </summary>
        public string rep_dog_no { get; set; }
        public string org_address { get; set; }
    }
}
