/*
 * Declares Items, which returns OneItem entries, and Info, which returns name/value pairs for an
 * id_man and art.
 */
using System.Collections.Generic;

namespace Renrilix.Models.Engine
{
    public interface IEngineService
    {
        IEnumerable<OneItem> Items();
        List<NameVal> Info(int id_man, string art);
    }
}
