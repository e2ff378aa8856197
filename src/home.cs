/*
 * Declares enums for the search type, the page kind and the step buttons of a step-by-step picker.
 */
using System.ComponentModel;

namespace Renrilix.Models
{
    public enum LaximoSearchType
    {
        VIN,
        Frame
    }

    public enum PageEnum
    {
        main,
        move,
        price,
        any
    }

    public enum ShowBtn
    {
        /// <summary>
        /// Each Description holds the caption for its step, and member order gives step values from
        /// Begin 0 through End 5.
        /// </summary>
        [Description("начало")]
        Begin,
        [Description("Показать модели")]
        ShowModels,
        [Description("Показать год выпуска")]
        ShowYears,
        [Description("Показать модификации")]
        ShowModifications,
        [Description("Показать шины и диски")]
        ShowResult,
        [Description("Результат")]
        End
    }

}
