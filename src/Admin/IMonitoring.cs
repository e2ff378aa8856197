/*
 * Declares one member, Info, which returns its result as a plain string.
 */
using System.Web;

namespace Renrilix.Models.Admin
{
    public interface IMonitoring
    {
        string Info();
    }
}
