/*
 * Holds three strings, tema, msg and mail, and has no behaviour.
 */
namespace Renrilix.Models.Move
{
    public class LoaderMailItem
    {
        public string tema { get; set; }
        public string msg { get; set; }
        public string mail { get; set; }
    }
}
