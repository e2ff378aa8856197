/*
 * Notepad entry for a part the client tracks. It is checked by data annotations plus one
 * cross-field rule in Validate: a request for price notification needs a price value. FolderID is
 * nullable, so an entry may sit in no folder.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Renrilix.Models.Notepad
{
    public class NoteItem : IValidatableObject
    {
        public int id_clients_note { get; set; }
        public int id_clients { get; set; }

        [Display(Name = "Артикул")]
        [Required(ErrorMessage = "Вы не указали {0}")]
        public string art { get; set; }

        /// <summary>
        /// The Range from 1 rejects 0, which is what id_man holds when no manufacturer is chosen.
        /// Required alone cannot fail on a non-nullable int.
        /// </summary>
        [Display(Name = "Производитель")]
        [Required(ErrorMessage = "Не заполнено поле {0}")]
        [Range(1,int.MaxValue,ErrorMessage = "Не заполнено поле {0}")]
        public int id_man { get; set; }

        public string man { get; set; }

        [Display(Name = "Наименование")]
        public string part_name { get; set; }

        [Display(Name = "Уведомлять о появлении в продаже")]
        public bool is_exists { get; set; }

        [Display(Name = "Уведомлять о цене")]
        public bool is_price { get; set; }

        [Display(Name = "Цена")]
        public decimal? is_price_value { get; set; }

        [Display(Name = "Комментарий")]
        public string note_ { get; set; }

        public bool IsDel { get; set; }

        [Display(Name = "Папка")]
        public int? FolderID { get; set; }
        public string FolderName { get; set; }

        /// <summary>
        /// Yields one error, bound to is_price_value, when is_price is set and no price was
        /// entered. Any value, zero included, passes.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            if(is_price && !is_price_value.HasValue)
                yield return new ValidationResult("Необходимо ввести интересующую Вас цену", new []{"is_price_value"});
        }
    }
}
