namespace SYLERO.CarManager.Common.Utilities
{
    /// <summary>
    /// 出库单类型（OutStorageInfo.Type）
    /// </summary>
    public static class LargeEquipmentSourceType
    {
        /// <summary>
        /// 借料单
        /// </summary>
        public const int Borrow = 1;
    }
}
