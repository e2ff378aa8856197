/*
 * Declares GetRegStat, which returns registration and order counts grouped by a source string.
 */
using System.Web;

namespace Renrilix.Models.Admin
{
    public interface IRegSourceService
    {
        RegSourceResponse GetRegStat();
    }
}
