/*
 * Image attached to a refund request, holding raw file bytes, its photo type and file name.
 * GetExtension returns the name's extension with its leading dot, e.g. ".jpg", or an empty string
 * when there is none.
 */
using System.IO;


namespace Renrilix.Models.Refund
{
    public class RefundImage // заявка на возврат картинка
    {
        public int Id { get; set; }
        public byte[] File { get; set; }
        public PhotoType PhotoType { get; set; }
        public string FileName { get; set; }
        public int OrderId { get; set; }
        public int RefundItemId { get; set; }

        public string GetExtension()
        {
            return Path.GetExtension(FileName);
        }
    }
}
