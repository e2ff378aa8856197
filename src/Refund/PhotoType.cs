/*
 * Photo type requested for a refund reason. GetFullDesctiption appends the description in
 * parentheses only when it is non-empty. Example: Name "Box" with Description "front" gives "Box
 * (front)"; with no description it gives just "Box".
 */
namespace Renrilix.Models.Refund
{
    public class PhotoType
    {
        public int Id { get; set; }
        public int ReasonId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsRequired { get; set; }

        public string GetFullDesctiption()
        {
            return string.Format("{0}{1}", Name, string.IsNullOrEmpty(Description) ? string.Empty : string.Format(" ({0})", Description));
        }
    }
}
