/*
 * Central table of string keys for caches, sessions and cookies, numeric ids for payment systems,
 * fixed payment status messages, banner defaults, a not-found view path and default coordinates.
 * Code that stores data and code that reads it both use these names, so the values must stay in
 * step with data already saved under them.
 */
namespace Renrilix.Models
{
    public class EnumKeys
    {
        public const string duration = "duration";
        public const string cache = "cache";

        /// <summary>
        /// The key text, including any trailing digits, is the whole identity. Changing it leaves
        /// entries cached under the old text unreachable.
        /// </summary>
        public const string home_content_key = "__home_content_cache_key14";

        public const string cacheConfig = "cacheConfig";

        public const string klient_cookie_key = "_kck";
        public const string news_form_items_key = "__news_form_items_key";
        public const string menu_key = "__menu_cache_key";
        public const string shops_key = "__shops_key1";

        public const string addToCart = "addToCart";
        public const string addToCartPartner = "addToCartPartner";

        public const string no_cart = "popup_alert";

        public const string citiesDeliveryKey = "__citiesDeliveryKey";

        public const string renrilix_oferta_key = "__renrilix_oferta_key";

        /// <summary>
        /// static readonly rather than const, so other assemblies read this value at run time
        /// instead of copying it in when they compile.
        /// </summary>
        public static readonly int defaultCurrency = 643;

        /// <summary>
        /// A public static field that is not readonly, so any code can reassign it for the whole
        /// process.
        /// </summary>
        public static string webadmin777 = "webadmin777";

        public const string oil_filter_key = "__oil_filter_key";
        public const string orderId_eq_Key = "__orderId_sessionKey";

        public const string defaultlang = "ru";
        public const string access_key = "__access_key";

        public const string _cities_cache_key = "_cities_cache_key";

        /// <summary>
        /// idшник яндекса
        /// </summary>
        public const int ya = 3;

        /// <summary>
        /// idшник евросети
        /// </summary>
        public const int eq = 5;

        /// <summary>
        /// idшник альфа-банка
        /// </summary>
        public const int alfa = 7;

        /// <summary>
        /// idшник яндексденьги
        /// </summary>
        public const int yamoney = 9;

        /// <summary>
        /// idшник qiwi
        /// </summary>
        public const int qiwi = 11;

        public const int terminal = 15;

        public const int applePay = 17;

        public const int paytravelaccount = 13632;
        /// <summary>
        /// список ботов
        /// </summary>
        public static readonly string[] bots = new[] { "googlebot", "yandexbot", "mail.ru", "bingbot", "yahoo" };

        /// <summary>
        /// сообщение, в случае если заказ не найден
        /// </summary>
        public const string absentOrder = "Отсутствует информация о заказе";

        /// <summary>
        /// успешно проведен платеж
        /// </summary>
        public const string successProceedOrder = "Платеж успешно проведён.";

        /// <summary>
        /// успешная оплата, но не прошло обновление в бд
        /// </summary>
        public const string failRegisterInDb = "Платеж проведен успешно, но данные не сохранены";

        /// <summary>
        /// не прошел платеж
        /// </summary>
        public const string failPayment = "Платеж не прошел";

        /// <summary>
        /// не удалость распознать номер заакза таковым
        /// </summary>
        public const string incorrectOrderNumber = "Номер заказа не распознан как целое число";

        /// <summary>
        /// статус успешного последнего обработанного заказа
        /// </summary>
        public const int successProcessingOrderState = 2;

        /// <summary>
        /// Short cookie name, in the same style as klient_cookie_key and lastAccessCookieName.
        /// </summary>
        public const string banner_cookie_key = "_bck";

        /// <summary>
        /// Banner size used when no other size is given: 158 wide by 200 high.
        /// </summary>
        public const int banner_default_width = 158;

        public const int banner_default_height = 200;

        /// <summary>
        /// App-relative view path; ASP.NET resolves the leading ~ against the application root.
        /// </summary>
        public const string nf = "~/Views/Home/NotFound.cshtml";

        public const string banners = "_banners777";

        public const int defaultLat = 56000000;
        public const int defaultLng = 37000000;

        public const string lastAccessCookieName = "_lac";

        public const string cities_key = "_cities_key";

        public const int bot_banner_id = 226;

        public const string legk_disk = "legk";

        public const string legk_disk_ru = "Легковые";

        public const string _representDataCookieName = "___representDataCookieName";

        public const string _offices_in_city_ = "_offices_in_city_";

        public const string _remap_user_key = "_remap_user_key";

        public const string templateRemapKey = "__templateRemapKey";

        public const string universalCatalogKey = "_universal_catalog_key";
    }
}
