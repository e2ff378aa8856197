/*
 * ClubItem reuses the abstract id-and-name base, which only subclasses can construct.
 */
namespace Renrilix.Models.Avto
{
    public abstract class NameId
    {
        public int Id { get; set; }
        public string Name { get; set; }

        protected NameId()
        {
        }
    }

    public class ClubItem : NameId
    {
    }
}
