/*
 * Models a two-stage client registration form. RegistrationStep holds the first choices: client
 * type, city, expected turnover, representative or head office, and whether salespeople exist. It
 * also decides whether a salesperson list is shown. RegModel extends it with credentials,
 * contacts, the chosen salesperson and acceptance of the offer terms, and the RegModel(step)
 * constructor carries the first-stage answers into the second stage; validation rests on the
 * data-annotation attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Renrilix.Models.Validations;

namespace Renrilix.Models.Clients
{
    public class RegistrationStep
    {
        /// <summary>
        /// Defaults already pass the Range checks before any edit: type 1, turnover 1 and city id
        /// 65, which lies inside the allowed 1 and up.
        /// </summary>
        public RegistrationStep()
        {
            type = 1;
            oborot = 1;
            city = 65;
        }
        
        /// <summary>
        /// Тип клиента (физ 1, юр 2)
        /// </summary>
        [Required(ErrorMessage = "Необходимо указать тип регистрируемого клиента")]
        [Range(1, 2, ErrorMessage = "Нужно выбрать частное или юр. лицо")]
        public int type { get; set; }
        
        /// <summary>
        /// id Предполагаемого города работы.
        /// </summary>
        [Display(Name = "Выберите город")]
        [Required(ErrorMessage = "Вы не выбрали город")]
        [Range(1, Int32.MaxValue, ErrorMessage = "Вы не выбрали город")]
        public int city { get; set; }

        /// <summary>
        /// Предполагаемый оборот
        /// </summary>
        [Range(1, 4, ErrorMessage = "Выберите один из вариантов предполагаемого оборота")]
        public Int32? oborot { get; set; }

        /// <summary>
        /// Выбор: Представительство/Москва
        /// </summary>
        [Range(1, 2, ErrorMessage = "Работать можно либо через представителя в городе, либо через московский офис")]
        public Int32? represent { get; set; }

        /// <summary>
        /// Имеются ли торгпредставители
        /// </summary>
        public Boolean? SalersExists { get; set; }

        /// <summary>
        /// Проверяет, нужно ли выводить выпадающий список со списком 
        /// сотрудников в городе
        /// </summary>
        /// <returns></returns>
        public Boolean AllowSalerSelection()
        {
            // True when turnover is anything but 4, including null, or when it is 4 and represent
            // is 1. For example oborot 4 with represent 2 or null gives false, and oborot 3 gives
            // true whatever represent holds.
            return oborot != 4
                    || (oborot == 4 && represent == 1);
        }
    }
    
    public class RegModel : RegistrationStep
    {
        /// <summary>
        /// Менеджер клиента. 
        /// если ничего не выбрано - 0
        /// </summary>
        [Required(ErrorMessage = "Не заполнено поле {0}")]
        [Range(0, Int32.MaxValue, ErrorMessage = "Не заполнено поле {0}")]
        public Int32? saler { get; set; }

        /// <summary>
        /// The pattern needs at least one character and forbids $ and | anywhere, so an empty
        /// string or "a|b" fails; the same rule guards ConfirmPassword and Person.
        /// </summary>
        [Display(Name = "Пароль")]
        [Required(ErrorMessage = "Следует указать {0}")]
        [RegularExpression(@"^[^$|]+$", ErrorMessage = "Недопустимы символы $ и |")]
        public String Password { get; set; }

        [Display(Name = "Подтверждение пароля")]
        [Required(ErrorMessage = "Следует указать {0}")]
        [System.Web.Mvc.Compare("Password", ErrorMessage = "Пароль и {0} должны совпадать")]
        [RegularExpression(@"^[^$|]+$", ErrorMessage = "Недопустимы символы $ и |")]
        public String ConfirmPassword { get; set; }

        [Display(Name = "Контактное лицо (Ф.И.О)")]
        [Required(ErrorMessage = "Не заполнено поле Ф.И.О")]
        [RegularExpression(@"^[^$|]+$", ErrorMessage = "Недопустимы символы $ и |")]
        public string Person { get; set; }

        [Display(Name = "Адрес")]
        [Required(ErrorMessage = "Не заполнено поле {0}")]
        public string Address { get; set; }

        /// <summary>
        /// Accepts only the exact mask +7(ddd) ddd-dd-dd with one whitespace after the closing
        /// parenthesis, for example +7(000) 000-00-00; extra spaces or a missing plus sign fail.
        /// </summary>
        [Display(Name = "Телефон")]
        [Required(ErrorMessage = "Не заполнено поле {0}")]
        [RegularExpression(@"^\+7\([0-9]{3}\)\s[0-9]{3}\-[0-9]{2}\-[0-9]{2}$", ErrorMessage = "Неверный формат телефона")]
        public String Phone { get; set; }

        [Display(Name = "E-mail")]
        [Required(ErrorMessage = "Не заполнено поле {0}")]
        [RegularExpression(@"^[a-zA-Z0-9_-]+[.]?([.][a-zA-Z0-9_-]+)*[@][a-zA-Z0-9_-]+([.][a-zA-Z0-9_-]+)*[.][a-zA-Z]{2,6}$",
            ErrorMessage = "Неверный формат e-mail-а")]
        [DataType(DataType.EmailAddress)]
        public String Email { get; set; }

        [Display(Name = "Я принимаю условия договора-оферты")]
        [MustBeTrue(ErrorMessage = "Необходимо принять условия договора-оферты")]
        public bool TermAccepted { get; set; }

        public RegModel()
        { }

        /// <summary>
        /// Copies every first-stage field. saler is set to 0 only when SalersExists is explicitly
        /// false; otherwise it stays null and the Required check makes the user pick one.
        /// </summary>
        public RegModel(RegistrationStep step)
        {
            city = step.city;
            oborot = step.oborot;
            type = step.type;
            represent = step.represent;
            SalersExists = step.SalersExists;
            if (SalersExists.HasValue && !SalersExists.Value)
                saler = 0;
        }
    }
}
