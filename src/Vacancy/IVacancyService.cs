/*
 * Runs a vacancy test keyed by Guid: intro, current question, and recording an answer id.
 */
namespace Renrilix.Models.Vacancy
{
	public interface IVacancyService
	{
		VacancyIntro GetVacancyIntro(System.Guid guid);
		Question GetQuestion(System.Guid guid);
		void PostAnswer(int id_job_session, int id_job_question, int id_job_answer);
	}
	/// <summary>
	/// Implicit values: begin is 0, start is 1 and next is 2.
	/// </summary>
	public enum act
	{
		begin, start, next
	}
}
