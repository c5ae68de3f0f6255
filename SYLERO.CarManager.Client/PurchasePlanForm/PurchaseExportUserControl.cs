/*
 * Lists purchase-plan device rows in a grid and writes them to a file through a delegate run in
 * the background. When the control is entered, the login user's role picks both the rows and the
 * handler: users in a department containing "采购" or with position 5 get every row and
 * ExportCurPageToDest, and others get only their own rows and ExportCurPageToPdf. Searching
 * rebuilds ExportPage from a keyword and an arrival-date range. Both export buttons hand a list to
 * ExportMethodHandler through BeginInvoke, and CallBackFunc takes the returned path and offers to
 * open it. ExportMethodHandler is set only in the Enter handler, so the control must be entered
 * before any export click.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SYLERO.CarManager.BLL.PurchasePlanBLLS;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;
using DevExpress.Utils;
using Spire.Xls;

namespace SYLERO.CarManager.Client.PurchasePlanForm
{
    public partial class PurchaseExportUserControl : UserControl
    {

        /// <summary>
        /// 导出委托对象
        /// </summary>
        private PurchasePlanListForm.ExportCurPageToDestHandler<string, List<PurchasePlanDeviceInfo>>
            ExportMethodHandler;

        /// <summary>
        /// 需要导出的信息
        /// </summary>
        private List<PurchasePlanDeviceInfo> ExportPage;
        /// <summary>
        /// 采购计划业务
        /// </summary>
        private PurchasePlanBll _ppb;

        /// <summary>
        /// 构造函数
        /// </summary>
        public PurchaseExportUserControl()
        {
            InitializeComponent();
            _ppb = new PurchasePlanBll();
            // Starts as an empty list so the field is not null before the Enter handler loads
            // data.
            ExportPage = new List<PurchasePlanDeviceInfo>();
        }

        /// <summary>
        /// 全部导出Excel
        /// </summary>
        private void Export_simpleButton_Click(object sender, EventArgs e)
        {

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Excel files (*.xlsx)|*.xlsx";
            // The default file name is the current UTC file time, an 18-digit tick count, so each
            // export gets a different name.
            sfd.FileName = DateTime.Now.ToFileTimeUtc().ToString();
            if (sfd.ShowDialog() == DialogResult.Cancel) return;
            // Exports whatever ExportPage holds now: the Enter load, or the last search result if
            // a search has run.
            ExportMethodHandler.BeginInvoke(sfd.FileName, ExportPage, CallBackFunc, null);

        }
        /// <summary>
        /// 定义异步回调函数
        /// </summary>
        /// <param name="result"></param>
        private void CallBackFunc(IAsyncResult result)
        {
            // EndInvoke yields the path returned by the export handler and rethrows any exception
            // raised inside it. This callback runs on the thread that performed the export.
            string path = (string)ExportMethodHandler.EndInvoke(result);
            result.AsyncWaitHandle.Close();
            // Path.GetFullPath turns a relative path into an absolute one using the current
            // directory.
            string tipMsg = $"导出完成，是否打开文件？\r\n文件所在路径:{Path.GetFullPath(path)}";
            if (XtraMessageBox.Show(tipMsg, "提示",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            // Passing a file path to Process.Start opens the file in the program associated with
            // its extension.
            Process.Start(path);
        }


        //当选中总揽选项卡的时候，设置数据
        private void PurchaseExportUserControl_Enter(object sender, EventArgs e)
        {
            //判定选择导出类型是Excel还是Pdf

            //初始化委托对象
            if (Session.LoginUser.StaffInfo.Department.Contains("采购") || Session.LoginUser.StaffInfo.Position == 5)
                ExportMethodHandler = PurchasePlanListForm.ExportCurPageToDest;
            else
            { ExportMethodHandler = PurchasePlanListForm.ExportCurPageToPdf; }
                
            //得到导出列表
            int totalCount = 0;
            //判定权限
            if (Session.LoginUser.StaffInfo.Department.Contains("采购") || Session.LoginUser.StaffInfo.Position == 5)
                ExportPage =
                    _ppb.GetPurchasePlanDeviceInfos(1, int.MaxValue, "", out totalCount);
            else
            {
                var t = DateTime.MinValue;
                // Uses an empty keyword and DateTime.MinValue for both dates, and limits the rows
                // to the login user's staff Id.
                ExportPage = _ppb.MultiQuery(string.Empty, t, t, Session.LoginUser.StaffInfo.Id);
            }
            //绑定数据
            gridControl1.DataSource = ExportPage;
        }

        /// <summary>
        /// 导出当前页Excel
        /// </summary>
        private void ExportPart_simpleButton_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Excel files (*.xlsx)|*.xlsx";
            sfd.FileName = DateTime.Now.ToFileTimeUtc().ToString();
            if (sfd.ShowDialog() == DialogResult.Cancel) return;
            // Reads the list the grid shows now. The as cast gives null if the data source is not
            // a List<PurchasePlanDeviceInfo>.
            ExportPage =
                gridControl1.DataSource as List<PurchasePlanDeviceInfo>;
            ExportMethodHandler.BeginInvoke(sfd.FileName, ExportPage, CallBackFunc, null);
        }

        #region 查询

        /// <summary>
        /// 当查询结果为空的时候
        /// 绘制表格为空时候的提示信息
        /// </summary>
        private void gridView1_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
        {
            string text = string.Empty;
            ColumnView view = (ColumnView)sender;
            // A source that is not a BindingSource shows "没有数据", and an empty BindingSource shows
            // the no-match text. A non-empty one leaves the text empty.
            BindingSource bs = view.DataSource as BindingSource;
            if (bs == null)
            {
                text = "没有数据";
            }
            else if (bs.Count == 0)
            {
                text = "没有找到符合条件的数据";
            }
            Font f = new Font("微软雅黑", 10, FontStyle.Bold);
            // Moves the top-left corner in by 5 px and keeps the right and bottom edges. For
            // example, bounds (0,0,800,300) become (5,5,795,295).
            Rectangle r = new Rectangle(
                e.Bounds.Left + 5,
                e.Bounds.Top + 5,
                e.Bounds.Width - 5,
                e.Bounds.Height - 5);
            e.Graphics.DrawString(text, f, Brushes.Black, r);
        }



        /// <summary>
        /// 按条件搜索,并添加进入表里
        /// </summary>
        private void search_simpleButton_Click(object sender, EventArgs e)
        {

            string sname = query_textBox.Text.Trim();

            DateTime sdtime = start_dateEdit.DateTime.ToStartDateTime();
            DateTime edtime = end_dateEdit.DateTime.ToEndDateTime();

            // With both dates blank, both bounds become 1969-01-01 and go to MultiQuery unchanged.
            // A blank start alone becomes 1970-01-01, and a blank end alone becomes the end of
            // today.
            if (string.IsNullOrEmpty(start_dateEdit.Text.Trim())
                &&
                string.IsNullOrEmpty(end_dateEdit.Text.Trim()))
            {
                sdtime = new DateTime(1969, 1, 1);
                edtime = new DateTime(1969, 1, 1);
            }
            else if (string.IsNullOrEmpty(start_dateEdit.Text.Trim()))
            {
                sdtime = new DateTime(1970, 1, 1);
            }
            else if (string.IsNullOrEmpty(end_dateEdit.Text.Trim()))
            {
                edtime = DateTime.Today.ToEndDateTime();
            }

            // Rejects a start later than the end, such as a start of day 10 with an end of day 5.
            // It moves focus to the start box and stops without querying.
            if (DateTime.Compare(sdtime, edtime) > 0)
            {
                this.start_dateEdit.Focus();
                XtraMessageBox.Show("起始日期不能晚于结束日期!", "提示", MessageBoxButtons.OK);
                return;
            }

            // Passes staff Id 0 for purchasing or position-5 users and the user's own Id for
            // everyone else.
            if (Session.LoginUser.StaffInfo.Department.Contains("采购") || Session.LoginUser.StaffInfo.Position == 5)
                ExportPage = _ppb.MultiQuery(sname, sdtime, edtime, 0);
            else
                ExportPage = _ppb.MultiQuery(sname, sdtime, edtime, Session.LoginUser.StaffInfo.Id);


            gridView1.MoveBy(0);
            gridControl1.DataSource = ExportPage;
            // Makes the grid read the bound list again.
            gridControl1.RefreshDataSource();

        }

        #endregion


    }
}
