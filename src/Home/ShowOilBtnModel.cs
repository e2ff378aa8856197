namespace Renrilix.Models.Home
{
	// какую кнопку "Подборщой масел" показать?
	public enum ShowOilBtnModel
	{
		/// <summary>
		/// The order follows the selection steps: brand, then model, then engine type, then result.
		/// </summary>
		ShowBrands, // когда ни какой выбор не сделан, и можно выбрать "Марку"
		ShowModels, // когда выбрана Марка и есть выбор для "Модели"
		ShowTypes, // когда выбрана Модель и есть выбор для "Типа двигателя"
		ShowResult, // когда выбран "Тип двигателя"
	}
}
