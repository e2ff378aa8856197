namespace Renrilix.Utils.Comm
{
    /// <summary>
    /// Stands in for the company's Renrilix.Utils library: paging data of a result page.
    /// </summary>
    public class PageInfo
    {
    }
}
