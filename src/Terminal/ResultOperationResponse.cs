/*
 * Terminal operation result: numeric code, message, date string and optional payment id.
 */
namespace Renrilix.Models.Terminal
{
    public class ResultOperationResponse
    {
        public int RESULTCODE { get; set; }
        public string RESULTMESSAGE { get; set; }
        public string DATE { get; set; }
        public long? PAYID { get; set; }
    }
}
