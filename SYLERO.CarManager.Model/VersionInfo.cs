using System;

namespace SYLERO.CarManager.Model
{
    /// <summary>
    /// 版本信息模型
    /// </summary>
    public class VersionInfo
    {
        /// <summary>
        /// 版本信息
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// The version number is a string, so comparing two versions with ordinary string ordering
        /// would put "10" before "9".
        /// </summary>
        public string Version { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// 更新文件路径
        /// </summary>
        public string UpdatePath { get; set; }
    }
}
