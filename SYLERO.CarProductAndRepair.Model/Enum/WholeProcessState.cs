/*
 * States an item can be in, coded as integers 0 to 8.
 */
namespace SYLERO.CarProductAndRepair.Model.Enum
{
    public enum WholeProcessState
    {
        Empty = 0,  //空闲状态
        Production = 1,
        Stock=2,
        HandOver=3,
        Repairing =4,    //维修中
        Useless =5,  //报废
        ExceedGuarantee=6,  //超出保质期
        /// <summary>
        /// Stock and hand-over after repair get their own codes, separate from Stock and HandOver.
        /// </summary>
        RepairStock =7,    //维修后入库
        RepairHandOver =8   //维修后交付
    }
}
