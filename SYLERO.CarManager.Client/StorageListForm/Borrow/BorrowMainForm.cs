/*
 * Edits one borrow slip, an OutStorageInfo held in _mainViewSource and shared with the
 * BorrowControl placed in the form's upper right panel. On load, the left tree fills with device
 * types and their devices, and the save and submit buttons are shown or hidden by the slip's
 * status. Double-clicking a device node adds a material line to the slip and rebinds the control's
 * grid. Save and submit both copy the control's edits back into the slip and stamp the logged-in
 * user before calling Save, which creates or modifies the slip. Submit then marks the slip
 * submitted and sends it on.
 */
using SYLERO.CarManager.Model.Enums;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SYLERO.CarManager.Client.BorrowDeviceForm.Borrow;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.BLL.DeviceBLLs;
using SYLERO.CarManager.BLL.OutStorageBLLS;
using SYLERO.CarManager.Common;
using DevExpress.XtraEditors;
using SYLERO.CarManager.BLL.InventoryBLLS;
using DevExpress.XtraSplashScreen;
using SYLERO.CarManager.Client.PublicCtl;
using TreeNode = SYLERO.CarManager.Model.TreeNode;

namespace SYLERO.CarManager.Client.StorageListForm.Borrow
{
    public partial class BorrowMainForm : Form
	{
        private OutStorageInfo _mainViewSource;
        /// <summary>
        /// Built from the same slip instance as _mainViewSource, so material lines added here show
        /// in its grid once it is rebound.
        /// </summary>
        private BorrowControl _control;

        /// <summary>
        /// Raised from FormClosed however the form closes, whether after save, submit or the close
        /// button, so a caller can refresh its list.
        /// </summary>
        public event EventHandler FormCloseAfter;

        public BorrowMainForm(OutStorageInfo arg, ViewMode vm)
		{
			InitializeComponent();
            _mainViewSource = arg;
            _control = new BorrowControl(_mainViewSource, vm);
            // The control fills the upper panel of splitContainer2, above the fixed button strip.
            _control.Parent = this.splitContainer2.Panel1;
            _control.Dock = DockStyle.Fill;
        }

        ~BorrowMainForm()
        {
            FormCloseAfter = null;
            GC.Collect();
        }

        private void BorrowMainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if(FormCloseAfter != null)
            FormCloseAfter(sender, e);
        }

        private void BorrowMainForm_Load(object sender, EventArgs e)
        {
            SplashScreenManager.ShowDefaultWaitForm("正在加载...请稍后", "加载中...");
            // The wait form stays up only while the tree loads, which costs one device query per
            // type.
            deviceTree.RefreshTree(GetTreeNods());
            SplashScreenManager.CloseDefaultWaitForm();

            _control.SetMainFormAllText(this._mainViewSource);

            switch(_mainViewSource.Statue)
            {
                case StatueType.新增:
                    save_simpleButton.Show();
                    submit_simpleButton.Show();
                    break;
                case StatueType.退回:
                    // A returned slip stays editable only for its applicant; otherwise both
                    // buttons keep their visible default from the designer.
                    if (_mainViewSource.ApplicatUserId != Session.LoginUser.StaffInfo.Id)
                    {
                        save_simpleButton.Hide();
                        submit_simpleButton.Hide();
                    }
                    break;

                default:
                    save_simpleButton.Hide();
                    submit_simpleButton.Hide();
                    break;
            }

        }

        private List<TreeNode> GetTreeNods()
        {
            // Type nodes use the type Id as node Id; device nodes are added below them as
            // children.
            var retList = new DeviceTypBll().GetDeviceTypes();
            var nodes = new List<TreeNode>();
            retList.ForEach((d) =>
            {
                nodes.Add(new TreeNode()
                {
                    Id = d.Id.ToString(),
                    Name = d.TypeName,
                    ParentId = d.ParentId.ToString(),
                    DataContent = d
                });
            });

            //对树的子节点模拟入库类型节点
            retList.ForEach(d =>
            {
                new DeviceTypBll().GetDeviceInfoByTypeId(d.Id).ForEach(dev =>
                {
                    // The type name is copied onto each device so a double-click can carry it into
                    // the material line.
                    dev.TypeName = d.TypeName;
                    //使用bllType 作为父ID  与枪弹模型ID 合并起来 不可重复
                    nodes.Add(new TreeNode()
                    {
                        Id = string.Format("{0}-{1}", d.Id, dev.Id),
                        Name = string.Format("{0}({1})", dev.Name, dev.Model),
                        ParentId = d.Id.ToString(),
                        DataContent = dev
                    });
                });
            });
            return nodes;
        }

