using System.Collections.Generic;

namespace SYLERO.CarManager.Model
{
    /// <summary>
    /// 扩展器材模型 -目前用于批量 导入EXCEL 信息
    /// </summary>
    public class StockInfoEx : StockInfo
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public StockInfoEx()
        {
            // Excel import fills this list while reading rows, so it starts out empty and not
            // null.
            DeviceFactoryInfos = new List<DeviceFactoryInfo>();
        }

        /// <summary>
        /// 导入Excel表的行号
        /// </summary>
        public int ExcelNum { get; set; }

        /// <summary>
        /// 器材品牌
        /// </summary>
        public string DeviceBrand { get; set; }

        /// <summary>
        /// 制造厂商
        /// </summary>
        public List<DeviceFactoryInfo> DeviceFactoryInfos 
        { 
            // Plain auto-property; the list can still be replaced with null by a caller.
            get;
            set; 
        }
    }
}
