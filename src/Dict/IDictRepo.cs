/*
 * Declares GetAll, which returns the EnRu entries as a List.
 */
using System.Collections.Generic;

namespace Renrilix.Models.Dict
{
    public interface IDictRepo
    {
        List<EnRu> GetAll();
    }
}
