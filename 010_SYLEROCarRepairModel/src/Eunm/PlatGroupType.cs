namespace SYLERO.CarRepair.Model.Eunm
{
   public enum PlatGroupType
    {
        /// <summary>
        /// Zero stands for no group; the values after Parameter run on from 1, so adding a member
        /// anywhere but the end shifts the stored numbers.
        /// </summary>
        None=0,
       /// <summary>
       /// 参数
       /// </summary>
       Parameter=1,
       /// <summary>
       /// 设备
       /// </summary>
        Device,
       /// <summary>
       /// 资料
       /// </summary>
        Docment,
       /// <summary>
       /// 软件
       /// </summary>
        SoftWare,
       /// <summary>
       /// 任务书
       /// </summary>
        Task,
       /// <summary>
       /// 更换草稿
       /// </summary>
        ChangeEquipMent,
       /// <summary>
       /// 年检任务
       /// </summary>
       YearlyItem
    }
}
