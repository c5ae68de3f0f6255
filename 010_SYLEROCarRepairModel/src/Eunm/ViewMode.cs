namespace SYLERO.CarRepair.Model.Eunm
{
    /// <summary>
    /// DISPLAY is 0 and so the default mode; the values follow declaration order, so keep new modes
    /// at the end.
    /// </summary>
    public enum ViewMode
    {
        /// <summary>
        /// 纯显示记录，上下翻页
        /// </summary>
        DISPLAY,

        /// <summary>
        /// 添加新纪录
        /// </summary>
        ADDNEW,

        /// <summary>
        /// 修改纪录
        /// </summary>
        EDITE,
        /// <summary>
        /// 记录只读
        /// </summary>
        READONLY,
        /// <summary>
        /// 只写记录（上传记录使用）
        /// </summary>
        WRITEONLY,
        /// <summary>
        /// 审批
        /// </summary>
        APPROVAL
    }
}
