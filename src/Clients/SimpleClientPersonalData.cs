/*
 * Extends Klient with organisation, bank and contact fields, built from an existing Klient plus
 * one data-reader row. The reader constructor first copies the id, city, parent, manager, discount
 * and password from user. It then reads the ten org_ and bank_ columns through Read, which turns
 * DBNull into null. SubOferta, email and phone are not filled by either constructor.
 */
using System.Data;

namespace Renrilix.Models.Clients
{
    public sealed class SimpleClientPersonalData : Klient
    {
        public string org_name { get; set; }
        public string org_address { get; set; }
        public string org_inn { get; set; }
        public string org_kpp { get; set; }
        public string org_ogrn { get; set; }
        public string org_okpo { get; set; }
        public string bank_name { get; set; }
        public string bank_bik { get; set; }
        public string org_rs { get; set; }
        public string bank_ks { get; set; }

        public string SubOferta { get; set; }
        public string email { get; set; }
        public string phone { get; set; }

        /// <summary>
        /// These are the column names the reader constructor looks up, and each one must exist in
        /// the result set or the reader's indexer fails.
        /// </summary>
        private readonly string org_name_prop = "org_name";
        private readonly string org_address_prop = "org_address";
        private readonly string org_inn_prop = "org_inn";
        private readonly string org_kpp_prop = "org_kpp";
        private readonly string org_ogrn_prop = "org_ogrn";
        private readonly string org_okpo_prop = "org_okpo";
        private readonly string bank_name_prop = "bank_name";
        private readonly string bank_bik_prop = "bank_bik";
        private readonly string org_rs_prop = "org_rs";
        private readonly string bank_ks_prop = "bank_ks";

        public SimpleClientPersonalData()
        {
        }

        public SimpleClientPersonalData(System.Data.IDataReader reader, Klient user)
        {
            // user is dereferenced before the reader check, so a null user fails with
            // NullReferenceException rather than the rules exception.
            id_clients = user.id_clients;
            id_city = user.id_city;
            id_parent = user.id_parent;
            manager = user.manager;
            discount = user.discount;
            password = user.password;
            if (reader != null)
            {
                org_name = this.Read<string>(reader, org_name_prop);
                org_inn = this.Read<string>(reader, org_inn_prop);
                org_address = this.Read<string>(reader, org_address_prop);
                org_kpp = this.Read<string>(reader, org_kpp_prop);
                org_ogrn = this.Read<string>(reader, org_ogrn_prop);
                org_okpo = this.Read<string>(reader, org_okpo_prop);
                bank_name = this.Read<string>(reader, bank_name_prop);
                bank_bik = this.Read<string>(reader, bank_bik_prop);
                org_rs = this.Read<string>(reader, org_rs_prop);
                bank_ks = this.Read<string>(reader, bank_ks_prop);
            }
            else
            {
                // A null reader raises RenrilixRulesException carrying a model error, instead of
                // returning an object with only the Klient fields set.
                var exc = new Renrilix.Models.Validations.RenrilixRulesException<SimpleClientPersonalData>();
                exc.AddModelError("Передан пустой параметер ридер");
                throw exc;
            }
        }

        /// <summary>
        /// Returns default(T) for DBNull and otherwise casts directly; a column whose runtime type
        /// differs from T throws InvalidCastException, and a missing column lets the reader's own
        /// exception propagate.
        /// </summary>
        private T Read<T>(System.Data.IDataReader reader, string property)
        {
            T value;

            if (reader[property] == System.DBNull.Value)
            {
                value = default(T);
            }
            else
            {
                value = (T)reader[property];
            }

            return value;
        }
    }
}
