using Renrilix.Models.Auth;
using Renrilix.Models.Clients;
using Renrilix.Models.Notices;
using System;
using System.Collections.Generic;

namespace Renrilix.Models.Home
{
	/// <summary>
	/// Login, registration, password and e-mail changes, client lookup, and the state of the
	/// promotion campaigns for one client.
	/// </summary>
	public interface IAuthRepository
	{
		bool ValidateUser(string userName, string password);
		/// <summary>
		/// idClients defaults to -1 and selfRegistration to false, so callers can look a client up
		/// by name and password alone.
		/// </summary>
		Klient FetchClient(string userName, string userPassword, int idClients = -1, bool selfRegistration = false);
		List<City> GetCitiesList();
		/// <summary>
		/// The three registration calls return the same tuple shape: a success flag, a message, a
		/// key and an id. Callers read the result by position (Item1 to Item4).
		/// </summary>
		Tuple<bool, string, Guid, int> UrRegister(RegUrModel client, string source = null, string ip = null);
		/// <summary>
		/// Overload for the RegModel form. The two overloads that follow take RegUrModel instead.
		/// </summary>
		Tuple<bool, string, Guid, int> Register(RegModel client, string source = null, string ip = null);
		/// <summary>
		/// Same parameters and result shape as UrRegister, but exposed under the Register name for
		/// the RegUrModel form.
		/// </summary>
		Tuple<bool, string, Guid, int> Register(RegUrModel client, string source = null, string ip = null);
		BankInfo BankByBik(string bik);
		/// <summary>
		/// Completes registration from a code, and returns an ActivateResult rather than a bool.
		/// </summary>
		ActivateResult ClientRegistration(string code);
		bool IaAdmin(string userName, string password);
		/// <summary>
		/// Returns a list, because one e-mail address can belong to several client codes.
		/// </summary>
		List<string> ClientCodesByEmail(string email);
		RestorePassMsg GetRestorePassMsg(string code, string email);
		string EmailByIdClients(int id_clients);
		/// <summary>
		/// ID_invtype_ByUser and ID_invtype_ByUserID take the same id_clients argument and are
		/// separate members.
		/// </summary>
		int ID_invtype_ByUser(int id_clients);
		int ID_invtype_ByUserID(int id_clients);
		Notice GEtPrymary(string code, string pwd);
		bool CanManageAvtoService(Guid avto_service_key, string login, string password);
		City GET_CITY_AND_REGION(int id_cty);
		List<City> GetAllCities();
		List<OfficeOnMap> GetOfficesInCity(int id_city);
		KlientRepresentData GetKlientRepresentData(int id_clients_represent_data);
		bool ChangePassword(ChangePasswordModel changePasswordModel);
		ChangeEmailResponse RegisterChangeEmailRequest(ChangeEmailModel changeEmailModel);
		/// <summary>
		/// Takes both the token and the client id, so the token is checked against a specific
		/// client.
		/// </summary>
		ChangeEmailCompleteModel ChangeEmailComplete(Guid token, int id_clients);
		RemapUserData GetRemapUserData(int idClients);

		/// <summary>
		/// Проверяет проходил ли клиент промо-акцию и если проходил, то результат промо-акции
		/// </summary>
		/// <param name="id_clients"></param>
		/// <returns></returns>
		Tuple<string, int> PromoCheck(int id_clients, int num = 1);

		/// <summary>
		/// Зачисляет клиенту 100 рублей за прохождение промо-акции
		/// </summary>
		/// <param name="id_clients"></param>
		/// <returns></returns>
		bool PromoAdd(int id_clients, int num = 1);

		/// <summary>
		/// Загружает данные по фишкам, выделенным клинтук за все периоды (сразу до 2х периодов)
		/// </summary>
		/// <param name="id_clients"></param>
		/// <param name="num"></param>
		/// <returns></returns>
		FishkiInfo PromoFishki(int id_clients, int num = 1);

		/// <summary>
		/// Отмечает клиента отвечающего представленным параметрам
		/// </summary>
		/// <param name="id_clients"></param>
		/// <param name="uri"></param>
		/// <param name="from"></param>
		void PromoJoin(int id_clients, Uri uri, string from);

