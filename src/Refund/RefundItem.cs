/*
 * Refund request row for tables. TableParam attributes set headers, ordering and hidden columns,
 * while helper properties give shortened and formatted text. Permission checks delegate to the
 * attached OrderState and return false when State is null.
 */
using System;
using Renrilix.Utils.Comm;

namespace Renrilix.Models.Refund
{
    /// <summary>
    /// Возврат
    /// </summary>
    public class RefundItem
    {
        [TableParam(Header = "Номер заявки")]
        public int Id { get; set; }
        /// <summary>
        /// ClientId and OrderId are hidden in tables but kept on the row.
        /// </summary>
        [TableParam(Hidden = true)]
        public int ClientId { get; set; }
        [TableParam(Hidden = true)]
        public int OrderId { get; set; }
        [TableParam(Header = "Статус", Order = 4)]
        public OrderState State { get; set; }

        [TableParam(Header = "Причина", Order = 1)]
        public RefundReason Reason { get; set; }
        [TableParam(Header = "Описание", Order = 2)]
        public string Description { get; set; }
        /// <summary>
        /// Takes at most the first 16 characters: a 40-character text yields 16, and a 10-character
        /// text is returned whole. Description must be non-null.
        /// </summary>
        public string ShortDescription
        {
            get { return Description.Substring(0, Description.Length > 16 ? 16 : Description.Length); }
        }

        [TableParam(Header = "Дата запроса", DateTimeFormat = "dd.MM.yyyy HH:mm", Order = 3)]
        public DateTime Date { get; set; }

        [TableParam(Header = "Деталь", Order = 0)]
        public string SparePart { get; set; }
        [TableParam(Header = "Ответ на запрос", Order = 5)]
        public string Answer { get; set; }

        [TableParam(Header = "Дата ответа", Order = 6)]
        public DateTime AnswerDate { get; set; }

        [TableParam(Header = "Комментарий ЦС", Order = 7)]
        public string note_cs { get; set; }

        /// <summary>
        /// Same 16-character cut as ShortDescription, applied to Answer, which must be non-null.
        /// </summary>
        public string ShortAnswer
        {
            get { return Answer.Substring(0, Answer.Length > 16 ? 16 : Answer.Length); }
        }

        public RefundImage Image { get; set; }

        /// <summary>
        /// Uses the same day.month.year hours:minutes pattern as the Date column's DateTimeFormat.
        /// </summary>
        public string FormattedDate
        {
            get { return Date.ToString("dd.MM.yyyy HH:mm"); }
        }
        /// <summary>
        /// Year 1 means AnswerDate still holds default(DateTime), so no answer date is shown and an
        /// empty string is returned.
        /// </summary>
        public string FormattedAnswerDate
        {
            get { return AnswerDate.Year == 1 ? string.Empty : AnswerDate.ToString("dd.MM.yyyy HH:mm"); }
        }

        /// <summary>
        /// Without a State, the request is treated as not modifiable.
        /// </summary>
        public bool CanBeModified()
        {
            return State != null && State.CanBeModified();
        }

        /// <summary>
        /// Without a State, no print option is offered.
        /// </summary>
        public bool HasPrintOption()
        {
            return State != null && State.HasPrintOption();
        }

        /// <summary>
        /// количество - ListParam(Count
        /// </summary>
        [TableParam(Header = "Кол-во", Order = 7)]
        public int Count { get; set; }

        /// <summary>
        /// код клиента - ReturnCrossId
        /// </summary>
        public string ClientCode { get; set; }
        public string DirectionName { get; set; }
        public DateTime? DateDoc { get; set; }

        /// <summary>
        /// номер бланка - blankID
        /// </summary>
        [TableParam(Header = "Номер док-та", Order = 8)]
        public string NuberDoc { get; set; }
        public int? PackNumber { get; set; }

        /// <summary>
        /// тип возврата - GetQuery(DirectOrder
        /// </summary>
        [TableParam(Header = "Тип возврата", Order = 9)]
        public string ReturnTypeName { get; set; }

        /// <summary>
        /// Numeric counterpart of ReturnTypeName; it has no table column.
        /// </summary>
        public int? ReturnTypeID { get; set; }

        /// <summary>
        /// дата возврата заявки - returnDate
        /// </summary>
        public DateTime? OutDate { get; set; }



        /// <summary>
        /// ФИО юрлица
        /// </summary>
        public string UrName { get; set; }

        public decimal? SummDoc { get; set; }
    }
}
