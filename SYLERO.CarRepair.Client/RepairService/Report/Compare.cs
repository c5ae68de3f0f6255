/*
 * Treats two repair order file records as equal when their FileName strings match, so hashed
 * collections can deduplicate them by name.
 */
using SYLERO.CarRepair.Model;
using System.Collections.Generic;

namespace SYLERO.CarRepair.Client.RepairService.Report
{
    public class Compare : IEqualityComparer<RepairOrderFileInfo>
    {
        public bool Equals(RepairOrderFileInfo x, RepairOrderFileInfo y)
        {
            return x.FileName == y.FileName;
        }
        public int GetHashCode(RepairOrderFileInfo obj)
        {
            // A null name hashes to 0, which agrees with Equals, since two null names compare
            // equal.
            return obj.FileName == null ? 0 : obj.FileName.GetHashCode();
        }

    }
}
