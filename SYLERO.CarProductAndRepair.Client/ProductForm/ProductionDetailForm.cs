/*
 * Builds the project-submission window: the constructor fills the vehicle, software, material and
 * document trees, and the product tree is filled only when the embedded production control reports
 * a ticket choice. Double-clicking a tree node turns that node's data object into a production
 * line item and hands it to productionInfoControl1. SetProductionInfo must run before the form is
 * shown, because the Load handler, the system double-click handler, submission and file upload all
 * read _productionInfo. Save and Submit both go through SaveProduction; Submit first validates the
 * form and then changes the record's status to submitted. A file upload places the file in a
 * folder named after the production id and records its path on _productionInfo.
 */
using DevExpress.XtraEditors;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.BLL.DeviceBlls;
using SYLERO.CarProductAndRepair.BLL.DocmentBlls;
using SYLERO.CarProductAndRepair.BLL.FactoryBlls;
using SYLERO.CarProductAndRepair.BLL.PlatformBlls;
using SYLERO.CarProductAndRepair.BLL.ProductBlls;
using SYLERO.CarProductAndRepair.BLL.ProductionBlls;
using SYLERO.CarProductAndRepair.BLL.ProductTicketBlls;
using SYLERO.CarProductAndRepair.BLL.SoftwareBlls;
using SYLERO.CarProductAndRepair.BLL.SystemBlls;
using SYLERO.CarProductAndRepair.Client.PublicControl;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarProductAndRepair.Model.Enum;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TreeControl = SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl;
using ProductionStatusEnum = SYLERO.CarProductAndRepair.Model.Enum.ProjectStatusEnum;
using SYLERO.CarRepair.BLL.CarConfig;
using SYLERO.CarRepair.Model;

namespace SYLERO.CarProductAndRepair.Client.ProductForm
{
    public partial class ProductionDetailForm : Form
    {
        private ConfigBLL configBll = new ConfigBLL();
        /// <summary>
        /// Batch flag taken from SetProductionInfo and passed on to the production control.
        /// </summary>
        private bool isPiliang = false;



        #region 变量
        private SystemTypeBLL _systemTypeBLL;
        private SystemBll _systemBll;
        private bool _isHaveCar = true;
        private DocumentBll _docmentBll;
        private ProductionInfo _productionInfo;
        /// <summary>
        /// Mandatory modification-remark box. It is created only by SetProductionInfo when the
        /// record has moved past the unsubmitted state, so it stays null for new or unsubmitted
        /// records.
        /// </summary>
        private RichTextBox modifyrichTextBox;

        private bool _isExist = false;
        /// <summary>
        /// When false, the Load handler removes the vehicle tab.
        /// </summary>
        public bool IsHaveCar
        {
            set { _isHaveCar = value; }
            get { return _isHaveCar; }
        }

        /// <summary>
        /// When true, a vehicle double-click only goes on for vehicle configuration nodes, and the
        /// flag is passed on to AddPlatFormCar.
        /// </summary>
        public bool IsExist
        {
            get { return _isExist; }
            set { _isExist = value; }
        }

        public bool IsAutoAdd { get; set; }

        //项目组成员
        public List<ProjectMenber> ProjectMenbers { get; set; }

        public string OrderFilePath { get; set; }
        #endregion

        /// <summary>
        /// Loads four of the five trees at once. The product tree stays empty until
        /// productionInfoControl1 raises SelectedProductTicket.
        /// </summary>
        public ProductionDetailForm()
        {
            InitializeComponent();
            _systemTypeBLL = new SystemTypeBLL();
            _docmentBll = new DocumentBll();
            _systemBll = new SystemBll();
            RefreshPlatFormInfoTree();
            RefreshSoftWareTree();
            RefreshDeviceTree();
            RefreshDocmentTree();
        }

