using Renrilix.Models.Admin;
using Renrilix.Models.Avto;
using Renrilix.Models.Clients;
using System;
using System.Collections.Generic;

namespace Renrilix.Models.Vin
{
	/// <summary>
	/// Client cars, VIN requests, problem reports, car services and their images.
	/// </summary>
	public interface IVinRepository
	{
		/// <summary>
		/// AddAvtoFromCart has the same signature and is used when adding from the cart.
		/// </summary>
		int AddAvto(int id_clients, string vin, string brand, string model, int year, string engine, string comment, string date_manufactured);
		/// <summary>
		/// Returns an int, like AddAvto.
		/// </summary>
		int EditAvto(AvtoItem avto);
		/// <summary>
		/// У последнего сообщения в списке, чтобы отличать его от остальных
		/// </summary>
		/// <param name="quest_id"></param>
		/// <param name="quest_art_name"></param>
		/// <param name="quest_comment"></param>
		/// <param name="id_preference"></param>
		/// <returns></returns>
		string AddMess(int quest_id, string quest_art_name, string quest_comment, int? id_preference);
		/// <summary>
		/// Специально для нового вина. Пока наиболее приоритетно
		/// </summary>
		/// <param name="quest_id"></param>
		/// <param name="quest_art_name"></param>
		/// <param name="quest_comment"></param>
		/// <param name="id_preference"></param>
		/// <returns></returns>
		Tuple<int, string> AddMessNew(int quest_id, string quest_art_name, string quest_comment, int? id_preference);

		/// <summary>
		/// The id is returned and the failure text goes to error.
		/// </summary>
		int AddQuest(int id_clients, int id_clients_model, out string error);
		AvtoItem AvtoByID(int id_clients_models);
		void DeleteClientsModel(int tid, int id_clients);
		void DeleteMess(int tid);

		/// <summary>
		/// app = false by default.
		/// </summary>
		List<AvtoAnswerItem> GetAnswers(int quest_id, bool app = false);
		/// <summary>
		/// all and with_links widen the result and are off by default.
		/// </summary>
		List<AvtoItem> GetAvtoItems(int id_clients, bool all = false, bool with_links = false);
		List<AvtoRequestItem> GetAvtoRequestItems(int id_clients, DateTime? from, DateTime? to, VinSort sort = VinSort.None);
		List<AvtoRequestItem> GetVinRequestItems(int id_clients, int id_clients_models, VinSort sort = VinSort.None);
		List<BrandItem> LOAD_BRANDS();
		/// <summary>
		/// The status is passed by name, not by id.
		/// </summary>
		string Quest_Set_Status(string nm_quest_status, int quest_id);

		void UpdateMess(int tid, string quest_art_name, string quest_comment, int? id_preference);

		/// <summary>
		/// True when the client has a request that was not sent yet.
		/// </summary>
		bool IsClientHasNotSendedQuery(int id_client);

		void DeleteQuest(int qid);
		string GetCrossVin(string vin);

		AvtoItem GetAvtoItemById(int tid);

		List<DamageType> GetAllDamageTypes();
		List<AvtoServiceBrand> GetServiceBrands();
		List<DamageType> GetServiceDamageTypes();
		List<DamageType> GetAzsDamageTypes();
		List<DamageType> GetProblemDamageTypes();

		/// <summary>
		/// Загрузить фото в БД
		/// </summary>
		/// <param name="id_clients"></param>
		/// <param name="tid"></param>
		/// <param name="guid"></param>
		/// <param name="image_bytes"></param>
		/// <param name="content_type"></param>
		/// <param name="store_type"></param>
		/// <param name="file_name"></param>
		/// <param name="content_length_kb"></param>
		/// <param name="image_size"></param>
		/// <param name="original_problem_image_id"></param>
		/// <returns></returns>
		long? UploadImageToDB(int id_clients, int tid, Guid guid, byte[] image_bytes, string content_type, string store_type, string file_name, decimal content_length_kb, decimal content_length_kb_original, string image_size = "original", long? original_problem_image_id = default(long?));

