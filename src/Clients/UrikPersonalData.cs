/*
 * Serializable Klient subtype that holds company, bank, contract and contact strings plus two
 * nullable price values, filled from one reader row. The reader constructor first copies the
 * identity fields from user. It then reads each column through a Read helper that swallows any
 * error and returns default(T), so a missing column or a type mismatch leaves the member at null,
 * 0 or false instead of failing. Dates become dd.MM.yyyy text, and DateTime.MinValue becomes an
 * empty string. A null reader raises a rules exception.
 */
using System;
using System.Data;

namespace Renrilix.Models.Clients
{
    [Serializable]
    public sealed class UrikPersonalData : Klient
    {
        public int id_bux_obj { get; set; }
        public string urname { get; set; }
        public string uraddress { get; set; }
        public string inn { get; set; }
        public string kpp { get; set; }
        public string ogrn { get; set; }
        public string okpo { get; set; }
        public string bank { get; set; }
        public string bik { get; set; }
        public string ras_account { get; set; }
        public string corr_account { get; set; }
        public string uraddress_org { get; set; }
        public string inn_org { get; set; }
        public string ogrn_org { get; set; }
        public string okpo_org { get; set; }
        public string bank_org { get; set; }
        public string bik_org { get; set; }
        public string ras_account_org { get; set; }
        public string corr_account_org { get; set; }
        public string kpp_org { get; set; }
        public string courier { get; set; }
        public string phone1 { get; set; }
        public string org_name { get; set; }
        public string dog_no { get; set; }
        public string dog_date { get; set; }
        public string dov_no { get; set; }
        public string dov_date { get; set; }
        public string trust_face { get; set; }
        public bool is_print_renrilix_for_stiker { get; set; }
        /// <summary>
        /// Neither constructor sets Oferta or RenrilixOferta.
        /// </summary>
        public string Oferta { get; set; }

        public string RenrilixOferta { get; set; }

        /// <summary>
        /// Several of these names differ from the member they fill: inn reads cl_inn and
        /// uraddress_org reads org_address, and some other columns are passed to Read as literals.
        /// </summary>
        private readonly string urname_prop = "urname";
        private readonly string uraddress_prop = "org_address";
        private readonly string uraddress_prop_bez_org = "uraddress";
        private readonly string inn_prop = "cl_inn";
        private readonly string kpp_prop = "kpp";
        private readonly string ogrn_prop = "ogrn";
        private readonly string okpo_prop = "okpo";
        private readonly string ras_account_prop = "ras_account";
        private readonly string corr_account_prop = "corr_account";
        private readonly string inn_org_prop = "org_inn";
        private readonly string ogrn_org_prop = "org_ogrn";
        private readonly string okpo_org_prop = "org_okpo";
        private readonly string bank_org_prop = "bank_name";
        private readonly string bik_org_prop = "bank_bik";
        private readonly string ras_account_org_prop = "org_rs";
        private readonly string corr_account_org_prop = "bank_ks";
        private readonly string courier_prop = "courier";
        private readonly string phone1_prop = "cl_phone";
        private readonly string org_name_prop = "org_name";
        private readonly string dog_no_prop = "dog_no";
        private readonly string dov_date_prop = "dov_date";
        private readonly string is_print_renrilix_for_stiker_prop = "is_print_renrilix_for_stiker";
        private readonly string email1_prop = "cl_email";
        private readonly string person1_prop = "cl_person";

        public UrikPersonalData()
        {
        }

        /// <summary>
        /// is_OSN and the two nullable prices are filled only by the reader constructor.
        /// </summary>
        public string is_OSN { get; set; }
        public decimal? price_k_dlv { get; set; }
        public decimal? price_k_ad { get; set; }