        /// <summary>
        /// Must be called before the form is shown. It stores the model, forwards it to the
        /// embedded control and rebuilds the bottom button bar to match the edit mode and the
        /// record status.
        /// </summary>
        public void SetProductionInfo(ProductionInfo model, bool isEdit = true, bool isPiliang = false)
        {
            _productionInfo = model;
            this.isPiliang = isPiliang;
            productionInfoControl1.SetProductionInfo(model, isPiliang);

            // Read-only mode hides Save and Submit and turns Cancel into a single centred Close
            // button.
            if (!isEdit)
            {
                button_Save.Visible = false;
                button_Subimit.Visible = false;
                button_Cancel.Location = new System.Drawing.Point(329, 8);
                button_Cancel.Text = "关闭";
            }

            var y = 8;
            var width = 0;
            // Once a record has left the unsubmitted state, the form and the bottom panel each
            // grow by 70 pixels. The buttons drop from y=8 to y=78, which leaves room for the
            // remark boxes above them.
            if (model.CurentStatus > ProductionStatusEnum.默认或未提交)
            {
                y += 70;
                this.Height += 70;
                splitContainerControl2.SplitterPosition += 70;
                button_Save.Location = new System.Drawing.Point(229, y);
                button_Subimit.Location = new System.Drawing.Point(310, y);
                button_Cancel.Location = new System.Drawing.Point(391, y);

                // A rejected record first shows its reason in a read-only box. width becomes 325,
                // so the remark label and box that follow are pushed to its right.
                if (model.Status == ProjectStatusEnum.打回)
                {
                    var reasonLabel = new Label();
                    reasonLabel.Anchor = AnchorStyles.None;
                    reasonLabel.AutoSize = true;
                    reasonLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
                    reasonLabel.Text = "打回原因：";
                    reasonLabel.Location = new System.Drawing.Point(0, 9);
                    var reasonrichTextBox = new RichTextBox();
                    reasonrichTextBox.Anchor = AnchorStyles.None;
                    reasonrichTextBox.AutoSize = true;
                    reasonrichTextBox.Location = new System.Drawing.Point(75, 8);
                    reasonrichTextBox.BorderStyle = BorderStyle.FixedSingle;
                    reasonrichTextBox.Multiline = true;
                    reasonrichTextBox.Width = 250;
                    reasonrichTextBox.Height = 65;
                    reasonrichTextBox.BackColor = System.Drawing.Color.White;
                    reasonrichTextBox.Text = model.RebackReason;
                    reasonrichTextBox.ReadOnly = true;
                    this.splitContainerControl2.Panel2.Controls.Add(reasonLabel);
                    this.splitContainerControl2.Panel2.Controls.Add(reasonrichTextBox);

                    width += 325;
                }

                var label = new Label();
                label.Anchor = AnchorStyles.None;
                label.AutoSize = true;
                label.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
                label.Text = "修改备注*：";
                // Horizontal layout example: without a rejection reason the label sits at x=0 and
                // the 550-wide box at x=80, ending at 630. With a reason the label sits at x=325
                // and a 250-wide box at x=405, ending at 655.
                label.Location = new System.Drawing.Point(width, 9);

                modifyrichTextBox = new RichTextBox();
                modifyrichTextBox.Anchor = AnchorStyles.None;
                modifyrichTextBox.AutoSize = true;
                modifyrichTextBox.Location = new System.Drawing.Point(width + 80, 8);
                modifyrichTextBox.BorderStyle = BorderStyle.FixedSingle;
                modifyrichTextBox.Multiline = true;
                modifyrichTextBox.Width = 250;
                if (width == 0)
                    modifyrichTextBox.Width = 550;
                modifyrichTextBox.Height = 65;
                modifyrichTextBox.BackColor = System.Drawing.Color.White;
                this.splitContainerControl2.Panel2.Controls.Add(label);
                this.splitContainerControl2.Panel2.Controls.Add(modifyrichTextBox);
            }
        }

