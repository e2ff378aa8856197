namespace Renrilix.Models.Notices
{
    /// <summary>
    /// The result of checking a part's name for a notice.
    /// </summary>
    public class PartNameResult
    {
    }
}
