using System;
using SYLERO.CarManager.BLL.UnqualifiedInfoBLLs;
using SYLERO.CarManager.Client.PublicCtl;
using SYLERO.CarManager.Model;

namespace SYLERO.CarManager.Client.UnqualifiedForm
{
    /// <summary>
    /// 质量问题处理：选择状态、填写处理意见
    /// </summary>
    public class UnqualifiedDetailForm : EditForm
    {
        private UnqualifiedInfo _info;

        public UnqualifiedDetailForm(UnqualifiedInfo info)
        {
            _info = info;
            // Record and _info are the same instance, so Save sends whatever was set on it through
            // Record.
            Record = info;
            this.Text = "质量问题处理";
            AddField("DeviceName", "物料名称", true);
            AddField("QulityContent", "质量问题", true);
            AddField("StatusStr", "状态", false, new object[] { "待生产部确认", "待采购部处理", "退货", "更换", "返修", "忽略" });
            AddField("DelContent", "处理意见");
        }

        protected override bool Save()
        {
            // The handling time is set just before the status change is sent, so the saved record
            // carries the moment of this save.
            _info.DealDateTime = DateTime.Now;
            return new UnqualifiedInfoBLL().ChangeUnqualifiedInfoStatus(_info);
        }
    }
}
