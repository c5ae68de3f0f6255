/*
 * Runs a three-step wizard that ties a production project to warehouse in-storage orders. Step 1
 * shows the production's system records for selection. Step 2 offers a choice between linking
 * existing orders (radioButton1) and creating a new one (radioButton3), and step 3 shows the
 * control for that choice. The shared index field tracks the current step, and the recodes field
 * carries the step-2 selection into the material list built for step 3. The Load handler must run
 * before either navigation button, because it creates the selection control that both handlers
 * touch in every step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.BLL.DeviceBLLs;
using SYLERO.CarProductAndRepair.BLL.SystemBlls;
using Newtonsoft.Json;

namespace SYLERO.CarProductAndRepair.Client.ScheduleForm
{
    /// <summary>
    /// Wizard form that either re-points existing in-storage orders at a production or builds,
    /// saves and submits a new order from the production's selected records.
    /// </summary>
    public class CreatInStorageForm : Form
    {
        /// <summary>
        /// Production whose system records feed step 1 and whose Id is written onto linked or newly
        /// created in-storage orders.
        /// </summary>
        private ProductionInfo _productionInfo;

        /// <summary>
        /// Step-1 grid of production system records; it is created in the Load handler, not the
        /// constructor, so it is null until the form loads.
        /// </summary>
        private ProductionSelecteRecordControl _selecteRecordControl;

        /// <summary>
        /// Editor for a new in-storage order, shown at step 3 when radioButton3 is checked on the
        /// forward path.
        /// </summary>
        private SYLERO.CarManager.Client.StorageListForm.InStorage.InStorageDetailControl _inStorageDetailControl;

        /// <summary>
        /// List for attaching and detaching existing in-storage orders, shown at step 3 when
        /// radioButton1 is checked on the forward path.
        /// </summary>
        private RelationInStorageControl _relationInStorageControl;

        InStorageInfo _inStorageInfo = new InStorageInfo();

        SYLERO.CarManager.BLL.InStorageBLLS.InStorageBLL _InStorageBLL = new CarManager.BLL.InStorageBLLS.InStorageBLL();
        SYLERO.CarManager.BLL.DeviceBLLs.DeviceTypBll _devideTypeBll = new DeviceTypBll();
        SystemBll _systemBll = new SystemBll();

        /// <summary>
        /// Records returned by the selection control when Next reaches step 2; step 3 groups them
        /// into materials.
        /// </summary>
        List<ProductionSystemRecode> recodes = new List<ProductionSystemRecode>();
        /// <summary>
        /// Both step-3 controls are added hidden and docked to fill Panel1, so they overlap the
        /// step-2 radio buttons and labels; visibility alone decides which one the user sees.
        /// </summary>
        public CreatInStorageForm(ProductionInfo productionInfo)
        {
            this.InitializeComponent();

            _productionInfo = productionInfo;
            //入库详情控件
            _inStorageDetailControl = new CarManager.Client.StorageListForm.InStorage.InStorageDetailControl();
            _inStorageDetailControl.Visible = false;
            _inStorageDetailControl.Dock = DockStyle.Fill;
            this.splitContainerControl1.Panel1.Controls.Add(_inStorageDetailControl);

            //关联入库单
            _relationInStorageControl = new RelationInStorageControl(productionInfo);
            _relationInStorageControl.Visible = false;
            _relationInStorageControl.Dock = DockStyle.Fill;
            this.splitContainerControl1.Panel1.Controls.Add(_relationInStorageControl);
        }

        /// <summary>
        /// Shows or hides the step-2 choice: both radio buttons and their explanatory labels.
        /// </summary>
        void ShowSecond(bool visible)
        {
            radioButton1.Visible = visible;
            radioButton3.Visible = visible;
            label1.Visible = visible;
            label2.Visible = visible;
        }

        /// <summary>
        /// Current wizard step; the navigation handlers keep it within 1 to 3.
        /// </summary>
        private int index = 1;
        /// <summary>
        /// Moves one step back and redisplays that step; Next is re-enabled because the create path
        /// at step 3 disables it.
        /// </summary>
        private void simpleButton_Pre_Click(object sender, EventArgs e)
        {
            this.simpleButton_next.Enabled = true;
            index--;
            // Clamping at 1 means Back on the first step only redisplays it.
            if (index < 1)
            {
                index = 1;
            }
            switch (index)
            {
                case 1:
                    this._selecteRecordControl.Visible = true;
                    this.ShowSecond(false);
                    _relationInStorageControl.Visible = false;
                    _inStorageDetailControl.Visible = false;
                    break;
                case 2:
                    this._selecteRecordControl.Visible = false;
                    this.ShowSecond(true);
                    _relationInStorageControl.Visible = false;
                    _inStorageDetailControl.Visible = false;
                    break;
                case 3:
                    this._selecteRecordControl.Visible = false;
                    this.ShowSecond(false);
                    _inStorageDetailControl.Visible = false;
                    _relationInStorageControl.Visible = false;

                    if (this.radioButton1.Checked)
                    {
                        _inStorageDetailControl.Visible = true;
                    }
                    if (this.radioButton3.Checked)
                    {
                        _relationInStorageControl.Visible = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Moves one step forward; submit is hidden first and only shown again when step 3 is
        /// reached.
        /// </summary>
        private void simpleButton_next_Click(object sender, EventArgs e)
        {
            this.simpleButton_submit.Visible = false;
            index++;
            // Clamping at 3 means Next on the last step reruns case 3 and rebuilds its content.
            if (index > 3)
            {
                index = 3;
            }
            switch (index)
            {
                case 1:
                    this._selecteRecordControl.Visible = true;
                    this.ShowSecond(false);
                    _inStorageDetailControl.Visible = false;
                    break;
                // Entering step 2 validates the selection; any failure shows a message and sets
                // index back to 1 without changing visibility, so the user stays on step 1.
                case 2:
                    //判断并获取
                    this.recodes = this._selecteRecordControl.GetSelectedProductionSystemRecodes();
                    //未选择
                    if (this.recodes.Count <= 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("未选择备货产品，请选择！", "提示", MessageBoxButtons.OK);
                        this.index = 1;
                    }
                    //没有出场编号
                    else if (this.recodes.FirstOrDefault(r => r.IsSeChecked && string.IsNullOrEmpty(r.No)) != null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("选中的备货产品必须具备出场编号，请完善！", "提示", MessageBoxButtons.OK);
                        this.index = 1;
                    }
                    //当前备货状态
                    else if (this.recodes.FirstOrDefault(r => r.IsSeChecked && (int)r.SelftState >= 2) != null)
                    {
                        // SelftState is compared by its integer value; a checked record at 2 or
                        // above blocks the step.
                        DevExpress.XtraEditors.XtraMessageBox.Show("备货产品只能是没有备货过的产品，请重新选择！", "提示", MessageBoxButtons.OK);
                        this.index = 1;
                    }
                    else
                    {
                        this._selecteRecordControl.Visible = false;
                        this.ShowSecond(true);
                        _inStorageDetailControl.Visible = false;
                    }

                    break;
                // Step 3 hides every panel, shows submit, then reveals only the control for the
                // checked radio button.
                case 3:
                    this._selecteRecordControl.Visible = false;
                    this.ShowSecond(false);
                    _inStorageDetailControl.Visible = false;
                    _relationInStorageControl.Visible = false;
                    this.simpleButton_submit.Visible = true;
                    this.simpleButton_submit.Visible = true;

                    if (this.radioButton1.Checked)
                    {

                        _relationInStorageControl.Visible = true;
                    }
                    if (this.radioButton3.Checked)
                    {
                        _inStorageDetailControl.Visible = true;

                        //获得数据并赋值
                        //获得数据并赋值
                        InStorageInfo inStorageInfo = new InStorageInfo()
                        {
                            InPersonId = Session.LoginUser.StaffInfo.Id,
                            InPersonName = Session.LoginUser.StaffInfo.Name,
                            PurchaseName = Session.LoginUser.StaffInfo.Name,
                            PurchasePhone = Session.LoginUser.StaffInfo.MobilePhone,
                            ProductionId = this._productionInfo.Id,
                        };

                        //获得物料

                        //物料集合
                        List<Material> materials = new List<Material>();
                        // System and device details are fetched once per distinct SystemId, not
                        // once per record; the device lookup below skips null entries in devices.
                        var systemIds = this.recodes.Select(r => r.SystemId).Distinct().ToList();

                        List<SystemInfo> systems = new List<SystemInfo>();
                        List<DeviceInfo> devices = new List<DeviceInfo>();
                        foreach (var systemId in systemIds)
                        {
                            //系统信息
                            var systemInfo = _systemBll.GetSystemInfoById(systemId);
                            systems.Add(systemInfo);
                            //设备
                            var deviceInfo = this._devideTypeBll.GetDeviceInfoById(systemInfo.DeviceId);
                            devices.Add(deviceInfo);
                        }

                        // Records are grouped into one Material per device, counting them in Num
                        // and joining their Ids with commas. All records whose system has no
                        // device share the DeviceId 0 entry, named after the first such system.
                        // Example: records 7 and 8 on a system with device 5 and record 9 on a
                        // system without one give two materials: device 5 with Num 2 and Ids
                        // "7,8", and device 0 with Num 1 and Ids "9".
                        foreach (var recode in this.recodes)
                        {
                            SystemInfo systemInfo = systems.FirstOrDefault(s => s.Id == recode.SystemId);
                            DeviceInfo dev = devices.FirstOrDefault(d => d != null && d.Id == systemInfo.DeviceId);
                            var materialObj = materials.FirstOrDefault(m => m.DeviceId == (dev == null ? 0 : dev.Id));
                            if (materialObj == null)
                            {
                                materials.Add(new Material
                                {
                                    DeviceId = dev == null ? 0 : dev.Id,
                                    DeviceName = dev == null ? systemInfo.Name : dev.Name,
                                    Describe = dev == null ? "" : dev.Describe,
                                    ModelName = dev == null ? systemInfo.Model : dev.Model,
                                    DeviceNo = dev == null ? "" : dev.No,
                                    TypeId = dev == null ? 0 : dev.TypeId,
                                    TypeName = dev == null ? "" : dev.TypeName,
                                    Num = 1,
                                    Unit = dev == null ? "" : dev.Unit,
                                    ProductionSystemRecodeIds = recode.Id.ToString()
                                });
                            }
                            else
                            {
                                materialObj.Num += 1;
                                materialObj.ProductionSystemRecodeIds = materialObj.ProductionSystemRecodeIds + "," + recode.Id.ToString();
                            }
                        }

                        inStorageInfo.Materials = materials;
                        _inStorageDetailControl.Init();
                        _inStorageDetailControl.SetTextEditValue(inStorageInfo);
                        // Next is disabled so the prefilled order is not rebuilt over the user's
                        // edits; Back enables it again.
                        this.simpleButton_next.Enabled = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// Finishes the wizard according to the checked radio button. On the create path the form
        /// stays open after a declined confirmation, failed validation or failed submit.
        /// </summary>
        private void simpleButton_submit_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.radioButton1.Checked)
                {
                    // Linking writes this production's Id onto each chosen order, while orders the
                    // control reports as removed get ProductionId 0, which detaches them from any
                    // production.
                    foreach (var inStorageInfo in this._relationInStorageControl.GetRelationInStorages())
                    {
                        inStorageInfo.ProductionId = this._productionInfo.Id;
                        this._InStorageBLL.ModifyInStorage(inStorageInfo);
                    }
                    foreach (var inStorageInfo in this._relationInStorageControl.GetDelteeInStorages())
                    {
                        inStorageInfo.ProductionId = 0;
                        this._InStorageBLL.ModifyInStorage(inStorageInfo);
                    }
                }
                if (this.radioButton3.Checked)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("确认进行该项操作吗？", "提示",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;
                    if ((sender as DevExpress.XtraEditors.SimpleButton).Text == "关闭")
                    {
                        return;
                    }
                    if (!_inStorageDetailControl.ContentValid()) return;
                    if (!_inStorageDetailControl.MaterialIsNotNull())
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("物料详情表单数据为空,无法提交", "提示", MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                        return;
                    }
                    if (!_inStorageDetailControl.CheckCount())
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("存在入库数量小于等于0的物料,无法提交", "提示",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // A second confirmation follows validation, so the user confirms once before
                    // the checks and once after them.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("确定要提交吗", "", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) == DialogResult.No) return;
                    InStorageInfo inStorageInfo = _inStorageDetailControl.GetInStorageInfo();
                    if (inStorageInfo == null) return;
                    CustomResult result = null;
                    // Id 0 marks a new order, which is saved first; the saved copy in result.data
                    // is deserialized from JSON and replaces the local object before submit. An
                    // existing order is modified and then submitted as it is.
                    if (inStorageInfo.Id == 0)
                    {
                        result = _InStorageBLL.SaveInStorage(inStorageInfo);
                    }
                    else if (inStorageInfo.Id > 0)
                    {
                        _InStorageBLL.ModifyInStorage(inStorageInfo);
                    }
                    if (result != null)
                        inStorageInfo = JsonConvert.DeserializeObject<InStorageInfo>(result.data.ToString());
                    // Every submit, including a resubmit of an existing order, sets the status to
                    // Check and clears any earlier return reason.
                    inStorageInfo.Statue = CarManager.Model.Enums.StatueType.Check;
                    inStorageInfo.RebackeReason = "";
                    bool success = _InStorageBLL.Submit(inStorageInfo);
                    if (!success)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("提交入库单失败", "提示", MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                        return;
                    }
                    DevExpress.XtraEditors.XtraMessageBox.Show("提交入库单成功", "提示", MessageBoxButtons.OK,
                        MessageBoxIcon.None);
                }
                // Reached on the link path and after a successful create; a failed Submit has
                // already returned above.
                this.Close();
            }
            catch (Exception exception)
            {
                // The exception is written to the console and rethrown, so the caller still
                // receives it.
                Console.WriteLine(exception);
                throw;
            }
        }

        /// <summary>
        /// Flattens the records of every production system into one list and copies the owning
        /// system's name, number, model and Id onto each record. The SystemId set here is what step
        /// 3 groups materials by. The local list shadows the recodes field, which stays empty until
        /// step 2.
        /// </summary>
        private void CreatInStorageForm_Load(object sender, EventArgs e)
        {
            List<ProductionSystemRecode> recodes = new List<ProductionSystemRecode>();
            foreach (ProductionSystemInfo productionSystemInfo in _productionInfo.ProductionSystemInfos)
            {
                foreach (ProductionSystemRecode recode in productionSystemInfo.ProductionSystemRecodes)
                {
                    recode.SystemName = productionSystemInfo.SystemInfo.Name;
                    recode.ProductionsystemName = productionSystemInfo.SystemInfo.Name;
                    recode.ProductionSystemNo = productionSystemInfo.SystemInfo.No;
                    recode.SystemModel = productionSystemInfo.SystemInfo.Model;
                    recode.SystemId = productionSystemInfo.SystemInfo.Id;
                }

                recodes.AddRange(productionSystemInfo.ProductionSystemRecodes);
            }

            _selecteRecordControl = new ProductionSelecteRecordControl(recodes);
            _selecteRecordControl.Dock = DockStyle.Fill;
            this.splitContainerControl1.Panel1.Controls.Add(_selecteRecordControl);


        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components container only when disposing is true, then lets the
        /// base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: Panel2 has a fixed size and forms the button bar, radioButton1 starts
        /// checked, and the step-2 controls and the submit button start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreatInStorageForm));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.simpleButton_submit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_next = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Pre = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.label2);
            this.splitContainerControl1.Panel1.Controls.Add(this.label1);
            this.splitContainerControl1.Panel1.Controls.Add(this.radioButton3);
            this.splitContainerControl1.Panel1.Controls.Add(this.radioButton1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButton_submit);
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButton_next);
            this.splitContainerControl1.Panel2.Controls.Add(this.simpleButton_Pre);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1018, 588);
            this.splitContainerControl1.SplitterPosition = 49;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 16F);
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(81, 345);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(428, 22);
            this.label2.TabIndex = 4;
            this.label2.Text = "通过选择产品，创建入库单，完成备货流程";
            this.label2.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 16F);
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(81, 188);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(758, 22);
            this.label1.TabIndex = 3;
            this.label1.Text = "生产产品已经单独提交入库，选择关联入库单，将入库单和生产项目关联起来";
            this.label1.Visible = false;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Font = new System.Drawing.Font("宋体", 20F, System.Drawing.FontStyle.Bold);
            this.radioButton3.Location = new System.Drawing.Point(64, 282);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(170, 31);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.Text = "创建入库单";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.Visible = false;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Font = new System.Drawing.Font("宋体", 20F, System.Drawing.FontStyle.Bold);
            this.radioButton1.Location = new System.Drawing.Point(64, 129);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(170, 31);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "关联入库单";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Visible = false;
            // 
            // simpleButton_submit
            // 
            this.simpleButton_submit.Location = new System.Drawing.Point(823, 14);
            this.simpleButton_submit.Name = "simpleButton_submit";
            this.simpleButton_submit.Size = new System.Drawing.Size(85, 23);
            this.simpleButton_submit.TabIndex = 3;
            this.simpleButton_submit.Text = "完成";
            this.simpleButton_submit.Visible = false;
            this.simpleButton_submit.Click += new System.EventHandler(this.simpleButton_submit_Click);
            // 
            // simpleButton_next
            // 
            this.simpleButton_next.Location = new System.Drawing.Point(733, 14);
            this.simpleButton_next.Name = "simpleButton_next";
            this.simpleButton_next.Size = new System.Drawing.Size(85, 23);
            this.simpleButton_next.TabIndex = 1;
            this.simpleButton_next.Text = "下一步";
            this.simpleButton_next.Click += new System.EventHandler(this.simpleButton_next_Click);
            // 
            // simpleButton_Pre
            // 
            this.simpleButton_Pre.Location = new System.Drawing.Point(642, 15);
            this.simpleButton_Pre.Name = "simpleButton_Pre";
            this.simpleButton_Pre.Size = new System.Drawing.Size(85, 23);
            this.simpleButton_Pre.TabIndex = 0;
            this.simpleButton_Pre.Text = "上一步";
            this.simpleButton_Pre.Click += new System.EventHandler(this.simpleButton_Pre_Click);
            // 
            // CreatInStorageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 588);
            this.Controls.Add(this.splitContainerControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CreatInStorageForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "生成入库单";
            this.Load += new System.EventHandler(this.CreatInStorageForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer-created controls; the two radio buttons choose which step-3 path runs and what
        /// submit does.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_submit;
        private DevExpress.XtraEditors.SimpleButton simpleButton_next;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Pre;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
    }
}
