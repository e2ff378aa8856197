using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Renrilix.Models.Clients;
using Xunit;

namespace Renrilix.Models.Tests
{
    public class RegistrationTests
    {
        internal static List<ValidationResult> Validate(object model)
        {
            var results = new List<ValidationResult>();
            Validator.TryValidateObject(model, new ValidationContext(model, null, null), results, validateAllProperties: true);
            return results;
        }

        [Fact]
        public void RegModelRejectsAnUnconfirmedPasswordAndAnUntickedOffer()
        {
            var model = new RegModel
            {
                saler = 0,
                Password = "secret1",
                ConfirmPassword = "secret2",
                Person = "Иванов Иван Иванович",
                Address = "Москва, ул. Ленина, 1",
                Phone = "+7(999) 123-45-67",
                Email = "ivanov@example.ru",
                TermAccepted = false
            };

            var messages = Validate(model).Select(r => r.ErrorMessage).OrderBy(m => m).ToList();

            Assert.Equal(new[] { "Необходимо принять условия договора-оферты", "Пароль и Подтверждение пароля должны совпадать" }, messages);
        }
    }
}
