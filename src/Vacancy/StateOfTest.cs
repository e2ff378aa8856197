/*
 * CanStart is 0 and so is the default state.
 */
namespace Renrilix.Models.Vacancy
{
	public enum StateOfTest
	{
		CanStart,
		Finished,
		InProgress
	}
}
