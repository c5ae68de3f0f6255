/*
 * Ranks a staff member can hold, each a distinct integer from 0 to 6.
 */
namespace SYLERO.CarProductAndRepair.Model.Enum
{
    public enum StaffRank
    {
        ADMIN =0,
        MANAGER=1,
        RESPONSIBLE =2,
        PRODCTIONMANAGER=3,
        NORMALUSER=4,
        GROUPLEADER=5,
        TECHNICALMANAGER = 6
    }
}
