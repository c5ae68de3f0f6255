/*
 * Builds a scrolling detail view of one delivery task and handles the actions taken on it.
 * SetDeliverManager reloads the task by Id into the shared _deliverManager field. It asks each
 * Create/Creat method for one top-docked panel and stacks the panels so they read top to bottom,
 * and the task status decides whether the shipment, receipt and closing sections appear. Buttons
 * and grids made by those methods send their clicks to shared handlers that switch on the
 * control's Name. Those handlers open the matching dialog, save a new status through DeliveBLL and
 * raise Refresh for the subscriber. The control can also fill an Excel delivery-list template
 * through Office interop, and it downloads listed files from FTP while a progress bar shows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SYLERO.CarManager.BLL.ContractBLLS;
using SYLERO.CarManager.BLL.OutStorageBLLS;
using SYLERO.CarManager.Client.ContractForm;
using SYLERO.CarManager.Client.StorageListForm.OutStorage;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;
using SYLERO.CarProductAndRepair.BLL.DeliveBlls;
using SYLERO.CarProductAndRepair.BLL.ProductBlls;
using SYLERO.CarProductAndRepair.Client.PublicControl;
using SYLERO.CarProductAndRepair.Client.ScheduleForm;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarProductAndRepair.Model.Enum;
using SYLERO.CarRepair.BLL.ReprotRepair;
using SYLERO.CarRepair.Client.RepairService.Report;
using SYLERO.CarRepair.Model;
using SYLERO.CarRepair.Model.Eunm;
using Microsoft.Office.Interop.Excel;
using Exception = System.Exception;
using File = System.IO.File;
using Button = System.Windows.Forms.Button;
using Point = System.Drawing.Point;
using ViewMode = SYLERO.CarRepair.Model.Eunm.ViewMode;

namespace SYLERO.CarProductAndRepair.Client.DeliverManager
{
    /// <summary>
    /// 发货史诗详细
    /// </summary>
    public class DeliverDetailControl : UserControl
    {
        /// <summary>
        /// 点击刷新按钮
        /// </summary>
        public delegate void RefreshEvent();
        /// <summary>
        /// 刷新事件
        /// </summary>
        public event RefreshEvent Refresh;
        /// <summary>
        /// 是否显示按钮
        /// </summary>
        public bool IsShowButton { get; set; }
        /// <summary>
        /// 发货单
        /// </summary>
        private DeliverManagerInfo _deliverManager;
        /// <summary>
        /// 组件属性
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// 下载进度
        /// </summary>
        private long downloadProcess;
        /// <summary>
        /// Holds every section panel. SetDeliverManager clears it and refills it on each call. It
        /// is docked to Fill, so the stacked top-docked sections scroll inside it when together
        /// they are taller than the control.
        /// </summary>
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        /// <summary>
        /// The single context menu of this control. Only the products grid is given it, and its
        /// Opening handler runs before each display.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// The one item in the context menu. CreateSystemPanel puts the products grid view into its
        /// Tag, and its click handler reads the focused product row from that view to open a repair
        /// order.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 关联返修单号ToolStripMenuItem;
        /// <summary>
        /// 初始化
        /// </summary>
        public DeliverDetailControl()
        {
            // Creates the scroll host and the context menu only. No section exists until
            // SetDeliverManager is called with a task.
            InitializeComponent();
        }
        /// <summary>
        /// 发货单
        /// </summary>
        /// <param name="deliverManager"></param>
        public void SetDeliverManager(DeliverManagerInfo deliverManager)
        {
            // A failure while loading or building is printed and rethrown unchanged, so the caller
            // still gets it. Clear runs only after every panel is built, so a failure part way
            // leaves the previous sections on screen.
            try
            {
                // Every panel is built from this reloaded record, so the screen shows stored data
                // rather than the caller's copy. The Button_Click handlers also change and save
                // this field.
                _deliverManager = DeliveBLL.GetDeliverManagerInfoById(deliverManager.Id);
                var baseInfo = CreateBaseInfoPanel(_deliverManager);
                var deliverDetail = CreateDeliverDetailePanel(_deliverManager);
                var receivingInfo = CreateReceivingPanel(_deliverManager);
                var system = CreateSystemPanel(_deliverManager);
                var deliverDevChange = CreateDeliverDevChangePanel(_deliverManager);
                // Only this section is passed the outbound order list instead of the whole task,
                // so it needs that list itself to be non-null.
                var outStorageInfo = CreateOutStoragePanel(_deliverManager.OutStorageInfos);
                // CreatDeliverPanel checks the button rule against the _deliverManager field, not
                // against its argument. The field is assigned at the top of this method, so that
                // assignment has to stay before this call.
                var deliverPanel = CreatDeliverPanel(_deliverManager);
                var checkPanel = CreatCheckPanel(_deliverManager);
                var filePanel = CreatAllFilePanel(_deliverManager);
                var conclusionPanel = CreatConclusionPanel(_deliverManager);
                var reBackVoid = CreatVoidRebackPanel(_deliverManager);
                // Each section docks to the top, and a later top-docked control sits above the
                // earlier ones. Sections are therefore added bottom-up, so the base info added
                // last shows first. Keep this reverse order when inserting a section.
                xtraScrollableControl1.Controls.Clear();
                // The void panel is added for every status, even when both its texts are empty, so
                // it always ends the screen as a block of fixed height.
                xtraScrollableControl1.Controls.Add(reBackVoid);
                // The status checks read the object passed in, not the copy just reloaded by Id.
                // Later stages show more sections: shipments from Delivering on, receipts from
                // Receivinged, and closing notes from Concluding.
                if (deliverManager.Statue >= DeliverStatus.Concluding)
                {
                    // Added before the file panel, so on screen it appears below the file summary
                    // and above the void panel.
                    xtraScrollableControl1.Controls.Add(conclusionPanel);
                }
                // The file summary has no status check. It sits between the closing notes and the
                // receipt section.
                xtraScrollableControl1.Controls.Add(filePanel);
                if (deliverManager.Statue >= DeliverStatus.Receivinged)
                {
                    xtraScrollableControl1.Controls.Add(checkPanel);
                }
                if (deliverManager.Statue >= DeliverStatus.Delivering)
                {
                    xtraScrollableControl1.Controls.Add(deliverPanel);
                }
                // These six sections appear at every status. Read against the reverse add order,
                // the screen runs base info, sender, receiver, material ownership, products,
                // outbound orders, then the shipment, receipt, file, closing and void sections.
                xtraScrollableControl1.Controls.Add(outStorageInfo);
                xtraScrollableControl1.Controls.Add(system);
                xtraScrollableControl1.Controls.Add(deliverDevChange);
                xtraScrollableControl1.Controls.Add(receivingInfo);
                xtraScrollableControl1.Controls.Add(deliverDetail);
                xtraScrollableControl1.Controls.Add(baseInfo);
            }
            catch (Exception e)
            {
                // The error is printed first. A bare throw rethrows the same exception object and
                // keeps its original stack trace for the caller.
                Console.WriteLine(e);
                throw;
            }
        }
        /// <summary>
        /// 创建基础信息面板
        /// </summary>
        public Panel CreateBaseInfoPanel(DeliverManagerInfo deliverManager)
        {
            // Builds the header block as two label-and-box columns, with labels at x 42 and x 338.
            // Rows start at y 39 and are 30 pixels apart.
            var basePanel = new Panel();
            basePanel.Dock = DockStyle.Top;
            basePanel.Location = new Point(0, 0);
            // 30 for the title row plus 120 for four field rows gives 150. The new-contract and
            // repair-order entries use the right column of the fourth row rather than a row of
            // their own, so this height does not grow for them.
            var basePanelHeight = 30+120;
            basePanel.Size = new Size(659, basePanelHeight);
            var defaultValue = new DateTime(1970, 1, 1);
            // height is the y of the current row. Each new row adds 30 before its label and box
            // are made.
            var height = 9;
            // The section title is at x 12, left of the field labels at x 42, and is made bold
            // below so it stands out from the field captions.
            var lblBaseInfo = ProductionFormHelper.Instance.CreateLabelControl("基础信息", 12, height, 270);
            lblBaseInfo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            // Getting Handle forces the label's window to be created so a Graphics can be made
            // from it. The label is then sized to the bold caption plus 2 pixels.
            var element = System.Drawing.Graphics.FromHwnd(lblBaseInfo.Handle);
            var size = element.MeasureString(lblBaseInfo.Text, lblBaseInfo.Font);
            lblBaseInfo.Width = (int)size.Width + 2;
            basePanel.Controls.Add(lblBaseInfo);
            height += 30;
            // Each value box starts 10 pixels right of its label's right edge. With 80-wide
            // labels, the left boxes start at x 132 and the right boxes at x 428.
            var labelbase1 = ProductionFormHelper.Instance.CreateLabelControl(string.Format("采购(订单)编号:"), 42, height, 80);
            var txtPurchaseNo = ProductionFormHelper.Instance.CreateTextbox(deliverManager.PurchaseNo, labelbase1.Location.X + labelbase1.Width + 10, labelbase1.Location.Y, 200, true);
            basePanel.Controls.Add(labelbase1);
            basePanel.Controls.Add(txtPurchaseNo);
            var labelbase2 = ProductionFormHelper.Instance.CreateLabelControl("发货任务号:", 338, height, 80);
            var txtNo = ProductionFormHelper.Instance.CreateTextbox(deliverManager.No, labelbase2.Location.X + labelbase2.Width + 10, labelbase2.Location.Y, 200, true);
            basePanel.Controls.Add(labelbase2);
            basePanel.Controls.Add(txtNo);
            height += 30;
            var labelbase3 = ProductionFormHelper.Instance.CreateLabelControl("所属项目:", 42, height, 80);
            var txtProjectName = ProductionFormHelper.Instance.CreateTextbox(deliverManager.ProjectName, labelbase3.Location.X + labelbase3.Width + 10, labelbase3.Location.Y, 200, true);
            basePanel.Controls.Add(labelbase3);
            basePanel.Controls.Add(txtProjectName);
            var labelbase4 = ProductionFormHelper.Instance.CreateLabelControl("发货任务:", 338, height, 80);
            var txtName = ProductionFormHelper.Instance.CreateTextbox(deliverManager.Name, labelbase4.Location.X + labelbase4.Width + 10, labelbase4.Location.Y, 200, true);
            basePanel.Controls.Add(labelbase4);
            basePanel.Controls.Add(txtName);
            height += 30;
            var labelbase5 = ProductionFormHelper.Instance.CreateLabelControl("临时订单号:", 42, height, 80);
            var txtTempOrderNo = ProductionFormHelper.Instance.CreateTextbox(deliverManager.TempOrderNo, labelbase5.Location.X + labelbase5.Width + 10, labelbase5.Location.Y, 200, true);
            basePanel.Controls.Add(labelbase5);
            basePanel.Controls.Add(txtTempOrderNo);
            var labelbase6 = ProductionFormHelper.Instance.CreateLabelControl("合同号:", 338, height, 80);
            // The contract box is 140 wide instead of 200, and the BOM button (or the compare
            // button) is placed 10 pixels to its right.
            var txtConrtactNo = ProductionFormHelper.Instance.CreateTextbox(deliverManager.ContractInfoNo, labelbase6.Location.X + labelbase6.Width + 10, labelbase6.Location.Y, 140, true);
            // A Hatchery status means the contract is being changed. The current contract is shown
            // in red as the old one, and the new number and a compare button appear on the next
            // line.
            if (deliverManager.Statue == DeliverStatus.Hatchery)
            {
                labelbase6.ForeColor = Color.Red;
                txtConrtactNo.ForeColor = Color.Red;
                labelbase6.Text = "旧合同号";
            }
            basePanel.Controls.Add(labelbase6);
            basePanel.Controls.Add(txtConrtactNo);
            // The BOM button carries ContractInfoId in its Tag, and its click opens that contract
            // in a view-only detail form. It is placed 2 pixels above the row's y.
            var button = new Button();
            button.Size = new System.Drawing.Size(50, 25);
            button.Location = new Point(txtConrtactNo.Location.X + txtConrtactNo.Width + 10, height - 2);
            button.Text = @"BOM";
            button.Name = "BM";
            button.Tag = deliverManager.ContractInfoId;
            button.Anchor = AnchorStyles.None;
            button.Click += BOMButton_Click;
            basePanel.Controls.Add(labelbase6);
            basePanel.Controls.Add(txtConrtactNo);
            basePanel.Controls.Add(button);
            height += 30;
            var labelbase7 = ProductionFormHelper.Instance.CreateLabelControl("发货类型:", 42, height, 80);
            var txtDeliverType = ProductionFormHelper.Instance.CreateTextbox(deliverManager.DeliverTypeStr, labelbase7.Location.X + labelbase7.Width + 10, labelbase7.Location.Y, 200, true);
            basePanel.Controls.Add(labelbase7);
            basePanel.Controls.Add(txtDeliverType);

            // The compare button takes the spot right of the contract box. The BOM button at that
            // spot is hidden so the two never overlap.
            if (deliverManager.Statue == DeliverStatus.Hatchery)
            {
                button.Visible = false;
                // The new contract number goes in the right column of the fourth row, in blue, so
                // it can be told apart from the red old number in the row above.
                var labelbase8 = ProductionFormHelper.Instance.CreateLabelControl("新合同号:", 338, height, 80);
                var txtchangeContractNo = ProductionFormHelper.Instance.CreateTextbox(deliverManager.ChangeContractNo, labelbase8.Location.X + labelbase8.Width + 10, labelbase8.Location.Y, 140, true);
                labelbase8.ForeColor = Color.Blue;
                txtchangeContractNo.ForeColor = Color.Blue;
                // This button also carries ContractInfoId in its Tag. CompareButton_Click does not
                // read the Tag, however: it takes both contract Ids from _deliverManager.
                Button button1 = new Button();
                button1.Size = new System.Drawing.Size(80, 25);
                button1.Location = new Point(txtConrtactNo.Location.X + txtConrtactNo.Width + 10, height - 2);
                button1.Text = @"合同对比";
                button1.Name = "BM";
                button1.Tag = deliverManager.ContractInfoId;
                button1.Anchor = AnchorStyles.None;
                button1.Click += CompareButton_Click;
                basePanel.Controls.Add(labelbase8);
                basePanel.Controls.Add(txtchangeContractNo);
                basePanel.Controls.Add(button1);
            }
            // Only DeliverType 1 links a repair order. The link is taken from the first production
            // record's RepairId, matched against this task's repair links. No link is shown when
            // no match is found.
            if (deliverManager.DeliverType == 1)
            {
                // The lookup below indexes ProductionSystemRecodes[0], so this count check keeps a
                // task with no production records from throwing there.
                if (deliverManager.ProductionSystemRecodes.Count() > 0)
                {
                    // The label is made here but is added to the panel only inside the match
                    // branch. Without a matching repair link, the row stays empty.
                    var labelbase9 = ProductionFormHelper.Instance.CreateLabelControl("返修单号:", 338, height, 80);
                    LinkLabel fxNo = new LinkLabel();
                    // A link matches only when it has the RepairId of the first production record
                    // and also belongs to this task. When several match, the first one in the list
                    // is used.
                    var repairList = deliverManager.DeliverManagerRepairInfos.FirstOrDefault(r => r.RepairId == deliverManager.ProductionSystemRecodes[0].RepairId
                                                                          && r.DeliverManagerId == deliverManager.Id);
                    if (repairList != null)
                    {
                        // The stored repair order is loaded by the link's RepairId, so the link
                        // shows its number and can hand the whole record to the detail dialog.
                        var repairInfo = ReportRepairBLLS.Instance.QueryById(repairList.RepairId);
                        // When the repair lookup returns null, the link still shows with empty
                        // text. Its Tag is then null, and a click does nothing.
                        if (repairInfo != null)
                            fxNo.Text = repairInfo.No;
                        fxNo.Location = new Point(labelbase9.Location.X + labelbase9.Width + 10, labelbase9.Location.Y);
                        fxNo.Tag = repairInfo;
                        fxNo.Width = 140;
                        fxNo.Anchor = AnchorStyles.None;
                        fxNo.Click += LinkLabel_FXNo_Click;
                        basePanel.Controls.Add(labelbase9);
                        basePanel.Controls.Add(fxNo);
                    }
                }

            }
            return basePanel;
        }
        /// <summary>
        /// 点击返修单号
        /// </summary>
        private void LinkLabel_FXNo_Click(object sender, EventArgs e)
        {
            // The two cast checks stop the handler quietly when the sender is not a LinkLabel or
            // its Tag is not a loaded repair order.
            var fxNo = sender as LinkLabel;
            if (fxNo == null) return;
            var repaiInfo = fxNo.Tag as RepairOrderInfo;
            if (repaiInfo == null) return;
            // The repair order opens in ViewMode.View as a modal dialog, so this control waits
            // until it is closed.
            var repairListDetail = new RepairListDetailForm(repaiInfo, ViewMode.View);
            repairListDetail.ShowDialog();
        }

        /// <summary>
        /// 合同对比
        /// </summary>
        private void CompareButton_Click(object sender, EventArgs e)
        {
            // Both contracts are loaded again by Id: the current one from ContractInfoId as the
            // old side, and the one from ChangeContractId as the new side. The compare form is
            // opened with Show rather than ShowDialog, so it does not block this control.
            CompareContractForm compareContractForm = new CompareContractForm();
            var info = ContractBLL.GetContractInfosById(_deliverManager.ContractInfoId, true);
            var info1 = ContractBLL.GetContractInfosById(_deliverManager.ChangeContractId, true);
            compareContractForm.SetOldContractInfo(info);
            compareContractForm.SetNewContractInfo(info1);
            compareContractForm.Show();
        }

        /// <summary>
        /// 点击bom按钮
        /// </summary>
        private void BOMButton_Click(object sender, EventArgs e)
        {
            // Opens the clicked button's contract in a modeless detail form. btn is used without a
            // null check, so this handler expects to be attached to Buttons only.
            var contractDetail = new ContractDetailForm();
            var btn = sender as Button;
            // The Tag holds ContractInfoId and is unboxed as int. It must stay an int, or the cast
            // throws.
            var contractId = (int)btn.Tag;
            // The contract is fetched from ContractBLL by the Tag Id, not taken from the task, and
            // is set on the form with the View function before the form is shown.
            var contractInfo = ContractBLL.GetContractInfosById(contractId, true);
            contractDetail.recvInfo = contractInfo;
            contractDetail.btnFunciton = BtnFunctionType.View;
            contractDetail.Show();
        }

        /// <summary>
        /// 发货方
        /// </summary>
        /// <param name="deliverManager"></param>
        /// <returns></returns>
        public Panel CreateDeliverDetailePanel(DeliverManagerInfo deliverManager)
        {
            //发货人面板
            var deliverPanel = new Panel();
            // Uses the same layout as the base info block: a bold title at y 9, then field rows 30
            // pixels apart starting at y 39.
            deliverPanel.Dock = DockStyle.Top;
            deliverPanel.Location = new Point(0, 0);
            // 30 for the title plus 90 for three rows: sender name and phone, sender unit, and
            // sender address.
            var deliverPanelHeight = 30+90;
            deliverPanel.Size = new Size(659, deliverPanelHeight);
            var defaultValue = new DateTime(1970, 1, 1);
            var height = 9;
            var lbldelvier = ProductionFormHelper.Instance.CreateLabelControl("发货方", 12, height, 270);
            lbldelvier.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            var element = System.Drawing.Graphics.FromHwnd(lbldelvier.Handle);
            var size = element.MeasureString(lbldelvier.Text, lbldelvier.Font);
            lbldelvier.Width = (int)size.Width + 2;
            deliverPanel.Controls.Add(lbldelvier);
            height += 30;
            var label2 = ProductionFormHelper.Instance.CreateLabelControl(string.Format("发货人:"), 42, height, 80);
            var txtDeliverPerson = ProductionFormHelper.Instance.CreateTextbox(deliverManager.DeliverPersonName, label2.Location.X + label2.Width + 10, label2.Location.Y, 200, true);
            deliverPanel.Controls.Add(label2);
            deliverPanel.Controls.Add(txtDeliverPerson);
            var label1 = ProductionFormHelper.Instance.CreateLabelControl("联系方式:", 338, height, 80);
            var txtDeliverTel = ProductionFormHelper.Instance.CreateTextbox(deliverManager.DeliverPhone, label1.Location.X + label1.Width + 10, label1.Location.Y, 200, true);
            deliverPanel.Controls.Add(label1);
            deliverPanel.Controls.Add(txtDeliverTel);
            height += 30;
            var label4 = ProductionFormHelper.Instance.CreateLabelControl("发货单位:", 42, height, 80);
            // Unit and address boxes are 496 wide so they span both columns. Starting at x 132,
            // they end at 628, where the 200-wide right-column boxes starting at 428 also end.
            var txtDeliverFactory = ProductionFormHelper.Instance.CreateTextbox(deliverManager.DeliverFactory, label4.Location.X + label4.Width + 10, label4.Location.Y, 496, true);
            deliverPanel.Controls.Add(label4);
            deliverPanel.Controls.Add(txtDeliverFactory);
            height += 30;
            var label3 = ProductionFormHelper.Instance.CreateLabelControl("发货地址:", 42, height, 80);
            var txtDeliverAddress = ProductionFormHelper.Instance.CreateTextbox(deliverManager.DeliverAddress, label3.Location.X + label3.Width + 10, label3.Location.Y, 496, true);
            deliverPanel.Controls.Add(label3);
            deliverPanel.Controls.Add(txtDeliverAddress);
            return deliverPanel;
        }
        /// <summary>
        /// 收货方(客户)
        /// </summary>
        /// <returns></returns>
        public Panel CreateReceivingPanel(DeliverManagerInfo deliverManager)
        {
            //客户面板
            var customerPanel = new Panel();
            // Built like the sender panel, but filled from the receiving person, phone, customer
            // name and receiving address.
            customerPanel.Dock = DockStyle.Top;
            customerPanel.Location = new Point(0, 0);
            // Title row plus three field rows, the same 120 pixels as the sender panel.
            var customerPanelHeight = 30+90;
            customerPanel.Size = new Size(659, customerPanelHeight);
            var defaultValue = new DateTime(1970, 1, 1);
            var height = 9;
            var lblCustomer = ProductionFormHelper.Instance.CreateLabelControl("收货方", 12, height, 270);
            lblCustomer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            var element = System.Drawing.Graphics.FromHwnd(lblCustomer.Handle);
            var size = element.MeasureString(lblCustomer.Text, lblCustomer.Font);
            lblCustomer.Width = (int)size.Width + 2;
            customerPanel.Controls.Add(lblCustomer);
            height += 30;
            var label6 = ProductionFormHelper.Instance.CreateLabelControl(string.Format("收货人:"), 42, height, 80);
            var txtCustomerLinker = ProductionFormHelper.Instance.CreateTextbox(deliverManager.ReceivingPersonName, label6.Location.X + label6.Width + 10, label6.Location.Y, 200, true);
            customerPanel.Controls.Add(label6);
            customerPanel.Controls.Add(txtCustomerLinker);
            var label5 = ProductionFormHelper.Instance.CreateLabelControl("联系方式:", 338, height, 80);
            var txtCustomerLinkerTel = ProductionFormHelper.Instance.CreateTextbox(deliverManager.ReceivingPhone, label5.Location.X + label5.Width + 10, label5.Location.Y, 200, true);
            customerPanel.Controls.Add(label5);
            customerPanel.Controls.Add(txtCustomerLinkerTel);
            height += 30;
            var label7 = ProductionFormHelper.Instance.CreateLabelControl("收货单位:", 42, height, 80);
            var txtCustomer = ProductionFormHelper.Instance.CreateTextbox(deliverManager.CustomerName, label7.Location.X + label7.Width + 10, label7.Location.Y, 496, true);
            customerPanel.Controls.Add(label7);
            customerPanel.Controls.Add(txtCustomer);
            height += 30;
            var label8 = ProductionFormHelper.Instance.CreateLabelControl("收货地址:", 42, height, 80);
            var txtCustomerAddress = ProductionFormHelper.Instance.CreateTextbox(deliverManager.ReceivingAddress, label8.Location.X + label8.Width + 10, label8.Location.Y, 496, true);
            customerPanel.Controls.Add(label8);
            customerPanel.Controls.Add(txtCustomerAddress);
            return customerPanel;
        }
        /// <summary>
        /// 产品详细
        /// </summary>
        /// <returns></returns>
        public Panel CreateSystemPanel(DeliverManagerInfo deliverManager)
        {
            // Builds the rows for the product grid: one row per production record, followed by
            // outbound material lines when DeliverType is 0.
            var lstSystem = new List<ProductionSystemRecode>();
            foreach (var p in deliverManager.ProductionSystemRecodes)
            {
                // Each production record stands for one unit, so Num is forced to 1. This changes
                // the shared record objects, and later screens see Num = 1 too.
                p.Num = 1;
                lstSystem.Add(p);
            }
            // Only DeliverType 0 adds the outbound material lines to the product list. For other
            // types the list holds production records alone.
            if (deliverManager.DeliverType == 0)
            {
                // Material lines become new ProductionSystemRecode objects holding only name,
                // model and quantity. They have no serial number, so that column is blank for
                // these rows.
                foreach (var p in deliverManager.OutMaterialInfos)
                {
                    lstSystem.Add(new ProductionSystemRecode()
                    {
                        SystemName = p.DeviceName,
                        SystemModel = p.ModelName,
                        Num = p.Num
                    });
                }
            }
            var systemPanel = new Panel();
            systemPanel.Dock = DockStyle.Top;
            systemPanel.Location = new Point(0, 0);
            // Despite its name, systemPanelHeight is used as the running y position of the next
            // control. The panel's real height is set from the group below.
            int systemPanelHeight = 9;
            var label = ProductionFormHelper.Instance.CreateLabelControl("发货产品", 12, systemPanelHeight, 270);
            label.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            var element = System.Drawing.Graphics.FromHwnd(label.Handle);
            var size = element.MeasureString(label.Text, label.Font);
            label.Width = (int)size.Width + 2;
            systemPanelHeight += 30;
           
           
            #region 生成表格
            // The grid sits inside a GroupControl placed at x 42 below the title. The group's
            // height, not the grid's, sets the panel size.
            DevExpress.XtraEditors.GroupControl group = new DevExpress.XtraEditors.GroupControl();
            group.Size = new Size(600, 300);
            group.Dock = DockStyle.None;
            group.Anchor = AnchorStyles.None;
            group.Location = new Point(42, systemPanelHeight);
            group.TabIndex = 1;
            group.TabStop = true;
            group.Width = 605;
            // There is one 22-pixel line per row plus two for the caption and header. For example,
            // 3 products give 22*5 = 110, and the panel below adds 40 for the title label.
            group.Height = 22 * (lstSystem.Count + 2);
            group.Text = @"产品详细";
            group.AutoSize = true;
            systemPanel.Size = new Size(659, group.Height + 40);
            systemPanel.Controls.Add(label);
            //
            var num = 0;
            var allNum = lstSystem.Count;
            // Same digit count as in the other grids: num is the number of digits in the row count
            // minus one. The indicator stays 35 wide below 10000 rows.
            while ((allNum = allNum / 10) != 0)
            {
                num++;
            }
            // Each call makes a new grid and view. A rebuild therefore replaces the old grid
            // instead of reusing it, and the shared menu item is pointed at the new view below.
            var gridControl1 = new DevExpress.XtraGrid.GridControl();
            var gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridView1.IndicatorWidth = num > 3 ? num * 10 + 5 : 35;
            gridView1.CustomDrawRowIndicator += GridView1_CustomDrawRowIndicator;
            gridControl1.Size = new Size(600, 50);
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.Location = new Point(32, systemPanelHeight);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.TabIndex = 0;
            // The grid is bound straight to the local list, so its rows are the same production
            // record objects whose Num was set to 1 above.
            gridControl1.DataSource = lstSystem;
            // Only this grid is given the context menu, so the repair-order menu item can be
            // reached only from product rows.
            gridControl1.ContextMenuStrip = contextMenuStrip1;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // Every rebuild overwrites this Tag, so the menu item always works on the newest
            // products grid.
            关联返修单号ToolStripMenuItem.Tag = gridView1;

            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            // The group panel, filtering, master-detail view and header menus are turned off, so
            // the grid works as a plain list with no user regrouping or filtering.
            gridView1.OptionsView.ShowGroupPanel = false;
            //设置列不允许过滤
            gridView1.ActiveFilterEnabled = false;   //("过滤器是否可用")
            gridView1.OptionsDetail.EnableMasterViewMode = false;
            //隐藏列头的上下文菜单
            gridView1.OptionsMenu.EnableColumnMenu = false;             //("列菜单")
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;         //("组菜单")
            gridView1.OptionsMenu.EnableFooterMenu = false;              //("页脚菜单")
            //add grid control
            group.Controls.Add(gridControl1);
            //设置字段显示
            var fieldNo = new GridColumn();
            fieldNo.OptionsColumn.AllowMove = false;
            fieldNo.OptionsColumn.ReadOnly = true;
            fieldNo.OptionsFilter.AllowAutoFilter = false;
            fieldNo.OptionsFilter.AllowFilter = false;
            fieldNo.Caption = @"序列号";
            fieldNo.FieldName = "No";
            fieldNo.Visible = true;

            var fieldState = new GridColumn();
            fieldState.OptionsColumn.AllowMove = false;
            fieldState.OptionsColumn.ReadOnly = true;
            fieldState.OptionsFilter.AllowAutoFilter = false;
            fieldState.OptionsFilter.AllowFilter = false;
            fieldState.Caption = @"产品名称";
            fieldState.FieldName = "SystemName";
            fieldState.Visible = true;

            var fieldQuoter = new GridColumn();
            fieldQuoter.OptionsColumn.AllowMove = false;
            fieldQuoter.OptionsColumn.ReadOnly = true;
            fieldQuoter.OptionsFilter.AllowAutoFilter = false;
            fieldQuoter.OptionsFilter.AllowFilter = false;
            fieldQuoter.Caption = @"产品型号";
            fieldQuoter.FieldName = "SystemModel";
            fieldQuoter.Visible = true;
            var fieldOwner = new GridColumn();
            fieldOwner.OptionsColumn.AllowMove = false;
            fieldOwner.OptionsColumn.ReadOnly = true;
            fieldOwner.OptionsFilter.AllowAutoFilter = false;
            fieldOwner.OptionsFilter.AllowFilter = false;
            fieldOwner.Caption = @"数量";
            // Quantity is bound to the strNum property, not to Num, so the grid shows whatever
            // text the record gives for its count.
            fieldOwner.FieldName = "strNum";
            fieldOwner.Visible = true;
            fieldOwner.Width = 30;
            var fieldlevel = new GridColumn();
            fieldlevel.OptionsColumn.AllowMove = false;
            fieldlevel.OptionsColumn.ReadOnly = true;
            fieldlevel.OptionsFilter.AllowAutoFilter = false;
            fieldlevel.OptionsFilter.AllowFilter = false;
            fieldlevel.Caption = @"单位";
            fieldlevel.FieldName = "Unit";
            fieldlevel.Visible = true;
            fieldlevel.Width = 40;
            // On screen the columns read product name, model, serial number, then quantity.
            gridView1.Columns.AddRange(new[] { fieldState, fieldQuoter, fieldNo, fieldOwner });
            systemPanel.Controls.Add(group);
            #endregion
            return systemPanel;
        }

        /// <summary>
        /// 物料归属
        /// </summary>
        /// <param name="deliverManager"></param>
        /// <returns></returns>
        public Panel CreateDeliverDevChangePanel(DeliverManagerInfo deliverManager)
        {
            // Every row here is a new DeliverDevChangeContract object. Summing quantities into
            // these rows therefore never changes the task's stored change records.
            var lstSystem = new List<DeliverDevChangeContract>();
            // OldContractId and OldContractNo are reused here as a running quantity and its
            // display text, not as a contract reference. Rows merge on DeviceId plus
            // NewContractNo, so two change records for one device and one contract show as a
            // single row with the quantities summed.
            if (deliverManager.DeliverDevChangeContracts.Count() > 0)
            {
                foreach (var item in deliverManager.DeliverDevChangeContracts)
                {
                    // For example, the change records (device 7, C1, 2) and (device 7, C1, 3) give
                    // a single row with quantity 5, while (device 7, C2, 1) gets its own row.
                    var deliverContract = lstSystem.FirstOrDefault(r => r.DeviceId == item.DeviceId && r.NewContractNo == item.NewContractNo);
                    if (deliverContract == null)
                    {
                        lstSystem.Add(new DeliverDevChangeContract()
                        {
                            DeviceId = item.DeviceId,
                            DeviceName = item.DeviceName,
                            DeviceModel = item.DeviceModel,
                            NewContractNo = item.NewContractNo,
                            OldContractId = item.OldContractId,
                            OldContractNo = item.OldContractId.ToString(),
                        });
                    }
                    else
                    {
                        deliverContract.OldContractId += item.OldContractId;
                        deliverContract.OldContractNo = deliverContract.OldContractId.ToString();
                    }
                }
            }
            else
            {
                // With no change records, every production record counts as 1 under the current
                // contract. For example, three records for one system show quantity 3.
                foreach (var item in deliverManager.ProductionSystemRecodes)
                {
                    // Every row in this branch is keyed with the current ContractInfoNo. The merge
                    // therefore groups by system Id alone, and each record adds 1.
                    var deliverContract = lstSystem.FirstOrDefault(r => r.DeviceId == item.SystemId && r.NewContractNo == deliverManager.ContractInfoNo);
                    if (deliverContract == null)
                    {
                        lstSystem.Add(new DeliverDevChangeContract()
                        {
                            DeviceId = item.SystemId,
                            DeviceName = item.SystemName,
                            DeviceModel = item.SystemModel,
                            NewContractNo = deliverManager.ContractInfoNo,
                            OldContractId = 1,
                            OldContractNo = "1",
                        });
                    }
                    else
                    {
                        deliverContract.OldContractId += 1;
                        deliverContract.OldContractNo = deliverContract.OldContractId.ToString();
                    }
                }
                // As in the product grid, material lines join only for DeliverType 0. Here they
                // also join only when the task has no change records.
                if (deliverManager.DeliverType == 0)
                {
                    foreach (var item in deliverManager.OutMaterialInfos)
                    {
                        // Material rows merge on DeviceId alone, so the quantity is added onto a
                        // production row for the same device even though that row was keyed with
                        // the contract too.
                        var deliverContract =
                            lstSystem.FirstOrDefault(d => d.DeviceId == item.DeviceId);
                        // For example, two production records of device 7 give quantity 2, and a
                        // material line of 3 for device 7 then raises that same row to 5.
                        if (deliverContract == null)
                        {
                            lstSystem.Add(new DeliverDevChangeContract()
                            {
                                DeviceId = item.DeviceId,
                                DeviceName = item.DeviceName,
                                DeviceModel = item.ModelName,
                                NewContractNo = deliverManager.ContractInfoNo,
                                OldContractId = item.Num,
                                OldContractNo = item.Num.ToString(),
                            });
                        }
                        else
                        {
                            deliverContract.OldContractId += item.Num;
                            deliverContract.OldContractNo = deliverContract.OldContractId.ToString();
                        }
                    }
                }
            }
            var systemPanel = new Panel();
            systemPanel.Dock = DockStyle.Top;
            systemPanel.Location = new Point(0, 0);
            // Used as the running y of the next control, as in the product panel.
            int systemPanelHeight = 9;
            var label = ProductionFormHelper.Instance.CreateLabelControl("物料归属", 12, systemPanelHeight, 270);
            label.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            var element = System.Drawing.Graphics.FromHwnd(label.Handle);
            var size = element.MeasureString(label.Text, label.Font);
            label.Width = (int)size.Width + 2;
            systemPanelHeight += 30;


            #region 生成表格
            DevExpress.XtraEditors.GroupControl group = new DevExpress.XtraEditors.GroupControl();
            group.Size = new Size(600, 300);
            group.Dock = DockStyle.None;
            group.Anchor = AnchorStyles.None;
            group.Location = new Point(42, systemPanelHeight);
            group.TabIndex = 1;
            group.TabStop = true;
            group.Width = 605;
            // The group height follows the merged row count, not the number of source records. For
            // example, five records merged into two rows give 22*4 = 88.
            group.Height = 22 * (lstSystem.Count + 2);
            group.Text = @"物料合同详细信息";
            group.AutoSize = true;
            systemPanel.Size = new Size(659, group.Height + 40);
            systemPanel.Controls.Add(label);
            //
            var num = 0;
            var allNum = lstSystem.Count;
            // The loop counts how many times the row count divides by 10, which gives its digit
            // count minus one. For example, 25 rows gives 1 and 9 rows gives 0. The indicator
            // widens past 35 only when num exceeds 3, meaning 10000 or more rows (num 4 gives
            // 4*10+5 = 45).
            while ((allNum = allNum / 10) != 0)
            {
                num++;
            }
            var gridControl1 = new DevExpress.XtraGrid.GridControl();
            var gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridView1.IndicatorWidth = num > 3 ? num * 10 + 5 : 35;
            gridView1.CustomDrawRowIndicator += GridView1_CustomDrawRowIndicator;
            gridControl1.Size = new Size(600, 50);
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.Location = new Point(32, systemPanelHeight);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.TabIndex = 0;
            // The grid is bound to the merged local list, so it shows derived rows that no save
            // call writes back.
            gridControl1.DataSource = lstSystem;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });

            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsView.ShowGroupPanel = false;
            //设置列不允许过滤
            gridView1.ActiveFilterEnabled = false;   //("过滤器是否可用")
            gridView1.OptionsDetail.EnableMasterViewMode = false;
            //隐藏列头的上下文菜单
            gridView1.OptionsMenu.EnableColumnMenu = false;             //("列菜单")
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;         //("组菜单")
            gridView1.OptionsMenu.EnableFooterMenu = false;              //("页脚菜单")
            //add grid control
            group.Controls.Add(gridControl1);
            //设置字段显示
            var fieldNo = new GridColumn();
            fieldNo.OptionsColumn.AllowMove = false;
            fieldNo.OptionsColumn.ReadOnly = true;
            fieldNo.OptionsFilter.AllowAutoFilter = false;
            fieldNo.OptionsFilter.AllowFilter = false;
            fieldNo.Caption = @"物料名称";
            fieldNo.FieldName = "DeviceName";
            fieldNo.Visible = true;

            var fieldState = new GridColumn();
            fieldState.OptionsColumn.AllowMove = false;
            fieldState.OptionsColumn.ReadOnly = true;
            fieldState.OptionsFilter.AllowAutoFilter = false;
            fieldState.OptionsFilter.AllowFilter = false;
            fieldState.Caption = @"物料型号";
            fieldState.FieldName = "DeviceModel";
            fieldState.Visible = true;

            var fieldQuoter = new GridColumn();
            fieldQuoter.OptionsColumn.AllowMove = false;
            fieldQuoter.OptionsColumn.ReadOnly = true;
            fieldQuoter.OptionsFilter.AllowAutoFilter = false;
            fieldQuoter.OptionsFilter.AllowFilter = false;
            fieldQuoter.Caption = @"合同";
            fieldQuoter.FieldName = "NewContractNo";
            fieldQuoter.Visible = true;
            fieldQuoter.Width = 30;
            var fieldOwner = new GridColumn();
            fieldOwner.OptionsColumn.AllowMove = false;
            fieldOwner.OptionsColumn.ReadOnly = true;
            fieldOwner.OptionsFilter.AllowAutoFilter = false;
            fieldOwner.OptionsFilter.AllowFilter = false;
            fieldOwner.Caption = @"数量";
            fieldOwner.FieldName = "OldContractNo";
            fieldOwner.Visible = true;
            fieldOwner.Width = 30;
            // On screen the columns read material name, model, contract number, then quantity.
            gridView1.Columns.AddRange(new[] { fieldNo, fieldState, fieldQuoter, fieldOwner });
            systemPanel.Controls.Add(group);
            #endregion
            return systemPanel;
        }
        /// <summary>
        /// 出库信息
        /// </summary>
        /// <returns></returns>
        public Panel CreateOutStoragePanel(List<OutStorageInfo> outStorageInfos)
        {
            // Lists the outbound orders passed in. The list must be non-null, because its Count
            // sizes the group and it is bound to the grid.
            var outStoragePanel = new Panel();
            outStoragePanel.Dock = DockStyle.Top;
            outStoragePanel.Location = new Point(0, 0);
            var outStoragePanelHeight = 9;
            var label = ProductionFormHelper.Instance.CreateLabelControl("出库信息", 12, outStoragePanelHeight, 270);
            label.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            var element = System.Drawing.Graphics.FromHwnd(label.Handle);
            var size = element.MeasureString(label.Text, label.Font);
            label.Width = (int)size.Width + 2;
            outStoragePanelHeight += 30;


            #region 生成出库设备表格
            DevExpress.XtraEditors.GroupControl group = new DevExpress.XtraEditors.GroupControl();
            group.Size = new Size(600, 300);
            group.Dock = DockStyle.None;
            group.Anchor = AnchorStyles.None;
            group.Location = new Point(42, outStoragePanelHeight);
            group.TabIndex = 1;
            group.TabStop = true;
            group.Width = 605;
            group.Height = 22 * (outStorageInfos.Count + 2);
            group.Text = @"出库物料";
            group.AutoSize = true;
            // This panel adds 70 to the group height, which is 30 more than the product and
            // material panels add.
            outStoragePanel.Size = new Size(659, group.Height + 70);
            outStoragePanel.Controls.Add(label);
            //
            var gridControl = new DevExpress.XtraGrid.GridControl();
            var gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            var num = 0;
            var allNum = outStorageInfos.Count;
            // Counts digits as in the other grids. For 12 orders num is 1, so the indicator stays
            // 35 wide.
            while ((allNum = allNum / 10) != 0)
            {
                num++;
            }
            gridView.IndicatorWidth = num > 3 ? num * 10 + 5 : 35;
            gridView.CustomDrawRowIndicator += GridView1_CustomDrawRowIndicator;
            gridControl.Size = new Size(600, 50);
            gridControl.Dock = DockStyle.Fill;
            gridControl.Location = new Point(32, outStoragePanelHeight);
            gridControl.MainView = gridView;
            // GridControl1_MouseDoubleClick switches on this Name to open the outbound approval
            // detail. A grid under any other name gets no action from that handler.
            gridControl.Name = "gridControl_OutStorage";
            gridControl.MouseDoubleClick+=GridControl1_MouseDoubleClick;
            gridControl.TabIndex = 0;
            // Bound to the task's own outbound list, so each row is a stored outbound order
            // object.
            gridControl.DataSource = outStorageInfos;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });

            gridView.GridControl = gridControl;
            gridView.Name = "gridView1";
            gridView.OptionsView.ShowGroupPanel = false;
            //设置列不允许过滤
            gridView.ActiveFilterEnabled = false;   //("过滤器是否可用")
            gridView.OptionsDetail.EnableMasterViewMode = false;
            //隐藏列头的上下文菜单
            gridView.OptionsMenu.EnableColumnMenu = false;             //("列菜单")
            gridView.OptionsMenu.EnableGroupPanelMenu = false;         //("组菜单")
            gridView.OptionsMenu.EnableFooterMenu = false;              //("页脚菜单")
            //add grid control
            group.Controls.Add(gridControl);
            //设置字段显示
            var fieldNo = new GridColumn();
            fieldNo.OptionsColumn.AllowMove = false;
            fieldNo.OptionsColumn.ReadOnly = true;
            fieldNo.OptionsFilter.AllowAutoFilter = false;
            fieldNo.OptionsFilter.AllowFilter = false;
            fieldNo.Caption = @"出库单号";
            fieldNo.FieldName = "No";
            fieldNo.Width = 120;
            fieldNo.Visible = true;

            var fieldApplicant = new GridColumn();
            fieldApplicant.OptionsColumn.AllowMove = false;
            fieldApplicant.OptionsColumn.AllowEdit = false;
            fieldApplicant.OptionsFilter.AllowAutoFilter = false;
            fieldApplicant.OptionsFilter.AllowFilter = false;
            fieldApplicant.Caption = @"申请人";
            fieldApplicant.FieldName = "ApplicatUserName";
            fieldApplicant.Width = 100;
            fieldApplicant.Visible = true;

            var fieldApporver = new GridColumn();
            fieldApporver.OptionsColumn.AllowMove = false;
            fieldApporver.OptionsColumn.AllowEdit = false;
            fieldApporver.OptionsFilter.AllowAutoFilter = false;
            fieldApporver.OptionsFilter.AllowFilter = false;
            fieldApporver.Caption = @"审批人";
            fieldApporver.FieldName = "ApprovalPersonName";
            fieldApporver.Width = 100;
            fieldApporver.Visible = true;

            var fieldConfirm = new GridColumn();
            fieldConfirm.OptionsColumn.AllowMove = false;
            fieldConfirm.OptionsColumn.AllowEdit = false;
            fieldConfirm.OptionsFilter.AllowAutoFilter = false;
            fieldConfirm.OptionsFilter.AllowFilter = false;
            fieldConfirm.Caption = @"审核人";
            fieldConfirm.FieldName = "StockPersonName";
            fieldConfirm.Visible = true;
            fieldConfirm.Width = 60;

            var fieldState = new GridColumn();
            fieldState.OptionsColumn.AllowMove = false;
            fieldState.OptionsColumn.AllowEdit = false;
            fieldState.OptionsFilter.AllowAutoFilter = false;
            fieldState.OptionsFilter.AllowFilter = false;
            fieldState.Caption = @"状态";
            fieldState.FieldName = "StrState";
            fieldState.Width = 60;
            fieldState.Visible = true;
            // On screen the columns read order number, applicant, approver, reviewer, then status.
            gridView.Columns.AddRange(new[] { fieldNo, fieldApplicant, fieldApporver, fieldConfirm, fieldState });
            outStoragePanel.Controls.Add(group);
            #endregion
            return outStoragePanel;
        }
        /// <summary>
        /// 发货
        /// </summary>
        /// <param name="deliverManager"></param>
        /// <returns></returns>
        public Panel CreatDeliverPanel(DeliverManagerInfo deliverManager)
        {
            var deliverPanel = new Panel();
            deliverPanel.Dock = DockStyle.Top;
            deliverPanel.Location = new Point(0, 0);
            var deliverPanelHeight = 9;
            var label = ProductionFormHelper.Instance.CreateLabelControl("发货信息", 12, deliverPanelHeight, 270);
            label.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            var element = System.Drawing.Graphics.FromHwnd(label.Handle);
            var size = element.MeasureString(label.Text, label.Font);
            label.Width = (int)size.Width + 2;
            deliverPanelHeight += 30;
            //生成交货清单按钮
            var btnbtnMade = new Button();
            btnbtnMade.Size = new Size(100, 30);
            btnbtnMade.Location = new Point(42, deliverPanelHeight);
            btnbtnMade.Text = @"生成交货清单";
            btnbtnMade.Name = @"ExportDeliverButton";
            btnbtnMade.Anchor = AnchorStyles.None;
            btnbtnMade.Click += Button_Click;
            //添加发货信息按钮
            var btnApproval = new Button();
            btnApproval.Size = new Size(100, 30);
            btnApproval.Location = new Point(162, deliverPanelHeight);
            btnApproval.Text = @"添加发货信息";
            btnApproval.Name = "AddDeliverInfoButton";
            btnApproval.Anchor = AnchorStyles.None;
            btnApproval.Click += Button_Click;
            // Both buttons start hidden. The check below shows them together, so either both are
            // visible or neither is.
            btnApproval.Visible = false;
            btnbtnMade.Visible = false;
            // Buttons show only when the host enables them and the task is not archived. Showing
            // them pushes the grid down by 35 pixels.
            if (_deliverManager.Statue != DeliverStatus.Archived&&IsShowButton)
            {
                deliverPanelHeight += 35;
                btnApproval.Visible = true;
                btnbtnMade.Visible = true;
            }
            #region 生成表格
            DevExpress.XtraEditors.GroupControl group = new DevExpress.XtraEditors.GroupControl();
            group.Size = new Size(600, 300);
            group.Dock = DockStyle.None;
            group.Anchor = AnchorStyles.None;
            group.Location = new Point(42, deliverPanelHeight);
            group.TabIndex = 1;
            group.TabStop = true;
            group.Width = 605;
            // The group height follows the shipment count. For example, 2 shipments give 22*4 =
            // 88, and the panel is then 88 + 75 = 163 tall whether or not the buttons show.
            group.Height = 22 * (deliverManager.DeliverInfos.Count + 2);
            group.Text = @"发货信息";
            group.AutoSize = true;
            deliverPanel.Size = new Size(659, group.Height + 75);
            deliverPanel.Controls.Add(label);
            deliverPanel.Controls.Add(btnbtnMade);
            deliverPanel.Controls.Add(btnApproval);
            //
            var gridControl = new DevExpress.XtraGrid.GridControl();
            var gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            var num = 0;
            // The indicator width is based on the production record count, not on the shipment
            // rows this grid shows.
            var allNum = deliverManager.ProductionSystemRecodes.Count;
            while ((allNum = allNum / 10) != 0)
            {
                num++;
            }
            gridView.IndicatorWidth = num > 3 ? num * 10 + 5 : 35;
            gridView.CustomDrawRowIndicator += GridView1_CustomDrawRowIndicator;
            gridControl.Size = new Size(600, 50);
            gridControl.Dock = DockStyle.Fill;
            gridControl.Location = new Point(32, deliverPanelHeight);
            gridControl.MainView = gridView;
            // This Name makes a double-click open the focused shipment in DeliverForm in view
            // mode.
            gridControl.Name = "gridControl_Deliver";
            gridControl.MouseDoubleClick+=GridControl1_MouseDoubleClick;
            gridControl.TabIndex = 0;
            // DeliverInfos must be non-null: its Count sized the group above, and the list is
            // bound here.
            gridControl.DataSource = deliverManager.DeliverInfos;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });

            gridView.GridControl = gridControl;
            gridView.Name = "gridView1";
            gridView.OptionsView.ShowGroupPanel = false;
            //设置列不允许过滤
            gridView.ActiveFilterEnabled = false;   //("过滤器是否可用")
            gridView.OptionsDetail.EnableMasterViewMode = false;
            //隐藏列头的上下文菜单
            gridView.OptionsMenu.EnableColumnMenu = false;             //("列菜单")
            gridView.OptionsMenu.EnableGroupPanelMenu = false;         //("组菜单")
            gridView.OptionsMenu.EnableFooterMenu = false;              //("页脚菜单")
            //add grid control
            group.Controls.Add(gridControl);
            //设置字段显示
            var fieldRepairSN = ProductionFormHelper.Instance.CreateGridColumn("快递单号", "OrderNo", 100);
            fieldRepairSN.OptionsColumn.AllowEdit = false;
            var fieldEngineer = ProductionFormHelper.Instance.CreateGridColumn("发货人", "StaffNames");
            fieldEngineer.OptionsColumn.AllowEdit = false;
            var fieldRport = ProductionFormHelper.Instance.CreateGridColumn("收货人", "DeliveryName");
            fieldRport.OptionsColumn.AllowEdit = false;
            gridView.Columns.AddRange(new[] { fieldRepairSN, fieldEngineer, fieldRport });
            deliverPanel.Controls.Add(group);
            #endregion
            return deliverPanel;
        }

        /// <summary>
        /// 签收信息
        /// </summary>
        /// <param name="deliverManager"></param>
        /// <returns></returns>
        public Panel CreatCheckPanel(DeliverManagerInfo deliverManager)
        {
            // Built like the shipment section: a bold title, an optional add button, then a grid
            // whose group grows with the number of receipts.
            var checkPanel = new Panel();
            checkPanel.Dock = DockStyle.Top;
            checkPanel.Location = new Point(0, 0);
            var checkPanelHeight = 9;
            var label = ProductionFormHelper.Instance.CreateLabelControl("签收信息", 12, checkPanelHeight, 270);
            label.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            var element = System.Drawing.Graphics.FromHwnd(label.Handle);
            var size = element.MeasureString(label.Text, label.Font);
            label.Width = (int)size.Width + 2;
            checkPanelHeight += 30;
            //添加签收信息按钮
            var btnApproval = new Button();
            btnApproval.Size = new Size(100, 30);
            btnApproval.Location = new Point(52, checkPanelHeight);
            btnApproval.Text = @"添加签收信息";
            // This Name sends the click to the receipt branch of Button_Click.
            btnApproval.Name = @"AddCheckInfoButton";
            btnApproval.Click += Button_Click;
            btnApproval.Anchor = AnchorStyles.None;
            btnApproval.Visible = false;
            // Same rule as for shipments: the receipt button shows only when enabled and not
            // archived, and the grid moves down 35 pixels.
            if (deliverManager.Statue != DeliverStatus.Archived&&IsShowButton)
            {
                checkPanelHeight += 35;
                btnApproval.Visible = true;
            }
            #region 生成表格
            DevExpress.XtraEditors.GroupControl group = new DevExpress.XtraEditors.GroupControl();
            group.Size = new Size(600, 300);
            group.Dock = DockStyle.None;
            group.Anchor = AnchorStyles.None;
            group.Location = new Point(42, checkPanelHeight);
            group.TabIndex = 1;
            group.TabStop = true;
            group.Width = 605;
            // For example, 1 receipt gives 22*3 = 66, and the panel is then 66 + 75 = 141 tall.
            group.Height = 22 * (deliverManager.CheckInfos.Count + 2);
            group.Text = @"签收信息";
            group.AutoSize = true;
            checkPanel.Size = new Size(659, group.Height + 75);
            checkPanel.Controls.Add(label);
            checkPanel.Controls.Add(btnApproval);
            //
            var gridControl = new DevExpress.XtraGrid.GridControl();
            var gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            var num = 0;
            var allNum = deliverManager.ProductionSystemRecodes.Count;
            while ((allNum = allNum / 10) != 0)
            {
                num++;
            }
            gridView.IndicatorWidth = num > 3 ? num * 10 + 5 : 35;
            gridView.CustomDrawRowIndicator += GridView1_CustomDrawRowIndicator;
            gridControl.Size = new Size(600, 50);
            gridControl.Dock = DockStyle.Fill;
            gridControl.Location = new Point(32, checkPanelHeight);
            gridControl.MainView = gridView;
            // This Name makes a double-click open the focused receipt in CheckForm in view mode.
            gridControl.Name = "gridControl_checked";
            gridControl.MouseDoubleClick+=GridControl1_MouseDoubleClick;
            gridControl.TabIndex = 0;
            gridControl.DataSource = deliverManager.CheckInfos;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });

            gridView.GridControl = gridControl;
            gridView.Name = "gridView1";
            gridView.OptionsView.ShowGroupPanel = false;
            //设置列不允许过滤
            gridView.ActiveFilterEnabled = false;   //("过滤器是否可用")
            gridView.OptionsDetail.EnableMasterViewMode = false;
            //隐藏列头的上下文菜单
            gridView.OptionsMenu.EnableColumnMenu = false;             //("列菜单")
            gridView.OptionsMenu.EnableGroupPanelMenu = false;         //("组菜单")
            gridView.OptionsMenu.EnableFooterMenu = false;              //("页脚菜单")
            //add grid control
            group.Controls.Add(gridControl);
            //设置字段显示
            var fieldRepairSN = ProductionFormHelper.Instance.CreateGridColumn("验收时间", "CheckDate");
            fieldRepairSN.OptionsColumn.AllowEdit = false;
            var fieldEngineer = ProductionFormHelper.Instance.CreateGridColumn("负责人", "ChargerName");
            fieldEngineer.OptionsColumn.AllowEdit = false;
            var fieldRport = ProductionFormHelper.Instance.CreateGridColumn("客户人员", "Customer");
            fieldRport.OptionsColumn.AllowEdit = false;
            // On screen the columns read responsible person, customer staff, then check date, even
            // though the date column is built first.
            gridView.Columns.AddRange(new[] { fieldEngineer, fieldRport, fieldRepairSN });
            checkPanel.Controls.Add(group);
            #endregion
            return checkPanel;
        }



        /// <summary>
        /// 文件部分
        /// </summary>
        /// <param name="deliverManager"></param>
        /// <returns></returns>
        public Panel CreatAllFilePanel(DeliverManagerInfo deliverManager)
        {
            // Collects every file attached to the task's shipments and receipts into one grid,
            // where each row has a download button.
            var filePanel = new Panel();
            filePanel.Dock = DockStyle.Top;
            filePanel.Location = new Point(0, 0);
            var filePanelHeight = 9;
            var label = ProductionFormHelper.Instance.CreateLabelControl("文件汇总", 12, filePanelHeight, 270);
            label.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            var element = System.Drawing.Graphics.FromHwnd(label.Handle);
            var size = element.MeasureString(label.Text, label.Font);
            label.Width = (int)size.Width + 2;
            filePanelHeight += 30;

            #region 生成表格
            DevExpress.XtraEditors.GroupControl group = new DevExpress.XtraEditors.GroupControl();
            group.Size = new Size(600, 300);
            group.Dock = DockStyle.None;
            group.Anchor = AnchorStyles.None;
            group.Location = new Point(42, filePanelHeight);
            group.TabIndex = 1;
            group.TabStop = true;
            group.Width = 605;
            group.Text = @"文件汇总列表";
            group.AutoSize = true;
            filePanel.Size = new Size(659, group.Height + 70);
            filePanel.Controls.Add(label);
            //
            var gridControl = new DevExpress.XtraGrid.GridControl();
            var gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            var num = 0;
            var allNum = deliverManager.ProductionSystemRecodes.Count;
            while ((allNum = allNum / 10) != 0)
            {
                num++;
            }
            gridView.IndicatorWidth = num > 3 ? num * 10 + 5 : 35;
            gridView.CustomDrawRowIndicator += GridView1_CustomDrawRowIndicator;
            gridControl.Size = new Size(600, 50);
            gridControl.Dock = DockStyle.Fill;
            gridControl.Location = new Point(32, filePanelHeight);
            // The grid shares the name gridControl1 with the product and material grids, but only
            // this one subscribes the double-click handler, so only here does that name open a
            // file.
            gridControl.MainView = gridView;
            // The double-click handler picks its action by Name, and "gridControl1" means the file
            // list. A renamed grid loses its double-click action.
            gridControl.Name = @"gridControl1";
            gridControl.MouseDoubleClick += GridControl1_MouseDoubleClick;
            gridControl.TabIndex = 0;

            // Unlike the other grids, the data source is set only at the end, after the file list
            // has been gathered.
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });

            gridView.GridControl = gridControl;
            gridView.Name = @"gridView1";
            gridView.OptionsView.ShowGroupPanel = false;
            //设置列不允许过滤
            gridView.ActiveFilterEnabled = false;   //("过滤器是否可用")
            gridView.OptionsDetail.EnableMasterViewMode = false;
            //隐藏列头的上下文菜单
            gridView.OptionsMenu.EnableColumnMenu = false;             //("列菜单")
            gridView.OptionsMenu.EnableGroupPanelMenu = false;         //("组菜单")
            gridView.OptionsMenu.EnableFooterMenu = false;              //("页脚菜单")
            //add grid control
            group.Controls.Add(gridControl);
            //设置字段显示
            var fieldRepairSN = ProductionFormHelper.Instance.CreateGridColumn("文件名称", "FileName");
            fieldRepairSN.OptionsColumn.AllowEdit = false;
            var fieldEngineer = ProductionFormHelper.Instance.CreateGridColumn("文件大小", "StrFilesSize");
            fieldEngineer.OptionsColumn.AllowEdit = false;
            // This column has no bound field and only carries the download button, so it is left
            // editable. Otherwise the button click would never fire.
            var fieldRport = ProductionFormHelper.Instance.CreateGridColumn("", "", 70, false);
            // A single repository button serves every row. Download_button_ButtonClick finds the
            // clicked file through the grid's focused row, not through the button.
            RepositoryItemButtonEdit repositoryBtn = new RepositoryItemButtonEdit();
            repositoryBtn.ButtonClick += Download_button_ButtonClick;
            repositoryBtn.BorderStyle = BorderStyles.Simple;
            // DisableTextEditor makes the cell show only the button, with no text that can be
            // typed.
            repositoryBtn.TextEditStyle = TextEditStyles.DisableTextEditor;
            repositoryBtn.Buttons[0].Caption = "下载";
            repositoryBtn.Buttons[0].Visible = true;
            repositoryBtn.Buttons[0].Kind = ButtonPredefines.Glyph; //按钮显示格式，有文字、清除
            fieldRport.ColumnEdit = repositoryBtn;
            fieldRport.OptionsColumn.AllowEdit = true;
            fieldRport.OptionsColumn.ReadOnly = false;
            gridView.Columns.AddRange(new[] { fieldRepairSN, fieldEngineer, fieldRport });
            //
            List<ShowFiles> showFileses = new List<ShowFiles>();
            foreach (var d in deliverManager.DeliverInfos)
            {
                foreach (var f in d.DeliverFileInfoes)
                {
                    // Files are deduplicated by name only, so the first one found wins. Shipment
                    // files are scanned before receipt files, so a receipt file whose name matches
                    // a shipment file is not listed.
                    if (showFileses.FirstOrDefault(item => item.FileName.Equals(f.Name)) != null) continue;
                    showFileses.Add(new ShowFiles()
                    {
                        filePath = $"{f.FilePath}/{f.Name}",
                        FileSize = (long)f.FileSize,
                        FileName = f.Name
                    });
                }
            }
            foreach (var c in deliverManager.CheckInfos)
            {
                foreach (var f in c.CheckFileInfos)
                {
                    if (showFileses.FirstOrDefault(item => item.FileName.Equals(f.Name)) != null) continue;
                    showFileses.Add(new ShowFiles()
                    {
                        filePath = $"{f.FilePath}/{f.Name}",
                        FileSize = (long)f.FileSize,
                        FileName = f.Name
                    });
                }
            }
            gridControl.DataSource = showFileses;
            // RefreshDataSource makes the grid read the list that was just assigned.
            gridControl.RefreshDataSource();
            filePanel.Controls.Add(group);
            #endregion
            return filePanel;
        }

        /// <summary>
        /// 结题信息
        /// </summary>
        /// <param name="deliverManager"></param>
        /// <returns></returns>
        public Panel CreatConclusionPanel(DeliverManagerInfo deliverManager)
        {
            // A closing-notes block with a fixed height of 260. Its two action buttons go in the
            // title row, and the notes follow below.
            var statisticsPanel = new Panel();
            statisticsPanel.Dock = DockStyle.Top;
            statisticsPanel.Location = new Point(0, 0);
            statisticsPanel.Size = new Size(659, 260);
            var statisticsPanelHeight = 9;
            var label = ProductionFormHelper.Instance.CreateLabelControl("结题信息", 12, statisticsPanelHeight, 270);
            label.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            var element = System.Drawing.Graphics.FromHwnd(label.Handle);
            var size = element.MeasureString(label.Text, label.Font);
            label.Width = (int)size.Width + 2;
            statisticsPanel.Controls.Add(label);
            statisticsPanelHeight += 30;
            // 申请结题、结题审批按钮：显示操作按钮且在结题中时，显示在标题行
            if (deliverManager.Statue == DeliverStatus.Concluding && IsShowButton)
            {
                // The two buttons appear together. Button_Click picks the request mode or the
                // approval mode of ConclusionForm from their Names, ApplictatConclusionButton and
                // ApproveConclusionButton.
                var btnApplicat = new Button { Size = new Size(100, 30), Location = new Point(120, 4), Text = @"申请结题", Name = "ApplictatConclusionButton", Anchor = AnchorStyles.None };
                var btnApprove = new Button { Size = new Size(100, 30), Location = new Point(230, 4), Text = @"结题审批", Name = "ApproveConclusionButton", Anchor = AnchorStyles.None };
                btnApplicat.Click += Button_Click;
                btnApprove.Click += Button_Click;
                statisticsPanel.Controls.Add(btnApplicat);
                statisticsPanel.Controls.Add(btnApprove);
            }
            // The conclusion panel has a fixed height of 260. Each note present takes 100 pixels
            // below the 39-pixel title row, so both fit.
            if (!string.IsNullOrEmpty(deliverManager.ConclusionReback))
            {
                // Each note is a 500 by 100 RichTextBox at x 120, with its label at x 42. With
                // both notes present, the rejection text sits at y 39 and the closing note at y
                // 139.
                var label1 = ProductionFormHelper.Instance.CreateLabelControl(string.Format("结题打回原因:"), 42, statisticsPanelHeight, 80);
                RichTextBox rebackTX = new RichTextBox();
                statisticsPanel.Controls.Add(rebackTX);
                rebackTX.Anchor = AnchorStyles.None;
                rebackTX.AutoSize = true;
                rebackTX.Text = deliverManager.ConclusionReback;
                rebackTX.Size = new Size(500, 100);
                rebackTX.Location = new Point(120, statisticsPanelHeight);
                statisticsPanel.Controls.Add(rebackTX);
                statisticsPanel.Controls.Add(label1);
                statisticsPanel.Controls.Add(rebackTX);
                statisticsPanelHeight += 100;
            }
            if (!string.IsNullOrEmpty(deliverManager.ConclusionMark))
            {
                var label1 = ProductionFormHelper.Instance.CreateLabelControl(string.Format("结题备注:"), 42, statisticsPanelHeight, 80);
                RichTextBox rebackTX = new RichTextBox();
                statisticsPanel.Controls.Add(rebackTX);
                rebackTX.Anchor = AnchorStyles.None;
                rebackTX.AutoSize = true;
                rebackTX.Text = deliverManager.ConclusionMark;
                rebackTX.Size = new Size(500, 100);
                rebackTX.Location = new Point(120, statisticsPanelHeight);
                statisticsPanel.Controls.Add(rebackTX);
                statisticsPanel.Controls.Add(label1);
                statisticsPanel.Controls.Add(rebackTX);
                statisticsPanelHeight += 100;
            }
            return statisticsPanel;
        }
        /// <summary>
        /// 作废打回部分
        /// </summary>
        /// <param name="deliverManager"></param>
        /// <returns></returns>
        public Panel CreatVoidRebackPanel(DeliverManagerInfo deliverManager)
        {
            // A void block with a fixed height of 260 and a bold title, filled only by the texts
            // that are not empty.
            var statisticsPanel = new Panel();
            statisticsPanel.Dock = DockStyle.Top;
            statisticsPanel.Location = new Point(0, 0);
            statisticsPanel.Size = new Size(659, 260);
            var statisticsPanelHeight = 9;
            var label = ProductionFormHelper.Instance.CreateLabelControl("作废信息", 12, statisticsPanelHeight, 270);
            label.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            var element = System.Drawing.Graphics.FromHwnd(label.Handle);
            var size = element.MeasureString(label.Text, label.Font);
            label.Width = (int)size.Width + 2;
            statisticsPanel.Controls.Add(label);
            statisticsPanelHeight += 30;
            // The void panel uses the same layout as the conclusion panel. The reason and the
            // rejection text each show only when not empty.
            if (!string.IsNullOrEmpty(deliverManager.VoidReason))
            {
                // When only one text is present, it sits at y 39. The rejection text starts at y
                // 139 when a void reason comes before it.
                var label1 = ProductionFormHelper.Instance.CreateLabelControl(string.Format("作废原因:"), 42, statisticsPanelHeight, 80);
                RichTextBox rebackTX = new RichTextBox();
                statisticsPanel.Controls.Add(rebackTX);
                rebackTX.Anchor = AnchorStyles.None;
                rebackTX.AutoSize = true;
                rebackTX.Text = deliverManager.VoidReason;
                rebackTX.Size = new Size(500, 100);
                rebackTX.Location = new Point(120, statisticsPanelHeight);
                statisticsPanel.Controls.Add(rebackTX);
                statisticsPanel.Controls.Add(label1);
                statisticsPanel.Controls.Add(rebackTX);
                statisticsPanelHeight += 100;
            }
            if (!string.IsNullOrEmpty(deliverManager.VoidReback))
            {
                var label1 = ProductionFormHelper.Instance.CreateLabelControl(string.Format("作废打回:"), 42, statisticsPanelHeight, 80);
                RichTextBox rebackTX = new RichTextBox();
                statisticsPanel.Controls.Add(rebackTX);
                rebackTX.Anchor = AnchorStyles.None;
                rebackTX.AutoSize = true;
                rebackTX.Text = deliverManager.VoidReback;
                rebackTX.Size = new Size(500, 100);
                rebackTX.Location = new Point(120, statisticsPanelHeight);
                statisticsPanel.Controls.Add(rebackTX);
                statisticsPanel.Controls.Add(label1);
                statisticsPanel.Controls.Add(rebackTX);
                statisticsPanelHeight += 100;
            }
            return statisticsPanel;
        }
        /// <summary>
        /// 自定义序号
        /// </summary>
        private void GridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Negative row handles belong to non-data rows such as the new-item or group rows.
            // Those keep their default indicator, and data rows show a 1-based number.
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
            {
                // For example, RowHandle 0 shows 1 and RowHandle 9 shows 10.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        /// <summary>
        /// 点击按钮
        /// </summary>
        private void Button_Click(object sender, EventArgs e)
        {
            // Any exception is printed and rethrown, without a message box, so the caller of the
            // click sees it.
            try
            {
                // The sender's Name picks the action. A Name that matches no case, or a sender
                // that is not a Button, skips the switch; the first then reaches the final
                // Refresh.
                var btn = sender as Button;
                if (btn != null)
                {
                    switch (btn.Name)
                    {
                        case "AddDeliverInfoButton":
                            // The new shipment is filled in from the task: the receiver's address,
                            // name and phone, the sender as staff, and the task Id as its owner.
                            // The dialog also gets the task's production records.
                            DeliverForm createDeliver = new DeliverForm(null);
                            var delive = new DeliverInfo();
                            delive.DeliveryAddress = _deliverManager.ReceivingAddress;
                            delive.DeliveryName = _deliverManager.ReceivingPersonName;
                            delive.DeliveryPhone = _deliverManager.ReceivingPhone;
                            delive.StaffNames = _deliverManager.DeliverPersonName;
                            // Only the single sender Id is stored, as text, in StaffIds.
                            delive.StaffIds = _deliverManager.DeliverPersonId.ToString();
                            delive.DeliverManagerId = _deliverManager.Id;
                            createDeliver.Delive = delive;
                            createDeliver.UIFunction = BtnFunctionType.Add;
                            // The dialog is given the task's own list object, not a copy.
                            createDeliver.ProductionSystemRecodes = _deliverManager.ProductionSystemRecodes;
                            createDeliver.StartPosition = FormStartPosition.CenterScreen;
                            createDeliver.ShowDialog();
                            // A canceled or failed dialog leaves the status unchanged and skips
                            // the refresh.
                            if (!createDeliver.Reslut) return;
                            // Adding a shipment moves the task to Receivinged, which makes the
                            // receipt section appear after the refresh.
                            _deliverManager.Statue = DeliverStatus.Receivinged;
                            // The whole _deliverManager object is passed to be saved. If the save
                            // fails, the in-memory status has already been changed to Receivinged,
                            // and only the failure message and the final Refresh follow.
                            if (DeliveBLL.ChangeStatueDeliverManagerInfo(_deliverManager))
                            {
                                XtraMessageBox.Show(@"已经确认发货信息", @"提示", MessageBoxButtons.OK);

                                Refresh?.Invoke();
                                return;
                            }
                            XtraMessageBox.Show(@"确认发货信息失败!", @"提示", MessageBoxButtons.OK);
                            break;
                        case "ExportDeliverButton":
                            {
                                // The template is read from the config directory, and the chosen
                                // file is written as a copy. The template itself is only opened,
                                // never saved over.
                                string projectPath = CommonHelper.Instance.GetCurrentConfigDirectory();
                                // Plain string concatenation: the config directory has to end with
                                // a separator for the template name to land inside it.
                                var templateFilePath = projectPath + @"交货清单-模板.xls";
                                System.Windows.Forms.SaveFileDialog saveFD = new System.Windows.Forms.SaveFileDialog();
                                saveFD.Filter = @"导出Excel(*.xls)|*.xls";
                                // Cancelling the save dialog skips the export but still reaches
                                // the final Refresh through break.
                                if (saveFD.ShowDialog() == DialogResult.OK)
                                {
                                    // Here the list holds only this task, so deliverManagers[0]
                                    // inside the export is this task.
                                    btnWriteToExcel(templateFilePath,
                                        saveFD.FileName,
                                        new List<DeliverManagerInfo>()
                                        {
                                            _deliverManager
                                        });
                                }
                            }
                            break;
                        case "AddCheckInfoButton":
                            // The new receipt carries only the task Id before the dialog opens.
                            var ckInfo = new CheckInfo();
                            ckInfo.DeliverManagerId = _deliverManager.Id;
                            // The second constructor argument is true both here and when a receipt
                            // is viewed by double-click.
                            CheckForm checkForm = new CheckForm(null, true);
                            checkForm.CkInfo = ckInfo;
                            checkForm.UIFunction = BtnFunctionType.Add;
                            checkForm.ProductionSystemRecodes = _deliverManager.ProductionSystemRecodes;
                            checkForm.StartPosition = FormStartPosition.CenterScreen;
                            checkForm.ShowDialog();
                            if (checkForm.Result)
                            {
                                // Adding a receipt moves the task to Concluding, which makes the
                                // closing notes section appear.
                                _deliverManager.Statue = DeliverStatus.Concluding;
                                if (DeliveBLL.ChangeStatueDeliverManagerInfo(_deliverManager))
                                {
                                    XtraMessageBox.Show(@"已经确认签收信息", @"提示", MessageBoxButtons.OK);

                                    Refresh?.Invoke();
                                    return;
                                }
                                XtraMessageBox.Show(@"确认签收信息失败!", @"提示", MessageBoxButtons.OK);
                            }
                            else
                            {
                                return;
                            }
                            break;
                        case "ApplictatConclusionButton":
                            // ShowApproe false opens the request mode of the form. The approval
                            // button below opens the same form with true.
                            var conclusion = new ConclusionForm();
                            conclusion.DeliverManager = _deliverManager;
                            conclusion.ShowApproe = false;
                            conclusion.ShowDialog();
                            // A confirmed request stores the note and moves the task to
                            // RequestConclude. If the dialog is not confirmed, only the rejection
                            // text is copied and saved, and the status stays the same.
                            if (conclusion.result)
                            {
                                _deliverManager.ConclusionMark = conclusion.DeliverManager.ConclusionMark;
                                _deliverManager.Statue = DeliverStatus.RequestConclude;
                                if (DeliveBLL.ChangeStatueDeliverManagerInfo(_deliverManager))
                                {
                                    XtraMessageBox.Show(@"已提交结题审批", @"提示", MessageBoxButtons.OK);

                                    Refresh?.Invoke();
                                    return;
                                }
                                XtraMessageBox.Show(@"提交结题审批失败!", @"提示", MessageBoxButtons.OK);
                            }
                            else
                            {
                                _deliverManager.ConclusionReback = conclusion.DeliverManager.ConclusionReback;
                                // The result of this save is ignored, and the return skips both
                                // the message and the Refresh, so the screen does not change.
                                DeliveBLL.ChangeStatueDeliverManagerInfo(_deliverManager);
                                return;
                            }
                            break;
                        case "ApproveConclusionButton":
                            var conclusion1 = new ConclusionForm();
                            conclusion1.DeliverManager = _deliverManager;
                            conclusion1.ShowApproe = true;
                            conclusion1.ShowDialog();
                            if (conclusion1.result)
                            {
                                // The rejection text is copied back whether the approver agrees or
                                // not, and it is saved with the new status.
                                _deliverManager.ConclusionReback = conclusion1.DeliverManager.ConclusionReback;
                                // On approval, agreement archives the task, and Archived hides the
                                // add buttons. Disagreement returns it to Concluding together with
                                // the rejection text.
                                if (conclusion1.IsAgree)
                                {
                                    _deliverManager.Statue = DeliverStatus.Archived;
                                }
                                else
                                {
                                    _deliverManager.Statue = DeliverStatus.Concluding;
                                }
                                if (DeliveBLL.ChangeStatueDeliverManagerInfo(_deliverManager))
                                {
                                    // Agreement and rejection show the same completion message and
                                    // the same Refresh.
                                    XtraMessageBox.Show(@"完成发货审核", @"提示", MessageBoxButtons.OK);
                                    Refresh?.Invoke();
                                    return;
                                }
                                XtraMessageBox.Show(@"发货审核失败!", @"提示", MessageBoxButtons.OK);
                            }
                            else
                            {
                                return;
                            }
                            break;
                    }
                    // This refresh is reached only after the export or after a failed status save.
                    // The successful saves refresh and return earlier.
                    Refresh?.Invoke();
                }
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
                throw;
            }
        }

        #region 导出
        //导出发货清单
        private void btnWriteToExcel(string filepath, string saveFilepath, List<DeliverManagerInfo> deliverManagers)
        {
            //复制导出
            Microsoft.Office.Interop.Excel.Application m_objExcel = new Microsoft.Office.Interop.Excel.Application();
            // Excel is started before the try, so finally calls Quit even when opening, writing or
            // saving fails. The success message shows only when the try ends normally.
            try
            {
            // The template opens as a workbook, and values go into its first sheet; Excel interop
            // numbers sheets from 1.
            Microsoft.Office.Interop.Excel.Workbook book = m_objExcel.Workbooks._Open(filepath);
            Microsoft.Office.Interop.Excel.Worksheet sheet = (Microsoft.Office.Interop.Excel.Worksheet)book.Sheets[1];
            //F3采购编号
            Range f3Range = sheet.Range["F3"];
            // The cell addresses follow the layout of the delivery-list template: header values in
            // F3, D4, G4, D6, G6 and G7, and item rows from row 10.
            f3Range.Value2 = string.Format("采购（订单）编号：{0}", deliverManagers[0].PurchaseNo);
            //D4客户名字
            Range d4Range = sheet.Range["D4"];
            d4Range.Value2 = deliverManagers[0].CustomerName;
            //G4地址等问题
            Range g4Range = sheet.Range["G4"];
            g4Range.Value2 =
                    string.Format("{0}联系人：{1} {2}", deliverManagers[0].ReceivingAddress, deliverManagers[0].ReceivingPersonName, deliverManagers[0].ReceivingPhone);
            //D6发货单位
            Range d6Range = sheet.Range["D6"];
            d6Range.Value2 = deliverManagers[0].DeliverFactory;
            //G6
            Range g6Range = sheet.Range["G6"];
            g6Range.Value2 = deliverManagers[0].DeliverAddress;
            //G7
            Range g7Range = sheet.Range["G7"];
            g7Range.Value2 = deliverManagers[0].DeliverPhone;
            // Material rows start at row 10 and move down one row per merged device.
            int startIndex = 10;
            // lstsn maps a device Id to its serial numbers, joined by '/'.
            Dictionary<int, string> lstsn = new Dictionary<int, string>();
            var lstOutMaterial = new List<OutMaterialInfo>();
            foreach (var d in deliverManagers)
            {
                foreach (var item in d.ProductionSystemRecodes)
                {
                    // Serial numbers are gathered per device Id and joined with "/", for example
                    // "A01/A02". The check is a substring Contains, so a number that is already
                    // part of another one is not added again.
                    var systemInfo = ProductBLL.GetProductionSystemInfoById(item.ProductionSystemId);
                    // The serial collection sits inside this loop over outbound orders, so a task
                    // with no outbound orders collects no serial numbers.
                    foreach (var s in d.OutStorageInfos)
                    {
                        var outputMateriia =
                            s.OutMaterials.FirstOrDefault(o => o.DeviceId == systemInfo.SystemInfo.DeviceId);
                        if (lstsn.ContainsKey(systemInfo.SystemInfo.DeviceId))
                        {
                            if (!lstsn[systemInfo.SystemInfo.DeviceId].Contains(item.No))
                                lstsn[systemInfo.SystemInfo.DeviceId] += "/" + item.No;
                        }
                        else
                        {
                            lstsn.Add(systemInfo.SystemInfo.DeviceId, item.No);
                        }
                    }
                }
                foreach (var outStorageInfo in d.OutStorageInfos)
                {
                    foreach (var outMaterial in outStorageInfo.OutMaterials)
                    {
                        // Materials from all outbound orders merge by DeviceId. For example, 2 and
                        // 3 of one device become one row of 5. The sum is written into the first
                        // OutMaterialInfo object itself, so that in-memory order changes too.
                        var outM = lstOutMaterial.FirstOrDefault(o => o.DeviceId == outMaterial.DeviceId);
                        if (outM == null)
                        {
                            lstOutMaterial.Add(outMaterial);
                        }
                        else
                        {
                            outM.Num += outMaterial.Num;
                        }
                    }
                }
            }
            // Rows are written in the order each device first appears across all outbound orders:
            // name in D, model in E, quantity in G and serials in H.
            foreach (var outMaterial in lstOutMaterial)
            {
                Range xh = sheet.Range[string.Format("D{0}", startIndex)];
                xh.Value2 = outMaterial.DeviceName;

                Range DeviceName = sheet.Range[string.Format("E{0}", startIndex)];
                DeviceName.Value2 = outMaterial.ModelName;

                Range Baudrate = sheet.Range[string.Format("G{0}", startIndex)];
                Baudrate.Value2 = outMaterial.Num;
                // Serial numbers are filled in column H only for system rows. Other materials
                // leave H empty.
                if (outMaterial.IsSystem)
                {
                    Range Nums = sheet.Range[string.Format("H{0}", startIndex)];
                    // A device with no collected serials gives the default pair, whose Value is
                    // null, so H stays empty.
                    var nums = lstsn.FirstOrDefault(d => d.Key == outMaterial.DeviceId).Value;
                    Nums.Value2 = nums;
                }
                startIndex++;
            }
            book.SaveAs(saveFilepath);
            // The workbook is closed after SaveAs, so it is released before Quit runs in finally.
            book.Close();
            }
            finally
            {
                m_objExcel.Quit();
            }
            XtraMessageBox.Show(@"生成交货单成功!", @"提示", MessageBoxButtons.OK);
        }
        #endregion

        /// <summary>
        /// 双击表格
        /// </summary>
        private void GridControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Dispatches on the Name each panel builder gave its grid. The product and
                // material grids are also named gridControl1 but never subscribe to this handler.
                var gridControl = sender as DevExpress.XtraGrid.GridControl;
                if (gridControl == null)
                {
                    return;
                }
                switch (gridControl.Name)
                {
                    case "gridControl1":
                        var gridView = gridControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                        // Reads the focused row. When the row is not a file, or nothing is
                        // focused, the result is null and nothing opens.
                        var fileInfo = gridView?.GetRow(gridView.FocusedRowHandle) as ShowFiles;
                        if (fileInfo == null)
                        {
                            return;
                        }
                        {
                            // The file opens through the configured service address joined with
                            // the stored relative path, in whatever handler the shell uses for
                            // that URL.
                            var path = $"{CommonHelper.Instance.GetAppSetting("ServiceAddress")}{fileInfo.filePath}";
                            // Process.Start hands the built URL to the shell, which opens it.
                            // Nothing is saved to disk here.
                            System.Diagnostics.Process.Start(path);
                        }
                        break;
                    case "gridControl_checked":
                        var cmsView = gridControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                        // A double-click outside a data row passes a null record to the receipt
                        // and shipment forms.
                        var signInfo = cmsView?.GetRow(cmsView.FocusedRowHandle) as CheckInfo;
                        // The receipt opens read-only with the task's production records, using
                        // the same constructor arguments as when a receipt is added.
                        CheckForm checkForm = new CheckForm(null, true);
                        checkForm.CkInfo = signInfo;
                        checkForm.UIFunction = BtnFunctionType.View;
                        checkForm.ProductionSystemRecodes = _deliverManager.ProductionSystemRecodes;
                        checkForm.StartPosition = FormStartPosition.CenterScreen;
                        checkForm.ShowDialog();
                        break;
                    case "gridControl_Deliver":
                        var deliverView = gridControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                        var deliverInfo = deliverView?.GetRow(deliverView.FocusedRowHandle) as DeliverInfo;
                        // The shipment opens read-only with the task's production records.
                        DeliverForm deliverForm = new DeliverForm(null);
                        deliverForm.Delive = deliverInfo;
                        deliverForm.UIFunction = BtnFunctionType.View;
                        deliverForm.ProductionSystemRecodes = _deliverManager.ProductionSystemRecodes;
                        deliverForm.StartPosition = FormStartPosition.CenterScreen;
                        deliverForm.ShowDialog();
                        break;
                    case "gridControl_OutStorage":
                        var gridOutStorage = gridControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                        var outStoorageInfo = gridOutStorage?.GetRow(gridOutStorage.FocusedRowHandle) as OutStorageInfo;
                        OutStorageBLL outStorageBll = new OutStorageBLL();
                        ApproveDetailForm approveDetailForm = new ApproveDetailForm();
                        approveDetailForm.BtnFuntction = BtnFunctionType.Details;
                        // The full outbound order is reloaded by Id, so the dialog shows its
                        // stored details rather than the list row.
                        if (outStoorageInfo == null)
                        {
                            return;
                        }
                        approveDetailForm.OutInfo = outStorageBll.GetOutStorageInfoById(outStoorageInfo.Id);
                        approveDetailForm.ShowDialog();
                        break;
                }
            }
            catch (Exception exception)
            {
                // Printed and rethrown, like the other handlers in this control.
                Console.WriteLine(exception);
                throw;
            }
        }

        /// <summary>
        /// 下载
        /// </summary>
        private void Download_button_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            //选择文件保存的路径
            System.Windows.Forms.FolderBrowserDialog dlg =
                        new System.Windows.Forms.FolderBrowserDialog();
            // The target folder is chosen before the row is read. Cancelling ends the handler
            // before anything is started.
            if (dlg.ShowDialog() == DialogResult.Cancel)
            {
                return;//如果点击的是取消，就没必要再取文件所在的路径
            }
            // The sender is the in-cell button editor. The grid is reached through the editor's
            // Parent, and the file through the grid's focused row.
            var buttonEdit = sender as ButtonEdit;

            if (buttonEdit != null)
            {
                var gridControl = buttonEdit.Parent as DevExpress.XtraGrid.GridControl;
                var gridView = gridControl?.MainView as GridView;
                // A direct cast, so the focused row has to be a ShowFiles.
                var fileInfo = (ShowFiles)gridView?.GetRow(gridView.FocusedRowHandle);
                DevExpress.XtraEditors.ProgressBarControl progressBar = new DevExpress.XtraEditors.ProgressBarControl();//创建进度条
                // The progress bar is placed inside the cell editor and fills it, covering the
                // download button while it shows.
                progressBar.Parent = buttonEdit;
                progressBar.Dock = DockStyle.Fill;
                progressBar.Show();
                //利用线程取解决进度条的显示
                string uri = Path.GetFileName(fileInfo.filePath);
                // Collapses the "//" left by an empty folder part, so the FTP path stays valid.
                uri = fileInfo.filePath.Replace("//","/");
                // The file's existence is checked on FTP before the worker starts, so a missing
                // file only hides the progress bar and warns.
                if (!FTPClientHelper.Instance.ftpIsExistsFile(uri, Session.FTPHostInfo))
                {
                    progressBar.Hide();
                    XtraMessageBox.Show("FTP上文件不存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // The download runs on a pool task while this method stays on the UI thread. The
                // failure message box is raised from that task.
                var downloadTask = System.Threading.Tasks.Task.Factory.StartNew(() =>//创建任务进行下载
                {
                    // The file is saved under the chosen folder with the listed name, then opened
                    // with its default application.
                    if (!FTPClientHelper.Instance.FTPDownloadFile($"{dlg.SelectedPath}\\{fileInfo.FileName}", uri,
                        FTPDownloadProcess))
                    {
                        XtraMessageBox.Show("文件下载失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // The FTP path ends in the same Name that the file was saved under, so this
                    // opens the file that was just written.
                    System.Diagnostics.Process.Start($"{dlg.SelectedPath}\\{Path.GetFileName(uri)}");
                });
                // This loop polls on the UI thread until the download task ends, so the screen
                // takes no input meanwhile. The progress value comes from FTPDownloadProcess,
                // called by the download.
                do//阻塞一下，等下载完成后再隐藏进度条
                {
                    // Position is the share of FileSize reached, as a percentage. For example, 512
                    // of 2048 bytes gives 25. A size of 0 shows 0 and skips the division.
                    progressBar.Position = fileInfo.FileSize > 0 ? (int)(downloadProcess * 100 / fileInfo.FileSize) : 0;//获取当前进度
                } while (downloadProcess <= 100 && !downloadTask.IsCompleted);
                // The bar is hidden when the loop ends. downloadProcess is not reset, so the next
                // download's loop starts from the last value stored until the helper reports
                // again.
                progressBar.Hide();
            }
        }
        /// <summary>
        /// 下载进度
        /// </summary>
        /// <param name="value"></param>
        private void FTPDownloadProcess(long value)
        {
            // Called by the FTP helper during the download. It only stores the latest value for
            // the polling loop.
            downloadProcess = value;
        }

        /// <summary>
        /// Opens the repair order of the focused product row. Any exception here is caught and
        /// dropped, so a failed lookup shows nothing.
        /// </summary>
        private void 关联返修单号ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                var btn = sender as ToolStripMenuItem;
                if (btn == null) return;
                var gridView = btn.Tag as DevExpress.XtraGrid.Views.Grid.GridView;
                if (gridView == null) return;
                // The menu item's Tag holds the product grid, set when the products panel is
                // built. Only ProductionSystemRecode rows can open a repair order.
                var productionSystem = gridView.GetRow(gridView.FocusedRowHandle) as ProductionSystemRecode;
                if (productionSystem == null)
                {
                    return;
                }
                // The record's RepairId selects the repair order. Material lines added to the grid
                // carry the default RepairId.
                var repairInfo = ReportRepairBLLS.Instance.QueryById(productionSystem.RepairId);
                RepairListDetailForm repairListDetail = new RepairListDetailForm(repairInfo, ViewMode.View);
                repairListDetail.ShowDialog();
            }
            catch (Exception)
            {
            }
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // The repair-order item is hidden every time the menu opens.
            关联返修单号ToolStripMenuItem.Visible = false;
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the context menu, so disposing it disposes the menu too. The section
            // panels are child controls of the scroll host and are released through base.Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            关联返修单号ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraScrollableControl1
            // 
            xtraScrollableControl1.AllowTouchScroll = true;
            xtraScrollableControl1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            xtraScrollableControl1.Appearance.Options.UseBackColor = true;
            xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraScrollableControl1.FireScrollEventOnMouseWheel = true;
            xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            xtraScrollableControl1.Name = "xtraScrollableControl1";
            xtraScrollableControl1.Size = new System.Drawing.Size(1130, 675);
            xtraScrollableControl1.TabIndex = 9;
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { 关联返修单号ToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(181, 48);
            contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(contextMenuStrip1_Opening);
            // 
            // 关联返修单号ToolStripMenuItem
            // 
            关联返修单号ToolStripMenuItem.Name = "关联返修单号ToolStripMenuItem";
            关联返修单号ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            关联返修单号ToolStripMenuItem.Text = "查看返修单";
            关联返修单号ToolStripMenuItem.Click += new System.EventHandler(关联返修单号ToolStripMenuItem_Click);
            // 
            // DeliverDetailControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(xtraScrollableControl1);
            this.Name = "DeliverDetailControl";
            this.Size = new System.Drawing.Size(1130, 675);
            contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
