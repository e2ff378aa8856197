/*
 * Flat data holder for one client row in a list, with id, name, code, creation date, profile, two
 * nullable decimal figures, contacts, a comment and a block of legal-entity requisites. Every
 * property is a plain auto-property with no logic, so the nullable ones (create_date, f1_blnc,
 * f2_turn) stay null when the source has no value, while id_clients defaults to 0.
 */
namespace Renrilix.Models.Clients
{
    using System;

    /// <summary>
    /// Сущность клиента (для получения списка ДЛК)
    /// </summary>
    public sealed class ChildClient
    {
        public int id_clients { get; set; }

        public string cl_name { get; set; }

        public string cl_code { get; set; }

        public DateTime? create_date { get; set; }

        public string profile_name { get; set; }

        public decimal? f1_blnc { get; set; }

        public decimal? f2_turn { get; set; }

        public String cl_phone { get; set; }

        public String cl_email { get; set; }

        public String cl_address { get; set; }

        public String comment { get; set; }

        #region Реквизиты юр. лица

        public String bux_name { get; set; }

        public String bux_inn { get; set; }

        public String bux_kpp { get; set; }

        public String bux_address { get; set; }

        public String bux_rs { get; set; }

        public String bux_bank { get; set; }

        public String bux_bik { get; set; }

        public String bux_ks { get; set; }

        public String bux_ogrn { get; set; }

        #endregion
    }
}