		/// <summary>
		/// Errors are reported through errorMsg by ref as well as in the result.
		/// </summary>
		AddProblemAvtoResult AddProblem(int id_clients, int tid, Guid guid, List<DamageType> damages, ref string errorMsg);
		AvtoProblemEntity GetProblemByKey(Guid key);

		FileItem GetProblemImg(long id);
		FileItem GetOriginalProblemImg(long id);

		/// <summary>
		/// Two overloads: by file name within the problem's guid, or by image id.
		/// </summary>
		bool DeleteFileFromDB(int id_clients, int tid, Guid guid, string file_name);
		bool DeleteFileFromDB(long avto_problem_image_id, int id_clients, Guid guid);

		Klient FetchClientByID(int id_clients);
		IEnumerable<AvtoProblemEntity> GetProblemsByAvto(int tid);
		bool ProblemUpdated(Guid guid);
		bool DeleteAvtoProblem(Guid avto_problem_key);

		/// <summary>
		/// Returns the stored form of file_name for this problem.
		/// </summary>
		string GetProblemFileNameCorrect(int id_clients, Guid guid, string file_name);

		/// <summary>
		/// The result shows whether this client owns a car service.
		/// </summary>
		AvtoServiceOwnerResponse IsAvtoServiceOwner(int id_clients);

		bool DeleteAvtoServiceFileFromDB(int id_clients, Guid service_guid, string file_name);

		/// <summary>
		/// The parameter name is spelled "avo" here but refers to the service image id.
		/// </summary>
		bool DeleteAvtoServiceFileFromDB(long avo_service_image_id, int id_clients, Guid guid);

		/// <summary>
		/// image_size defaults to "original". For other sizes, original_service_image_id links to
		/// the source image.
		/// </summary>
		long? UploadServiceImageToDB(int id_clients, Guid service_guid, byte[] image_bytes, string content_type, string store_type, string file_name, decimal content_length_kb, decimal content_length_kb_original, string image_size = "original", long? original_service_image_id = default(long?));
		/// <summary>
		/// The three lat/lng/stateID values and the working hours are passed as separate arguments.
		/// Subbota24h and Voskr24 mark round-the-clock operation.
		/// </summary>
		AddAvtoServiceResult AddAvtoService(int id_clients, Guid guid, int id_city, string address, string email, string phone, string PhoneNumber2, string PhoneNumber3, string person, List<DamageType> damages, List<AvtoServiceBrand> brands, int? lat, int? lng, int? stateID, string servicename, string BudniFrom, string BudniTo, string SubbotaFrom, string SubbotaTo, string VoskrFrom, string VoskrTo, string Description, string Site, bool Subbota24h, bool Voskr24, ref string errorMsg);
		/// <summary>
		/// Changes only the location and state of an existing service.
		/// </summary>
		AddAvtoServiceResult ManageAvtoService(int id_clients, Guid guid, int? lat, int? lng, int? stateID, ref string errorMsg);
		AvtoServiceEntity GetAvtoServiceByKey(Guid service_guid);
		FileItem GetServiceImg(long id);
		/// <summary>
		/// DeleteServiceFileFromDB duplicates the shape of DeleteAvtoServiceFileFromDB.
		/// </summary>
		bool DeleteServiceFileFromDB(int id_clients, Guid guid, string file_name);
		bool DeleteServiceFileFromDB(long avto_problem_image_id, int id_clients, Guid guid);

		string GetServiceFileNameCorrect(int id_clients, Guid guid, string file_name);
		int AddAvtoFromCart(int id_clients, string vin, string brand, string model, int year, string engine, string comment, string date_manufactured);

		/// <summary>
		/// Paged by pageSize and page. The int in the result is the total.
		/// </summary>
		Tuple<List<Avto.Search.ProblemInfo>, int> GetFreshProblemsInCity(int? id_city, string dam, System.Guid avto_service_key, int pageSize, int page);

		bool SaveWorkRequest(WorkRequestEntity work);

