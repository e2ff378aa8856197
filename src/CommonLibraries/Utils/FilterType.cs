namespace Renrilix.CommonLibraries.Utils
{
    /// <summary>
    /// Stands in for the company's Renrilix.CommonLibraries library: how a catalogue filter is shown.
    /// </summary>
    public enum FilterType
    {
        Checkbox,
        Range,
        Multiselect,
        TwoRange
    }
}