        /// <summary>
        /// Builds a three-level vehicle tree of vehicle type, vehicle model and individual vehicle
        /// configuration. Node ids are composite strings so that ids from different tables cannot
        /// collide. For example, type 3, model 7 and configuration 12 give node "3-7-12" with
        /// parent "3-7".
        /// </summary>
        private void RefreshPlatFormInfoTree()
        {
            //根节点，平台车类型
            List<DeviceType> types = PlatformListFormBLL.GetAllPlatformTypes();
            List<SYLERO.CarManager.Model.TreeNode> _nodes = new List<SYLERO.CarManager.Model.TreeNode>();
            var total = 0;
            types.ForEach(d =>
            {
                _nodes.Add(new SYLERO.CarManager.Model.TreeNode() { Id = d.Id.ToString(), Name = d.TypeName, ParentId = d.ParentId.ToString(), DataContent = d });
            });

            //根据平台type_id属性获取所有型号的平台信息
            types.ForEach(d =>
            {
                // This makes one query per type for its models, and then one configuration query
                // per model.
                PlatformListFormBLL.GetPlatformCarInfoByTypeId(d.Id).ForEach(dev =>
                {
                    _nodes.Add(new SYLERO.CarManager.Model.TreeNode() { Id = string.Format("{0}-{1}", d.Id, dev.Id), Name = string.Format("{0}", dev.Name), ParentId = d.Id.ToString(), DataContent = dev });
                    // Page 1 with a page size of int.MaxValue fetches every configuration of this
                    // model in one call. The total count written to total is not read.
                    var cars = configBll.GetPlatformCarConfigsByPage(1, int.MaxValue, "", dev.Id, 0, out total);
                    cars.ForEach(c =>
                    {
                        _nodes.Add(new SYLERO.CarManager.Model.TreeNode() { Id = string.Format("{0}-{1}-{2}", d.Id, dev.Id, c.Id), Name = c.CarNo, ParentId = string.Format("{0}-{1}", d.Id, dev.Id), DataContent = c });

                    });
                });
            });
            treeControl_platform.RefreshTree(_nodes);
        }

        /// <summary>
        /// Shows only the systems listed on the chosen product ticket. It is a flat list because no
        /// ParentId is set. Each node's SystemInfo carries only the id, name and model, and the
        /// double-click handler reloads the full record.
        /// </summary>
        private void RefreshSystemInfoTree(List<ProductTicketSystemInfo> models)
        {
            List<SYLERO.CarManager.Model.TreeNode> _nodes = new List<SYLERO.CarManager.Model.TreeNode>();
            models.ForEach(s =>
            {
                _nodes.Add(new SYLERO.CarManager.Model.TreeNode() { Id = string.Format("{0}", s.Id), Name = string.Format("{0}({1})", s.SystemName, s.SystemModel), DataContent = new SystemInfo { Id = s.SystemId, Name = s.SystemName, Model = s.SystemModel } });
            });

            treeControl_system.RefreshTree(_nodes);
        }

        /// <summary>
        /// Builds the full product catalogue of system types with their systems nested under them.
        /// It is used when the ticket choice is cleared, and it replaces whatever ticket-filtered
        /// list was shown.
        /// </summary>
        private void RefreshTree()
        {
            //根节点，系统BOM类型
            List<DeviceType> types = _systemTypeBLL.GetSystemTypes();
            List<SYLERO.CarManager.Model.TreeNode> _nodes = new List<SYLERO.CarManager.Model.TreeNode>();
            types.ForEach(d =>
            {
                // Only type nodes get DataId. System nodes use "typeId-systemId" ids under their
                // type.
                _nodes.Add(new SYLERO.CarManager.Model.TreeNode() { Id = d.Id.ToString(), Name = d.TypeName, ParentId = d.ParentId.ToString(), DataContent = d, DataId = d.Id });
                //根据type_id属性获取所有系统信息
                List<SystemInfo> sys = _systemTypeBLL.GetSystemSemplInfosByTypeId(d.Id);
                foreach (SystemInfo s in sys)
                {
                    _nodes.Add(new SYLERO.CarManager.Model.TreeNode() { Id = string.Format("{0}-{1}", d.Id, s.Id), Name = string.Format("{0}({1})", s.Name, s.Model), ParentId = d.Id.ToString(), DataContent = s });
                }
            });

            treeControl_system.RefreshTree(_nodes);
        }

