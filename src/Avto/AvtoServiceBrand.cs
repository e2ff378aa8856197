/*
 * Links a brand, with its name and icon, to a service key; selected is a form checkbox with a
 * display label, and main may stay unset.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Renrilix.Models.Avto
{
    public class AvtoServiceBrand
    {
        public int brand_id { get; set; }
        public string brand { get; set; }
        public string icon { get; set; }
        public Guid avto_service_key { get; set; }
        [Display(Name = "Отмечен")]
        public bool selected { get; set; }
        public bool? main { get; set; }
    }
}
