/*
 * Extends the project record with combo-box text joining name and number as "Name(No)"; a null
 * part concatenates as empty.
 */
using SYLERO.CarManager.Model;

namespace SYLERO.CarProductAndRepair.Model
{
    /// <summary>
    /// 派工单，自动完成查询扩展
    /// </summary>
    public class ProjectManagementInfoEx : ProjectManagementInfo
    {
        /// <summary>
        /// 专门为啮合的查询而设置的一个字段
        /// </summary>
        public string ComboStrName
        {
            get { return this.ProjectName + "(" + this.ProjectNo + ")"; }
        }
    }
}
