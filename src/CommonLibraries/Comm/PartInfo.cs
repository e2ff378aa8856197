namespace Renrilix.CommonLibraries.Comm
{
    /// <summary>
    /// Stands in for the company's Renrilix.CommonLibraries library: a part of a catalogue group.
    /// </summary>
    public class PartInfo
    {
    }
}
