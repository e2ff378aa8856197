/*
 * Carries one club cart row: club name and id, promo state name and id, an attached file's bytes,
 * name and extension, and the row id.
 */
namespace Renrilix.Models.Avto
{
    public class ClubCartItem
    {
        public string ClubName { get; set; }
        public int ClubId { get; set; }
        public string PromoState { get; set; }
        public int PromoStateId{ get; set; }
        public byte[] FileData { get; set; }
        public string FileName { get; set; }
        public string FileExt { get; set; }
        public int Id { get; set; }
    }
}
