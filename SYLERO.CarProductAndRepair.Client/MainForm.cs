/*
 * Builds the main MDI window. Its menu bar has one entry per production-management screen, and
 * each entry opens a new form as a maximized child window through Open. One entry instead adds a
 * product type through a dialog and the product-type business layer. The window title shows the
 * logged-in user's name, which is read from Session when the window is built.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.BLL.SystemBlls;

namespace SYLERO.CarProductAndRepair.Client
{
    /// <summary>
    /// 主窗体：每个菜单项打开一个生产管理界面
    /// </summary>
    public class MainForm : Form
    {
        public MainForm()
        {
            MenuStrip menuStrip = new MenuStrip();
            // Each click builds a new form instance, so choosing the same entry twice opens two
            // child windows.
            menuStrip.Items.Add("产品", null, (s, e) => Open(new SystemForm.SystemListForm()));
            // Unlike the other entries, this one shows a modal dialog instead of an MDI child.
            menuStrip.Items.Add("产品类型", null, (s, e) => AddSystemType());
            menuStrip.Items.Add("软件", null, (s, e) => Open(new SoftwareForm.SoftwareListForm()));
            menuStrip.Items.Add("文档", null, (s, e) => Open(new DocumentForm.DocumentListForm()));
            menuStrip.Items.Add("平台", null, (s, e) => Open(new PlatformCarForm.PlatformListForm()));
            menuStrip.Items.Add("生产项目提交", null, (s, e) => Open(new ProductForm.ProductCommitMainForm()));
            menuStrip.Items.Add("生产项目审批", null, (s, e) => Open(new ProductForm.ProductApprovalForm()));
            menuStrip.Items.Add("任务单", null, (s, e) => Open(new ProductTicketForm.ProductTicketListForm()));
            menuStrip.Items.Add("生产计划", null, (s, e) => Open(new ProductionProjectForm.ProductionProjectMainForm()));
            menuStrip.Items.Add("生产进度", null, (s, e) => Open(new ScheduleForm.ScheduleMainForm()));
            menuStrip.Items.Add("发货管理", null, (s, e) => Open(new DeliverManager.DeliverManagerListForm()));
            MainMenuStrip = menuStrip;
            Controls.Add(menuStrip);
            // Open depends on this: a form can only take this window as its MdiParent when
            // IsMdiContainer is true.
            IsMdiContainer = true;
            ClientSize = new System.Drawing.Size(1280, 900);
            WindowState = FormWindowState.Maximized;
            // Session.LoginUser is read here, so a user must be logged in before this form is
            // constructed.
            Text = string.Format("生产管理系统 - {0}", Session.LoginUser.UserName);
        }

        /// <summary>
        /// 在主窗体中打开界面
        /// </summary>
        private void Open(Form form)
        {
            form.MdiParent = this;
            form.WindowState = FormWindowState.Maximized;
            form.Show();
        }

        /// <summary>
        /// 添加产品类型（产品类型的修改和删除在产品界面的类型树中）
        /// </summary>
        private void AddSystemType()
        {
            var form = new SystemForm.TypeEditForm { Text = "添加产品类型", Label_type = "产品类型名称" };
            form.ShowDialog();
            // Closing the dialog any way other than its OK button returns without calling the
            // business layer.
            if (!form.IsButontOk) return;
            var result = new SystemTypeBLL().AddSystemType(new DeviceType { TypeName = form.TypeName });
            // A null result and any result code other than 1 are both reported as failure.
            XtraMessageBox.Show(result != null && result.result == 1 ? "添加成功" : "添加失败", "提示", MessageBoxButtons.OK);
        }
    }
}
