namespace Renrilix.Models
{
    /// <summary>
    /// класс ключей под тэги документа в html-страницах
    /// </summary>
    public class AKeys
    {
        /// <summary>
        /// Meta tag names; title is capitalised unlike the others, so lookups by this key are
        /// case-sensitive.
        /// </summary>
        public const string description = "description";
        public const string keywords = "keywords";
        public const string title = "Title";
    }
}
