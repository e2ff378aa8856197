/*
 * Serializable data for registering an order with an external service: ids, language, amount and
 * currency codes, form, return and service URLs, and user name and password.
 */
using System;
using Renrilix.Utils.Comm;

namespace Renrilix.Models.Move
{
    [Serializable]
    public class OrderRegistered
    {
       
        public int ClientId { get; set; }
        public string OrderID { get; set; }
        public string Language { get; set; }
        public long Amount { get; set; }
        public int Currency { get; set; }
        public string Formurl { get; set; }
        public string ReturnUrl { get; set; }
        public int OrderNumber { get; set; }
        public string Password { get; set; }
        public string UserName { get; set; }
        public string ServiceUrl { get; set; }
    }
}
