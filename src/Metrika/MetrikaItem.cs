namespace Renrilix.Models.Metrika
{
    /// <summary>
    /// One counted banner display or bot visit.
    /// </summary>
    public class MetrikaItem
    {
    }
}
