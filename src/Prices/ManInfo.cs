/*
 * Holds manufacturer and article data for a part. Identity is decided by ManID alone, both in
 * ManInfo.Equals and in ManComparer. So two instances with different names but the same ManID
 * count as the same manufacturer.
 */
using System;
using System.Collections.Generic;

namespace Renrilix.Models.Prices
{
    [Serializable]
    public sealed class ManInfo
    {
        public string ManName { get; set; }
        public string Article { get; set; }
        public int ManID { get; set; }
        public string analogQs { get; set; }
        public string PartName { get; set; }

        public bool Equals(ManInfo other)
        {
            if (other == null)
            {
                return false;
            }

            return other.ManID == ManID;
        }
    }


    public class ManComparer : IEqualityComparer<ManInfo>
    {
        public bool Equals(ManInfo x, ManInfo y)
        {
            if (x == null && y == null)
            {
                return true;
            }

            if (x == null || y == null)
            {
                return false;
            }

            return x.ManID == y.ManID;
        }

        public int GetHashCode(ManInfo obj)
        {
            // The hash follows ManID so it matches Equals; a null entry hashes to 0.
            return obj != null ? obj.ManID.GetHashCode() : 0;
        }
    }
}
