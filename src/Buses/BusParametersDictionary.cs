/*
 * Declares an empty sealed type with no members.
 */
namespace Renrilix.Models.Buses
{
    public sealed class BusParametersDictionary
    {
    }
}
