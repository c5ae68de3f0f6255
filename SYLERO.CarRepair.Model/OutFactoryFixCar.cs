using System.Collections.Generic;

namespace SYLERO.CarRepair.Model
{
    /// <summary>
    /// 检修车辆统计行
    /// </summary>
    public class OutFactoryFixCar
    {
        /// <summary>
        /// 列名与值（按导出列的顺序）
        /// </summary>
        public Dictionary<string, string> Values { get; set; } = new Dictionary<string, string>();
    }
}
