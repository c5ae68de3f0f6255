/*
 * Event handlers for the repair-order list form: moving focus in the repair grid loads a read-only
 * preview, the delivery list and the attachment list for that order. The status combo, pay
 * checkbox and pager all re-run Query with the shared keyword, status and pay fields, rebind
 * gridControl1 and refocus the row held in _rowFocus. Context-menu handlers reload or edit the
 * focused order through ReportRepairBLLS: they set the pay flag or serial number, switch the pause
 * state behind an in-storage or out-storage dialog, or open a prefilled delivery form. Most
 * reloading handlers wrap the query in the default wait form and close it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using SYLERO.CarManager.Client.StorageListForm.InStorage;
using SYLERO.CarManager.Client.StorageListForm.OutStorage;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;
using SYLERO.CarProductAndRepair.BLL.SystemBlls;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarRepair.BLL.Deliver;
using SYLERO.CarRepair.BLL.ReprotRepair;
using SYLERO.CarRepair.Client.Public;
using SYLERO.CarRepair.Client.RepairService;
using SYLERO.CarRepair.Model.Eunm;
using DevExpress.XtraEditors.Controls;
using System.Diagnostics;
using SYLERO.CarProductAndRepair.Client.DeliverManager;
using SYLERO.CarManager.Client.StorageListForm;
using SYLERO.CarManager.BLL.DeviceBLLs;
using SYLERO.CarRepair.Model;
using DevExpress.XtraGrid;


namespace SYLERO.CarRepair.Client.ServicePlan
{
    public partial class ServicePlanListForm : Form
    {
      
        /// <summary>
        /// Deletes the focused delivery record after confirmation, then reloads the delivery grid
        /// for the repair order at the stored _rowFocus handle, which can differ from the grid's
        /// current focus.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("确认删除选中的记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            var row = delivery_gridView.GetRow(delivery_gridView.FocusedRowHandle) as RepairDeliveryInfo;
            var rep = gridView_repair.GetRow(_rowFocus) as RepairOrderInfo;
            DeliverBLL bll = new DeliverBLL();
            // On failure the message is shown and the delivery grid keeps its old rows.
            if (!bll.DeleteRepairDeliveryInfo(row))
            {
                XtraMessageBox.Show("删除失败！");
                return;
            }
            var list = bll.GetResRepairDeliveryInfoByRepairId(rep.Id);
            delivery_gridControl.DataSource = list;

          
        }

        /// <summary>
        /// Reloads the delivery grid for the focused repair order; with no focused order a freshly
        /// constructed RepairOrderInfo supplies the Id, so the query still runs instead of failing
        /// on null.
        /// </summary>
        private void DeliveryForm_RefreshDataEvent()
        {
       
            var rep = gridView_repair.GetRow(gridView_repair.FocusedRowHandle) as RepairOrderInfo;
            if (rep == null)
            {
                rep = new RepairOrderInfo();
            }
            DeliverBLL bll = new DeliverBLL();
            var list = bll.GetResRepairDeliveryInfoByRepairId(rep.Id);
            delivery_gridControl.DataSource = list;
        }


        /// <summary>
        /// Drives the lower panels from the newly focused order: the preview control is loaded,
        /// sized by status, made read-only and disabled, then the delete button, delivery panel and
        /// files view follow the same status.
        /// </summary>
        private void gridView_repair_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            splitContainerControl4.PanelVisibility=DevExpress.XtraEditors.SplitPanelVisibility.Both;
            var rep= gridView_repair.GetRow(gridView_repair.FocusedRowHandle) as RepairOrderInfo;
            if (rep == null)
            {
                rep = new RepairOrderInfo();
            }
            repairOrdersControl1.Visible = true;

            repairOrdersControl1.SetRepairOrderInfo(rep);
            repairOrdersControl1.ViewDisplay(rep.Status);
            // Orders past Dispatched, and rejected orders, get the taller 1300-pixel preview; all
            // others get 750.
            if ((int)rep.Status > (int)RepairStatus.Dispatched || rep.Status == RepairStatus.Rejected)
            {
                repairOrdersControl1.Height = 1300;
            }
            else
            {
                repairOrdersControl1.Height = 750;
            }
           
            
            repairOrdersControl1.WindowsReadOnly(true);
            repairOrdersControl1.EnableControl(false);
            repairOrdersControl1.SetTitleText("返修单预览");
            StateColor(rep.Status);
            // Delete stays enabled only for status codes of 1 or less; for example, code 9
            // disables it.
            if ((int)rep.Status > 1)
            {
                del_simpleButton.Enabled = false;
            }
            else
            {
                del_simpleButton.Enabled = true;
            }
            //已发货
            if ((int)rep.Status >= 9 || rep.Status == RepairStatus.Rejected)
            {
                //9.去发货表里找发货信息
                DeliverBLL bll = new DeliverBLL();
                // Deliveries are fetched only for codes 9 and up or Rejected; below that the panel
                // is hidden and the grid keeps whatever it last showed.
                var list = bll.GetResRepairDeliveryInfoByRepairId(rep.Id);
                delivery_gridControl.DataSource = list;
                panel6.Show();
            }
            else
            {
                panel6.Hide();
            }
            //文件
            RefreshFilesView(rep);
            
            
            
        }

       

        /// <summary>
        /// Stores the new page index and size in the fields Query reads, then re-queries and
        /// restores focus to _rowFocus so the preview follows the kept row.
        /// </summary>
        private void pageCtrl3_CurrentPageChange(object sender, EventArgs e)
        {
            page3Index = pageCtrl3.PageIndex;
            page3Size = pageCtrl3.Pagesize;

            SplashScreenManager.ShowDefaultWaitForm("正在执行", "执行中请稍后....");
            gridControl1.DataSource = Query(keyword, status,pay);
            gridView_repair.FocusedRowHandle = _rowFocus;
            ColumnView grid_view = (ColumnView)gridControl1.FocusedView;
            grid_view.MoveBy(0);
            SplashScreenManager.CloseDefaultWaitForm();
        }

        
        
        /// <summary>
        /// 附件下载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void downLoad_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Collects every selected file row in selection-handle order and hands the list to a
            // modeless download form; an empty selection still opens the form with an empty list.
            int[] fileslist = files_gridView.GetSelectedRows();
            List<RepairOrderFileInfo> list = new List<RepairOrderFileInfo>();
            for (int i = 0; i < fileslist.Length; i++)
            {
                list.Add(files_gridView.GetRow(fileslist[i]) as RepairOrderFileInfo);
            }
            NewDownLoadForm downForm = new NewDownLoadForm(list);
            downForm.Show();
        }

        private void status_comboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A negative index means no item is selected, so nothing is queried and no wait form
            // is shown.
            if (status_comboBoxEdit.SelectedIndex < 0)
                return;
            SplashScreenManager.ShowDefaultWaitForm("正在执行", "执行中请稍后....");
            // A new status filter always restarts at page 1 and clears the keyword. The selected
            // status code becomes the status filter.
            page3Index = 1;
            keyword_textBox.Text = keyword = string.Empty;
            string s = string.Empty;
            // Maps combo positions to status codes: 1 Dispatched, 2 Repair, 3 code 9, 4 code 10, 5
            // Rejected; position 0 or any other falls to the empty string.
            switch (status_comboBoxEdit.SelectedIndex)
            {
                case 1:
                    s = ((int)RepairStatus.Dispatched).ToString();
                    break;
                case 2:
                    s = ((int)RepairStatus.Repair).ToString();
                    break;
                case 3:
                    s = "9";
                    break;
                case 4:
                    s = "10";
                    break;
                case 5:
                    s = ((int)RepairStatus.Rejected).ToString();
                    break;
                default:
                    s = "";
                    break;
            }
            // The empty string becomes RepairStatus.None; otherwise the text is parsed back to the
            // enum, e.g. position 3 gives "9" and then (RepairStatus)9.
            status = s == string.Empty ? RepairStatus.None : (RepairStatus)int.Parse(s);
            gridControl1.DataSource = Query(keyword, status, pay);
            gridView_repair.FocusedRowHandle = _rowFocus;
            ColumnView grid_view = (ColumnView)gridControl1.FocusedView;
            grid_view.MoveBy(0);

            this.gridControl1.RefreshDataSource();
            SplashScreenManager.CloseDefaultWaitForm();
        }

        /// <summary>
        /// Draws a message over an empty repair grid. A data source that is not a BindingSource
        /// gives the no-data text, a BindingSource with zero items gives the no-match text, and any
        /// other case draws an empty string.
        /// </summary>
        private void gridView_repair_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            string str = string.Empty;
            DevExpress.XtraGrid.Views.Base.ColumnView columnView = sender as DevExpress.XtraGrid.Views.Base.ColumnView;

            BindingSource bs = columnView.DataSource as BindingSource;
            if (bs == null)
            {
                str = "没有数据";
            }
            else if (bs.Count == 0)
            {
                str = "没有找到符合条件的数据";
            }
            System.Drawing.Font f = new Font("微软雅黑", 10, FontStyle.Bold);
            // Insets the left and top by 5 while shrinking width and height by 5, so the right and
            // bottom edges stay put: bounds (0,0,400,200) become (5,5,395,195).
            Rectangle r = new Rectangle(e.Bounds.Left + 5, e.Bounds.Top + 5, e.Bounds.Width - 5, e.Bounds.Height - 5);

            e.Graphics.DrawString(str, f, Brushes.Black, r);
        }

        /// <summary>
        /// Opens the focused attachment by concatenating the ServiceAddress app setting and the
        /// file path with no separator between them, so the setting must supply any separator the
        /// path lacks.
        /// </summary>
        private void files_gridControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            var row = files_gridView.GetRow(files_gridView.FocusedRowHandle) as RepairOrderFileInfo;
            if (row == null)
                return;
            string url = string.Format("{0}{1}", CommonHelper.Instance.GetAppSetting("ServiceAddress"), row.FilePath);
            // Process.Start hands the string to the shell, which opens it with the default handler
            // for that address.
            Process.Start(url);
        }



        /// <summary>
        /// Checked means pay filter 1, unchecked 0; unlike the status filter, the page index and
        /// keyword are kept.
        /// </summary>
        private void checkBox_pay_CheckedChanged(object sender, EventArgs e)
        {

            pay = checkBox_pay.Checked==true?1:0;
            SplashScreenManager.ShowDefaultWaitForm("正在执行", "执行中请稍后....");
            gridControl1.DataSource = Query(keyword, status,pay);
            gridView_repair.FocusedRowHandle = _rowFocus;
            ColumnView grid_view = (ColumnView)gridControl1.FocusedView;
            grid_view.MoveBy(0);
            this.gridControl1.RefreshDataSource();
            SplashScreenManager.CloseDefaultWaitForm();
        }

        /// <summary>
        /// Reloads the order by Id so Modify writes the stored values with only Pay changed to 2;
        /// the grid is not re-queried here.
        /// </summary>
        private void SurePay_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RepairOrderInfo order = gridView_repair.GetRow(gridView_repair.FocusedRowHandle) as RepairOrderInfo;
            if (order == null)
                return;
            order = ReportRepairBLLS.Instance.QueryById(order.Id);
            order.Pay = 2;
            ReportRepairBLLS.Instance.Modify(order);
        }

        /// <summary>
        /// Same reload-then-modify pattern as the confirm-pay handler, setting Pay to 1.
        /// </summary>
        private void 未收费ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RepairOrderInfo order = gridView_repair.GetRow(gridView_repair.FocusedRowHandle) as RepairOrderInfo;
            if (order == null)
                return;
            order = ReportRepairBLLS.Instance.QueryById(order.Id);
            order.Pay = 1;
            ReportRepairBLLS.Instance.Modify(order);
        }

        /// <summary>
        /// After confirmation, asks for a new serial number; a null or empty entry cancels. Unlike
        /// the pay handlers, the grid row object itself is edited and saved without reloading it by
        /// Id.
        /// </summary>
        private void ToolStripMenuItem_ModifyNo_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("确认修改产品序列号吗？", "提示", MessageBoxButtons.YesNo) == DialogResult.No)
                return;
            RepairOrderInfo order = new RepairOrderInfo();
            order = gridView_repair.GetRow(gridView_repair.FocusedRowHandle) as RepairOrderInfo;
            if (order == null)
                return;
            SerialNumForm f = new SerialNumForm();
            f.ShowDialog();
            if (string.IsNullOrEmpty(f.SerialNum))
            {
                return;
            }

            order.SerialNo = f.SerialNum;
            ReportRepairBLLS.Instance.Modify(order);

            gridControl1.DataSource = Query(keyword, status,pay);
            gridView_repair.FocusedRowHandle = _rowFocus;
            gridView_repair.MoveBy(0);
            this.gridControl1.RefreshDataSource();
            // Re-syncs the pager with the stored index, size and total after the rebind.
            pageCtrl3.SetPageCtrl(page3Index, page3Size, page3Total);
        }


        /// <summary>
        /// The menu item text selects the action: the pause text opens an in-storage form for the
        /// order's device, the resume text opens an out-storage form. A cancelled form returns
        /// before any status change; otherwise PauseStaute is set and saved, and the grid
        /// refreshed. With neither text, the order is saved unchanged and the grid refreshed.
        /// </summary>
        private void ToolStripMenuItem_Pause_Click(object sender, EventArgs e)
        {
            RepairOrderInfo order = new RepairOrderInfo();
            order = gridView_repair.GetRow(gridView_repair.FocusedRowHandle) as RepairOrderInfo;
            if (order == null)
                return;
            if (ToolStripMenuItem_Pause.Text == "申请暂停")
            {
                var form = new InStorageDetailForm();
                form.BtnFunction = BtnFunctionType.Add;
                var inn = new InStorageInfo
                {
                    InPersonId = Session.LoginUser.StaffInfo.Id,
                    InPersonName = Session.LoginUser.StaffInfo.Name,
                    PurchaseName = Session.LoginUser.StaffInfo.Name,
                    PurchasePhone = Session.LoginUser.StaffInfo.MobilePhone,
                    ProductionId = order.ProductionId,
                    RepairId = order.Id,
                    PurchaseWay = string.Format("维修单{0}暂停入库", order.No)
                };
                DeviceInfo d = new DeviceInfo();
                // Type 0 orders reach the device through their platform system's DeviceId; type 1
                // orders use PlatformSystemId directly as the device id. Any other type leaves the
                // empty DeviceInfo.
                if (order.Type == 0)
                {
                    var establishBll = new SystemBll();
                    var systemInfo = establishBll.GetSystemInfoById(order.PlatformSystemId);
                    var bll = new DeviceTypBll();
                    if (systemInfo.DeviceId > 0)
                        d = bll.GetDeviceInfoById(systemInfo.DeviceId);
                }
                if (order.Type == 1)
                {
                    var bll = new DeviceTypBll();
                    if (order.PlatformSystemId > 0)
                        d = bll.GetDeviceInfoById(order.PlatformSystemId);
                }
                var sss = new Material
                {
                    DeviceId = d.Id,
                    Describe = d.Describe,
                    DeviceName = d.Name,
                    DeviceNo = d.No,
                    ModelName = d.Model,
                    Unit = d.Unit,
                    Num = 1
                };
                // A material line is added only when a device was found, so the in-storage form
                // can open with no materials.
                if(sss.DeviceId>0)
                    inn.Materials.Add(sss);
                form.InStorageInfo = inn;
                form.ShowDialog();
                if (form.IsCancel)
                    return;
                // Pause saves PauseStaute 2; resume below saves 0.
                order.PauseStaute = 2;
            }
            if (ToolStripMenuItem_Pause.Text == "恢复维修")
            {
                var index = new OutStorageDetailForm();
                index.BtnFunction = BtnFunctionType.Add;
                var oo = new OutStorageInfo
                {
                    ProjectId = order.ProjectId,
                    ProjectName = order.ProjectName,
                    CustomerId = order.CustomerInfoId,
                    Contacts = order.Contacts,
                    ApplicatUserId = Session.LoginUser.StaffId,
                    OutPersonId = Session.LoginUser.StaffId,
                    ContactsWay = Session.LoginUser.StaffInfo.MobilePhone,
                    CreatDate = DateTime.Now,
                    Type = 0,
                    SystemRemark = string.Format("维修单{0}恢复维修出库", order.No),
                    RepairId = order.Id
                };
                DeviceInfo d = new DeviceInfo();
                // Like the pause branch, resume looks up the device only for a set id and adds a
                // material line only when a device was found.
                if (order.Type == 0)
                {
                    var establishBll = new SystemBll();
                    var systemInfo = establishBll.GetSystemInfoById(order.PlatformSystemId);
                    var bll = new DeviceTypBll();
                    if (systemInfo.DeviceId > 0)
                        d = bll.GetDeviceInfoById(systemInfo.DeviceId);
                }
                if (order.Type == 1)
                {
                    var bll = new DeviceTypBll();
                    if (order.PlatformSystemId > 0)
                        d = bll.GetDeviceInfoById(order.PlatformSystemId);
                }
                if (d != null && d.Id > 0)
                oo.OutMaterials.Add(new OutMaterialInfo
                {
                    DeviceId = d.Id,
                    DeviceNo = d.No,
                    DeviceName = d.Name,
                    ModelName = d.Model,
                    Describe = d.Describe,
                    Unit = d.Unit,
                    Num = 1
                });
                index.OutInfo = oo;
                index.ShowDialog();
                if (index.isCancelClick)
                    return;
                order.PauseStaute = 0;
            }
            ReportRepairBLLS.Instance.ChangePauseStatus(order);
            RefreshGrid();
        }

        /// <summary>
        /// Builds a delivery request for the focused order, reloaded by Id, and opens the delivery
        /// detail form with it. The request has delivery type 1, no contract id, the order name as
        /// purchase number, and the current user as applicant and deliverer. It holds one
        /// out-storage record with the order's device at quantity 1. The dialog result is not
        /// checked here.
        /// </summary>
        private void 一键发货ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RepairOrderInfo order = new RepairOrderInfo();
            order = gridView_repair.GetRow(gridView_repair.FocusedRowHandle) as RepairOrderInfo;
            if (order == null)
                return;
            order = ReportRepairBLLS.Instance.QueryById(order.Id);
            DeliverManagerInfo deliveryInfo = new DeliverManagerInfo();
            deliveryInfo.DeliverPersonId = Session.LoginUser.StaffId;
            deliveryInfo.DeliverType = 1;
            deliveryInfo.ApplicatUserId = Session.LoginUser.StaffId;
            deliveryInfo.ApplicatDate = DateTime.Now;
            deliveryInfo.ApplicatUserName = Session.LoginUser.StaffInfo.Name;
            deliveryInfo.ContractInfoId = 0;
            deliveryInfo.ContractInfoNo = "维修预发货";
            deliveryInfo.PurchaseNo = order.Name;
            deliveryInfo.CustomerId = order.CustomerInfoId;
            deliveryInfo.CustomerName = order.CustomerName;
            deliveryInfo.ReceivingPersonName = order.Contacts;
            deliveryInfo.ReceivingPhone = order.ContactWayOne;
            // FactoryName and ReceivingAddress are copied from deliveryInfo before anything sets
            // them, so they carry whatever values the constructor leaves.
            OutStorageInfo outInfo = new OutStorageInfo
            {
                ProjectId = order.ProjectId,
                ProjectName = order.ProjectName,
                ContractNo = deliveryInfo.ContractInfoNo,
                FactoryName = deliveryInfo.DeliverFactory,
                Contacts = deliveryInfo.ReceivingPersonName,
                ReceivingAddress = deliveryInfo.ReceivingAddress,
                ApplicatUserId = deliveryInfo.ApplicatUserId,
                OutPersonId = deliveryInfo.DeliverPersonId,
                ContactsWay = deliveryInfo.ReceivingPhone,
                CreatDate = DateTime.Now,
            };
            outInfo.OutMaterials.Add(new OutMaterialInfo
            {
                DeviceName = order.DeviceInfo.Name,
                ModelName = order.DeviceInfo.Model,
                DeviceId = order.DeviceInfo.Id,
                Describe = order.DeviceInfo.Describe,
                DeviceNo = order.DeviceInfo.No,
                Num = 1,
                Unit = order.DeviceInfo.Unit,
                CustomerId = order.CustomerInfoId,
                CustomerName = order.CustomerName
            });
            deliveryInfo.OutStorageInfos.Add(outInfo);
            DeliverManagerDetailForm detailForm = new DeliverManagerDetailForm(deliveryInfo, 2, order);
            detailForm.ShowDialog();
        }

        /// <summary>
        /// Disposes the designer's components container only on an explicit dispose, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