		/// <summary>
		/// Определяет участвует ли клиент в промо-акции, на основании того по какой ссылке пользователь пришел
		/// </summary>
		/// <param name="id_clients"></param>
		/// <param name="uri"></param>
		/// <param name="from"></param>
		/// <returns></returns>
		Tuple<string, int> PromoCheck(int id_clients, Uri uri, string from);

		/// <summary>
		/// Aggregated promotion data for the admin screens, not for one client.
		/// </summary>
		Admin.PromoData AdminPromoData();

		/// <summary>
		/// Считает количество доступных клиенту фишек
		/// </summary>
		/// <param name="id_clients"></param>
		/// <param name="num"></param>
		/// <returns></returns>
		int CountPromoFishki(int id_clients, int num = 1);

		/// <summary>
		/// Проверка зарегистрирован ли этот клинет на акции РоснаефТью акционные карты
		/// вернет "none", "register", "ok"
		/// </summary>
		/// <param name="id_clients"></param>
		/// <returns></returns>
		Tuple<string, int, string> RosNeftCheck(int id_clients);

		/// <summary>
		/// Регистрация нового клиента.
		/// Сохраняем данные, отправляем данные в РосНефтьТью
		/// </summary>
		/// <param name="id_clients"></param>
		/// <param name="cardNumber"></param>
		/// <returns></returns>
		bool RosneftPromoRegister(int id_clients, string cardNumber);

		/// <summary>
		/// Получаем данные лога по клиенту
		/// </summary>
		/// <param name="id_clients"></param>
		/// <returns></returns>
		IEnumerable<RosneftLogItem> RosneftPromoLoad(int id_clients);

		/// <summary>
		/// Получает банки по диапазонам
		/// </summary>
		/// <param name="a"></param>
		/// <returns></returns>
		Diapazon DisplayDiapazon(int a);

		/// <summary>
		/// Возвращает информацию о победителе
		/// </summary>
		/// <param name="a">1, 2, 3</param>
		/// <returns></returns>
		Winner GetWinner(int a);

		/// <summary>
		/// Проверка зачислению пополнения счета победителями акции акции "Третий дополнительный"
		/// За пополнение счета в июне и июле дополнительно начисляется 50, 100, 150 фишек
		/// </summary>
		/// <param name="id_clients"></param>
		/// <param name="num"></param>
		/// <returns></returns>
		List<FishkiPeriod> PromoPeriods(int id_clients, int num = 1);

		/// <summary>
		/// 1. Если акция просрочена - message == null
		/// 2. если регистрируем - message == register, id_period == id_client
		/// 3. если уже зарегистрирован - message == ok id_period != [-1, -2]
		/// 4. если нет фишек - message == no_period id_period == [-1, -2], -1 - нет фишек в первый период, -2 нет фишек во второй период
		/// </summary>
		/// <param name="id_clients"></param>
		/// <returns></returns>
		Tuple<string, int> RaceCheck(int id_clients);

		/// <summary>
		/// Проверка на совершение регистрации в акции "Зарегистрируйся сегодня и выигрывай"
		/// </summary>
		/// <param name="id_clients"></param>
		/// <returns></returns>
		bool WithRegister(int id_clients);

		/// <summary>
		/// Рамки
		/// </summary>
		/// <param name="id_clients"></param>
		/// <param name="promoPage"></param>
		/// <returns></returns>
		RamkiCheckData RamkiCheck(int id_clients, Admin.PromoPage promoPage = Admin.PromoPage.Ramki);

		/// <summary>
		/// Returns the frame image stored for the client, as used by RamkiCheck.
		/// </summary>
		FileItem GetRamkaImage(int id_clients);
		/// <summary>
		/// Takes the site user's client id. The bool result reports whether anything was deleted.
		/// </summary>
		bool DeleteRamki(int siteUserIdClients);
		/// <summary>
		/// Removes only the club given by idClub for this client.
		/// </summary>
		bool DeleteClub(int siteUserIdClients, int idClub);
	}
}
