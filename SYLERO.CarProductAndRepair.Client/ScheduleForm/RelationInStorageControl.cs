/*
 * Lets the user move in-storage orders between two grids: those linked to the production item, and
 * those linked to none (ProductionId 0). Both lists are loaded once in the constructor. The
 * buttons only move objects between in-memory lists and record the unlinked ones, and nothing is
 * saved here. The caller reads the linked list and the removal list afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SYLERO.CarManager.BLL.InStorageBLLS;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.Client.PublicControl;
using SYLERO.CarProductAndRepair.Model;

namespace SYLERO.CarProductAndRepair.Client.ScheduleForm
{
    /// <summary>
    /// 把已有的入库单关联到生产项目：左边为已关联，右边为未关联任何生产项目的入库单
    /// </summary>
    public class RelationInStorageControl : UserControl
    {
        private readonly List<InStorageInfo> _relations;
        private readonly List<InStorageInfo> _others;
        /// <summary>
        /// Holds orders taken off the linked side, waiting for the caller to unlink them.
        /// </summary>
        private readonly List<InStorageInfo> _deletes = new List<InStorageInfo>();
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gridControl_relation;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_relation;
        private DevExpress.XtraGrid.GridControl gridControl_other;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_other;
        private DevExpress.XtraEditors.SimpleButton simpleButton_add;
        private DevExpress.XtraEditors.SimpleButton simpleButton_remove;

        public RelationInStorageControl(ProductionInfo productionInfo)
        {
            InitializeComponent();
            var bll = new InStorageBLL();
            int total;
            _relations = bll.GetInStorageInfoByProductionId(productionInfo.Id);
            // Page 1 with page size int.MaxValue loads every in-storage order, and keeping only
            // ProductionId 0 hides orders tied to other production items.
            _others = bll.GetInstorageInfosByKeys(1, int.MaxValue, "", out total).Where(i => i.ProductionId == 0).ToList();
            gridControl_relation.DataSource = _relations;
            gridControl_other.DataSource = _others;
        }

        /// <summary>
        /// 关联到生产项目的入库单
        /// </summary>
        public List<InStorageInfo> GetRelationInStorages()
        {
            // Returns the live list, so it reflects every add and remove made so far.
            return _relations;
        }

        /// <summary>
        /// 取消关联的入库单
        /// </summary>
        public List<InStorageInfo> GetDelteeInStorages()
        {
            return _deletes;
        }

        private void simpleButton_add_Click(object sender, EventArgs e)
        {
            var row = gridView_other.GetRow(gridView_other.FocusedRowHandle) as InStorageInfo;
            if (row == null) return;
            _others.Remove(row);
            // Moving an order back to the linked side cancels its pending removal; for an order
            // never removed, this Remove does nothing.
            _deletes.Remove(row);
            _relations.Add(row);
            // The grids are bound to the lists themselves, so they must be refreshed to show the
            // moved row.
            gridControl_other.RefreshDataSource();
            gridControl_relation.RefreshDataSource();
        }

        private void simpleButton_remove_Click(object sender, EventArgs e)
        {
            var row = gridView_relation.GetRow(gridView_relation.FocusedRowHandle) as InStorageInfo;
            if (row == null) return;
            _relations.Remove(row);
            // Any order removed from the linked side is recorded, including one only just added.
            // For example, adding an unlinked order and then removing it leaves it in both
            // _deletes and _others.
            _deletes.Add(row);
            _others.Add(row);
            gridControl_other.RefreshDataSource();
            gridControl_relation.RefreshDataSource();
        }

        private static void InitGrid(DevExpress.XtraGrid.GridControl grid, DevExpress.XtraGrid.Views.Grid.GridView view, string title)
        {
            view.Columns.AddRange(new[] {
                ProductionFormHelper.Instance.CreateGridColumn("入库单号", "No"),
                ProductionFormHelper.Instance.CreateGridColumn("入库人", "InPersonName"),
                ProductionFormHelper.Instance.CreateGridColumn("状态", "StrState")});
            view.GroupPanelText = title;
            view.OptionsView.ShowGroupPanel = true;
            grid.MainView = view;
            grid.ViewCollection.Add(view);
            grid.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Each panel gets its grid before its button, so the Fill-docked grid is laid out last and
        /// takes only the space the bottom button leaves.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl_relation = new DevExpress.XtraGrid.GridControl();
            this.gridView_relation = ProductionFormHelper.Instance.CreatGridView();
            this.gridControl_other = new DevExpress.XtraGrid.GridControl();
            this.gridView_other = ProductionFormHelper.Instance.CreatGridView();
            this.simpleButton_add = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_remove = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            InitGrid(this.gridControl_relation, this.gridView_relation, "已关联的入库单");
            InitGrid(this.gridControl_other, this.gridView_other, "可关联的入库单");
            this.simpleButton_add.Dock = DockStyle.Bottom;
            this.simpleButton_add.Text = "<< 关联";
            this.simpleButton_add.Click += new EventHandler(this.simpleButton_add_Click);
            this.simpleButton_remove.Dock = DockStyle.Bottom;
            this.simpleButton_remove.Text = "移除 >>";
            this.simpleButton_remove.Click += new EventHandler(this.simpleButton_remove_Click);
            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControl_relation);
            this.splitContainerControl1.Panel1.Controls.Add(this.simpleButton_remove);
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControl_other);
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButton_add);
            this.splitContainerControl1.SplitterPosition = 300;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "RelationInStorageControl";
            this.Size = new System.Drawing.Size(600, 400);
            this.ResumeLayout(false);
        }
    }
}
