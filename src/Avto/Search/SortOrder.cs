namespace Renrilix.Models.Avto.Search
{
    /// <summary>
    /// Sort options for search results, by rating or by make, in either direction.
    /// </summary>
    public enum SortOrder
    {
        RateDown,    // рейтинг по убыванию
        RateUp,    // рейтинг по возрастанию
        MarkUp,    // марка по возрастанию
        MarkDown    // марка по убыванию
    }
}
