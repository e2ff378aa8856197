/*
 * Holds a job-session test question with its number and text, plus the answer variants offered for
 * it, each with its own id, number and text.
 */
using System.Collections.Generic;

namespace Renrilix.Models.Vacancy {
	public class AnswerVariant {
		public int id_job_answer { get; set; }
		public string no_answer { get; set; }
		public string name_answer { get; set; }
	}

	public class Question {
		public int id_job_session { get; set; }
		public int id_job_question { get; set; }
		public int no_question { get; set; }
		public string name_question { get; set; }

		public IEnumerable<AnswerVariant> Variants { get; set; }
	}
}
