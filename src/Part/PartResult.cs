namespace Renrilix.Models.Part
{
    public abstract class PartResult
    {
        /// <summary>
        /// Message holds the error text that goes with Status.
        /// </summary>
        public PartResultCode Status { get; set; }

        /// <summary>
        /// Search error message
        /// </summary>
        public string Message { get; set; }

    }
}
