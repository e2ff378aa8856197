/*
 * Model for the SMS notification settings of a client. IsSms holds the subscription stage,
 * SmsStatus turns it into display text, and Validate checks that the field needed at the current
 * stage is filled unless btnInform was posted.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Renrilix.Utils.Comm;

namespace Renrilix.Models.Move
{
    public sealed class SmsMessage : IValidatableObject
    {
        [HiddenInput(DisplayValue = false)]
        public int id_clients { get; set; }
        public byte IsSms { get; set; }

        [Display(Name = "Номер телефона")]
        public string PhoneNumber { get; set; }
        public string btnInform { get; set; }
        public string btnSms1 { get; set; }
        [Display(Name = "Код активации")]
        public string ActivationCode { get; set; }
       
        /// <summary>
        /// Stages 0 to 3 map to texts running from not connected to connected; any other byte keeps
        /// the default text meaning unavailable.
        /// </summary>
        public string SmsStatus {
            get
            {
                string txt = "Недоступна";
                switch (IsSms)
                {
                    case 0:
                        txt = "не подключена";
                        break;
                    case 1:
                        txt = "оформление заявки на подключение";
                        break;
                    case 2:
                        txt = "отправлено смс с кодом активации";
                        break;
                    case 3:
                        txt = "услуга подключена";
                        break;
                }
                return txt;
            }
        }

        /// <summary>
        /// Returns at most one error. Stage 0 with no phone and no btnInform flags PhoneNumber.
        /// Stages 1 and 2 flag ActivationCode when the code is blank, btnSms1 is null and btnInform
        /// is blank; stage 3 never fails.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            if (IsSms == 0 && string.IsNullOrWhiteSpace(PhoneNumber)&&string.IsNullOrWhiteSpace(btnInform))
                 return new[] { new ValidationResult("Номер телефона не указан.",new[]{"PhoneNumber"}) };
            if (( (IsSms ==2  || (IsSms == 1) )
                    && btnSms1 == null
                    && string.IsNullOrWhiteSpace(ActivationCode)
                    && string.IsNullOrWhiteSpace(btnInform)))
                return new[] { new ValidationResult("Код активации не указан.", new[] { "ActivationCode" }) };
      

                return Enumerable.Empty<ValidationResult>();
        }
    }
}
