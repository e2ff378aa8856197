/*
 * Queries Gadget records by manufacture and type, lists the values of each, and fetches one by id.
 */
using System.Collections.Generic;

namespace Renrilix.Models.Move
{
	public interface IGadgetRepository
	{
		IEnumerable<Gadget> Get(string manufacture, string type);
		IEnumerable<string> GetManufactures();
		IEnumerable<string> GetTypes();
		Gadget GetById(int id);
	}
}
