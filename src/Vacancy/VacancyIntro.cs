/*
 * Carries the candidate, vacancy name, note and session state that the TaskStep constructor
 * copies.
 */
namespace Renrilix.Models.Vacancy
{
	public class VacancyIntro
	{
		public string person_ { get; set; }
		public string name_vacancy { get; set; }
		public string note_vacancy { get; set; }
		public int id_job_session_state { get; set; }
	}
}