        public UrikPersonalData(System.Data.IDataReader reader, Klient user)
        {
            // user must be non-null; its password is copied here but replaced below by the cl_pass
            // column, which gives null if that column is missing or DBNull.
            this.id_clients = user.id_clients;
            this.id_city = user.id_city;
            this.id_parent = user.id_parent;
            this.manager = user.manager;
            this.discount = user.discount;
            this.password = user.password;
            if (reader != null)
            {
                // id_bux_obj becomes 0 when the column is absent, DBNull or not an int.
                this.id_bux_obj = this.Read<int>(reader, "id_bux_obj");
                this.password = this.Read<string>(reader, "cl_pass");
                this.urname = this.Read<string>(reader, urname_prop);
                this.uraddress_org = this.Read<string>(reader, uraddress_prop);
                this.uraddress = this.Read<string>(reader, uraddress_prop_bez_org);
                this.inn = this.Read<string>(reader, inn_prop);
                this.inn_org = this.Read<string>(reader, inn_org_prop);
                this.kpp = this.Read<string>(reader, kpp_prop);
                this.ogrn = this.Read<string>(reader, ogrn_prop);
                this.kpp_org = this.Read<string>(reader, "org_kpp");
                this.ogrn_org = this.Read<string>(reader, ogrn_org_prop);
                this.okpo_org = this.Read<string>(reader, okpo_org_prop);
                this.bank_org = this.Read<string>(reader, bank_org_prop);
                this.bik_org = this.Read<string>(reader, bik_org_prop);
                this.ras_account_org = this.Read<string>(reader, ras_account_org_prop);
                this.ras_account = this.Read<string>(reader, ras_account_prop);
                this.corr_account_org = this.Read<string>(reader, corr_account_org_prop);
                this.corr_account = this.Read<string>(reader, corr_account_prop);
                this.okpo = this.Read<string>(reader, okpo_prop);
                this.courier = this.Read<string>(reader, courier_prop);
                this.phone1 = this.Read<string>(reader, phone1_prop);
                this.email1 = this.Read<string>(reader, email1_prop);
                this.org_name = this.Read<string>(reader, org_name_prop);
                this.dog_no = this.Read<string>(reader, dog_no_prop);
                // Read<DateTime> yields DateTime.MinValue for a DBNull, missing or non-date
                // column; that value formats as 01.01.0001, which is then replaced by an empty
                // string.
                this.dov_date = this.Read<DateTime>(reader, dov_date_prop).ToString("dd.MM.yyyy");
                if (this.dov_date == "01.01.0001") this.dov_date = "";
                // The flag is read as an int, so any nonzero value is true; a bool or byte column
                // fails the cast inside Read and comes out as false.
                this.is_print_renrilix_for_stiker = this.Read<int>(reader, is_print_renrilix_for_stiker_prop) != 0;
                this.person1 = this.Read<string>(reader, person1_prop);
                // name, city_name, email1 and person1 are members inherited from Klient.
                this.name = this.Read<string>(reader, "cl_name");
                this.city_name = this.Read<string>(reader, "city_name");
                this.bank = this.Read<string>(reader, "bank");
                this.bik = this.Read<string>(reader, "bik");
                this.dog_date = this.Read<DateTime>(reader, "dog_date").ToString("dd.MM.yyyy");
                if (this.dog_date == "01.01.0001") this.dog_date = "";
                // dov_no and is_OSN bypass Read: DBNull gives an empty string rather than null,
                // and a missing column or non-string value throws.
                this.dov_no = reader["dov_no"] != DBNull.Value ? (string)reader["dov_no"] : "";
                this.is_OSN = reader["is_OSN"] != DBNull.Value ? (string)reader["is_OSN"] : "";
                // A decimal column unboxes straight into the nullable, and DBNull or any failure
                // leaves null.
                this.price_k_dlv = this.Read<decimal?>(reader, "price_k_dlv");
                this.price_k_ad = this.Read<decimal?>(reader, "price_k_ad");
                trust_face = this.Read<string>(reader, "trust_face");

            }
            else
            {
                var exc = new Renrilix.Models.Validations.RenrilixRulesException<UrikPersonalData>();
                exc.AddModelError("Передан пустой параметер ридер");
                throw exc;
            }
        }

        /// <summary>
        /// Unlike the helper in SimpleClientPersonalData, this one wraps the lookup and cast in a
        /// catch-all. IndexOutOfRangeException for a missing column and InvalidCastException for a
        /// type mismatch both turn into default(T): null for strings, 0 for int and
        /// DateTime.MinValue for DateTime.
        /// </summary>
        private T Read<T>(System.Data.IDataReader reader, string property)
        {
            T value;

            try
            {
                if (reader[property] == System.DBNull.Value)
                {
                    value = default(T);
                }
                else
                {
                    value = (T)reader[property];
                }
            }
            catch
            {
                value = default(T);
            }

            return value;
        }
    }
}
