using System;
using SYLERO.CarProductAndRepair.Model.Enum;


namespace SYLERO.CarProductAndRepair.Model
{
    /// <summary>
    /// 生成中产品信息（缓存数据）
    /// </summary>
    public class ProductionBuffer
    {
        /// <summary>
        /// This constructor does nothing extra; Production stays null until it is assigned.
        /// </summary>
        public ProductionBuffer() { }

        /// <summary>
        /// 项目ID
        /// </summary>
        public int ProjectID { get; set; }
        /// <summary>
        /// 项目名称
        /// </summary>
        public String ProjectName { get; set; }
        /// <summary>
        /// 产品ID
        /// </summary>
        public int ProductID { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        public String ProductName { get; set; }
        /// <summary>
        /// 产品标识
        /// </summary>
        public String ProductNo { get; set; }

        /// <summary>
        /// 系统ID
        /// </summary>
        public int SystemID { get; set; }

        /// <summary>
        /// 系统名称
        /// </summary>
        public string SystemName { get; set; }
        /// <summary>
        /// 系统编号
        /// </summary>
        public string SystemNo { get; set; }
        /// <summary>
        /// 系统信息（摘要）
        /// </summary>
        public string SystemNoStr
        {
            get
            {
                // Example: a name of "S" and a number of "01" give "S(01)".
                return string.Format("{0}({1})",
                    SystemName, SystemNo
                    );
            }
        }

        /// <summary>
        /// 生产中产品信息
        /// </summary>
        public ProductionInfo Production { get; set; }

        /// <summary>
        /// 生产状态
        /// </summary>
        public ProjectStatusEnum Status { get; set; }

    }
}
