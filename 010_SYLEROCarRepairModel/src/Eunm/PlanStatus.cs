namespace SYLERO.CarRepair.Model.Eunm
{
   /// <summary>
   /// The values follow the order a plan moves through, from creation to closing, and are likely
   /// stored as numbers, so keep each value fixed.
   /// </summary>
   public enum PlanStatus
    {
       /// <summary>
       /// Zero means no state yet, so it must not be used as a real plan state.
       /// </summary>
       None=0,
        /// <summary>
        /// 新增
        /// </summary>
        Add=1,
       /// <summary>
       /// 驳回
       /// </summary>
        Reback=2,
       /// <summary>
       /// 提交
       /// </summary>
       Submit=3,
       /// <summary>
       /// 同意
       /// </summary>
       Agreed = 4,
       /// <summary>
       /// 分配
       /// </summary>
       Assgined = 5,
       /// <summary>
       /// 下达任务
       /// </summary>
       AssginTask = 6,
       /// <summary>
       /// 执行
       /// </summary>
       Running = 7,
       /// <summary>
       /// 完成
       /// </summary>
       Finished = 8,
       /// <summary>
       /// 确认完成
       /// </summary>
       SureFinsh = 9,
       /// <summary>
       /// 申请结单
       /// </summary>
       ApplyKnot = 10,
       /// <summary>
       /// 结单
       /// </summary>
       Knot = 11,
    }
}
