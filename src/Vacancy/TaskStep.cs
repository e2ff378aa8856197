/*
 * Describes one step of a candidate's vacancy test. It can be built from a VacancyIntro and
 * carries the current session, question and answer ids, while TaskState turns the numeric session
 * state into a StateOfTest value.
 */
using Renrilix.Models.Validations;
using System;
using System.ComponentModel.DataAnnotations;

namespace Renrilix.Models.Vacancy {
	public class TaskStep {
		public Guid guid { get; set; }

		[Display( Name = "Соискатель:" )]
		public string person_ { get; set; }

		[Display( Name = "Вакансия:" )]
		public string name_vacancy { get; set; }

		public string note_vacancy { get; set; }
		public int id_job_session_state { get; set; }
		public int? id_job_question { get; set; }
		public int? id_job_answer { get; set; }
		public int? id_job_session { get; set; }

		public act act { get; set; }
		public Question Question { get; set; }

		public TaskStep() {
			
		}

		/// <summary>
		/// Copies the four intro fields and leaves the ids, Question and act unset. A null intro
		/// throws NullReferenceException.
		/// </summary>
		public TaskStep(VacancyIntro intro) {
			person_ = intro.person_;
			name_vacancy = intro.name_vacancy;
			note_vacancy = intro.note_vacancy;
			id_job_session_state = intro.id_job_session_state;
		}

		/// <summary>
		/// States 1 and 2 map to CanStart, 3 to InProgress and 4 to Finished. Any other number,
		/// such as 0 or 5, also yields Finished.
		/// </summary>
		public StateOfTest TaskState() {
			if ( id_job_session_state == 4 )
				return StateOfTest.Finished;
			else if (id_job_session_state == 1 || id_job_session_state == 2 )
				return StateOfTest.CanStart;
			else if ( id_job_session_state == 3 )
				return StateOfTest.InProgress;
			else
				return StateOfTest.Finished; //защита, если вернет что-то не то
		}
	}
}
