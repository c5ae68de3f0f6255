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
        APPROVAL,
        /// <summary>
        /// 新增
        /// </summary>
        Add = ADDNEW,
        /// <summary>
        /// 新增
        /// </summary>
        added = ADDNEW,
        /// <summary>
        /// 新建
        /// </summary>
        New = ADDNEW,
        /// <summary>
        /// 追加新建
        /// </summary>
        NewPlus = ADDNEW,
        /// <summary>
        /// 新增
        /// </summary>
        新增 = ADDNEW,
        /// <summary>
        /// 编辑
        /// </summary>
        Edit = EDITE,
        /// <summary>
        /// 编辑
        /// </summary>
        edit = EDITE,
        /// <summary>
        /// 编辑
        /// </summary>
        Edite = EDITE,
        /// <summary>
        /// 更新
        /// </summary>
        Update = EDITE,
        /// <summary>
        /// 修改
        /// </summary>
        修改 = EDITE,
        /// <summary>
        /// 查看
        /// </summary>
        View = DISPLAY,
        /// <summary>
        /// 查看
        /// </summary>
        查看 = DISPLAY,
        /// <summary>
        /// 只读查看
        /// </summary>
        ViewOnly = READONLY,
        /// <summary>
        /// 修改中
        /// </summary>
        Modify = 6,
        /// <summary>
        /// 处理问题
        /// </summary>
        SolvingViewOnly = 7,
        /// <summary>
        /// 部分查看
        /// </summary>
        ParticalView = SolvingViewOnly
    }
}
