/*
 * Lets the user view or edit one outbound-stock record, held in OutInfo. Load fills the embedded
 * detail control from OutInfo, then uses BtnFunction and the record's status to decide whether the
 * material tree, grid and buttons are usable. Double-clicking a device in the tree passes it to
 * the detail control. Save reads the record back from the control, adds the handling staff member,
 * and creates or modifies it through the BLL; Submit validates, saves, then marks and submits the
 * record. The isCancelClick flag links the buttons to FormClosing, and OutInfo must be set before
 * the form loads because Load and FormClosing dereference it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SYLERO.CarManager.BLL.DeviceBLLs;
using SYLERO.CarManager.BLL.OutStorageBLLS;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using SYLERO.CarManager.Client.PublicCtl;

namespace SYLERO.CarManager.Client.StorageListForm.OutStorage
{
    public partial class OutStorageDetailForm : XtraForm
    {        
        /// <summary>
        /// Creates, modifies, submits and queries outbound records for this form.
        /// </summary>
        private SYLERO.CarManager.BLL.OutStorageBLLS.OutStorageBLL _outStorageBll;
        /// <summary>
        /// Supplies the device types and the devices of each type used to build the material tree.
        /// </summary>
        private DeviceTypBll _devideTypeBll;
        /// <summary>
        /// Selects which configuration Load applies; the Edit, AddInfo and OnlyLook values are
        /// handled in this form.
        /// </summary>
        public BtnFunctionType BtnFunction { get; set; }
        /// <summary>
        /// Load and FormClosing read this record, and a successful create in Save replaces it with
        /// the server's copy.
        /// </summary>
        public SYLERO.CarManager.Model.OutStorageInfo OutInfo { get; set; }

        //判断是否点击了取消
        public bool IsCancel { get; set; }
        /// <summary>
        /// Starts true and is set false only after a successful save or submit, so FormClosing
        /// offers to save on every other close.
        /// </summary>
        public bool isCancelClick = true;
        public OutStorageDetailForm()
        {
            InitializeComponent();
            _outStorageBll = new SYLERO.CarManager.BLL.OutStorageBLLS.OutStorageBLL();
            _devideTypeBll = new DeviceTypBll();
            IsCancel = false;
            // The handlers copy the chosen staff member's number into the control's Tag, which is
            // where Save reads the handler number.
            this.staffNameText_OutPersonName.SelecteItemChanged +=
                new StaffNameText.SelecteItemEventHandler(StaffNameText_OutPersonName_SelecteItemChanged);
            this.staffNameText_ChargerName.SelecteItemChanged +=
               new StaffNameText.SelecteItemEventHandler(StaffNameText_ChargerName_SelecteItemChanged);
            // The handler field is locked to the logged-in user. With no StaffInfo, Tag becomes an
            // empty string rather than null, so Save's Tag check passes and only its Staffer check
            // stops the save.
            this.staffNameText_OutPersonName.Enabled = false;
            this.staffNameText_OutPersonName.Text = Session.LoginUser.StaffInfo == null ? "" : Session.LoginUser.StaffInfo.Name;
            this.staffNameText_OutPersonName.Tag = Session.LoginUser.StaffInfo == null ? "" : Session.LoginUser.StaffInfo.No;

            
        }


        /// <summary>
        /// Export is handled entirely by the detail control.
        /// </summary>
        private void simpleButton_export_Click(object sender, EventArgs e)
        {
            outStorageDetailControl.ExportExcel();
        }

        /// <summary>
        /// Asks for confirmation, then shows the default wait form while the detail control prints.
        /// </summary>
        private void simpleButton_print_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("确认打印吗", "消息", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                return;
            SplashScreenManager.ShowDefaultWaitForm("正在执行...", "请稍后...");
            outStorageDetailControl.PrintView();
            SplashScreenManager.CloseDefaultWaitForm();
        }

        /// <summary>
        /// Save uses only this field's Text for ChargerName and does not read the Tag set here.
        /// </summary>
        private void StaffNameText_ChargerName_SelecteItemChanged(SYLERO.CarManager.Model.StaffInfo staff)
        {
            this.staffNameText_ChargerName.Tag = staff.No;
        }

        private void StaffNameText_OutPersonName_SelecteItemChanged(SYLERO.CarManager.Model.StaffInfo staff)
        {
            this.staffNameText_OutPersonName.Tag = staff.No;
        }

       

        /// <summary>
        /// Type nodes carry a DeviceType as their DataContent (see GetTreeNods), so the cast fails
        /// for them and double-clicking a type does nothing; only device nodes reach the detail
        /// control, together with the type value.
        /// </summary>
        void DeviceTree_TreeNodeDoubleClick1(object obj, int type)
        {
            SYLERO.CarManager.Model.DeviceInfo device = obj as SYLERO.CarManager.Model.DeviceInfo;
            if (device == null)
                return;
            outStorageDetailControl.SetSelecteRowDeviceInfo(device, type);
        }

       

        /// <summary>
        /// Save returns -1 after its own prompt or when nothing was stored, so no further message
        /// is shown. Any other nonzero value is a failure. On 0 the flag is cleared so FormClosing
        /// closes without asking again.
        /// </summary>
        private void simpleButton_Save_Click(object sender, EventArgs e)
        {
            int status = Save();
            if (status == -1) return;
            else if (status != 0)
            {
                XtraMessageBox.Show("保存出库单失败", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            else
            {
                XtraMessageBox.Show("保存出库单成功", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None);
                this.isCancelClick = false;
                this.Close();
            }
        }

        /// <summary>
        /// Save and Edit sit at the same position, so one button is shown in place of the other.
        /// </summary>
        private void simpleButton_Edit_Click(object sender, EventArgs e)
        {
            this.outStorageDetailControl.EnableControl(true);
            this.staffNameText_ChargerName.Enabled = true;
            this.simpleButton_Submit.Enabled = true;
            this.simpleButton_Save.Show();
            this.simpleButton_Edit.Hide();

        }

        /// <summary>
        /// Leaving the flag true makes FormClosing offer to save when the record is still editable.
        /// </summary>
        private void simpleButton_Cancel_Click(object sender, EventArgs e)
        {
            this.isCancelClick = true;
            this.Close();
        }

       

        /// <summary>
        /// Returns 0 on success, 1 when modifying an existing record fails, and -1 when the handler
        /// is invalid or a create returns no result.
        /// </summary>
        private int Save(bool isSubmit = false)
        {
            // The tag holds the staff number set when a staff member is chosen. When it or the
            // Staffer is null, no valid staff member was picked, so the name is cleared and saving stops.
            if (staffNameText_OutPersonName.Tag == null || staffNameText_OutPersonName.Staffer == null)
            {
                // Shown when either the Tag or the Staffer is null.
                XtraMessageBox.Show("经办人非内部员工,请重新填写", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                staffNameText_OutPersonName.Text = "";
                staffNameText_OutPersonName.Focus();
                return -1;
            }

            // The control builds the record from its editors, and the staff fields are written
            // over it afterwards.
            OutInfo = outStorageDetailControl.GetOutStorageInfo();
            OutInfo.OutPersonNo = this.staffNameText_OutPersonName.Tag.ToString();
            // The handler's Staffer is set from the login user in Load, so Save relies on Load
            // having run first; the check above stops saving when Staffer is null.
            OutInfo.OutPersonId = this.staffNameText_OutPersonName.Staffer.Id;
            OutInfo.OutPersonName = this.staffNameText_OutPersonName.Text;
            OutInfo.ChargerName = staffNameText_ChargerName.Text;

            if (OutInfo == null) return -1;

            //保存
            CustomResult result = null;
            // An Id of 0 means a new record, which SaveOutStorage creates. A positive Id is
            // modified in place and returns 0 or 1 at once, leaving OutInfo unchanged. A negative
            // Id matches neither branch, so result stays null and the method returns -1.
            if (OutInfo.Id == 0)
            {
                result = _outStorageBll.SaveOutStorage(OutInfo);
            }
            else if (OutInfo.Id > 0)
            {
                bool isSuccess = _outStorageBll.ModifyOutStorage(OutInfo);
                return isSuccess ? 0 : 1;
            }

            if (result == null) return -1;
            // result.data is parsed as JSON into a new OutStorageInfo, so OutInfo now holds the
            // stored version that Submit goes on to send.
            OutInfo = Newtonsoft.Json.JsonConvert.DeserializeObject<SYLERO.CarManager.Model.OutStorageInfo>(result.data.ToString());
            return 0;

        }

        /// <summary>
        /// Checks run in this order: the material list is not empty, the control's own validation
        /// passes, a handler name is present, and every quantity is above zero. Only then does the
        /// confirmation appear.
        /// </summary>
        private void simpleButton_Submit_Click(object sender, EventArgs e)
        {
            if (!this.outStorageDetailControl.MaterialIsNotNull())
            {
                XtraMessageBox.Show("物料详情表单数据为空,无法提交", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            if (!outStorageDetailControl.ContenVaild()) return;
            else if (string.IsNullOrEmpty(staffNameText_OutPersonName.Text))
            {
                XtraMessageBox.Show("经办人不能为空", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                staffNameText_OutPersonName.Focus();
                return;
            }
            else if (!outStorageDetailControl.CheckCount())
            {
                XtraMessageBox.Show("物料出库数量小于等于0,无法提交", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }

            if (XtraMessageBox.Show("确定要提交吗", "提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No) return;

            // Save returns only -1, 0 or 1. On -1 the method exits without a further message, and
            // on 1 it reports the failed save.
            int status = Save(true);
            if (status == -1) return;
            else if (status == 1)
            {
                XtraMessageBox.Show("保存出库单失败", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }

            else
            {
                // Status and the reject reason are set on the in-memory record, which is then
                // passed to Submit as a one-element list.
                OutInfo.Statue = SYLERO.CarManager.Model.Enums.StatueType.Commited;
                OutInfo.RebackeReason = "";
                if (!_outStorageBll.Submit(new List<OutStorageInfo>() { OutInfo }))
                {
                    XtraMessageBox.Show("提交出库单失败", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                else
                {
                    XtraMessageBox.Show("提交出库单成功", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None);
                    this.isCancelClick = false;
                    this.Close();
                }
                
            }
            

        }

        /// <summary>
        /// Inint runs before the record's values are written into the control. The reject-reason
        /// editor and its label are hidden here and shown again only for a Rebacked record in edit
        /// mode.
        /// </summary>
        private void OutStorageDetailForm_Load(object sender, EventArgs e)
        {
            this.outStorageDetailControl.Inint();
            this.outStorageDetailControl.SetTextEditValue(OutInfo);
            this.outStorageDetailControl.StockMissingMessage(OutInfo);
            this.reback_memoEdit.ReadOnly = true;
            this.reback_memoEdit.Visible = false;
            this.labelControl2.Visible = false;

          
            // In edit mode, HalfSaved and Rebacked records stay editable; Rebacked also enables
            // the quantity column and shows the reject reason. Every other status gets a read-only
            // view with the tree panel collapsed.
            if (BtnFunction == SYLERO.CarManager.Model.Enums.BtnFunctionType.Edit)
            {
                if (OutInfo.Statue == SYLERO.CarManager.Model.Enums.StatueType.HalfSaved)
                {
                    this.deviceTree.RefreshTree(GetTreeNods());
                    this.outStorageDetailControl.EnableControl(true);
                    this.outStorageDetailControl.EnableGridView(true);
                    this.outStorageDetailControl.EnableColumn(SYLERO.CarManager.Model.Enums.StatueType.HalfSaved);
                    this.deviceTree.Enabled = true;
                    this.simpleButton_Submit.Visible = true;
                    this.simpleButton_Edit.Visible = true;
                    this.simpleButton_Save.Visible = true;
                    this.staffNameText_ChargerName.Enabled = true;
                }
                else if (OutInfo.Statue == SYLERO.CarManager.Model.Enums.StatueType.Rebacked)
                {
                    this.deviceTree.RefreshTree(GetTreeNods());
                    this.outStorageDetailControl.EnableControl(true);
                    this.outStorageDetailControl.EnableGridView(true);
                    this.outStorageDetailControl.EnableNumColumn(true);
                    this.outStorageDetailControl.EnableColumn(SYLERO.CarManager.Model.Enums.StatueType.HalfSaved);
                    this.deviceTree.Enabled = true;
                    this.simpleButton_Submit.Visible = true;
                    this.simpleButton_Edit.Visible = true;
                    this.simpleButton_Save.Visible = true;
                    this.staffNameText_ChargerName.Enabled = true;
                    this.labelControl2.Visible = true;
                    this.reback_memoEdit.Visible = true;

                }
                else
                {
                    // 380 matches the tree panel's designer MinSize and SplitterPosition, so a
                    // 1299-wide form becomes 919. MinSize is zeroed first so that the splitter can
                    // move to 0.
                    this.Width = this.Width - 380;
                    this.splitContainerControl1.Panel1.MinSize = 0;
                    this.splitContainerControl1.SplitterPosition = 0;

                    this.outStorageDetailControl.EnableControl(false);
                    this.outStorageDetailControl.EnableGridView(false);
                    this.outStorageDetailControl.EnableColumn(SYLERO.CarManager.Model.Enums.StatueType.Default);
                    this.deviceTree.Enabled = false;
                    this.simpleButton_Submit.Visible = false;
                    this.simpleButton_Edit.Visible = false;
                    this.simpleButton_Save.Visible = false;
                    this.staffNameText_ChargerName.Enabled = false;
                }
            }
            // New records load the tree and show Save in place of Edit. This check runs separately
            // from the Edit branch, after it.
            if (BtnFunction == SYLERO.CarManager.Model.Enums.BtnFunctionType.AddInfo)
            {
                this.deviceTree.RefreshTree(GetTreeNods());
                this.simpleButton_Save.Show();
                this.simpleButton_Edit.Hide();
                this.deviceTree.Enabled = true;
                this.simpleButton_Submit.Visible = true;
                this.simpleButton_Edit.Visible = false;
                this.simpleButton_Save.Visible = true;
                this.staffNameText_ChargerName.Enabled = true;
                this.outStorageDetailControl.EnableControl(true);
                this.outStorageDetailControl.EnableColumn(SYLERO.CarManager.Model.Enums.StatueType.HalfSaved);
            }
            // These run in every mode after the branches. Resetting the handler fields and setting
            // Staffer here is what Save's Staffer check depends on.
            this.reback_memoEdit.Text = OutInfo.RebackeReason;
            this.staffNameText_ChargerName.Text = OutInfo.ChargerName;
            this.staffNameText_OutPersonName.Text = Session.LoginUser.StaffInfo == null ? "" : Session.LoginUser.StaffInfo.Name;
            this.staffNameText_OutPersonName.Tag = Session.LoginUser.StaffInfo == null ? "" : Session.LoginUser.StaffInfo.No;
            this.staffNameText_OutPersonName.Staffer = Session.LoginUser.StaffInfo;
          

        }

        /// <summary>
        /// Builds the tree in two passes. First, one node per device type, keyed by type Id and
        /// parented by ParentId. Then one BLL query per type, adding a node for each of its
        /// devices; device nodes get a combined Id so they cannot collide with type Ids. For
        /// example, type 3 with device 7 gives "3-7", shown as "Name(Model)".
        /// </summary>
        private List<SYLERO.CarManager.Model.TreeNode> GetTreeNods()
        {



            List<SYLERO.CarManager.Model.DeviceType> deviceTypes = _devideTypeBll.GetDeviceTypes();
            List<SYLERO.CarManager.Model.TreeNode> nodes = new List<SYLERO.CarManager.Model.TreeNode>();
            deviceTypes.ForEach(d =>
            {
                nodes.Add(new SYLERO.CarManager.Model.TreeNode { Id = d.Id.ToString(), Name = d.TypeName, ParentId = d.ParentId.ToString(), DataContent = d });
            });
            deviceTypes.ForEach(d =>
            {
                _devideTypeBll.GetDeviceInfoByTypeId(d.Id).ForEach(dev =>
                {
                    // Each device is tagged with its type's name before it is stored as node
                    // content.
                    dev.TypeName = d.TypeName;
                    nodes.Add(new SYLERO.CarManager.Model.TreeNode { Id = string.Format("{0}-{1}", d.Id, dev.Id), Name = string.Format("{0}({1})", dev.Name, dev.Model), ParentId = d.Id.ToString(), DataContent = dev });
                });
            });
            return nodes;
        }

        /// <summary>
        /// Queries today's outbound records in one page of int.MaxValue rows, keeps those with
        /// Statue above 0, Type 0 and no "BD" in the number, and takes the largest number as a
        /// string. Numbers are "CK", four year digits, and two-digit month and day, so the sequence
        /// starts at index 10. For example, a sequence of 012 gives 13, which is formatted as
        /// "013"; with no match the sequence is "001".
        /// </summary>
        private string CreateOutnStoragNo()
        {
            int totalCount = 1;
            StorageQueryParam param = new StorageQueryParam()
            {
                pageIndex = 1,
                pageSize = int.MaxValue,
                Data = new InStorageInfo()
                {
                    Statue = SYLERO.CarManager.Model.Enums.StatueType.Default
                },
                Token = Session.Token,
                StorDateQuerType = SYLERO.CarManager.Model.QuerDateType.OutStorage,
                StartDate = DateTimeEx.ToStartDateTime(DateTime.Now),
                EndDate = DateTimeEx.ToEndDateTime(DateTime.Now)

            };
            List<OutStorageInfo> outlists = _outStorageBll.QueryByDatebase(param, out totalCount);
            int m = DateTime.Now.Month;
            string month = m < 10 ? string.Format("0{0}", m) : m.ToString();
            int d = DateTime.Now.Day;
            string day = d < 10 ? string.Format("0{0}", d) : d.ToString();

            // The out value from the query is discarded and the counter reset, so an empty day
            // starts at 1.
            totalCount = 1;
            var current = from s in outlists where s.Statue > 0 && s.Type == 0 && !s.No.Contains("BD") select s;

            if (current.Count() > 0)
                totalCount = int.Parse(current.Max(s => s.No).Substring(10)) + 1;
            // Pads to three digits below 100; 100 and above are written unpadded, so 1000 gives
            // four digits.
            string code = totalCount < 10 ? string.Format("00{0}", totalCount) : totalCount < 100 ? string.Format("0{0}", totalCount) : totalCount.ToString();

            return string.Format("CK{0}{1}{2}{3}", DateTime.Now.Year, month, day, code);
        }

        /// <summary>
        /// Same scheme as CreateOutnStoragNo, but it counts only HalfSaved records of Type 0, and
        /// the four-letter "BDCK" prefix moves the sequence start to index 12.
        /// </summary>
        private string CreateLoactNo()
        {
            int totalCount = 1;
            StorageQueryParam param = new StorageQueryParam()
            {
                pageIndex = 1,
                pageSize = int.MaxValue,
                Data = new InStorageInfo()
                {
                    Statue = SYLERO.CarManager.Model.Enums.StatueType.Default
                },
                Token = Session.Token,
                StorDateQuerType = SYLERO.CarManager.Model.QuerDateType.OutStorage,
                StartDate = DateTimeEx.ToStartDateTime(DateTime.Now),
                EndDate = DateTimeEx.ToEndDateTime(DateTime.Now)

            };
            List<OutStorageInfo> outlists = _outStorageBll.QueryByDatebase(param, out totalCount);
            int m = DateTime.Now.Month;
            string month = m < 10 ? string.Format("0{0}", m) : m.ToString();
            int d = DateTime.Now.Day;
            string day = d < 10 ? string.Format("0{0}", d) : d.ToString();

            totalCount = 1;
            var current = from s in outlists where s.Statue == SYLERO.CarManager.Model.Enums.StatueType.HalfSaved && s.Type == 0 select s;

            if (current.Count() > 0)
                totalCount = int.Parse(current.Max(s => s.No).Substring(12)) + 1;
            string code = totalCount < 10 ? string.Format("00{0}", totalCount) : totalCount < 100 ? string.Format("0{0}", totalCount) : totalCount.ToString();

            return string.Format("BDCK{0}{1}{2}{3}", DateTime.Now.Year, month, day, code);
        }

      

        /// <summary>
        /// Shows the wait form while the detail control produces the delivery slip.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            SplashScreenManager.ShowDefaultWaitForm("正在加载...", "请稍后...");
            this.outStorageDetailControl.ExportPeisong();
            SplashScreenManager.CloseDefaultWaitForm();
        }

        /// <summary>
        /// Offers to save only when the close did not follow a success, the form is not OnlyLook,
        /// and the record is HalfSaved or Rebacked. Answering No closes without saving.
        /// </summary>
        private void OutStorageDetailForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (isCancelClick && this.BtnFunction != SYLERO.CarManager.Model.Enums.BtnFunctionType.OnlyLook && (OutInfo.Statue == SYLERO.CarManager.Model.Enums.StatueType.HalfSaved || OutInfo.Statue == SYLERO.CarManager.Model.Enums.StatueType.Rebacked))
            {
                if (System.Windows.Forms.DialogResult.Yes == XtraMessageBox.Show("是否保存", "提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question))
                {
                    int status = Save();
                    // A -1 result keeps the form open. Because -1 is also nonzero, the failure
                    // message follows it. A result of 1 shows the same message but lets the form
                    // close.
                    if (status == -1) e.Cancel = true;
                    if (status != 0)
                    {
                        XtraMessageBox.Show("保存出库单失败", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        this.isCancelClick = true;
                        return;
                    }
                    else
                    {
                        XtraMessageBox.Show("保存出库单成功", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None);
                        this.isCancelClick = false;
                    }
                }
            }
        }

    }
}
