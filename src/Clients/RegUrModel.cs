/*
 * Registration form model that extends RegistrationStep with credentials, contact, company and
 * bank details, which data annotations validate on binding. The constructor that takes a
 * RegistrationStep copies city, oborot, type, represent and SalersExists from that step. It also
 * pre-sets saler to 0 when SalersExists is false. GetName builds a display name from the numeric
 * TypeFirm code and Firm.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;
using Renrilix.Models.Validations;
namespace Renrilix.Models.Clients
{
    public class RegUrModel : RegistrationStep
    {
        /// <summary>
        /// Required rejects null and Range rejects negative numbers, so 0 is accepted; the step
        /// constructor relies on this when SalersExists is false.
        /// </summary>
        [Required(ErrorMessage = "Не заполнено поле {0}")]
        [Range(0, int.MaxValue, ErrorMessage = "Не заполнено поле {0}.")]
        public int? saler { get; set; }

        /// <summary>
        /// Password, ConfirmPassword and Person reject any value containing '$' or '|', and the
        /// pattern also needs at least one character.
        /// </summary>
        [Display(Name = "Пароль")]
        [Required(ErrorMessage = "Следует указать {0}")]
        [RegularExpression("^[^$|]+$", ErrorMessage = "Недопустимы символы $ и |")]
        public string Password { get; set; }

        /// <summary>
        /// Compare fails validation unless this value equals Password.
        /// </summary>
        [Display(Name = "Подтверждение пароля")]
        [Required(ErrorMessage = "Следует указать {0}")]
        [System.Web.Mvc.Compare("Password", ErrorMessage = "Пароль и {0} должны совпадать")]
        [RegularExpression("^[^$|]+$", ErrorMessage = "Недопустимы символы $ и |")]
        public string ConfirmPassword { get; set; }

        [Display(Name = "Контактное лицо (Ф.И.О)")]
        [Required(ErrorMessage = "Не заполнено поле Ф.И.О")]
        [RegularExpression("^[^$|]+$", ErrorMessage = "Недопустимы символы $ и |")]
        public string Person { get; set; }

        /// <summary>
        /// Range from 1 makes the unset value 0 invalid, so a firm type must be chosen.
        /// </summary>
        [Required(ErrorMessage = "Организационно-правовая форма *")]
        [Range(1, Int32.MaxValue, ErrorMessage = "Укажите организационно-правовую форму")]
        public int TypeFirm { get; set; }

        [Display(Name = "Название фирмы")]
        [Required(ErrorMessage = "Не заполнено поле наименование фирмы")]
        public string Firm { get; set; }

        [Display(Name = "Юридический адрес")]
        [Required(ErrorMessage = "Не заполнено поле {0}")]
        public string Address { get; set; }

        /// <summary>
        /// The value must match +7(XXX) XXX-XX-XX exactly, with digits in place of X, for example
        /// +7(123) 456-78-90.
        /// </summary>
        [Display(Name = "Телефон")]
        [Required(ErrorMessage = "Не заполнено поле {0}")]
        [RegularExpression(@"^\+7\([0-9]{3}\)\s[0-9]{3}\-[0-9]{2}\-[0-9]{2}$", ErrorMessage = "Неверный формат телефона")]
        public string UrPhone { get; set; }

        [Display(Name = "E-mail")]
        [Required(ErrorMessage = "Не заполнено поле {0}")]
        [RegularExpression(@"^[a-zA-Z0-9_-]+[.]?([.][a-zA-Z0-9_-]+)*[@][a-zA-Z0-9_-]+([.][a-zA-Z0-9_-]+)*[.][a-zA-Z]{2,6}$", ErrorMessage = "Неверный формат e-mail-а")]
        [DataType(DataType.EmailAddress)]
        public string Email { get; set; }

        [Display(Name = "ИНН")]
        [Required(ErrorMessage = "Не заполнено поле {0}")]
        [RegularExpression(@"^[0-9]+$", ErrorMessage = "Неверный формат {0}")]
        public string Inn { get; set; }

        /// <summary>
        /// Kpp is optional; when a value is given, it must be at most 10 digits.
        /// </summary>
        [Display(Name = "КПП")]
        [RegularExpression(@"^\d{0,10}$", ErrorMessage = "Неверный формат {0}")]
        public string Kpp { get; set; }

        [Display(Name = "Банк")]
        [Required(ErrorMessage = "Не заполнено поле {0}")]
        public string Bank { get; set; }

        /// <summary>
        /// Rs and Ks accept up to 20 digits, while Bik below accepts any run of digits.
        /// </summary>
        [Display(Name = "Р/с")]
        [Required(ErrorMessage = "Не заполнено поле {0}")]
        [RegularExpression(@"^\d{0,20}$", ErrorMessage = "Неверный формат {0}")]
        public string Rs { get; set; }

        [Display(Name = "К/с")]
        [Required(ErrorMessage = "Не заполнено поле {0}")]
        [RegularExpression(@"^\d{0,20}$", ErrorMessage = "Неверный формат {0}")]
        public string Ks { get; set; }

        [Display(Name = "БИК")]
        [Required(ErrorMessage = "Не заполнено поле {0}")]
        [RegularExpression(@"^\d{0,}$", ErrorMessage = "Неверный формат {0}")]
        public string Bik { get; set; }

        /// <summary>
        /// The pattern has no ^ or $ anchors, but RegularExpressionAttribute still requires the
        /// match to cover the whole value, so only 0 to 15 digits pass.
        /// </summary>
        [Display(Name = "ОГРН")]
        [Required(ErrorMessage = "Не заполнено поле {0}")]
        [RegularExpression(@"[0-9]{0,15}", ErrorMessage = "Неверный формат {0}")]
        public string Ogrn { get; set; }

        [Display(Name = "ОКПО")]
        [StringLength(15, ErrorMessage = "{0}-не более 15 символов")]
        public string Okpo { get; set; }

        [Display(Name = "Я принимаю условия договора-оферты")]
        [MustBeTrue(ErrorMessage = "Необходимо принять условия договора-оферты")]
        public bool UrTermAccepted { get; set; }

        /// <summary>
        /// Maps TypeFirm to a legal-form prefix and joins it to Firm with one space. For example,
        /// TypeFirm 4 with Firm "Alfa" gives "ООО Alfa". Code 6, and any code not listed, leaves
        /// the prefix empty, which gives " Alfa" with a leading space.
        /// </summary>
        public string GetName()
        {
            string Type = "";
            switch (TypeFirm)
            {
                case 1:
                    Type = "ЗАО";
                    break;

                case 2:
                    Type = "ИП";
                    break;

                case 3:
                    Type = "ОАО";
                    break;

                case 4:
                    Type = "ООО";
                    break;

                case 5:
                    Type = "ПБОЮЛ";
                    break;

                case 6:
                    Type = "";
                    break;
                case 7:
                    Type = "ГУП";
                    break;
            }

            return String.Format("{0} {1}", Type, Firm);
        }

        public RegUrModel()
        {
        }

        public RegUrModel(RegistrationStep step)
        {
            this.city = step.city;
            this.oborot = step.oborot;
            this.type = step.type;
            this.represent = step.represent;
            this.SalersExists = step.SalersExists;
            // Only an explicit false pre-sets saler to 0, which passes both Required and Range;
            // null or true leave saler null for the user to fill in.
            if (this.SalersExists.HasValue && !this.SalersExists.Value) this.saler = 0;
        }
    }
}
