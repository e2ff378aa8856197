namespace Renrilix.Models.Move
{
    /// <summary>
    /// One gadget of the gadget catalogue.
    /// </summary>
    public class Gadget
    {
    }
}
