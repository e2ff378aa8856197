/*
 * Keeps comments attached to an idMan and num pair: paged reading, counting, inserting, deleting,
 * refusing by Guid token, and mailing out one comment.
 */
using System;
using System.Collections.Generic;

namespace Renrilix.Models.PartComments
{
	public interface IPartCommentsRepository
	{
		Tuple<IEnumerable<PartComment>, int> GetByManNum(int idMan, string num, int page, int pageSize);

		/// <summary>
		/// Returns a long, the same type that Delete, GetPage and SendMail take as id.
		/// </summary>
		long Insert(int idMan, string num, int idClients, string content, bool remind);

		bool Refuse(Guid refuseToken, int idClients);

		void Delete(long id, int idclients);

		int Count(int idMan, string num);
		/// <summary>
		/// Takes the same pageSize as GetByManNum, so the page it returns fits that paging.
		/// </summary>
		int GetPage(long id, int idman, string art, int pageSize);

		void SendMail(long id, int idMan, string manName, string fio, string num, string content);
	}
}
