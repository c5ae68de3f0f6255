/*
 * Tells apart two kinds of car-info configuration: repair order (0) and plan task (1).
 */
namespace SYLERO.CarRepair.Model.Eunm
{
    public enum RepairPlatformCarInfoConfigType
    {
        RepairOrder=0,
        PlanTask
    }
}
