using Renrilix.Models.Clients;
using Renrilix.Models.Dostavka;
using System;
using System.Collections.Generic;
using Renrilix.Models.Cart;
using System.Data;

namespace Renrilix.Models.Move
{
	/// <summary>
	/// Order tracking, deliveries, child accounts, multi-carts, SMS and notification settings for a
	/// client.
	/// </summary>
	public interface IMoveRepository
	{
		/// <summary>
		/// MoveStates, and SubStates below, supply the state lists that RequestFilter and
		/// Sub_DvigenieZakazov expect as input.
		/// </summary>
		List<MoveState> MoveStates();
		List<MoveItem> RequestFilter(MoveSearch search, int id_client, List<MoveState> states);

		/// <summary>
		/// Производит действия с заказом
		/// </summary>
		/// <param name="iOclAction">Тип действия</param>
		/// <param name="idOrder">Номер заказа</param>
		/// <param name="type_ocl"></param>
		void UpdateClientsOrders(int iOclAction, int idOrder, int type_ocl = 1);
		/// <summary>
		/// Reads the client's notification flag.
		/// </summary>
		bool DisplayNotFlag(int id_clients);
		List<OclMotionItem> GetOclMotionItems(int id_clients);
		/// <summary>
		/// notify_all applies the setting to every motion item, not only to the checked ones.
		/// </summary>
		void SaveNotifications(int id_client, List<OclMotionItem> check, bool notify_all);
		List<MoveState> SubStates();

		/// <summary>
		/// Двигение запчастей
		/// </summary>
		/// <param name="id_clients"></param>
		/// <param name="from"></param>
		/// <param name="to"></param>
		/// <param name="article"></param>
		/// <param name="orderID"></param>
		/// <param name="StateID"></param>
		/// <returns></returns>
		List<SubMoveItem> Sub_DvigenieZakazov(int id_clients, DateTime? from, DateTime? to, string article, int? orderID, int StateID, MoveSort sort, List<MoveState> states);

		/// <summary>
		/// Страница с данными по доставкам
		/// </summary>
		/// <param name="clientID"></param>
		/// <param name="parentID"></param>
		/// <param name="df"></param>
		/// <returns></returns>
		Tuple<List<DeliveryObject>, int> DeliveryPage(int clientID, int? parentID, DeliveryFilter df);

		/// <summary>
		/// Получает данные по доставке.
		/// </summary>
		/// <param name="clientID"></param>
		/// <returns></returns>
		ClientDEliveryInfo GetDeliveryInfo(int clientID);

		/// <summary>
		/// Типы доставки
		/// </summary>
		List<DeliveryType> DeliveryTypes { get; }

		/// <summary>
		/// Подготовим строку адреса доставки для "Нет в наличии, заказ в срок"
		/// </summary>
		/// <param name="id_client"></param>
		/// <returns></returns>
		string PrepareClientDelivaeryList(int id_client);

		/// <summary>
		/// Добавляем новый адрес (тип 6) и возвращаем его id
		/// </summary>
		/// <param name="data"></param>
		/// <param name="clientID"></param>
		/// <returns></returns>
		string AddDelivery(AddDeliveryInfo data, int clientID);

		/// <summary>
		/// Список городов и регионов в порядке: Столица, регион(ы), остальные города
		/// </summary>
		/// <returns></returns>
		List<DeliveryCity> GetCities();

		/// <summary>
		/// Вернть, тот ли самый сотрудник у клиента или другой
		/// </summary>
		/// <param name="id_city"></param>
		/// <returns></returns>
		string GetTK(int id_city);

		/// <summary>
		/// Получим дочерние аккаунты для этого клиента
		/// </summary>
		/// <param name="id_client"></param>
		/// <returns></returns>
		List<ChildClient> GetChildClients(int id_client);

		/// <summary>
		/// Получим данные дочернего клиента.
		/// </summary>
		/// <param name="id_child_client"></param>
		/// <returns></returns>
		ChildClient GetChildClientData(int id_child_client);

