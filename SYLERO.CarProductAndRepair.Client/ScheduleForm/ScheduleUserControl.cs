/*
 * Shows one production's progress as a vertical stack of panels inside a scrollable control:
 * products, acceptance checks, certificates, stock-in records, deliveries, a material summary and
 * an attachment summary. SetProductionInfo reloads the production, and each Add method builds one
 * panel and appends it to _panels. The panels are then placed in the scroll container. The action
 * handlers for product check, new stock-in and stock-in edit open modal dialogs and then call
 * SetProductionInfo again, so the whole view is rebuilt from fresh data. The material panel merges
 * BOM entries and stock-out lines by DeviceId, and its button opens a stock-out form. The
 * attachment panel gathers files from several sources for FTP download.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using SYLERO.CarManager.BLL.OutStorageBLLS;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;
using SYLERO.CarProductAndRepair.BLL.CheckBlls;
using SYLERO.CarProductAndRepair.BLL.ManufactureBlls;
using SYLERO.CarProductAndRepair.BLL.CertificateBlls;
using SYLERO.CarProductAndRepair.BLL.ProductBlls;
using SYLERO.CarManager.BLL.InStorageBLLS;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarProductAndRepair.Client.PublicControl;
using SYLERO.CarProductAndRepair.Client.WorkingForm;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarProductAndRepair.Model.Enum;
using Newtonsoft.Json.Linq;
using ProductionStatus = SYLERO.CarProductAndRepair.Model.Enum.ProjectStatusEnum;

namespace SYLERO.CarProductAndRepair.Client.ScheduleForm
{
    public partial class ScheduleUserControl : UserControl
    {
        /// <summary>
        /// Panels for the current rebuild, in build order; SetProductionInfo empties the list
        /// before each rebuild.
        /// </summary>
        private readonly List<Panel> _panels = new List<Panel>();
        private readonly CheckBll _checkBll = new CheckBll();
        private readonly DeliverBll _deliverBll = new DeliverBll();
        private readonly CertificateBll _certificateBll = new CertificateBll();
        /// <summary>
        /// Shared by the stock-in grid's context menu handlers as well as AddInStorages, so
        /// deletes, withdrawals and queries go through one instance.
        /// </summary>
        private readonly InStorageBLL _InStorageBLL = new InStorageBLL();
        /// <summary>
        /// 当前显示的生产项目
        /// </summary>
        private ProductionInfo _model;
        private bool _rebackVisible;

        /// <summary>
        /// 点击返回按钮
        /// </summary>
        public event RebackClickHandel RebackClick;

        public ScheduleUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 是否显示返回按钮
        /// </summary>
        public bool RebackVisible
        {
            get { return _rebackVisible; }
            // The getter returns the stored flag, not the button's current Visible value.
            set { _rebackVisible = value; simpleButton_reback.Visible = value; }
        }

        /// <summary>
        /// 显示生产项目的进度：产品、验收、合格证、入库、发货、物料和附件
        /// </summary>
        public void SetProductionInfo(ProductionInfo model)
        {
            // Reloading by Id is what refreshes the view after an edit, because the handlers pass
            // the old _model back in; if the lookup returns null, the object passed in is shown as
            // it is.
            _model = ProductBLL.GetProductById(model.Id) ?? model;
            labelControl_title.Text = string.Format("{0}（{1}）  {2}", _model.Name, _model.No, _model.StatusStr);
            // Handlers call this method repeatedly, so without clearing, the panels from earlier
            // calls would be added again.
            _panels.Clear();
            // The call order is the on-screen order from top to bottom, since the loop below
            // reverses it for docking.
            AddSystemInfos(_model);
            AddCheckInfos(_model);
            AddCertificates(_model);
            AddInStorages(_model);
            AddDeliverInfos(_model);
            AddALLDeviceInfos(_model);
            AddFilesMore(_model);
            // 后添加的停靠在上方，所以倒序添加
            xtraScrollableControl1.Controls.Clear();
            // An empty list adds nothing, which leaves the scroll container blank.
            for (int i = _panels.Count - 1; i >= 0; i--)
                xtraScrollableControl1.Controls.Add(_panels[i]);
        }

        /// <summary>
        /// 生成带标题的表格面板，加入_panels
        /// </summary>
        private GridControl AddGridPanel(string title, System.Collections.ICollection rows, params GridColumn[] columns)
        {
            // The label and grid positions here match AddPanelButton's y of 35, so a panel has the
            // title on top, an optional button row, and the grid at y 70.
            var label = ProductionFormHelper.Instance.CreateLabelControl(title, 32, 10, 300);
            label.Font = new Font("Tahoma", 9, FontStyle.Bold);
            var gc = new GridControl();
            var gv = ProductionFormHelper.Instance.CreatGridView();
            gc.ViewCollection.Add(gv);
            gc.MainView = gv;
            gc.Anchor = AnchorStyles.None;
            // The height is 22 px per row plus room for three more rows; for example, 5 rows give
            // 22 × 8 = 176 px.
            gc.Size = new Size(600, 22 * (rows.Count + 3));
            gc.Location = new Point(35, 70);
            gv.Columns.AddRange(columns);
            var panel = new Panel();
            // The panel is 80 px taller than the grid: 70 for the title and button above it and 10
            // below.
            panel.Size = new Size(600, gc.Height + 80);
            panel.Dock = DockStyle.Top;
            panel.Controls.Add(label);
            panel.Controls.Add(gc);
            _panels.Add(panel);
            // The data source is bound last, after the columns exist; the returned grid lets
            // callers attach events, a name or a button.
            gc.DataSource = rows;
            return gc;
        }

        /// <summary>
        /// 在面板上加一个按钮
        /// </summary>
        private SimpleButton AddPanelButton(GridControl gc, string text, int x, EventHandler click)
        {
            // Callers pass x; y is fixed at 35, between the title and the grid.
            var button = new SimpleButton();
            button.Anchor = AnchorStyles.None;
            button.Size = new Size(90, 25);
            button.Location = new Point(x, 35);
            button.Text = text;
            button.Click += click;
            // The button goes on the grid's parent panel, so the grid must already sit in a panel,
            // as AddGridPanel ensures.
            gc.Parent.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// Returns null when no row has focus or when the focused row is not a T; gc must not be
        /// null and its main view must be a GridView, or the cast yields null and the call throws.
        /// </summary>
        private static T FocusedRow<T>(GridControl gc) where T : class
        {
            var gv = gc.MainView as GridView;
            return gv.GetRow(gv.FocusedRowHandle) as T;
        }

        /// <summary>
        /// 产品信息
        /// </summary>
        private void AddSystemInfos(ProductionInfo model)
        {
            // Each production system becomes one row; Date keeps the source object so the handlers
            // can pass it back to dialogs, and a missing SystemInfo gives an empty name.
            var rows = model.ProductionSystemInfos.Select(s => new CheckedSystem
            {
                SystemId = s.Id,
                SystemNo = s.No,
                SystemName = s.SystemInfo == null ? "" : s.SystemInfo.Name,
                Chargers = s.ProductChargerName,
                Status = s.ProductStatus.ToString(),
                Date = s
            }).ToList();
            var gc = AddGridPanel("产品信息：", rows,
                ProductionFormHelper.Instance.CreateGridColumn("产品编号", "SystemNo"),
                ProductionFormHelper.Instance.CreateGridColumn("产品名称", "SystemName"),
                ProductionFormHelper.Instance.CreateGridColumn("负责人", "Chargers"),
                ProductionFormHelper.Instance.CreateGridColumn("状态", "Status"));
            gc.Name = "gridControl_System";
            gc.MouseDoubleClick += SystemGrid_MouseDoubleClick;
            // The button's Tag holds this grid so CheckButton_Click can find the focused product
            // without a field.
            AddPanelButton(gc, "产品验收", 35, CheckButton_Click).Tag = gc;
        }

        /// <summary>
        /// 双击产品显示产品详情
        /// </summary>
        private void SystemGrid_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var row = FocusedRow<CheckedSystem>(sender as GridControl);
            if (row == null) return;
            // The double-click acts on the focused row, which may differ from the row under the
            // cursor if the click landed elsewhere in the grid.
            new ShowProductionSystemInfoForm(row.Date).ShowDialog();
        }

        /// <summary>
        /// 为选中的产品添加验收记录
        /// </summary>
        private void CheckButton_Click(object sender, EventArgs e)
        {
            // Reads the grid that was stored in the button's Tag by AddSystemInfos.
            var row = FocusedRow<CheckedSystem>((sender as SimpleButton).Tag as GridControl);
            if (row == null)
            {
                XtraMessageBox.Show("请选中一个产品", "提示", MessageBoxButtons.OK);
                return;
            }
            var form = new CheckForm(row.Date);
            form.UIFunction = BtnFunctionType.add;
            form.ProductionSystemRecodes = row.Date.ProductionSystemRecodes;
            form.ShowDialog();
            // The view is rebuilt however the dialog was closed, so a check added in the dialog
            // appears at once.
            SetProductionInfo(_model);
        }

        /// <summary>
        /// 验收信息
        /// </summary>
        private void AddCheckInfos(ProductionInfo model)
        {
            // Checks are fetched per system with page 1 and int.MaxValue as page size, which asks
            // for all of them in one call.
            var rows = new List<CheckedInfo>();
            foreach (var sys in model.ProductionSystemInfos)
            {
                foreach (var check in _checkBll.GetCheckInfosByPage(1, int.MaxValue, sys.Id))
                {
                    rows.Add(new CheckedInfo
                    {
                        CheckInfoId = check.Id,
                        CheckType = check.CheckType,
                        Chargers = check.ChargerName,
                        Customers = check.Customer,
                        Date = check,
                        Path = check.Path,
                        Remark = check.Remark,
                        SystemId = sys.Id,
                        SystemName = sys.SystemInfo == null ? "" : sys.SystemInfo.Name,
                        Time = check.CheckDate
                    });
                }
            }
            var gc = AddGridPanel("验收信息：", rows,
                ProductionFormHelper.Instance.CreateGridColumn("产品名称", "SystemName"),
                ProductionFormHelper.Instance.CreateGridColumn("验收类型", "strCheck"),
                ProductionFormHelper.Instance.CreateGridColumn("负责人", "Chargers"),
                ProductionFormHelper.Instance.CreateGridColumn("客户人员", "Customers"),
                ProductionFormHelper.Instance.CreateGridColumn("验收时间", "Time"),
                ProductionFormHelper.Instance.CreateGridColumn("备注", "Remark"));
            gc.MouseDoubleClick += CheckGrid_MouseDoubleClick;
        }

        /// <summary>
        /// 双击验收记录查看验收详情
        /// </summary>
        private void CheckGrid_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var row = FocusedRow<CheckedInfo>(sender as GridControl);
            if (row == null) return;
            // The form gets the system whose Id matches the row; FirstOrDefault gives null if the
            // current _model no longer contains it.
            var form = new CheckForm(_model.ProductionSystemInfos.FirstOrDefault(s => s.Id == row.SystemId));
            // Opens in view mode with the clicked check record, so nothing is saved and no rebuild
            // follows.
            form.UIFunction = BtnFunctionType.select;
            form.CkInfo = row.Date;
            form.ShowDialog();
        }

        /// <summary>
        /// 合格证
        /// </summary>
        private void AddCertificates(ProductionInfo model)
        {
            // Display only: this grid gets no events or buttons.
            var rows = new List<Certificate>();
            foreach (var sys in model.ProductionSystemInfos)
            {
                foreach (var cer in _certificateBll.GetCertificateInfosByPage(1, int.MaxValue, sys.Id))
                {
                    rows.Add(new Certificate
                    {
                        CertificateId = cer.Id,
                        CertificateName = cer.Name,
                        Date = cer,
                        SystemId = sys.Id,
                        SystemName = sys.SystemInfo == null ? "" : sys.SystemInfo.Name
                    });
                }
            }
            AddGridPanel("合格证：", rows,
                ProductionFormHelper.Instance.CreateGridColumn("产品名称", "SystemName"),
                ProductionFormHelper.Instance.CreateGridColumn("合格证", "CertificateName"));
        }

        /// <summary>
        /// 入库信息，右键菜单处理入库单
        /// </summary>
        private void AddInStorages(ProductionInfo model)
        {
            // Stock-in records are queried by production Id and bound as returned, without a
            // wrapper row type.
            var rows = _InStorageBLL.GetInStorageInfoByProductionId(model.Id);
            var gc = AddGridPanel("入库信息：", rows,
                ProductionFormHelper.Instance.CreateGridColumn("入库单号", "No"),
                ProductionFormHelper.Instance.CreateGridColumn("入库人", "InPersonName"),
                ProductionFormHelper.Instance.CreateGridColumn("入库时间", "CreatDate"),
                ProductionFormHelper.Instance.CreateGridColumn("状态", "StrState"));
            // Every rebuild attaches the same shared context menu to the new grid, and the menu's
            // Opening handler enables entries by the focused record's status.
            gc.ContextMenuStrip = Instorage_contextMenuStrip;
            // The button reuses the menu's add handler, which needs no Tag because it works from
            // _model.
            AddPanelButton(gc, "产品入库", 35, ToolStripMenuItem_AddMatera_Click);
        }

        /// <summary>
        /// 新建入库单
        /// </summary>
        private void ToolStripMenuItem_AddMatera_Click(object sender, EventArgs e)
        {
            // The dialog gets the current production; the rebuild afterwards shows any new
            // stock-in record.
            new CreatInStorageForm(_model).ShowDialog();
            SetProductionInfo(_model);
        }

        /// <summary>
        /// 修改入库单
        /// </summary>
        private void ToolStripMenuItem_ModifyMata_Click(object sender, EventArgs e)
        {
            // The menu is shared, so the grid is whichever control opened it; with no focused
            // record, the method returns without opening anything.
            var gc = Instorage_contextMenuStrip.SourceControl as GridControl;
            var row = FocusedRow<InStorageInfo>(gc);
            if (row == null) return;
            var form = new SYLERO.CarManager.Client.StorageListForm.InStorage.InStorageDetailForm();
            form.BtnFunction = BtnFunctionType.edit;
            // The dialog gets the grid's own row object, and the rebuild afterwards reloads rows
            // from the business layer anyway.
            form.InStorageInfo = row;
            form.ShowDialog();
            SetProductionInfo(_model);
        }

        /// <summary>
        /// 发货信息
        /// </summary>
        private void AddDeliverInfos(ProductionInfo model)
        {
            // Delivery rows are collected per system from _deliverBll's GetCertificateInfosByPage
            // with an int.MaxValue page size, and Data keeps the source record.
            var rows = new List<ShowDeliverInfo>();
            foreach (var sys in model.ProductionSystemInfos)
            {
                foreach (var deliver in _deliverBll.GetCertificateInfosByPage(1, int.MaxValue, sys.Id))
                {
                    rows.Add(new ShowDeliverInfo
                    {
                        Data = deliver,
                        DeliveryName = deliver.DeliveryName,
                        OrderNo = deliver.OrderNo,
                        StaffName = deliver.StaffNames,
                        SystemId = sys.Id,
                        SystemName = sys.SystemInfo == null ? "" : sys.SystemInfo.Name
                    });
                }
            }
            AddGridPanel("发货信息：", rows,
                ProductionFormHelper.Instance.CreateGridColumn("产品名称", "SystemName"),
                ProductionFormHelper.Instance.CreateGridColumn("快递单号", "OrderNo"),
                ProductionFormHelper.Instance.CreateGridColumn("发货人", "StaffName"),
                ProductionFormHelper.Instance.CreateGridColumn("收货人", "DeliveryName"));
        }

        /// <summary>
        /// 返回
        /// </summary>
        private void simpleButton_reback_Click(object sender, EventArgs e)
        {
            // Passes the current _model, which is null if SetProductionInfo has never run;
            // handlers receive it as object and must cast it.
            if (RebackClick != null) RebackClick(_model);
        }

        /// <summary>
        /// 双击附件下载
        /// </summary>
        private void Gc_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking anywhere in the attachment grid downloads the focused file, if any.
            var row = FocusedRow<ShowFiles>(sender as GridControl);
            if (row != null) Download(row);
        }

        /// <summary>
        /// 点击下载按钮
        /// </summary>
        private void Download_button_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The code takes the sending editor's parent to be the grid; if it is not a
            // GridControl, the cast gives null and FocusedRow throws.
            var gc = (sender as Control).Parent as GridControl;
            var row = FocusedRow<ShowFiles>(gc);
            if (row != null) Download(row);
        }

        /// <summary>
        /// 下载附件到选择的文件夹
        /// </summary>
        private void Download(ShowFiles file)
        {
            var dlg = new FolderBrowserDialog();
            // Cancelling the folder dialog downloads nothing and shows no message.
            if (dlg.ShowDialog() != DialogResult.OK) return;
            // Collapses each doubled slash, for example FilePath "a/" joined as "a//x.pdf" becomes
            // "a/x.pdf".
            var uri = file.filePath.Replace("//", "/");
            // Existence is checked first so a missing file gets its own message instead of a
            // general failure.
            if (!FTPClientHelper.Instance.ftpIsExistsFile(uri, Session.FTPHostInfo))
            {
                XtraMessageBox.Show("FTP上文件不存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The file is saved under the chosen folder with the display name, not the remote
            // folder structure.
            if (!FTPClientHelper.Instance.FTPDownloadFile(Path.Combine(dlg.SelectedPath, file.FileName), uri, null))
                XtraMessageBox.Show("文件下载失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else
                XtraMessageBox.Show("下载完成！", "提示", MessageBoxButtons.OK);
        }

        /// <summary>
        /// Builds the attachment summary panel for one production: work-order images, task images,
        /// acceptance-check files and delivery files, merged into one grid with a download button
        /// per row. The panel is appended to _panels, not shown directly.
        /// </summary>
        private void AddFilesMore(ProductionInfo model)
        {
            // Built by hand instead of through AddGridPanel because this panel has a fixed size
            // and an in-grid download button.
            var gc = new GridControl();
            gc.MouseDoubleClick += Gc_MouseDoubleClick;
            var gv = ProductionFormHelper.Instance.CreatGridView();
            gc.ViewCollection.Add(gv);
            gc.MainView = gv;
            gc.Dock = DockStyle.None;
            gc.Anchor = AnchorStyles.None;
            gc.Size = new Size(600, 300);
            gc.Location = new Point(35, 15);
            gv.OptionsView.ShowGroupPanel = true;
            gv.GroupPanelText = @"所有包含附件汇总";
            // Name and size columns are read-only, so only the download column takes input.
            var colFileName = ProductionFormHelper.Instance.CreateGridColumn("文件名称", "FileName", 0, true);
            colFileName.OptionsColumn.AllowEdit = false;

            var colSize = ProductionFormHelper.Instance.CreateGridColumn("文件大小", "StrFilesSize", 0, true);
            colSize.OptionsColumn.AllowEdit = false;

            //下载
            var colDownLoad = ProductionFormHelper.Instance.CreateGridColumn("", "", width: 70);
            var download_button = new RepositoryItemButtonEdit();
            download_button.ButtonClick += Download_button_ButtonClick;
            download_button.BorderStyle = BorderStyles.Simple;
            // The text area is disabled, so the cell acts only as a button.
            download_button.TextEditStyle = TextEditStyles.DisableTextEditor;
            download_button.Buttons[0].Caption = "下载";
            download_button.Buttons[0].Visible = true;
            download_button.Buttons[0].Kind = ButtonPredefines.Glyph;
            colDownLoad.ColumnEdit = download_button;
            // The column must stay editable, or its in-place button could not be pressed.
            colDownLoad.OptionsColumn.AllowEdit = true;
            colDownLoad.OptionsColumn.ReadOnly = false;

            gv.Columns.AddRange(new[]
            {
                colFileName,
                colSize,
                colDownLoad
            });
            var panel = new Panel();
            // Unlike the other panels, the height is fixed at 350 whatever the file count, so many
            // files scroll inside the 300 px grid.
            panel.Size = new Size(600, 350);
            panel.Controls.Add(gc);
            panel.Dock = DockStyle.Top;
            _panels.Add(panel);
            var rowCount = 0;
            var files=new List<ShowFiles>();
            //整理附件 随工单 随任务 生产车间自身附件
            List<DispatchInfo> orders = new ManufactureBll().GetProblem(1, int.MaxValue,model.Id,0,DispatchStatus.全部,out rowCount);
            foreach (var order in orders)
            {
                foreach (var image in order.DispatchImageInfos)
                {
                    // Work-order images keep their full ImagePath, and the display name is its
                    // last path segment.
                    files.Add(new ShowFiles() { filePath = image.ImagePath, FileSize = (long)image.FileSize, FileName = Path.GetFileName(image.ImagePath) });
                }
            }

            /*随工单附件新增以下功能
            * 1、随工单附件有可能重复下载
            * 2、验收接受附件
            * 3、交付验收附件
            */
            List <CheckInfo> checks =new List<CheckInfo>();
            List <DeliverInfo> delivers= new List<DeliverInfo>();
            //接受，验收，产品出厂，交付
            List<CheckInfo> Feed_back = new List<CheckInfo>();
            // For each system, its checks and deliveries are appended so their files can be merged
            // below.
            foreach (var sys in model.ProductionSystemInfos)
            {
                //接受 验收
                checks.AddRange(_checkBll.GetCheckInfosByPage(1,int.MaxValue,sys.Id).ToList());
                delivers.AddRange(_deliverBll.GetCertificateInfosByPage(1,int.MaxValue,sys.Id));
                Feed_back.AddRange(_checkBll.GetCheckInfosByPage(1, int.MaxValue, sys.Id).Where(c=>c.CheckType >= 3).ToList());
            }

            var alltasks = new List<ProductionTask>();
            // Three nested ForEach calls flatten every task of every type of every system into one
            // list.
            model.ProductionSystemInfos.ForEach(s=> {
                s.ProductionSystemInerTypeInfos.ForEach(t => { 
                    t.ProductionTasks.ForEach(task=> {
                     //安装任务没有附件
                        alltasks.Add(task);
                    });
                });
            });
            foreach (var task in alltasks)
            {
                // Task images are merged after work-order images, so a task image whose name
                // matches a work-order image is dropped.
                foreach (var image in task.ProductionTaskImages)
                {
                    string fileName = Path.GetFileName(image.ImagePath);
                    // Deduplication is by bare file name only, so the first file with that name
                    // wins even if it sits in a different folder. Work-order images added above
                    // are never checked against each other, so duplicates among them stay in the
                    // list.
                    if (files.FirstOrDefault(item => item.FileName.Equals(fileName)) != null) continue;
                    //下载地址
                    files.Add(new ShowFiles() { filePath = image.ImagePath, FileSize = (long)image.FileSize, FileName = fileName });
                }
            }

            // Check files come after task images, so they lose any name clash with either earlier
            // source.
            foreach (var check in checks)
            {
                foreach (var file in check.CheckFileInfos)
                {
                    // Check files store folder and name separately, so the download path is
                    // rebuilt as FilePath/Name, while images already carry a full path.
                    if (files.FirstOrDefault(item => item.FileName.Equals(file.Name)) != null) continue;
                    //下载地址
                    files.Add(new ShowFiles() { filePath = $"{file.FilePath}/{file.Name}", FileSize = (long)file.FileSize, FileName = file.Name });
                }
            }
            foreach (var delivr in delivers)
            {
                foreach (var file in delivr.DeliverFileInfoes)
                {
                    // String.Equals here is ordinal and case-sensitive, so "A.pdf" and "a.pdf" are
                    // both kept.
                    if (files.FirstOrDefault(item => item.FileName.Equals(file.Name)) != null) continue;
                    //下载地址
                    files.Add(new ShowFiles() { filePath = $"{file.FilePath}/{file.Name}", FileSize = (long)file.FileSize, FileName = file.Name });
                }
            }

            // The list is bound only after all sources are merged, so the grid shows the final
            // deduplicated set.
            gc.DataSource = files;
            gc.RefreshDataSource();
        }

        /// <summary>
        /// Builds the material summary. BOM quantities are merged per DeviceId across all systems
        /// and types, stock-out quantities are added on top, and rows are flagged where more was
        /// issued than the BOM lists or where the item is not in the BOM at all.
        /// </summary>
        private void AddALLDeviceInfos(ProductionInfo model)
        {
            // Merged rows shown in the grid, one per DeviceId, with their own Num and OutNum
            // totals.
            var productionDevices = new List<ProductionDeviceInfo>();
            var productionDevicesOld = new List<ProductionDeviceInfo>();
            foreach (var system in model.ProductionSystemInfos)
            {
                foreach (var type in system.ProductionSystemInerTypeInfos)
                {
                    foreach (var parentDevice in type.ProductionDeviceInfos)
                    {
                        // The original, unmerged entries are kept separately. The one-click
                        // stock-out button carries this list and re-merges it itself, so the
                        // merged copies below must not be reused there.
                        productionDevicesOld.Add(parentDevice);
                        // Find scans the merged list linearly; for example, two types each listing
                        // DeviceId 7 with Num 2 and 3 give one row with Num 5.
                        var parentDevice2 = productionDevices.Find(d => d.DeviceId == parentDevice.DeviceId);
                        if (parentDevice2 == null)
                        {
                            // A new object is created, so summing Num never changes the production
                            // model's own device entries.
                            parentDevice2 = new ProductionDeviceInfo()
                            {
                                DeviceNo = parentDevice.DeviceNo,
                                DeviceId = parentDevice.DeviceId,
                                DeviceName = parentDevice.DeviceName,
                                Num = parentDevice.Num,
                                Unit = parentDevice.Unit,
                                DeviceModel = parentDevice.DeviceModel,
                                isBoom=0,
                                Brand=parentDevice.Brand,
                                ParentId=parentDevice.ParentId
                            };
                            productionDevices.Add(parentDevice2);
                        }
                        else
                        {
                            parentDevice2.Num += parentDevice.Num;
                        }
                        // Children are flattened into the same list as parents. A child sharing a
                        // DeviceId with a parent or another child merges into that row and its Num
                        // is added.
                        foreach (var childDevice in parentDevice.子件集)
                        {
                            // Children are looked up in the same flat list, so a child can merge
                            // into a parent row with the same DeviceId.
                            var childDevice2 = productionDevices.Find(d => d.DeviceId == childDevice.DeviceId);
                            if (childDevice2 == null)
                            {
                                productionDevices.Add(new ProductionDeviceInfo()
                                {
                                    DeviceNo = childDevice.DeviceNo,
                                    DeviceId = childDevice.DeviceId,
                                    DeviceName=childDevice.DeviceName,
                                    Num = childDevice.Num,
                                    Unit = childDevice.Unit,
                                    DeviceModel = childDevice.DeviceModel,
                                    isBoom=0,
                                    Brand=childDevice.Brand,
                                    ParentId = childDevice.ParentId
                                });
                            }
                            else
                            {
                                childDevice2.Num += childDevice.Num;
                            }
                        }
                    }
                }
            }
            //添加出库的设备
            {
                // Stock-out records for this production are read through ApproveBLL with the
                // session token.
                ApproveBLL stockIn = new ApproveBLL();
                int rowCount = 0;
                // The query spans a fixed start date up to now, every status, and one page of
                // int.MaxValue rows, so it returns all stock-out records of this production at
                // once.
                StorageQueryParam storageQueryParam = new StorageQueryParam()
                {
                    Token = Session.Token,
                    pageIndex = 1,
                    pageSize = int.MaxValue,
                    StartDate = new DateTime(2017, 1, 1),
                    EndDate = DateTime.Now,
                    QuerStatyps = new List<StatueType>(),
                    Data = new OutStorageInfo()
                    {
                        ProductionId = model.Id,
                        Statue = StatueType.全部
                    }
                };

                var outStorageInfos = stockIn.QueryByDatebase(storageQueryParam, out rowCount);

                foreach (var outStorageInfo in outStorageInfos)
                {
                    foreach (var materialInfo in outStorageInfo.OutMaterials)
                    {
                        // Stock-out lines are matched to BOM rows by DeviceId only.
                        var parentDevice2 = productionDevices.Find(d => d.DeviceId == materialInfo.DeviceId);
                        // A new row made here sets OutNum but not Num and starts flagged, so it is
                        // highlighted; a later line with the same DeviceId adds to its OutNum.
                        if (parentDevice2 == null)
                        {
                            //没有在原设备中找到，可以确定是采购了
                            //平台库出库，产品库num没有数量
                            productionDevices.Add(new ProductionDeviceInfo()
                            {
                                DeviceNo = materialInfo.DeviceNo,
                                DeviceId = materialInfo.DeviceId,
                                DeviceName=materialInfo.DeviceName,
                                OutNum = materialInfo.Num,
                                Unit = materialInfo.Unit,
                                DeviceModel = materialInfo.ModelName,
                                isBoom=1
                            });
                        }
                        else
                        {
                            parentDevice2.OutNum += materialInfo.Num;
                            // The comparison runs after every line against the running total. For
                            // example, with Num 4, issues of 3 and then 2 give OutNum 5, which is
                            // greater than 4, so the row is flagged. A flag once set is never
                            // cleared.
                            if (parentDevice2.OutNum > parentDevice2.Num)
                                parentDevice2.isBoom = 1;
                        }
                    }
                }

            }
            // Vertical layout inside the panel: the label at 10, the button at 35, and the grid at
            // 70.
            var y = 10;

            var label = new Label();
            label.Anchor = AnchorStyles.None;
            label.AutoSize = true;
            label.Font = new Font("Tahoma", 9, FontStyle.Bold);
            label.Text = @"物料汇总：";
            Graphics graphics = Graphics.FromHwnd(label.Handle);
            SizeF size = graphics.MeasureString(label.Text, label.Font);
            label.Location = new Point(32, y);
            // Moves down to the button row at 35.
            y += 25;

            //一键出库
            var button = new SimpleButton();
            
            button.Anchor= AnchorStyles.None;
            button.AutoSize = false;
            // The button carries the unmerged original device list for OutButton_Click.
            button.Tag= productionDevicesOld;
            button.Font = new Font("Tahoma", 9);
            button.Click += OutButton_Click;
            button.Size =new Size(75, 25);
            button.Location = new Point(32, y);
            // The button starts visible and is hidden just below for finished productions.
            button.Text = @"一键出库";button.Visible = true;
            // Relies on the enum order: every status at or after 已完成 hides the button.
            if (model.Status >= ProductionStatus.已完成)
            {
                button.Visible=false;
            }
            // Moves down to the grid row at 70, the same y that AddGridPanel uses.
            y+=35;

            var gc = new GridControl();
            var gv = ProductionFormHelper.Instance.CreatGridView();
            gc.ViewCollection.Add(gv);
            gc.MainView = gv;
            gc.Dock = DockStyle.None;
            gc.Anchor = AnchorStyles.None;
            // 22 px per row plus 3 rows' worth for the header and group panel. For example, 10
            // devices give 22 × 13 = 286 px.
            gc.Size = new Size(600,22*(productionDevices.Count()+3));
            gc.Location = new Point(35, y);
            gv.OptionsView.ShowGroupPanel = true;
            gv.GroupPanelText = @"物料汇总";
            // Row numbers and highlighting come from the two handlers below.
            gv.CustomDrawRowIndicator += Gv_CustomDrawRowIndicator;
            gv.RowCellStyle += Gv_RowCellStyle;
            gv.MasterRowGetLevelDefaultView += Gv_MasterRowGetLevelDefaultView;
            var colName = ProductionFormHelper.Instance.CreateGridColumn("材料名称", "DeviceName", 0, true);
            var colNo = ProductionFormHelper.Instance.CreateGridColumn("物料编号", "DeviceNo", 0, true);
            var colModel= ProductionFormHelper.Instance.CreateGridColumn("型号", "DeviceModel", 0, true);
            var colBrand= ProductionFormHelper.Instance.CreateGridColumn("品牌", "Brand", 90, true);
            // Num is the merged BOM quantity and OutNum the total issued, which are the two values
            // that decide the highlight.
            var colNum = ProductionFormHelper.Instance.CreateGridColumn("BOM数量", "Num", 70, true);
            var colUnit = ProductionFormHelper.Instance.CreateGridColumn("单位", "Unit", 40, true);
            var colOutNum = ProductionFormHelper.Instance.CreateGridColumn("出库数量", "OutNum", 70, true);
            var colIsPurchase = ProductionFormHelper.Instance.CreateGridColumn("是否采购", "IsPurchase", 70, true);
            gv.Columns.AddRange(new[]
            {
                colName,
                colNo,
                colModel,
                colBrand,
                colNum,
                colUnit,
                colOutNum,
                colIsPurchase
            });
            var panel = new Panel();
            // The grid height plus 70 for the label and button above it, matching the grid's y
            // offset.
            panel.Size = new Size(600, 22 * (productionDevices.Count() + 3)+70);
            panel.Controls.Add(label);
            panel.Controls.Add(button);
            panel.Controls.Add(gc);
            panel.Dock = DockStyle.Top;
            _panels.Add(panel);
            // The merged list is bound, not the originals, so edits to the grid never reach the
            // production model's device entries.
            gc.DataSource = productionDevices;
            gc.RefreshDataSource();
        }

        private void Gv_MasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
        }

        private void Gv_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var gv = sender as GridView;
            var rowCount = gv.RowCount;
            var row = gv.GetRow(e.RowHandle) as ProductionDeviceInfo;
            // Rows that are not ProductionDeviceInfo, such as group rows, get no styling.
            if (row == null)
                return;
            if (row.isBoom == 1)
            {
                // RowCellStyle runs per cell, so every cell of a flagged row gets this colour;
                // flagged rows are over-issued or not in the BOM.
                e.Appearance.BackColor = Color.FromArgb(133, 133, 224);
            }

        }

        private void Gv_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Only row-indicator cells change; all other cells keep their default text.
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
            {
                // Row indicators show 1-based numbers. Negative handles are group or special rows
                // and keep their default text.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// Builds the material list for the stock-out form from the original device entries in the
        /// button's Tag, merged per DeviceId, with each item's children merged by DeviceId under
        /// it.
        /// </summary>
        private void OutButton_Click(object sender, EventArgs e)
        {
            var btn = sender as SimpleButton;
            // The Tag set in AddALLDeviceInfos holds the unmerged device list of the rebuild that
            // made this button.
            var productionDevices = btn.Tag as List<ProductionDeviceInfo>;
            var materials = new List<OutMaterialInfoEx>();
            foreach (var dev in productionDevices)
            {
                // Entries with a zero BOM quantity are left out of the stock-out form entirely,
                // together with their children.
                if (dev.Num == 0)
                    continue;

                // Only top-level items are matched here. A child is matched only among the
                // children of the same merged item.
                var exDev = materials.FirstOrDefault(d => d.DeviceId == dev.DeviceId);
                if (exDev == null)
                {
                    exDev = new OutMaterialInfoEx()
                    {
                        Id = dev.Id,
                        DeviceNo = dev.DeviceNo,
                        DeviceId = dev.DeviceId,
                        DeviceName = dev.DeviceName,
                        ModelName = dev.DeviceModel,
                        Unit = dev.Unit,
                        Num = dev.Num,
                        ParentId=dev.ParentId
                    };
                    materials.Add(exDev);

                    // On first sight the children are copied as they are, and later entries with
                    // the same DeviceId add to them below. For example, children of 2 and 3 for
                    // the same child DeviceId give 5.
                    foreach (var d in dev.子件集)
                    {
                        exDev.子件集.Add(new OutMaterialInfoEx() {
                            Id = d.Id,
                            DeviceNo = d.DeviceNo,
                            DeviceId = d.DeviceId,
                            DeviceName = d.DeviceName,
                            ModelName = d.DeviceModel,
                            Unit = d.Unit,
                            Num = d.Num,
                            ParentId = d.ParentId
                        });
                    }
                }
                else
                {
                    // Quantities of repeated parents add up. Id and the other fields keep the
                    // values from the first entry.
                    exDev.Num += dev.Num;
                    foreach (var child in dev.子件集)
                    {
                        // A child is matched only among the children of the same merged item, not
                        // across items.
                        var exChild = exDev.子件集.FirstOrDefault(d => d.DeviceId == child.DeviceId);
                        if (exChild == null)
                        {
                            exDev.子件集.Add(new OutMaterialInfoEx() {
                                Id = child.Id,
                                DeviceNo = child.DeviceNo,
                                DeviceId = child.DeviceId,
                                DeviceName = child.DeviceName,
                                ModelName = child.DeviceModel,
                                Unit = child.Unit,
                                Num = child.Num,
                                ParentId = child.ParentId
                            });
                        }
                        else
                        {
                            // For example, child quantities of 2 and 3 for the same DeviceId under
                            // one item give 5.
                            exChild.Num += child.Num;
                        }
                    }
                }
                
            }
            var outStockForm = new DeviceOutStoreForm();
            // The form gets the merged material list together with a buffer describing the current
            // production.
            outStockForm.Type = 1;
            // The form receives the control's current _model, not the model passed when the panel
            // was built.
            outStockForm.productionBuffer = new ProductionBuffer()
            {
                ProductID = _model.Id,
                Production = _model,
                ProductName = _model.Name,
                ProductNo = _model.No,
                ProjectID = _model.ProjectId,
                ProjectName = _model.ProjectName,
                Status = _model.Status
            };
            outStockForm._materias = materials;
            // The form is shown non-modally, so unlike the stock-in dialogs no rebuild follows;
            // the view refreshes only on the next SetProductionInfo call.
            outStockForm.Show();
        }
    }
}
