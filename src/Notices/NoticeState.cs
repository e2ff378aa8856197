using System.ComponentModel;

namespace Renrilix.Models.Notices
{
	/// <summary>
	/// Состояние объявления
	/// </summary>
	public enum NoticeState
	{
		/// <summary>
		/// The values are stored in the database. Deleted (4) is never stored.
		/// </summary>
		[Description("На модерации")]
		OnModeration = 0,

		[Description("Одобрено")]
		Accepted = 1,

		[Description("Отклонено")]
		Declined = 2,

		/// <summary>
		/// Архивное
		/// </summary>
		[Description("Архив")]
		Arc = 11,

		/// <summary>
		/// состояние только для пользователей.
		/// В базе мы не храним запись с таким состоянием.
		/// </summary>
		[Description("Удалено")]
		Deleted = 4
	}
}
