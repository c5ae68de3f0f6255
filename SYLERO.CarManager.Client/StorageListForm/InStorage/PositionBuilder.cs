using SYLERO.CarManager.Model;

namespace SYLERO.CarManager.Client.StorageListForm.InStorage
{
    /// <summary>
    /// 拼接入库明细的库位（逗号分隔）
    /// </summary>
    public class PositionBuilder
    {
        /// <summary>
        /// 拼接结果
        /// </summary>
        public string postion;

        /// <summary>
        /// 追加一个库位
        /// </summary>
        public void AppendPosition(PositionOfInMaterialInfo info)
        {
            postion += "," + info.Position;
        }
    }
}
