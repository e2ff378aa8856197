/*
 * Manages notices for clients: part-name lookup and checks, reading by id, client or article,
 * create, update and delete, photos, paged search, show counting, and moving a notice between
 * archive and active.
 */
using System;
using System.Collections.Generic;

namespace Renrilix.Models.Notices
{
	public interface INoticeRepository
	{
		string GetPartName(int id_man, string art);
		PartNameResult Check(int id_man, string art, int id_cl);
		Notice GetById(long idNotice);
		IEnumerable<Notice> GetByClient(int idClient);
		IEnumerable<Notice> GetByManArt(string art, int idMan);

		/// <summary>
		/// Returns a long, the same type that GetById, Delete, AddShow, Arc and Act take.
		/// </summary>
		long Add(Notice notice);
		void Update(Notice notice);
		void Delete(long idNotice);

		NoticePhoto GetPhoto(long idPhoto);
		/// <summary>
		/// Returns one page of notices, sized by pageSize and selected by page, together with an
		/// int. When arc is omitted it is false.
		/// </summary>
		Tuple<IEnumerable<Notice>, int> Search(int idClients, DateTime? dateFrom, DateTime? dateTo, int manId, string partArt, int cityId, int pageSize, int page, bool arc = false);
		List<Manufacture> GetUsedManufactures(int idClients);
		List<City> GetUsedCities(int idClients);
		City GetUserCity(int idCity);
		void AddShow(long idNotice);
		void Arc(long idNotice);
		void Act(long idNotice);
	}
}
