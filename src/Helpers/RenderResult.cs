namespace Renrilix.Helpers
{
    /// <summary>
    /// Stands in for the company's Renrilix.Helpers library: a rendered page fragment.
    /// </summary>
    public class RenderResult
    {
    }
}