		AvtoProblemEntity GetWorkProblemByKey(Guid key);

		Tuple<List<DamageType>, string> ServiceAnswerForProblem(Guid avto_service_key, Guid avto_problem_key);

		/// <summary>
		/// The array of tuples holds (id, name) pairs returned next to the services.
		/// </summary>
		Tuple<Tuple<int, string>[], List<AvtoServiceEntity>> GetAllAvtoServices(int id_city, int? id_region = null, bool admin = false);
		List<AvtoServiceEntity> ServicesOnMap(int id_city, int? id_region = null, bool admin = false);

		List<avto_service_state> AllStatesService();

		/// <summary>
		/// Словарь частей для автопомощи
		/// </summary>
		/// <returns></returns>
		List<PreferenceItem> PreferenceDict();

		/// <summary>
		///Ученье
		/// </summary>
		/// <param name="vin"></param>
		/// <returns></returns>
		ModelByVinItem VinByModel(string vin);

		/// <summary>
		/// Получает весь набор VIN-номеров
		/// </summary>
		/// <returns></returns>
		List<string> GetVins();

		/// <summary>
		/// keys is one string that holds several service keys.
		/// </summary>
		List<AvtoServiceEntity> GetAllAvtoServicesByKeys(string keys);

		bool DeleteAvtoservice(Guid key);
		/// <summary>
		/// Filters by name, region and state id, for moderation.
		/// </summary>
		Tuple<Tuple<int, string>[], List<AvtoServiceEntity>> GetAvtoServicesForModerator(string name, int id_region, int state);

		/// <summary>
		/// Поиск по автосервисам с учетом наличия и набора услуг
		/// </summary>
		/// <param name="search"></param>
		/// <returns></returns>
		Tuple<List<AvtoServiceEntity>, int, List<AvtoServiceEntity>> SearchServices(Avto.Search.AvtoPointSearch search, bool map = true);

		/// <summary>
		/// Services created by the client that are in the given state.
		/// </summary>
		IEnumerable<AvtoServiceEntity> ServicesForCreatorInState(int id_clients, int id_state);
		bool CanEditService(Guid avto_service_key, int id_clients);

		/// <summary>
		/// Загружает список запросов с обыкновенными автомобилями.
		/// Метод написан для волшебного экрана MyCars
		/// </summary>
		/// <param name="idClients"></param>
		/// <returns></returns>
		List<AvtoRequestItem> GetAvtoRequestItems(int idClients);

		/// <summary>
		/// Получает реквесты с наименованиями обыкновенных авто.
		/// Собираем только те авто, по которым есть запросы.
		/// </summary>
		/// <param name="idClients"></param>
		/// <param name="from"></param>
		/// <param name="to"></param>
		/// <param name="sortOrder"></param>
		/// <returns></returns>
		System.Threading.Tasks.Task<DataResult<Tuple<System.Collections.Generic.IList<AvtoRequestItem>, System.Collections.Generic.IList<AvtoItem>>>>
			GetRequestsByVinAndAvtoItems(int idClients, DateTime? from = null, DateTime? to = null, VinSort sortOrder = VinSort.None);
	}

	/// <summary>
	/// Проблема и авосервис имеют много общего. У них статус обработки заявок и флаг из избранного
	/// </summary>
	public enum ServiceOrProblem
	{
		/// <summary>
		/// Lets shared code handle both kinds of entity.
		/// </summary>
		Avtoservice,
		Problem
	}
	/// <summary>
	/// Each sortable column has an Asc and a Desc member. None means the default order.
	/// </summary>
	public enum VinSort
	{
		None,
		TIdAsc,
		TIdDesc,
		dt_questAsc,
		dt_questDesc,
		AvtoAsc,
		AvtoDesc,
		position_qtyAsc,
		position_qtyDesc,
		position_answerAsc,
		position_answerDesc,
		nm_quest_statusAsc,
		nm_quest_statusDesc,
		dt_closedAsc,
		dt_closedDesc,
	}
}
