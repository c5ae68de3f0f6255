/*
 * Lists the given products and lets the user pick a staff member as their new define person. The
 * constructor binds the caller's list to the grid and loads the staff into the combo box. Save
 * writes the chosen staff into every product object, sends the list to SystemBll, and closes the
 * form only on success.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.BLL.SystemBlls;
using SYLERO.CarProductAndRepair.BLL.StaffInfoBLLs;
using SYLERO.CarProductAndRepair.Client.PublicControl;
using SYLERO.CarProductAndRepair.Model;

namespace SYLERO.CarProductAndRepair.Client.SystemForm
{
    /// <summary>
    /// 把选中产品的定义人改为另一名员工
    /// </summary>
    public class ListChangeDefinePersonForm : Form
    {
        private readonly List<SystemInfo> _systemInfos;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private ComboBox comboBox_staff;
        private SimpleButton simpleButton_save;

        public ListChangeDefinePersonForm(List<SystemInfo> systemInfos)
        {
            InitializeComponent();
            _systemInfos = systemInfos;
            gridControl.DataSource = _systemInfos;
            int total;
            // Page 1 with a page size of int.MaxValue and no keyword asks for every staff row in
            // one page.
            comboBox_staff.DataSource = new StaffListFormBLL().QueryByKeyWord(1, int.MaxValue, null, out total);
            comboBox_staff.DisplayMember = "Name";
        }

        private void simpleButton_save_Click(object sender, EventArgs e)
        {
            // The combo is a drop-down list, so SelectedItem is null only while nothing has been
            // picked.
            var staff = comboBox_staff.SelectedItem as StaffInfo;
            if (staff == null)
            {
                XtraMessageBox.Show("请选择新的定义人", "提示", MessageBoxButtons.OK);
                return;
            }
            // The in-memory objects are changed before the save call. If the save fails, the
            // caller's objects still hold the new person.
            _systemInfos.ForEach(s => { s.DefinePersonId = staff.Id; s.DefinePersonName = staff.Name; });
            if (!new SystemBll().ChangeDefinePerson(_systemInfos, staff.Id))
            {
                XtraMessageBox.Show("修改失败", "提示", MessageBoxButtons.OK);
                return;
            }
            XtraMessageBox.Show("修改成功", "提示", MessageBoxButtons.OK);
            Close();
        }

        private void InitializeComponent()
        {
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = ProductionFormHelper.Instance.CreatGridView();
            this.comboBox_staff = new ComboBox();
            this.simpleButton_save = new SimpleButton();
            var panel = new Panel();
            this.SuspendLayout();
            this.gridView.Columns.AddRange(new[] {
                ProductionFormHelper.Instance.CreateGridColumn("编号", "No"),
                ProductionFormHelper.Instance.CreateGridColumn("产品名称", "Name"),
                ProductionFormHelper.Instance.CreateGridColumn("定义人", "DefinePersonName")});
            this.gridControl.MainView = this.gridView;
            this.gridControl.ViewCollection.Add(this.gridView);
            this.gridControl.Dock = DockStyle.Fill;
            panel.Dock = DockStyle.Bottom;
            panel.Height = 44;
            var label = ProductionFormHelper.Instance.CreateLabelControl("新定义人:", 12, 14, 65);
            label.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            panel.Controls.Add(label);
            this.comboBox_staff.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_staff.Location = new System.Drawing.Point(80, 10);
            this.comboBox_staff.Width = 180;
            panel.Controls.Add(this.comboBox_staff);
            this.simpleButton_save.Location = new System.Drawing.Point(280, 8);
            this.simpleButton_save.Size = new System.Drawing.Size(75, 28);
            this.simpleButton_save.Text = "确定";
            this.simpleButton_save.Click += new EventHandler(this.simpleButton_save_Click);
            panel.Controls.Add(this.simpleButton_save);
            this.ClientSize = new System.Drawing.Size(500, 300);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(panel);
            this.Name = "ListChangeDefinePersonForm";
            this.Text = "修改定义人";
            this.ResumeLayout(false);
        }
    }
}