        private void close_simpleButton_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("确认退出吗？", "提示", MessageBoxButtons.YesNo) == DialogResult.No) return;
            this.Close();
        }

        private void submit_simpleButton_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("确认提交吗？", "提示", MessageBoxButtons.YesNo) == DialogResult.No) return;

            // Stops without a message here if the control's check fails.
            if (!_control.CheckFull())
                return;

			_control.StockMissingMessage(_mainViewSource);

            // stockOut is read after StockMissingMessage has run for the current slip.
            if (_control.stockOut)
            {
                if (XtraMessageBox.Show("库存不足，确认提交吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }


            _mainViewSource = _control.GetOutStorageInfo(_mainViewSource);
            _mainViewSource.Type = 1;
            // Applicant and out-person fields and the date are stamped only on a new slip; a
            // returned slip keeps its original applicant.
            if (_mainViewSource.Statue == StatueType.新增)
            {
                _mainViewSource.ApplicatUserName = Session.LoginUser.StaffInfo.Name;
                _mainViewSource.ApplicatUserId = Session.LoginUser.StaffInfo.Id;
                _mainViewSource.ApplicatUserNo = Session.LoginUser.StaffInfo.No;
                _mainViewSource.ApplicatDate = DateTime.Now;
                _mainViewSource.OutPersonName = Session.LoginUser.StaffInfo.Name;
                _mainViewSource.OutPersonNo = Session.LoginUser.StaffInfo.No;
                _mainViewSource.OutPersonId = Session.LoginUser.StaffInfo.Id;
            }
            var res = Save(_mainViewSource);
            // Save returns -1 for a null slip, a negative Id, or a failed create or modify.
            if (res == -1)
            {
                XtraMessageBox.Show("保存借料单失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Only a slip that had no Id yet takes the one Save returned; a slip that already has
            // an Id keeps it.
            if (_mainViewSource.Id <= 0)
            {
                _mainViewSource.Id = res;
            }

            // The status changes locally before Submit, so after a failed submit the in-memory
            // slip already reads as submitted.
            _mainViewSource.Statue = StatueType.提交;

            var bll = new OutStorageBLL();
            if (bll.Submit(new List<OutStorageInfo> { _mainViewSource }) == false)
            {
                XtraMessageBox.Show("提交借料单失败,请退出该窗口刷新后重试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                XtraMessageBox.Show("借料单提交成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.None);
                this.Close();
            }
        }

        private void save_simpleButton_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("确认执行保存操作吗？", "提示", MessageBoxButtons.YesNo) == DialogResult.No) return;

            // Unlike submit, this path skips CheckFull and the stock check and stamps the
            // applicant whatever the status.
            _mainViewSource = _control.GetOutStorageInfo(_mainViewSource);
            _mainViewSource.ApplicatUserName = Session.LoginUser.StaffInfo.Name;
            _mainViewSource.ApplicatUserNo = Session.LoginUser.StaffInfo.No;
            _mainViewSource.ApplicatUserId = Session.LoginUser.StaffInfo.Id;
            _mainViewSource.Type = 1;
            int id = Save(_mainViewSource);
            // A -1 result returns with no message, while 0 shows a failure; any other Id closes
            // the form.
            if (id == -1) return;

            if (id == 0)
            {
                XtraMessageBox.Show("保存借料单失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraMessageBox.Show("保存借料单成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.None);
                this.Close();
            }
        }

        /// <summary>
        /// Id 0 creates the slip; the service returns it as JSON in res.data, and the new Id is
        /// read from that. A positive Id modifies the slip and returns that same Id on success.
        /// </summary>
        private int Save(OutStorageInfo arg, bool isSubmit = false)
        {
            if (arg == null) return -1;

            CustomResult res = null;
            if (arg.Id == 0)
            {
                res = new OutStorageBLL().SaveOutStorage(arg);
                if (res == null || res.data == null) return -1;

                // For example, res.data holding an object with Id 42 yields 42.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<OutStorageInfo>(res.data.ToString()).Id;
            }
            else if (arg.Id > 0)
            {
                return new OutStorageBLL().ModifyOutStorage(arg) ? arg.Id : -1;
            }
            else return -1;

        }

        private void print_simpleButton_Click(object sender, EventArgs e)
        {
            this._control.PrintView();
        }

        private void export_simpleButton_Click(object sender, EventArgs e)
        {
            _control.ExportExcel();
        }

        private void deviceTree_TreeNodeDoubleClick(object obj, int type)
        {
            // Only nodes whose payload is a DeviceInfo add a line; type nodes are ignored.
            var dev = obj as DeviceInfo;
            if (dev == null) return;
            // Repeating the double-click on one device appends another line; live stock is queried
            // again each time.
            _mainViewSource.OutMaterials.Add(new OutMaterialInfo()
            {
                DeviceId = dev.Id,
                DeviceName = dev.Name,
                DeviceNo = dev.No,
                ModelName = dev.Model,
                TypeId = dev.TypeId,
                TypeName = dev.TypeName,
                Unit = dev.Unit,
                Describe = dev.Describe,
                bRealtimeStock = true,
                RealtimeStock = new InventoryQueryBLL().SearchStorageMargin(dev.Id)
            });
            // The same list is assigned again and refreshed so the grid shows the added line.
            _control.GridCtrl.DataSource = _mainViewSource.OutMaterials;
            _control.GridCtrl.RefreshDataSource();
        }
    }
}
