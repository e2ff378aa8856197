/*
 * Keeps Curs records: list all, get by id, add, update, and delete by date, with string results
 * from changes.
 */
using System.Collections.Generic;

namespace Renrilix.Models.Minsk
{
	public interface IMinsk
	{
		List<Curs> GetAll();
		string AddCurs(Curs c);
		string DelCurs(System.DateTime dt);
		string UpdateCusr(Curs c);
		Curs Get(int id);
	}
}
