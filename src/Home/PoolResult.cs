/*
 * Three-way outcome code; Ok is 0, so default(PoolResult) is Ok.
 */
namespace Renrilix.Models.Home
{
	public enum PoolResult
	{
		Ok,
		Error,
		Exception
	}
}
