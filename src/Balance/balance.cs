/*
 * Defines two value types: a service line with percent, type id and sum, and a set of display
 * strings.
 */
namespace Renrilix.Models.Balance
{
    public struct Usl
    {
        public string us;
        public int Perc;
        public int IdType;
        public decimal Summ;  // сумма по услуги;
    }

    public struct SomeData
    {
        public string userCode;
        public string groupName;
        public string managerName;
    }
}
