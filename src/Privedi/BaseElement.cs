/*
 * Base for list elements, giving each one an integer Id.
 */
namespace Renrilix.Models.Privedi
{
    public abstract class BaseElement
    {
        public int Id { get; set; }
    }
}
