/*
 * Carries a pool of client accounts back to a caller: AccountPoolResponse pairs a sequence of
 * AccountPoolItem entries, each holding a client id, code and address, with a message and a
 * PoolResult outcome.
 */
using System.Collections.Generic;

namespace Renrilix.Models.Home
{
    public class AccountPoolItem
    {
        public int IdClient{ get; set; }
        public string Code { get; set; }
        public string MagAddress { get; set; }       

        public AccountPoolItem() { }
        public AccountPoolItem(int idClient, string code, string magAddress)
        {
            IdClient = idClient;
            Code = code;
            MagAddress = magAddress;
        }
    }

    public class AccountPoolResponse
    {
        public IEnumerable<AccountPoolItem> AccountsSet { get; set; }
        public string Message { get; set; }
        public PoolResult Result { get; set; }
    }
}
