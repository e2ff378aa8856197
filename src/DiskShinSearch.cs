/*
 * Form model for a staged lookup that goes from brand to model, year and modification, where
 * ShowWhat names the step requested. MVC calls Validate through IValidatableObject. It asks only
 * for the field that the requested step needs, and only when the earlier fields are filled.
 * Because every check tests a different ShowWhat value, one call yields at most one error.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Renrilix.Utils.Comm;

namespace Renrilix.Models
{
    public class DiskShinSearch : IValidatableObject
    {
        public string Brand { get; set; }
        public string ModelName { get; set; }
        public string Year { get; set; }
        public string Modification { get; set; }
        /// <summary>
        /// The step requested; Validate keys every check on this value.
        /// </summary>
        public ShowBtn ShowWhat { get; set; }

        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            if (ShowWhat == ShowBtn.ShowModels && string.IsNullOrWhiteSpace(Brand))
                yield return new ValidationResult("бренд обязательное поле", new []{"Brand"});
            // Example: ShowWhat = ShowYears with Brand "X" and an empty ModelName reports the
            // model error. If Brand is also empty, nothing is reported, since a missing brand is
            // only flagged for ShowModels.
            if (!string.IsNullOrWhiteSpace(Brand) && ShowWhat == ShowBtn.ShowYears && string.IsNullOrWhiteSpace(ModelName))
                yield return new ValidationResult("модель обязательное поле", new []{"ModelName"});
            if (!string.IsNullOrWhiteSpace(Brand) && ShowWhat == ShowBtn.ShowModifications && !string.IsNullOrWhiteSpace(ModelName) && string.IsNullOrWhiteSpace(Year))
                yield return new ValidationResult("год выпуска обязательное поле", new []{"Year"});
            if (!string.IsNullOrWhiteSpace(Brand) && !string.IsNullOrWhiteSpace(ModelName) && ShowWhat == ShowBtn.ShowResult && !string.IsNullOrWhiteSpace(Year) && string.IsNullOrWhiteSpace(Modification))
                yield return new ValidationResult("модификация обязательное поле", new []{"Modification"});
        }

        public DiskAndShinResults Result { get; set; }
    }
}
