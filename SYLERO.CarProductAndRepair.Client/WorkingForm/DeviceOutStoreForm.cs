/*
 * Lets a user pick materials for a production project and turns the checked rows into one outbound
 * storage record. The caller sets productionBuffer, Type and _materias before showing the form.
 * Load flattens each material and its sub-items into the grid. The out button reads the checked
 * rows back from the grid's data source and saves them through OutStorageBLL. The record is saved
 * with status Create, and the message tells the user to submit it separately.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarManager.BLL.OutStorageBLLS;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;
using SYLERO.CarProductAndRepair.Client.PublicControl;
using SYLERO.CarProductAndRepair.Model;

namespace SYLERO.CarProductAndRepair.Client.WorkingForm
{
    /// <summary>
    /// 生产项目物料出库：勾选物料、填写数量，生成出库单
    /// </summary>
    public class DeviceOutStoreForm : Form
    {
        /// <summary>
        /// 出库类型（写入出库单Type）
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// 出库所属的生产项目
        /// </summary>
        public ProductionBuffer productionBuffer;
        /// <summary>
        /// 待出库的物料（含子件）
        /// </summary>
        public List<OutMaterialInfoEx> _materias = new List<OutMaterialInfoEx>();

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private Panel panel_bottom;
        private SimpleButton simpleButton_out;
        private SimpleButton simpleButton_cancel;

        public DeviceOutStoreForm()
        {
            InitializeComponent();
        }

        private void DeviceOutStoreForm_Load(object sender, EventArgs e)
        {
            // 子件跟在所属物料后面列出
            var rows = new List<OutMaterialInfoEx>();
            // Each material is added before its 子件集 entries, so every sub-item is listed directly
            // below the material it belongs to.
            _materias.ForEach(m => { rows.Add(m); rows.AddRange(m.子件集); });
            // Every row starts checked, so pressing the out button at once takes every row whose
            // Num is above zero.
            rows.ForEach(m => m.IsChoose = true);
            gridControl.DataSource = rows;
        }

        private void simpleButton_out_Click(object sender, EventArgs e)
        {
            // The grid edits IsChoose and Num on these same objects, so the filter sees the user's
            // input. Checked rows with Num of 0 or less are dropped, and only each row's
            // OutMaterialInfo is sent; for example, checked rows with Num 2, 0 and 5 give two
            // materials.
            var materials = (gridControl.DataSource as List<OutMaterialInfoEx>).Where(m => m.IsChoose && m.Num > 0).Select(m => m.OutMaterialInfo).ToList();
            if (materials.Count == 0)
            {
                XtraMessageBox.Show("请选择出库物料", "提示", MessageBoxButtons.OK);
                return;
            }
            // The record is tied to the project through productionBuffer and to the logged-in
            // staff member through Session, so productionBuffer must be set before this click.
            var outStorage = new OutStorageInfo
            {
                No = OutStorageBLL.CreateOutnStoragNo(),
                Type = Type,
                Statue = StatueType.Create,
                ProductionId = productionBuffer.ProductID,
                ProductionNo = productionBuffer.ProductNo,
                ProjectId = productionBuffer.ProjectID,
                ProjectName = productionBuffer.ProjectName,
                OutPersonId = Session.LoginUser.StaffInfo.Id,
                OutPersonName = Session.LoginUser.StaffInfo.Name,
                DateTime = DateTime.Now,
                Remark = productionBuffer.ProductName,
                OutMaterials = materials
            };
            // A null result is treated as a failed save, and the form stays open so the user can
            // try again.
            var result = new OutStorageBLL().SaveOutStorage(outStorage);
            if (result == null)
            {
                XtraMessageBox.Show("生成出库单失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            XtraMessageBox.Show(string.Format("已生成出库单{0}，请到出库单中提交", outStorage.No), "提示", MessageBoxButtons.OK);
            // The form closes only after a successful save.
            Close();
        }

        private void simpleButton_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = ProductionFormHelper.Instance.CreatGridView();
            this.panel_bottom = new Panel();
            this.simpleButton_out = new SimpleButton();
            this.simpleButton_cancel = new SimpleButton();
            this.SuspendLayout();
            var colChoose = ProductionFormHelper.Instance.CreateGridColumn("选择", "IsChoose", 50);
            colChoose.OptionsColumn.AllowEdit = true;
            var colNum = ProductionFormHelper.Instance.CreateGridColumn("出库数量", "Num", 80);
            colNum.OptionsColumn.AllowEdit = true;
            this.gridView.Columns.AddRange(new[] {
                colChoose,
                ProductionFormHelper.Instance.CreateGridColumn("材料名称", "DeviceName"),
                ProductionFormHelper.Instance.CreateGridColumn("物料编号", "DeviceNo"),
                ProductionFormHelper.Instance.CreateGridColumn("型号", "ModelName"),
                ProductionFormHelper.Instance.CreateGridColumn("单位", "Unit", 50),
                colNum});
            this.gridControl.MainView = this.gridView;
            this.gridControl.ViewCollection.Add(this.gridView);
            this.gridControl.Dock = DockStyle.Fill;
            this.gridControl.Name = "gridControl";
            this.simpleButton_out.Location = new System.Drawing.Point(480, 8);
            this.simpleButton_out.Size = new System.Drawing.Size(90, 28);
            this.simpleButton_out.Text = "生成出库单";
            this.simpleButton_out.Click += new EventHandler(this.simpleButton_out_Click);
            this.simpleButton_cancel.Location = new System.Drawing.Point(590, 8);
            this.simpleButton_cancel.Size = new System.Drawing.Size(75, 28);
            this.simpleButton_cancel.Text = "取消";
            this.simpleButton_cancel.Click += new EventHandler(this.simpleButton_cancel_Click);
            this.panel_bottom.Dock = DockStyle.Bottom;
            this.panel_bottom.Height = 44;
            this.panel_bottom.Controls.Add(this.simpleButton_out);
            this.panel_bottom.Controls.Add(this.simpleButton_cancel);
            this.ClientSize = new System.Drawing.Size(680, 420);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panel_bottom);
            this.Name = "DeviceOutStoreForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "物料出库";
            this.Load += new EventHandler(this.DeviceOutStoreForm_Load);
            this.ResumeLayout(false);
        }
    }
}
