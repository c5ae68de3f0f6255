using System.Collections;
using SYLERO.CarManager.BLL.UnqualifiedInfoBLLs;
using SYLERO.CarManager.Client.PublicCtl;
using SYLERO.CarManager.Model;

namespace SYLERO.CarManager.Client.UnqualifiedForm
{
    /// <summary>
    /// 部件质量问题：按关键字查询，修改打开处理窗口
    /// </summary>
    public class UnqualifiedListForm : ListForm
    {
        private UnqualifiedInfoBLL _unqualifiedInfoBLL = new UnqualifiedInfoBLL();

        public UnqualifiedListForm()
        {
            InitializeComponent();
        }

        protected override IList Query(int pageIndex, int pageSize, string keyword, out int total)
        {
            return _unqualifiedInfoBLL.GetUnqualifiedInfosByPage(pageIndex, pageSize, keyword, out total);
        }

        protected override void Edit(object row)
        {
            // The record is reloaded by Id instead of using the grid row, so the handling window
            // starts from stored values. Rows must be UnqualifiedInfo or the cast throws.
            new UnqualifiedDetailForm(_unqualifiedInfoBLL.GetUnqualifiedInfoById(((UnqualifiedInfo)row).Id)).ShowDialog();
        }

        /// <summary>
        /// Add and delete are hidden because this list only opens existing records for handling.
        /// </summary>
        private void InitializeComponent()
        {
            this.simpleButton_Add.Visible = false;
            this.simpleButton_Delete.Visible = false;
            this.simpleButton_Edit.Text = "处理";
            AddColumn("DeviceNo", "物料编码");
            AddColumn("DeviceName", "物料名称");
            AddColumn("DeviceModel", "规格型号");
            AddColumn("FactoryName", "厂商");
            AddColumn("Num", "数量");
            AddColumn("QulityContent", "质量问题");
            AddColumn("StatusStr", "状态");
            AddColumn("DelContent", "处理意见");
            AddColumn("QualityInspectorName", "质检员");
            AddColumn("CreateDateTime", "日期");
            this.Name = "UnqualifiedListForm";
            this.Text = "部件质量问题";
        }
    }
}
