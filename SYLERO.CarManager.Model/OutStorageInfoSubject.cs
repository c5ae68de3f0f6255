namespace SYLERO.CarManager.Model
{
    /// <summary>
    /// 出库记录与物料情况对应关系  主体
    /// </summary>
    public class OutStorageInfoSubject : Subject
    {
        /// <summary>
        /// 出库记录ID
        /// </summary>
        public OutStorageInfo OutStorageInfo { get; set; }
    }
}
