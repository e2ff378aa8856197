/*
 * Form model for a client's delivery request: the chosen delivery type id, the desired dispatch
 * date and an optional comment. DeliveryType accepts any id from 0 up, and DeliveryDate is
 * nullable, so an empty date fails Required. The comment may be at most 512 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Renrilix.Models.Dostavka
{
    public sealed class AddDeliveryInfo
    {
        /// <summary>
        /// id типа доставки
        /// </summary>
        [Display(Name = "Способ доставки")]
        [Required(ErrorMessage = "{0}-обязательное поле")]
        [Range(0, Int32.MaxValue, ErrorMessage = "{0}-обязательное поле")]
        public int DeliveryType { get; set; }

        /// <summary>
        /// Дата доставки
        /// </summary>
        [DataType(DataType.Date)]
        [Display(Name = "Желаемая дата отправки")]
        [Required(ErrorMessage = "{0}-обязательное поле")]
        [UIHint("DateTime")]
        public DateTime? DeliveryDate { get; set; }

        /// <summary>
        /// Комментарий к доставке
        /// </summary>
        [StringLength(512, ErrorMessage = "{0}- длиной до 512 символов")]
        [Display(Name = "Комментарий клиента")]
        public string ClientsComment { get; set; }
    }
}
