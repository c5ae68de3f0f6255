/*
 * Provides the context-menu actions for a grid of in-storage records. Before the menu opens, the
 * opening handler enables each item according to the status of the focused record. Delete sends
 * every selected record to the in-storage BLL, while revoke moves only a focused record in Pass
 * status back to Create. After a successful change, both actions refresh the source grid.
 */
namespace SYLERO.CarProductAndRepair.Client.ScheduleForm
{
    using DevExpress.Utils.Menu;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using SYLERO.CarManager.BLL.InStorageBLLS;
    using SYLERO.CarManager.Common;
    using SYLERO.CarManager.Model;
    using SYLERO.CarManager.Model.Enums;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class ScheduleUserControl : UserControl
    {
        private void ToolStripMenuItem_DeletMatera_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            // The grid is reached through the clicked item's context menu and its SourceControl,
            // so the handler works on whichever grid opened the menu.
            ToolStrip currentParent = item.GetCurrentParent();
            ContextMenuStrip strip2 = currentParent as ContextMenuStrip;
            DevExpress.XtraGrid.GridControl sourceControl = strip2.SourceControl as DevExpress.XtraGrid.GridControl;
            DevExpress.XtraGrid.Views.Grid.GridView mainView = sourceControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            int[] selectedRows = mainView.GetSelectedRows();
            List<InStorageInfo> list = new List<InStorageInfo>();
            foreach (int num in selectedRows)
            {
                // Selected handles that do not resolve to an InStorageInfo are skipped; if none
                // remain, an empty list is still passed to DeleteInStorage.
                InStorageInfo row = mainView.GetRow(num) as InStorageInfo;
                if (row != null)
                {
                    list.Add(row);
                }
            }
            CustomResult result = this._InStorageBLL.DeleteInStorage(list);
            // A result code of 1 means success; any other code shows the message supplied by the
            // BLL.
            if (result.result != 1)
            {
                MessageBox.Show(result.msg);
            }
            else
            {
                MessageBox.Show("删除成功！");
                // Redraws the grid from its data source so that the outcome of the delete is
                // shown.
                sourceControl.RefreshDataSource();
            }
        }

        private void 撤回ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            ToolStrip currentParent = item.GetCurrentParent();
            ContextMenuStrip strip2 = currentParent as ContextMenuStrip;
            DevExpress.XtraGrid.GridControl sourceControl = strip2.SourceControl as DevExpress.XtraGrid.GridControl;
            DevExpress.XtraGrid.Views.Grid.GridView mainView = sourceControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            // Only the focused row is used here, not the whole selection.
            InStorageInfo row = mainView.GetRow(mainView.FocusedRowHandle) as InStorageInfo;
            if (row.Statue == StatueType.Pass)
            {
                // The status is set on the row object before ChangeStatus is called, so the BLL
                // receives the record already set back to Create.
                row.Statue = StatueType.Create;
                bool flag = this._InStorageBLL.ChangeStatus(row);
                if (!flag)
                {
                    MessageBox.Show("撤回失败！");
                }
                else
                {
                    MessageBox.Show("撤回成功！");
                    sourceControl.RefreshDataSource();
                }
            }
        }

        /// <summary>
        /// Runs before the menu is shown, so each item's enabled state always matches the focused
        /// record.
        /// </summary>
        private void Instorage_contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            ContextMenuStrip strip = sender as ContextMenuStrip;
            DevExpress.XtraGrid.GridControl sourceControl = strip.SourceControl as DevExpress.XtraGrid.GridControl;
            DevExpress.XtraGrid.Views.Grid.GridView mainView = sourceControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            object row = mainView.GetRow(mainView.FocusedRowHandle);
            InStorageInfo info = row as InStorageInfo;
            if (info == null)
            {
                // If no record is focused, every item is disabled, including Add.
                this.ToolStripMenuItem_AddMatera.Enabled = false;
                this.ToolStripMenuItem_DeletMatera.Enabled = false;
                this.ToolStripMenuItem_reback.Enabled = false;
                this.ToolStripMenuItem_ModifyMata.Enabled = false;
            }
            else
            {
                this.ToolStripMenuItem_AddMatera.Enabled = true;
                this.ToolStripMenuItem_reback.Enabled = info.Statue == StatueType.Pass;
                // For example, a Refuse record enables Add, Modify and Delete but not revoke,
                // while a Pass record enables only Add and revoke.
                bool editable = (info.Statue == StatueType.Create) || (info.Statue == StatueType.Refuse);
                this.ToolStripMenuItem_ModifyMata.Enabled = editable;
                this.ToolStripMenuItem_DeletMatera.Enabled = editable;
            }
        }

        /// <summary>
        /// Disposes the designer-created components only when called with disposing true, then lets
        /// the base control release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
