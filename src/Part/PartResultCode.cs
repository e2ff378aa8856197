/*
 * Ok is 0, so default(PartResultCode) is Ok.
 */
namespace Renrilix.Models.Part
{
	public enum PartResultCode
	{
		Ok,
		Error
	}
}
