namespace SYLERO.CarRepair.Model
{
    /// <summary>
    /// 项目基本信息：年检条目信息，定检改造修条目
    /// </summary>
    public class ItemBaseInfo
    {
        /// <summary>
        /// 项目Id（年检条目Code，定检改造修条目Code）
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 项目名称（年检条目名称）
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 项目内容（年检内容）
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
    }
}
