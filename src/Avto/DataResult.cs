/*
 * Wraps a model with a result code and an optional message when returning from an operation.
 */
namespace Renrilix.Models.Avto
{
    public class DataResult<TModel> where TModel : class
    {
        public TModel DataModel { get; set; }
        public string Message { get; set; }
        public ResultCode Result { get; set; }

        public DataResult() { }
        /// <summary>
        /// When only data is passed, the result code defaults to ResultCode.Ok and the message to
        /// null.
        /// </summary>
        public DataResult(TModel data, ResultCode result = ResultCode.Ok,string message =null)
        {
            this.DataModel = data;
            Result = result;
            Message = message;
        }
    }
}
