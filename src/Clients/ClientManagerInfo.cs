using System.Web.Mvc;

namespace Renrilix.Models.Clients
{
    /// <summary>
    /// A client's manager; per the existing note, manager_type 4 means a universal manager.
    /// </summary>
    public sealed class ClientManagerInfo
    {
        /// <summary>
        /// id менеджера
        /// </summary>
        public int id_manager { get; set; }

        /// <summary>
        /// имя менеджера
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// комментарий
        /// </summary>
        [AllowHtml]
        public string comment { get; set; }

        /// <summary>
        /// email
        /// </summary>
        public string email { get; set; }

        /// <summary>
        /// manager_type (1-toyota, 2-lexus, 4-универсальный менеджер)
        /// </summary>
        public byte manager_type { get; set; }
    }
}
