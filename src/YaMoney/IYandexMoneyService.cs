using System.Xml.Linq;

namespace Renrilix.Models.YaMoney
{
	/// <summary>
	/// Refunds of Yandex.Money payments.
	/// </summary>
	public interface IYandexMoneyService
	{
		/// <summary>
		/// Генерирует XML документ для возврата платежа.
		/// </summary>
		/// <returns></returns>
		XDocument MakeXmlDocument(YaReturnPaymentRequest returnPayment);

		/// <summary>
		/// Производит шифрование документов в формат PKCS7.
		/// </summary>
		/// <param name="path_exe"></param>
		/// <param name="in_file"></param>
		/// <param name="out_file"></param>
		/// <param name="cert_file"></param>
		/// <param name="private_key_file"></param>
		/// <param name="password"></param>
		/// <param name="error_msg"></param>
		/// <returns></returns>
		bool MakeCryptoPack(string path_exe,
													string in_file,
													string out_file,
													string cert_file,
													string private_key_file,
													string password,
													out string error_msg
													);

		/// <summary>
		/// Loads the payment by its epayment balance id.
		/// </summary>
		YaMoney_epayment_balance GetYamoneyPaymentById(int id_epayment_balance);
	}
}
