/*
 * Checks the display helpers and state rules of refund items, along with several small refund
 * helper types. It also reads a part comment from a data-reader row. A vacancy test step is
 * checked for copying its intro and mapping its session state.
 */
using System;
using System.Linq;
using Renrilix.Models.PartComments;
using Renrilix.Models.Refund;
using Renrilix.Models.Vacancy;
using Xunit;
using static Renrilix.Models.Tests.Rows;

namespace Renrilix.Models.Tests
{
    public class RefundTests
    {
        [Fact]
        public void ARefundShowsShortTextsAndFormattedDates()
        {
            var refund = new RefundItem
            {
                Description = "Не подошёл по размеру к автомобилю",
                Answer = "Принято",
                Date = new DateTime(2020, 3, 4, 15, 6, 0),
                State = new OrderState { Id = 2, Description = "На рассмотрении" }
            };
            // ShortDescription keeps the first 16 characters, and an answer shorter than that
            // comes back whole.
            Assert.Equal("Не подошёл по ра", refund.ShortDescription);
            Assert.Equal("Принято", refund.ShortAnswer);
            Assert.Equal("04.03.2020 15:06", refund.FormattedDate);
            // FormattedAnswerDate is empty until AnswerDate is set, and then uses dd.MM.yyyy HH:mm
            // like FormattedDate.
            Assert.Equal("", refund.FormattedAnswerDate);
            refund.AnswerDate = new DateTime(2020, 3, 5, 9, 0, 0);
            Assert.Equal("05.03.2020 09:00", refund.FormattedAnswerDate);
            Assert.Equal("На рассмотрении", refund.State.ToString());
            // ShortAnswer on an item with no Answer throws NullReferenceException.
            Assert.Throws<NullReferenceException>(() => new RefundItem().ShortAnswer);
        }

        [Fact]
        public void OnlyOpenRefundsCanBeChangedAndOnlyAcceptedOnesPrinted()
        {
            // State 2 allows changes but not printing, state 5 allows printing but not changes,
            // and state 4 allows neither; an item with no State gives false for both instead of
            // throwing.
            Func<int, RefundItem> inState = id => new RefundItem { State = new OrderState { Id = id } };
            Assert.False(inState(4).CanBeModified());
            Assert.False(inState(4).HasPrintOption());
            Assert.False(inState(5).CanBeModified());
            Assert.True(inState(5).HasPrintOption());
            Assert.True(inState(2).CanBeModified());
            Assert.False(inState(2).HasPrintOption());
            Assert.False(new RefundItem().CanBeModified());
            Assert.False(new RefundItem().HasPrintOption());
        }

        [Fact]
        public void RefundResultsPhotosAndPossibilitiesReportThemselves()
        {
            // The description is added in parentheses only when one is set.
            Assert.Equal("Этикетка (крупно)", new PhotoType { Name = "Этикетка", Description = "крупно" }.GetFullDesctiption());
            Assert.Equal("Этикетка", new PhotoType { Name = "Этикетка" }.GetFullDesctiption());
            // RefundId -1 marks an error while 0 does not, and IdRetOcl 1 means a refund is
            // possible while 2 does not.
            Assert.True(new AddRefundResult { RefundId = -1 }.IsError());
            Assert.False(new AddRefundResult { RefundId = 0 }.IsError());
            Assert.True(new RefundPossibility { IdRetOcl = 1 }.IsPossible());
            Assert.False(new RefundPossibility { IdRetOcl = 2 }.IsPossible());
            // GetExtension takes the text from the last dot, dot included, and a name with no dot
            // gives an empty string.
            Assert.Equal(".jpeg", new RefundImage { FileName = "label.2.jpeg" }.GetExtension());
            Assert.Equal("", new RefundImage { FileName = "label" }.GetExtension());
        }

        [Fact]
        public void APartCommentIsRead()
        {
            var comment = new PartComment(Row("id_part_comments", 12L, "id_manufacture", 3, "number", "0986", "id_clients", 42, "fio", null,
                "content", "Хороший фильтр", "show_fio", false, "date_post", new DateTime(2020, 1, 2), "state", (byte)1, "city", "Тверь"));
            Assert.Equal(12L, comment.Id);
            Assert.Equal("0986", comment.Art);
            Assert.Null(comment.Fio);
            Assert.Equal("Хороший фильтр", comment.Content);
            Assert.Equal((byte)1, comment.State);
            Assert.Equal("Тверь", comment.City);
        }

        [Fact]
        public void AVacancyTestStepStartsFromItsIntroAndKnowsItsState()
        {
            // The step copies the intro's person, vacancy name and note, and session state 3 means
            // the test is in progress.
            var step = new TaskStep(new VacancyIntro { person_ = "Иванов", name_vacancy = "Кладовщик", note_vacancy = "склад", id_job_session_state = 3 });
            Assert.Equal("Иванов", step.person_);
            Assert.Equal("Кладовщик", step.name_vacancy);
            Assert.Equal("склад", step.note_vacancy);
            Assert.Equal(StateOfTest.InProgress, step.TaskState());

            // States 0, 4 and 9 are Finished, 1 and 2 can start, and 3 is in progress.
            Assert.Equal(new[] { StateOfTest.Finished, StateOfTest.CanStart, StateOfTest.CanStart, StateOfTest.InProgress, StateOfTest.Finished, StateOfTest.Finished },
                new[] { 0, 1, 2, 3, 4, 9 }.Select(s => new TaskStep { id_job_session_state = s }.TaskState()).ToArray());
        }
    }
}