        /// <summary>
        /// Two-level software tree. Leaf nodes show "name(version)" and carry the SoftWareInfo that
        /// the double-click handler needs.
        /// </summary>
        private void RefreshSoftWareTree()
        {
            //根节点，软件类型
            List<DeviceType> types = SoftwareTypeBLL.GetAllSoftwareType();
            List<SYLERO.CarManager.Model.TreeNode> _nodes = new List<SYLERO.CarManager.Model.TreeNode>();
            types.ForEach(d =>
            {
                _nodes.Add(new SYLERO.CarManager.Model.TreeNode() { Id = d.Id.ToString(), Name = d.TypeName, ParentId = d.ParentId.ToString(), DataContent = d });
            });

            //根据软件type_id属性获取所有型号的软件信息
            types.ForEach(d =>
            {
                SoftwareTypeBLL.GetSoftWareInfosByTypeId(d.Id).ForEach(dev =>
                {
                    _nodes.Add(new SYLERO.CarManager.Model.TreeNode() { Id = string.Format("{0}-{1}", d.Id, dev.Id), Name = string.Format("{0}({1})", dev.Name, dev.Version), ParentId = d.Id.ToString(), DataContent = dev });
                });
            });
            treeControl_software.RefreshTree(_nodes);
        }

        private void RefreshDeviceTree()
        {
            var deviceTypeBll = new DeviceTypBll();
            List<DeviceType> types = deviceTypeBll.GetAllDeviceTypes();
            List<SYLERO.CarManager.Model.TreeNode> _nodes = new List<SYLERO.CarManager.Model.TreeNode>();
            types.ForEach(d =>
            {
                _nodes.Add(new SYLERO.CarManager.Model.TreeNode() { Id = d.Id.ToString(), Name = d.TypeName, ParentId = d.ParentId.ToString(), DataContent = d });
            });

            types.ForEach(d =>
            {
                deviceTypeBll.GetDeviceInfoByTypeId(d.Id).ForEach(dev =>
                {
                    // Sets the type name on each device object before it is stored as node data,
                    // so AddDeviceInfo receives the item together with its category name.
                    dev.TypeName = d.TypeName;
                    _nodes.Add(new SYLERO.CarManager.Model.TreeNode() { Id = string.Format("{0}-{1}", d.Id, dev.Id), Name = string.Format("{0}({1})", dev.Name, dev.Model), ParentId = d.Id.ToString(), DataContent = dev });
                });
            });
            treeControl_device.RefreshTree(_nodes);
        }

        /// <summary>
        /// Two-level document tree. Every document of each type is fetched through a single page of
        /// size int.MaxValue, filtered by TypeId.
        /// </summary>
        private void RefreshDocmentTree()
        {
            //根节点，文档类型
            List<DeviceType> types = _docmentBll.GetAllDocmentTypes();
            List<SYLERO.CarManager.Model.TreeNode> _nodes = new List<SYLERO.CarManager.Model.TreeNode>();
            types.ForEach(d =>
            {
                _nodes.Add(new SYLERO.CarManager.Model.TreeNode() { Id = d.Id.ToString(), Name = d.TypeName, ParentId = d.ParentId.ToString(), DataContent = d });
            });

            types.ForEach(d =>
            {
                _docmentBll.GetDocmentInfosByPage(1, int.MaxValue, new DocumentInfo { TypeId = d.Id }).ForEach(doc =>
                {
                    _nodes.Add(new SYLERO.CarManager.Model.TreeNode() { Id = string.Format("{0}-{1}", d.Id, doc.Id), Name = string.Format("{0}", doc.Name), ParentId = d.Id.ToString(), DataContent = doc });
                });
            });
            treeControl_docment.RefreshTree(_nodes);
        }

        /// <summary>
        /// Turns a clicked vehicle node into a ProductionPlatformInfo. Nodes whose data is not a
        /// PlatformCarInfo or a PlatformConfigInfo, such as type nodes, end with no change.
        /// </summary>
        private void treeControl_platform_TreeNodeDoubleClick(object obj, int type)
        {
            PlatformCarInfo info = obj as PlatformCarInfo;
            // With IsExist set, only configuration-level nodes may go on. Model-level clicks are
            // ignored.
            if (IsExist && !(obj is PlatformConfigInfo))
                return;

            if (obj is PlatformConfigInfo)
            {
                var carConfig = obj as PlatformConfigInfo;
                info.No = carConfig.CarNo;
            }

            if (info == null)
                return;
            productionInfoControl1.AddPlatFormCar(new ProductionPlatformInfo()
            {
                Abbreviation = info.Abbreviation,
                Contacts = info.PlatformCarContacts,
                FactoryId = info.FactoryId,
                FactoryName = info.FactoryName,
                MobilePhone = info.PlatContactMobilePhone,
                Model = info.Model,
                Name = info.Name,
                No = info.No,
                Phone = info.PlatContactPhone,
                PurchaseDate = info.PlatPurchaseDate,
                RepairDay = info.RepairDay,
                PlatformCarInfId = info.Id
            }, IsExist);
        }

