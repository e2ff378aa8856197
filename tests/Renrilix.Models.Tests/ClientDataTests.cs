/*
 * Checks the client personal-data models built from a Klient and a data row. A helper client
 * supplies the fields that both models copy, and each row supplies the organisation and bank
 * columns. The tests show which row columns override or rename client fields, how dates, flags and
 * bad numbers are converted, and that a null reader raises a RenrilixRulesException with one rule
 * error.
 */
using System;
using System.Linq;
using Renrilix.Models.Clients;
using Renrilix.Models.Validations;
using Xunit;
using static Renrilix.Models.Tests.Rows;

namespace Renrilix.Models.Tests
{
    public class ClientDataTests
    {
        /// <summary>
        /// The values are all distinct so each one can be traced into the copied data.
        /// </summary>
        static Klient User()
        {
            return new Klient { id_clients = 42, id_city = 65, id_parent = 7, manager = "Сидоров", discount = "5%", password = "old", email1 = "user@a.ru", name = "Клиент" };
        }

        [Fact]
        public void SimpleClientDataCopiesTheClientAndReadsOrganisationColumns()
        {
            var data = new SimpleClientPersonalData(Row("org_name", "ООО Ромашка", "org_address", "Москва", "org_inn", "7701234567",
                "org_kpp", null, "org_ogrn", "1027700132195", "org_okpo", "123", "bank_name", "Сбербанк", "bank_bik", "044525225",
                "org_rs", "40702810000000000001", "bank_ks", "30101810400000000225"), User());

            // Identity, city, parent, manager, discount and password are copied from the client
            // unchanged.
            Assert.Equal(new object[] { 42, 65, 7, "Сидоров", "5%", "old" },
                new object[] { data.id_clients, data.id_city, data.id_parent, data.manager, data.discount, data.password });
            Assert.Equal("ООО Ромашка", data.org_name);
            Assert.Equal("Москва", data.org_address);
            Assert.Equal("7701234567", data.org_inn);
            Assert.Null(data.org_kpp);
            Assert.Equal("044525225", data.bank_bik);
            Assert.Equal("40702810000000000001", data.org_rs);
            Assert.Equal("30101810400000000225", data.bank_ks);
            // This model needs every organisation column; a row with only org_name throws
            // ArgumentException.
            Assert.Throws<ArgumentException>(() => new SimpleClientPersonalData(Row("org_name", "ООО Ромашка"), User()));
        }

        [Fact]
        public void LegalEntityDataReadsItsColumnsAndForgivesMissingOnes()
        {
            // The row uses different column names from the model: org_address fills uraddress_org,
            // cl_inn fills inn, org_inn fills inn_org and org_rs fills ras_account_org. cl_pass
            // replaces the client's password.
            var data = new UrikPersonalData(Row("id_bux_obj", 9, "cl_pass", "new", "urname", "Ромашка", "org_address", "Москва, офис",
                "uraddress", "Москва", "cl_inn", "7701", "org_inn", "7702", "org_kpp", "7703", "bank_name", "Сбербанк", "org_rs", "4070",
                "cl_email", "firm@a.ru", "cl_person", "Иванов", "cl_name", "Ромашка-клиент", "city_name", "Москва",
                "dog_no", "Д-1", "dog_date", new DateTime(2019, 3, 4), "dov_date", null, "is_print_renrilix_for_stiker", 1,
                "dov_no", null, "is_OSN", "да", "price_k_dlv", 1.5m, "price_k_ad", "не число", "trust_face", "Петров"), User());

            Assert.Equal(42, data.id_clients);
            Assert.Equal("Сидоров", data.manager);
            // The row's cl_pass ("new") wins over the client's "old".
            Assert.Equal("new", data.password);
            Assert.Equal(9, data.id_bux_obj);
            Assert.Equal("Москва, офис", data.uraddress_org);
            Assert.Equal("Москва", data.uraddress);
            Assert.Equal("7701", data.inn);
            Assert.Equal("7702", data.inn_org);
            Assert.Equal("7703", data.kpp_org);
            Assert.Equal("Сбербанк", data.bank_org);
            Assert.Equal("4070", data.ras_account_org);
            Assert.Equal("firm@a.ru", data.email1);
            Assert.Equal("Иванов", data.person1);
            Assert.Equal("Ромашка-клиент", data.name);
            Assert.Equal("Москва", data.city_name);
            // The contract date is written as day.month.year with two-digit parts.
            Assert.Equal("04.03.2019", data.dog_date);
            // A null power-of-attorney date and number become empty strings.
            Assert.Equal("", data.dov_date);
            // The integer 1 in is_print_renrilix_for_stiker becomes true.
            Assert.True(data.is_print_renrilix_for_stiker);
            Assert.Equal("", data.dov_no);
            Assert.Equal("да", data.is_OSN);
            Assert.Equal(1.5m, data.price_k_dlv);
            // "не число" cannot be read as a decimal, so price_k_ad is null instead of throwing.
            Assert.Null(data.price_k_ad);
            // kpp and courier have no columns in the row and stay null.
            Assert.Null(data.kpp);
            Assert.Null(data.courier);
            // A text "9" in id_bux_obj is not converted; it gives 0, and the missing columns raise
            // nothing.
            Assert.Equal(0, new UrikPersonalData(Row("id_bux_obj", "9", "dov_no", "5", "is_OSN", null), User()).id_bux_obj);
        }

        [Fact]
        public void ANullReaderIsAModelRuleError()
        {
            // Both models report a null reader as one rule error with a fixed message and no
            // PropertyText.
            var simple = Assert.Throws<RenrilixRulesException<SimpleClientPersonalData>>(() => new SimpleClientPersonalData(null, User()));
            Assert.Equal("Передан пустой параметер ридер", simple.Errors.Single().Message);

            var urik = Assert.Throws<RenrilixRulesException<UrikPersonalData>>(() => new UrikPersonalData(null, User()));
            Assert.Equal("Передан пустой параметер ридер", urik.Errors.Single().Message);
            Assert.Null(urik.Errors.Single().PropertyText);
        }
    }
}
