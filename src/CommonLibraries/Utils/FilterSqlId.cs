namespace Renrilix.CommonLibraries.Utils
{
    /// <summary>
    /// Stands in for the company's Renrilix.CommonLibraries library: the ids of comm_c_filter_type.
    /// </summary>
    public enum FilterSqlId
    {
        Checkbox = 1,
        DragComare = 2,
        MultiSelect = 3,
        TwoBorder = 4
    }
}