        /// <summary>
        /// Software leaf nodes add a software line item that keeps both the id and the full info
        /// object. Type nodes are ignored.
        /// </summary>
        private void treeControl_software_TreeNodeDoubleClick(object obj, int type)
        {
            SoftWareInfo info = obj as SoftWareInfo;
            if (info == null)
                return;
            productionInfoControl1.AddSoftWare(new ProductionSoftWareInfo { SoftWareId = info.Id, SoftWareInfo = info });
        }

        /// <summary>
        /// Reloads the complete system record because ticket-based nodes hold only a partial
        /// SystemInfo. Each click assigns a fresh Guid, so two additions of the same system stay
        /// distinct entries. _productionInfo must already be set, because its IsSoftware flag is
        /// overwritten from the system that was added last.
        /// </summary>
        private void treeControl_system_TreeNodeDoubleClick(object obj, int type)
        {
            SystemInfo info = obj as SystemInfo;
            if (info == null)
                return;
            info = _systemBll.GetSystemInfoById(info.Id);
            info.GuId = Guid.NewGuid();
            productionInfoControl1.AddSystemInfo(new ProductionSystemInfo { SystemId = info.Id, SystemInfo = info, });
            _productionInfo.IsSoftware = info.IsSoftware;
        }

        private void treeControl_docment_TreeNodeDoubleClick(object obj, int type)
        {
            DocumentInfo info = obj as DocumentInfo;
            if (info == null)
                return;
            productionInfoControl1.AddDocmentInfo(new ProductionDocmentInfo { DocmentId = info.Id, DocmentInfo = info });
        }

        /// <summary>
        /// Device leaves go to the control unchanged. Type nodes carry no DeviceInfo and are
        /// skipped.
        /// </summary>
        private void treeControl_device_TreeNodeDoubleClick(object obj, int type)
        {
            DeviceInfo info = obj as DeviceInfo;
            if (info == null)
                return;
            productionInfoControl1.AddDeviceInfo(info);
        }

