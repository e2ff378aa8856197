namespace Renrilix.Models.Notices
{
	/// <summary>
	/// Период экрана Объявлений (кабинет)
	/// </summary>
	public enum Period
	{
		/// <summary>
		/// This enum duplicates Move.Period in another namespace, so each usage must pick the right
		/// one.
		/// </summary>
		p1day,
		p1week,
		p1month,
		p3month,
		p6month,
		p1year,
		custom
	}
}
