/*
 * Holds a bank name and the BankKS string, with no validation.
 */
using System;

namespace Renrilix.Models.Clients
{
    public class BankInfo
    {
        public String BankName { get; set; }
        public String BankKS { get; set; }
    }
}
