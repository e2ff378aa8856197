namespace Renrilix.Models.YaMoney
{
	/// <summary>
	/// A request to return a Yandex.Money payment.
	/// </summary>
	public class YaReturnPaymentRequest
	{
	}

	public enum PaymentType
	{
		/// <summary>
		/// The member names are payment type codes, and each comment gives the method.
		/// </summary>
		PC, // - Яндекс.Деньги
		AC, // - банковская карта
		WM, // - WebMoney
		GP, // - наличные через терминалы
		NV, // - телефон
		MC, // - счет мобильного телефона
	}

	/// <summary>
	/// The values are fixed explicitly: Success = 0, Fail = 1000, Exception = 6.
	/// </summary>
	public enum YaMoneyReturnPaymentDBResult
	{
		Success,
		Fail = 1000,
		Exception = 6
	}
}