		/// <summary>
		/// Saves the child account data returned by GetChildClientData.
		/// </summary>
		void EditClient(ChildClient client);
		/// <summary>
		/// period is a string, in contrast to the Period enum.
		/// </summary>
		List<MyArtItem> MyArticles(string period, int id_clients);

		/// <summary>
		/// Получим данные по сотруднику, пользуясь id-клиента получателя. Может вернуться null.
		/// </summary>
		/// <param name="id_clients"></param>
		ClientManagerInfo GetClientManager(int id_clients);
		/// <summary>
		/// The multi-cart flow: Cart_Create returns id_cart_multi, the Add2Cart calls fill it with
		/// rows, and Cart_End closes it. The calls must follow this order.
		/// </summary>
		List<CartMultyItem> LoadCartDetail(int id_clients);
		int Cart_Create(int id_clients, int id_cart_multi_type, int id_cart_multi_mode);
		void Add2Cart(int id_cart_multi, DataRow row_cart);
		/// <summary>
		/// Add2Cart2 is the row-adding variant that goes with Add2Cart2_Csv, which covers cross
		/// parts.
		/// </summary>
		void Add2Cart2(int id_cart_multi, DataRow row_cart);
		void Cart_End(int id_cart_multi);
		void DeleteSelectedCartItems(List<CartMultyItem> items, int id_clients);
		void PreviewCart(int id_clients);
		string LoadCartInfo(int id_cart_multi);
		List<CartMultiDataItem> LoadStatus(int id_cart_multi, int id_clients);
		void DeleteSelectedCarts(int id_cart_multi, int id_clients);
		/// <summary>
		/// is_del and is_order are int flags. quantity is passed as a string.
		/// </summary>
		void UpdateCartItem(int id_cart_multi_item, int is_del, int is_order, string quantity, string comment);
		List<CartMultiDataItem> LoadReadyOrderData(int id_cart_multi, int id_clients);
		/// <summary>
		/// Saving the order returns the mail item built for it.
		/// </summary>
		LoaderMailItem SaveOrder(int id_cart_multi, int id_clients);
		/// <summary>
		/// The int in the result is the total count used for paging.
		/// </summary>
		Tuple<List<WaitPaymentItem>, int> WaitPage(int id_client, DeliveryFilter filter);
		int AddWait(AddWaitInfo awi, int id_client);
		string UrNameByIdClients(int id_client);
		void AddSms(int id_clients, string phone, bool is_sms);
		SmsMessage GetSmsNastr(int id_clients);
		/// <summary>
		/// StartSms starts SMS setup for the phone number. EnableSms then turns it on only when the
		/// code matches, and reports that through its bool result.
		/// </summary>
		void StartSms(int id_clients, string phoneNumber);
		void DisableSms(int id_clients);
		bool EnableSms(int id_clients, string sms_code);

		/// <summary>
		/// Fills the cart from a CSV file row instead of a DataRow.
		/// </summary>
		void Add2Cart_Csv(int id_cart_multi, FileDownloadRow row_cart);

		/// <summary>
		/// Только для кросс запчастей
		/// </summary>
		/// <param name="id_cart_multi"></param>
		/// <param name="row_cart"></param>
		void Add2Cart2_Csv(int id_cart_multi, FileDownloadRow row_cart);

		string GetShopAddress(int id_clients);
		List<MyArtItem> NewMyArticles(string period, int id_clients);

		/// <summary>
		/// Делаем галочку "не рассылать email оповещения"
		/// </summary>
		/// <param name="idClients"></param>
		/// <returns></returns>
		bool DisplaynotNotifyEmail(int idClients);

		/// <summary>
		/// Устанавливает значение is_not_notify_email
		/// </summary>
		/// <param name="id_clients"></param>
		/// <param name="flag"></param>
		/// <returns></returns>
		bool SetIsNotEmail(int id_clients, bool flag);

		/// <summary>
		/// Returns all notification flags at once, whereas DisplaynotNotifyEmail covers only
		/// e-mail.
		/// </summary>
		SubNotify DisplaynotNotify(int idClients);

		/// <summary>
		/// Sets the flag in the same way as SetIsNotEmail.
		/// </summary>
		bool SetIsNotTaxcom(int id_clients, bool flag);
	}
}
