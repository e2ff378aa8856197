/*
 * Common base for result payloads, carrying a decimal CheckOut and a message.
 */
namespace Renrilix.Models.Privedi
{
    public abstract class BaseData
    {
        public decimal CheckOut { get; set; }

        public string Message { get; set; }
    }
}