        /// <summary>
        /// The form closes only when SaveProduction returns a record. On failure it stays open with
        /// the user's edits intact.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            var info = productionInfoControl1.GetProductionInfo();
            if (SaveProduction(info) != null)
                Close();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The checks run in order and stop at the first that blocks. Required text comes first,
        /// then the optional vehicle confirmation, then at least one product, then date ordering,
        /// then the modification remark. Only after all of them does saving happen.
        /// </summary>
        private void button_Subimit_Click(object sender, EventArgs e)
        {
            var info = productionInfoControl1.GetProductionInfo();
            if (string.IsNullOrEmpty(info.Name))
            {
                XtraMessageBox.Show("名称不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (string.IsNullOrEmpty(info.CustomerName))
            {
                XtraMessageBox.Show("客户不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (string.IsNullOrEmpty(info.ProjectName))
            {
                XtraMessageBox.Show("项目名称不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (info.PlatformCarInfo == null)
            {
                if (XtraMessageBox.Show("没有平台车信息，是否继续提交", "提示", MessageBoxButtons.YesNo) == DialogResult.No)
                    return;
            }
            if (info.ProductionSystemInfos.Count() == 0)
            {
                XtraMessageBox.Show("没有产品管理信息，无法提交", "提示", MessageBoxButtons.OK);
                return;
            }

            // Dates are compared at the start of their day, so the times are ignored. A production
            // deadline still equal to today's date is treated as an unchanged default and needs
            // confirmation.
            if (DateTimeEx.ToStartDateTime(info.LastProductDate) ==
                DateTimeEx.ToStartDateTime(DateTime.Now))
            {
                if (XtraMessageBox.Show("生产截止日期是默认的今天，是否继续提交", "提示", MessageBoxButtons.YesNo) ==
                    DialogResult.No)
                    return;
            }
            // The required order is production deadline, then acceptance deadline, then planned
            // delivery, and equal days are allowed. For example, production on the 5th and
            // acceptance on the 4th compare as less than 0 and are rejected.
            if (DateTimeEx.ToStartDateTime(info.LastCheckDate).CompareTo(DateTimeEx.ToStartDateTime(info.LastProductDate)) < 0)
            {
                XtraMessageBox.Show("验收截止日期不能小于生产截止日期", "提示", MessageBoxButtons.OK);
                return;
            }
            if (DateTimeEx.ToStartDateTime(info.PlanManufactureDate).CompareTo(DateTimeEx.ToStartDateTime(info.LastCheckDate)) < 0)
            {
                XtraMessageBox.Show("计划出厂日期不能小于验收截止日期", "提示", MessageBoxButtons.OK);
                return;
            }
            // This check applies to the same condition under which SetProductionInfo created
            // modifyrichTextBox, so the box exists whenever it is read here.
            if ((_productionInfo != null && _productionInfo.CurentStatus > ProductionStatusEnum.默认或未提交)
                && string.IsNullOrEmpty(modifyrichTextBox.Text))
            {
                XtraMessageBox.Show("没有填写修改备注信息，无法提交", "提示", MessageBoxButtons.OK);
                return;
            }
            if (modifyrichTextBox != null)
                info.ModifyContent = modifyrichTextBox.Text;

            // Any number that contains "BD" has its first two characters removed before saving.
            if (info.No.Contains("BD"))
            {
                info.No = info.No.Substring(2);
            }
            // With isSubmit set, SaveProduction keeps quiet about the update step, so the user
            // sees a single final message below. A null result means the save failed, and
            // submission stops without changing the status.
            info = SaveProduction(info, true);
            if (info == null)
                return;
            if (info != null)
            {
                // Submission is a second call after a successful save. If the status change fails,
                // the record stays saved with its earlier status.
                info.Status = ProjectStatusEnum.提交;
                if (!ProductBLL.ChangeProductInfomationStatus(info))
                {
                    XtraMessageBox.Show("提交失败，请重新提交", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    XtraMessageBox.Show("提交成功，请等待审批", "提示", MessageBoxButtons.OK);
                    Close();
                }
            }
        }

        /// <summary>
        /// Stamps the logged-in staff member as both applicant and person in charge, using 0 and ""
        /// when there is no staff record. A new record (Id 0) is inserted first and then goes
        /// through the same update call as an existing one. It returns the inserted record or the
        /// given one, or null if either step fails. A failed insert always shows a message, even
        /// when submitting.
        /// </summary>
        private ProductionInfo SaveProduction(ProductionInfo product, bool isSubmit = false)
        {
            product.ApplicatId = product.ChargerId =
                Session.LoginUser.StaffInfo == null ? 0 : Session.LoginUser.StaffInfo.Id;
            product.ApplicatName = product.ChargerName =
                Session.LoginUser.StaffInfo == null ? "" : Session.LoginUser.StaffInfo.Name;
            var result = product;
            if (product.Id == 0)
            {
                result = ProductBLL.AddProducInfomation(product);
                if (result != null)
                {
                    // Keeps the inserted record, which now has its database id. A second Save in
                    // this form updates this row instead of inserting again, and UploadFile relies
                    // on this id.
                    _productionInfo = result;
                    // Each product on a new record gets its own project-team entry of type 0, in
                    // project-team maintenance status, staffed from ProjectMenbers. The results of
                    // AddProductionInfomation are not checked.
                    foreach (var item in result.ProductionSystemInfos)
                    {
                        ProjectTeamInfo _info = new ProjectTeamInfo();
                        _info.CreatTime = result.CreateTime;
                        _info.EndDate = result.ProductionKnotTime;
                        _info.GroupName = item.SystemInfo.Name;
                        _info.ProductionId = result.Id;
                        _info.ProductionName = result.Name;
                        _info.ProjectId = result.ProjectId;
                        _info.ProjectName = result.ProjectName;
                        _info.SystemId = item.Id;
                        _info.Type = 0;
                        _info.Status = ProductStatusEnum.项目组维护;
                        _info.ProjectMenbers = ProjectMenbers;
                        // A start date that is still unset falls back to the record's approval
                        // date.
                        if (_info.StartDate == DateTime.MinValue)
                            _info.StartDate = result.ApprovalDate;
                        ProductionBLL.AddProductionInfomation(_info);
                    }
                    product = _productionInfo;
                }
                else
                {
                    XtraMessageBox.Show("保存失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return null;
                }
            }

            if (ProductBLL.ModifyProductInfomatiaon(product))
            {
                if (!isSubmit)
                    XtraMessageBox.Show("保存成功", "提示", MessageBoxButtons.OK);
            }
            else
            {
                if (!isSubmit)
                    XtraMessageBox.Show("保存失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            return result;
        }

        /// <summary>
        /// Because this runs on first show, the state set by SetProductionInfo is already in place.
        /// Records at or past submitted status lose the Save button, so only Submit remains for
        /// them.
        /// </summary>
        private void ProductionDetailForm_Load(object sender, EventArgs e)
        {
            productionInfoControl1.Init();
            if (_productionInfo != null && _productionInfo.CurentStatus >= ProductionStatusEnum.提交)
                button_Save.Visible = false;

            if (!IsHaveCar)
            {
                tabControl.TabPages.Remove(tabPage_Plat);
            }
        }

        private static string content = string.Empty;
        private long process = 0;
        private long fileSzie = 0;

        /// <summary>
        /// Progress callback from the FTP upload. value is added to a running byte count, and the
        /// percentage is process divided by fileSzie times 100. For example, 512 of 2048 bytes
        /// gives "25.00". The file counter is always written as 1/1.
        /// </summary>
        private void UploadProcess(long value)
        {
            process += value;
            // Float division means a zero-length file yields NaN instead of throwing.
            float p = ((float)process / (float)fileSzie) * 100;
            content = string.Format("上传进度：{0}%,当前文件{1}/{2}", p.ToString("0.00"), 1, 1);
            this.Invoke(new Action(() =>
            {
            }));
        }

        /// <summary>
        /// Uploads one order file into the ProductOrder folder under the FTP root, in a subfolder
        /// named after the production id, creating both folders first if needed. _productionInfo
        /// must already have its saved id.
        /// </summary>
        public void UploadFile(FileInfo file)
        {
            var result = false;
            FTPHostInfo hostInfo = Session.FTPHostInfo;
            var path = hostInfo.Directory.ToString() + "/ProductOrder/" + _productionInfo.Id.ToString();
            if (!FTPClientHelper.Instance.ftpIsExistsFile(hostInfo.Directory.ToString() + "/ProductOrder/"))
                FTPClientHelper.Instance.MakeDir(hostInfo.Directory.ToString() + "/ProductOrder/");
            if (!FTPClientHelper.Instance.ftpIsExistsFile(hostInfo.Directory.ToString() + "/ProductOrder/" + _productionInfo.Id.ToString()))
                FTPClientHelper.Instance.MakeDir(hostInfo.Directory.ToString() + "/ProductOrder/" + _productionInfo.Id.ToString());

            // Resets the counters that UploadProcess accumulates, so that progress starts from
            // zero for each file.
            process = 0;
            fileSzie = file.Length;
            var temp = path;
            path = path + "/" + System.IO.Path.GetFileName(file.FullName);
            // The upload is given the folder, and the stored path adds the file name to it. On
            // failure OrderFilePath keeps its earlier value.
            result = FTPClientHelper.Instance.UploadFile(file, temp, UploadProcess);
            if (!result)
            {
                XtraMessageBox.Show("文件上传失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
                _productionInfo.OrderFilePath = path;
        }

        /// <summary>
        /// Keeps the product tree in step with the ticket chosen in the production control. A
        /// ticket id that is not found leaves the current tree unchanged.
        /// </summary>
        private void productionInfoControl1_SelectedProductTicket(int ticketId)
        {
            //0表示取消选择
            if (ticketId == 0)
            {
                RefreshTree();
            }
            else
            {
                ProductTicketBLL ticketBll = new ProductTicketBLL();
                ProductTicketInfo ticketInfo = ticketBll.GetProductTicketInfoById(ticketId);
                if (ticketInfo == null)
                    return;
                this.RefreshSystemInfoTree(ticketInfo.ProductTicketSystemInfos);
            }
        }

    }
}
