/*
 * Holds a client id, tema, email address and msg text for one message.
 */
namespace Renrilix.Models.Clients
{
    public class RestorePassMsg
    {
        public int id_clients { get; set; }

        public string tema { get; set; }

        public string email { get; set; }

        public string msg { get; set; }
    }
}
