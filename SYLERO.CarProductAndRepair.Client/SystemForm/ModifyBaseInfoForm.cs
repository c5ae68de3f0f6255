/*
 * Edits a product's basic fields with SystemInerTypeControl in its no-groups mode and saves them
 * through SystemBll. The constructor reloads the product by Id and falls back to the passed object
 * if the lookup returns null. It then loads the factory list.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarProductAndRepair.BLL.SystemBlls;
using SYLERO.CarProductAndRepair.Model;

namespace SYLERO.CarProductAndRepair.Client.SystemForm
{
    /// <summary>
    /// 管理员修改产品模板的基本信息（编号、名称、型号、厂商）
    /// </summary>
    public class ModifyBaseInfoForm : Form
    {
        private readonly SystemBll _systemBll = new SystemBll();
        private SystemInerTypeControl systemInerTypeControl1;
        private SimpleButton simpleButton_save;

        public ModifyBaseInfoForm(SystemInfo systemInfo)
        {
            InitializeComponent();
            // Init must come after SetSystemInfo, because Init preselects the factory by matching
            // _systemInfo.FactoryId.
            systemInerTypeControl1.SetSystemInfo(new ProductionSystemInfo { SystemInfo = _systemBll.GetSystemInfoById(systemInfo.Id) ?? systemInfo }, false);
            systemInerTypeControl1.Init();
        }

        private void simpleButton_save_Click(object sender, EventArgs e)
        {
            var info = systemInerTypeControl1.GetSystemInfo();
            // Null means the name was empty; the control has already shown its message.
            if (info == null) return;
            var result = _systemBll.ModifySystemInfo(info);
            if (result == null || result.result != 1)
            {
                XtraMessageBox.Show("保存失败", "提示", MessageBoxButtons.OK);
                return;
            }
            XtraMessageBox.Show("保存成功", "提示", MessageBoxButtons.OK);
            Close();
        }

        private void InitializeComponent()
        {
            this.systemInerTypeControl1 = new SystemInerTypeControl();
            this.simpleButton_save = new SimpleButton();
            this.SuspendLayout();
            this.systemInerTypeControl1.Dock = DockStyle.Top;
            this.systemInerTypeControl1.Height = 105;
            this.simpleButton_save.Location = new System.Drawing.Point(505, 110);
            this.simpleButton_save.Size = new System.Drawing.Size(75, 28);
            this.simpleButton_save.Text = "保存";
            this.simpleButton_save.Click += new EventHandler(this.simpleButton_save_Click);
            this.ClientSize = new System.Drawing.Size(600, 150);
            this.Controls.Add(this.simpleButton_save);
            this.Controls.Add(this.systemInerTypeControl1);
            this.Name = "ModifyBaseInfoForm";
            this.Text = "修改产品模板";
            this.ResumeLayout(false);
        }
    }
}
