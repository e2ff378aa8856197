/*
 * Covers the rule-exception collectors and two custom validation attributes.
 * RenrilixRulesException and BackEndRulesException gather errors in call order, each holding a
 * message and, for model and property errors, a lambda over the model. DecimalIntAttribute and
 * MustBeTrueAttribute are called directly through IsValid.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Renrilix.Models.Clients;
using Renrilix.Models.Validations;
using Xunit;

namespace Renrilix.Models.Tests
{
    public class RulesTests
    {
        [Fact]
        public void RulesExceptionsCollectModelAndPropertyErrors()
        {
            var rules = new RenrilixRulesException<RegModel>();
            rules.AddModelError("Форма заполнена неверно");
            rules.AddPropertyError(m => m.Email, "Неверный e-mail");
            rules.AddItemPropertyError("Items", "Name", 2, "Пустое имя");

            // Errors keep the order they were added in, whatever their kind.
            Assert.Equal(new[] { "Форма заполнена неверно", "Неверный e-mail", "Пустое имя" }, rules.Errors.Select(e => e.Message));
            var model = rules.Errors[0].Property;
            // A model-level error stores the identity lambda m => m, whose body is its own
            // parameter.
            Assert.Same(model.Parameters.Single(), model.Body);
            Assert.Equal("m.Email", rules.Errors[1].Property.Body.ToString());
            // An item error has no lambda; its path text is built as collection[index].property.
            Assert.Equal("Items[2].Name", rules.Errors[2].PropertyText);
            Assert.Null(rules.Errors[2].Property);

            // The back-end collector uses ModelError and PropertyError but records errors the same
            // way.
            var backEnd = new BackEndRulesException<RegModel>();
            backEnd.ModelError("Ошибка базы");
            backEnd.PropertyError(m => m.Phone, "Телефон занят");
            Assert.Equal(new[] { "Ошибка базы", "Телефон занят" }, backEnd.Errors.Select(e => e.Message));
            Assert.Same(backEnd.Errors[0].Property.Parameters.Single(), backEnd.Errors[0].Property.Body);
            Assert.Equal("m.Phone", backEnd.Errors[1].Property.Body.ToString());
        }

        [Fact]
        public void DecimalIntAcceptsWholeDecimalsAndNothingElse()
        {
            var attribute = new DecimalIntAttribute();
            // Null passes; otherwise only a decimal with no fraction passes, and the int 5 fails
            // because it is not a decimal.
            Assert.True(attribute.IsValid(null));
            Assert.True(attribute.IsValid(5.0m));
            Assert.False(attribute.IsValid(5.5m));
            Assert.False(attribute.IsValid(5));
            Assert.Equal("рейтинг-целое число ", attribute.ErrorMessage);
        }

        [Fact]
        public void MustBeTrueAcceptsOnlyTrueAndGivesTheCheckboxClientRule()
        {
            var attribute = new MustBeTrueAttribute { ErrorMessage = "Отметьте" };
            Assert.True(attribute.IsValid(true));
            Assert.False(attribute.IsValid(false));
            Assert.False(attribute.IsValid(null));
            // Only a boxed true passes; null and the string true both fail.
            Assert.False(attribute.IsValid("true"));

            // The client rule is built with null metadata and context and carries the attribute's
            // ErrorMessage under the checkboxtrue type.
            var rule = attribute.GetClientValidationRules(null, null).Single();
            Assert.Equal("checkboxtrue", rule.ValidationType);
            Assert.Equal("Отметьте", rule.ErrorMessage);
        }
    }
}
