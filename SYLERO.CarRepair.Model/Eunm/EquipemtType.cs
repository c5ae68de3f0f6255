namespace SYLERO.CarRepair.Model.Eunm
{
    public enum EquipemtType
    {
        /// <summary>
        /// Zero is kept for "no type" so an unset field never reads as a real equipment kind; the
        /// members after it take the values 1 to 8 in order.
        /// </summary>
        None = 0,
        /// <summary>
        /// 系统设备
        /// </summary>
        PlatSystemDevice,
        /// <summary>
        /// 设备
        /// </summary>
        PlatDevice,
        /// <summary>
        /// 系统
        /// </summary>
        PlatSystem,
        /// <summary>
        /// 系统资料
        /// </summary>
        PlatSystemDocment,
        /// <summary>
        /// 资料
        /// </summary>
        PlatDocment,
        /// <summary>
        /// 系统软件
        /// </summary>
        PlatSysmtenSoftWare,
        /// <summary>
        /// 软件
        /// </summary>
        PlatSoftWare,
        /// <summary>
        /// 参数
        /// </summary>
        PlatParam,
        /// <summary>
        /// 系统设备
        /// </summary>
        系统设备 = PlatSystemDevice,
        /// <summary>
        /// 检测设备
        /// </summary>
        检测设备 = PlatDevice,
        /// <summary>
        /// 系统
        /// </summary>
        系统 = PlatSystem
    }
}
