/*
 * Describes one named group in a platform car configuration, whose Type says whether it holds
 * devices, documents, parameters or software. Four typed item lists exist side by side, and the
 * constructor makes all of them empty, so any list can be read or appended to whatever the Type.
 * TypeName turns Type into a fixed display label on each read.
 */
using System;
using System.Collections.Generic;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarRepair.Model.Eunm;

namespace SYLERO.CarRepair.Model
{
    /// <summary>
    /// 平台配置分组信息
    /// </summary>
    public class PlatformConfigGorup
    {
        public PlatformConfigGorup()
        {
            // All four lists are created empty regardless of Type, so a group of one kind still
            // exposes empty lists of the other kinds rather than null.
            this.SoftWareInfos = new List<PlatformSoftWareInfo>();
            this.DocmentInfos = new List<PlatformDocmentInfo>();
            this.PlatformParameterInfos = new List<PlatformParameterInfo>();
            this.PlatformEquipmentInfos = new List<PlatformEquipmentInfo>();
        }
        /// <summary>
        /// 平台配置分组表ID
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 平台配置信息表ID
        /// </summary>
        public int PlatformCarConfigId { get; set; }
        /// <summary>
        /// 分组类型
        /// </summary>
        public PlatGroupType Type { get; set; }
        /// <summary>
        /// 类型名称
        /// </summary>
        public string TypeName
        {
            get
            {
                // Maps the four PlatGroupType members to labels; for example Type =
                // PlatGroupType.Parameter yields the parameter-group label.
                switch (Type)
                {
                    case PlatGroupType.Device: 
                        return "设备分组";
                    case PlatGroupType.Docment: 
                        return "文档分组";
                    case PlatGroupType.Parameter: 
                        return "参数分组";
                    case PlatGroupType.SoftWare: 
                        return "软件分组";
                    // Any other value, such as an integer cast to PlatGroupType that matches no
                    // member, yields an empty name.
                    default:
                        return "";
                }
            }

        }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 参数,设备,文档，软件分组下的内容项集合
        /// </summary>
        public List<PlatformDocmentInfo> DocmentInfos { get; set; }
         /// <summary>
        /// 参数,设备,文档，软件分组下的内容项集合
         /// </summary>
        public List<PlatformSoftWareInfo> SoftWareInfos { get; set; }
         /// <summary>
        /// 参数,设备,文档，软件分组下的内容项集合
         /// </summary>
        public List<PlatformParameterInfo> PlatformParameterInfos { get; set; }
         /// <summary>
        /// 参数,设备,文档，软件分组下的内容项集合
         /// </summary>
        public List<PlatformEquipmentInfo> PlatformEquipmentInfos { get; set; }

        public bool IsHistory { get; set; }

        public int HistoryPlatformConfigGroupInfoId { get; set; }
        /// <summary>
        /// 扩展字段
        /// </summary>
        public int Extend { get; set; }
        /// <summary>
        /// 扩展字段(json)
        /// </summary>
        public string ExtendEx { get; set; }
    }

}
