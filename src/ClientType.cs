/*
 * Integer ids for client categories, kept as constants so callers compare client types by name
 * rather than by bare numbers.
 */
namespace Renrilix.Models
{
    public class ClientType
    {
        public const int anonim = 1;
        public const int potomok = 2;
        public const int predstavitel = 5;
        public const int obychnyi_s_potomkami = 4;
        public const int obychnyi_bez_potomkov = 3;
        public const int demo = 375;

        public const int admin = 185170;

        public const int alex = 13099;
    }
}
