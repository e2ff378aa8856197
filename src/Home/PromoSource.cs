namespace Renrilix.Models.Home
{
	/// <summary>
	/// The enum order sets the underlying values (Banner = 0, None = 4), so add new members at the
	/// end.
	/// </summary>
	public enum PromoSource
	{
		/// <summary>
		/// Пришел с баннера
		/// </summary>
		Banner,

		/// <summary>
		/// С кнопочной полоски
		/// </summary>
		ButtonBar,

		/// <summary>
		/// напрямую
		/// </summary>
		Direct,

		/// <summary>
		/// Пришел по ссылке (например с другого сайта)
		/// </summary>
		External,

		/// <summary>
		/// Откуда-то пришел, но не сказали откуда
		/// </summary>
		None,
	}
}
