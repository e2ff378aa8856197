/*
 * Exercises the registration view models through DataAnnotations validation: the person form
 * RegModel, the legal-entity form RegUrModel, and the first RegistrationStep whose values both
 * forms copy in their constructors. Validate runs every attribute on a model and returns the
 * failures. FilledUrModel supplies a legal-entity form that passes, so each test can spoil only
 * the fields it wants to check. The tests also pin down the name built from legal form and firm,
 * when the saler choice is shown, and how saler is preset from SalersExists.
 */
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
            // With validateAllProperties false only Required attributes would run, so the format,
            // compare and checkbox rules checked below would never report.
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

            // Messages are sorted so the assertion does not depend on the order in which the
            // validator reports members.
            var messages = Validate(model).Select(r => r.ErrorMessage).OrderBy(m => m).ToList();

            Assert.Equal(new[] { "Необходимо принять условия договора-оферты", "Пароль и Подтверждение пароля должны совпадать" }, messages);
        }

        /// <summary>
        /// Every field here meets its rule, as the first assertion of the next test shows by
        /// expecting no errors; tests take a fresh copy and break single fields.
        /// </summary>
        internal static RegUrModel FilledUrModel()
        {
            return new RegUrModel
            {
                saler = 0,
                Password = "secret1",
                ConfirmPassword = "secret1",
                Person = "Иванов Иван",
                TypeFirm = 4,
                Firm = "Ромашка",
                Address = "Москва, ул. Ленина, 1",
                UrPhone = "+7(999) 123-45-67",
                Email = "info@romashka.ru",
                Inn = "7701234567",
                Bank = "Сбербанк",
                Rs = "40702810000000000001",
                Ks = "30101810400000000225",
                Bik = "044525225",
                Ogrn = "1027700132195",
                UrTermAccepted = true
            };
        }

        [Fact]
        public void RegUrModelValidatesEachFieldByItsRule()
        {
            Assert.Empty(Validate(FilledUrModel()));

            // Each change below breaks one rule: a missing required email, letters in the INN, a
            // phone without the parenthesised code, a $ in the password, legal form 0 and an
            // unticked offer.
            var model = FilledUrModel();
            model.Email = null;
            model.Inn = "77A1";
            model.UrPhone = "+7 999 123-45-67";
            model.Password = "a$b";
            model.ConfirmPassword = "a$b";
            model.TypeFirm = 0;
            model.UrTermAccepted = false;
            // ToDictionary needs every result to name exactly one member and no member to fail
            // twice, otherwise Single or the duplicate key throws.
            var errors = Validate(model).ToDictionary(r => r.MemberNames.Single(), r => r.ErrorMessage);

            Assert.Equal("Не заполнено поле E-mail", errors["Email"]);
            Assert.Equal("Неверный формат ИНН", errors["Inn"]);
            Assert.Equal("Неверный формат телефона", errors["UrPhone"]);
            Assert.Equal("Недопустимы символы $ и |", errors["Password"]);
            Assert.Equal("Укажите организационно-правовую форму", errors["TypeFirm"]);
            Assert.Equal("Необходимо принять условия договора-оферты", errors["UrTermAccepted"]);
            // Seven results against six asserted members means one further member fails as well.
            Assert.Equal(7, errors.Count);
        }

        [Fact]
        public void GetNamePutsTheLegalFormBeforeTheFirmName()
        {
            var model = new RegUrModel { TypeFirm = 4, Firm = "Ромашка" };
            // Legal form 4 gives the prefix shown, separated from the firm by a space.
            Assert.Equal("ООО Ромашка", model.GetName());

            model.TypeFirm = 99;
            // An unknown form gives an empty prefix but keeps the space, so the name starts with a
            // blank.
            Assert.Equal(" Ромашка", model.GetName());
        }

        [Fact]
        public void SalerSelectionIsHiddenOnlyForTheLargestTurnoverWithoutARepresentative()
        {
            // Selection is allowed when oborot is missing or represent is not 2; only oborot 4
            // together with represent 2 hides it.
            Assert.True(new RegistrationStep { oborot = null }.AllowSalerSelection());
            Assert.True(new RegistrationStep { oborot = 3, represent = 2 }.AllowSalerSelection());
            Assert.True(new RegistrationStep { oborot = 4, represent = 1 }.AllowSalerSelection());
            Assert.False(new RegistrationStep { oborot = 4, represent = 2 }.AllowSalerSelection());
        }

        [Fact]
        public void TheFirstStepValidatesAsItOpensAndRejectsAnUnknownClientType()
        {
            var step = new RegistrationStep();
            // A fresh step passes validation, so its default values are acceptable.
            Assert.Empty(Validate(step));

            // Type 3 is outside the accepted client types, and city 0 counts as no city chosen.
            step.type = 3;
            step.city = 0;
            var errors = Validate(step).Select(r => r.ErrorMessage).ToList();
            Assert.Contains("Нужно выбрать частное или юр. лицо", errors);
            Assert.Contains("Вы не выбрали город", errors);
        }

        [Fact]
        public void TheLaterFormsCopyTheStepAndChooseNoSalerWhenThereAreNone()
        {
            var step = new RegistrationStep { type = 2, city = 7, oborot = 3, represent = 1, SalersExists = false };

            // Both constructors copy type, city, oborot, represent and SalersExists from the step,
            // and with SalersExists false they preset saler to 0.
            var person = new RegModel(step);
            var firm = new RegUrModel(step);
            Assert.Equal(0, person.saler);
            Assert.Equal(0, firm.saler);
            Assert.Equal(new object[] { 2, 7, 3, 1, false }, new object[] { firm.type, firm.city, firm.oborot, firm.represent, firm.SalersExists });
            Assert.Equal(new object[] { 2, 7, 3, 1, false }, new object[] { person.type, person.city, person.oborot, person.represent, person.SalersExists });

            // With SalersExists null, saler stays null, and on an otherwise valid form that null
            // is the single error, from the required rule on saler.
            step.SalersExists = null;
            Assert.Null(new RegModel(step).saler);
            var unchosen = FilledUrModel();
            unchosen.saler = new RegUrModel(step).saler;
            Assert.Equal("Не заполнено поле saler", Validate(unchosen).Single().ErrorMessage);
        }
    }
}
