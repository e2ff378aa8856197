namespace Renrilix.Models.Home
{
	/// <summary>
	/// Writes shop ratings from a RatingModel.
	/// </summary>
	public interface IRatingService
	{
		/// <summary>
		/// Вставить новую запись оценки магазина в БД
		/// </summary>
		/// <param name="rm"></param>
		void ShopRating(RatingModel rm);
		/// <summary>
		/// A separate entry point with the same argument as ShopRating.
		/// </summary>
		void AddRating(RatingModel rm);
	}
}
