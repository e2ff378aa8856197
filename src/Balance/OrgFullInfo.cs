/*
 * Pairs a base set and an alternate set of organization data.
 */
namespace Renrilix.Models.Balance
{
    public class OrgFullInfo
    {
        public OrgData BaseOrgInfo { get; set; }
        public OrgData AlternateOrgInfo { get; set; }
    }
}
