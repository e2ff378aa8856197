using Renrilix.Models.Cart;

namespace Renrilix.Models.Vin.Base
{
	/// <summary>
	/// Marked as Flags, yet ItemUpdated (3) equals NewQuestCreated | NewItemCreated and Exception
	/// (5) equals NewQuestCreated | Error. Compare these values with ==, not with HasFlag.
	/// </summary>
	[System.Flags]
	public enum Result
	{
		/// <summary>
		/// ничего
		/// </summary>
		None = 0 ,
		/// <summary>
		/// Запрос был создан
		/// </summary>
		NewQuestCreated = 1 ,
		/// <summary>
		/// Пункт был добавлен
		/// </summary>
		NewItemCreated = 2 ,
		/// <summary>
		/// Пункт был обновлен
		/// </summary>
		ItemUpdated = 3,
		/// <summary>
		/// Ошибка
		/// </summary>
		Error = 4,
		/// <summary>
		/// Exception
		/// </summary>
		Exception = 5
	}
}
