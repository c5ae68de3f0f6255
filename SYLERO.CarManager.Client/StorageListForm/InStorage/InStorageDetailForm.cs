/*
 * Runs the dialog for creating, editing or viewing one inbound storage order. The caller sets
 * BtnFunction and InStorageInfo before showing the form; Load switches on them to decide whether
 * the device-type tree is filled, whether the detail control is editable and which buttons appear.
 * Double-clicking a device in the tree sends it into the detail control, and Save and Submit write
 * the control's content back through InStorageBLL. Each button that closes the form first clears
 * _isFormClose, so FormClosing offers to save only when the window is closed some other way. Two
 * static helpers build day-based order numbers by querying today's orders.
 */
using DevExpress.XtraEditors;
using SYLERO.CarManager.BLL.DeviceBLLs;
using SYLERO.CarManager.BLL.InStorageBLLS;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TreeNode = SYLERO.CarManager.Model.TreeNode;

namespace SYLERO.CarManager.Client.StorageListForm.InStorage
{
    public partial class InStorageDetailForm : XtraForm
    {
        /// <summary>
        /// Saves, modifies, submits and queries orders; CreateInStoragNo and CreateLocalNo build
        /// their own instances instead of using this one.
        /// </summary>
        InStorageBLL _instorageBll;
        /// <summary>
        /// Supplies the device types and the devices of each type that fill the tree.
        /// </summary>
        DeviceTypBll _devideTypeBll;
        /// <summary>
        /// True while no button has started the close; FormClosing shows its save prompt only in
        /// that state, and every button path that closes sets it to false first.
        /// </summary>
        bool _isFormClose=true;

        public InStorageDetailForm()
        {
            InitializeComponent();
            _instorageBll = new InStorageBLL();
            _devideTypeBll = new DeviceTypBll();
            // Cancel sets IsCancel to true and the save paths set it to false, so after the dialog
            // closes the caller can read it to tell whether the user backed out.
            IsCancel = false;
        }

        /// <summary>
        /// Read once in Load to pick the mode, and again in FormClosing, which never prompts in
        /// RebackFunction mode.
        /// </summary>
        public BtnFunctionType BtnFunction { get; set; }
        /// <summary>
        /// The update, reback and default branches of Load read this directly, so it must be
        /// non-null in those modes. Save replaces it with the control's content and, for a new
        /// order, with the copy the server returns.
        /// </summary>
        public InStorageInfo InStorageInfo { get; set; }
        public bool IsCancel { get; set; }

        /// <summary>
        /// Builds a flat node list in two passes: one node per device type keyed by its id and
        /// parent id, then one node per device placed under its type. Device ids are written as
        /// "typeId-deviceId", so type 3 with device 12 gives "3-12" and cannot collide with a type
        /// id. DataContent holds either the DeviceType or the DeviceInfo; only DeviceInfo is acted
        /// on when a node is double-clicked.
        /// </summary>
        private List<TreeNode> GetTreeNods()
        {
            List<DeviceType> lst = _devideTypeBll.GetDeviceTypes();
            List<TreeNode> nodes = new List<TreeNode>();
            lst.ForEach(d =>
            {
                nodes.Add(new TreeNode()
                {
                    Id = d.Id.ToString(),
                    Name = d.TypeName,
                    ParentId = d.ParentId.ToString(),
                    DataContent = d
                });
            });

            // Runs one device query per type, so all type nodes come before all device nodes in
            // the list.
            lst.ForEach(d =>
            {
                _devideTypeBll.GetDeviceInfoByTypeId(d.Id).ForEach(dev =>
                {
                    // Stamps each device with its type's name before it goes into DataContent, so
                    // the object handed out by the tree already carries it.
                    dev.TypeName = d.TypeName;
                    nodes.Add(new TreeNode()
                    {
                        Id = string.Format("{0}-{1}", d.Id, dev.Id),
                        Name = string.Format("{0}({1})", dev.Name, dev.Model),
                        ParentId = d.Id.ToString(),
                        DataContent = dev,
                    });
                });
            });

            return nodes;
        }

        private void InStorageDetailForm_Load(object sender, EventArgs e)
        {
            // Init runs before the mode switch so SetTextEditValue and EnableControl act on a
            // prepared control.
            this.inStorageDetailControl.Init();
            switch (BtnFunction)
            {
                #region 添加功能(0)
                // No existing order is loaded in this mode; the form starts empty and editable.
                case BtnFunctionType.AddFunction:
                    {
                        this.deviceTree.RefreshTree(GetTreeNods());
                        this.inStorageDetailControl.EnableControl(true);
                        this.simpleButton_Save.Visible = true;
                        this.simpleButton_Submit.Visible = true;
                        this.simpleButton_Cancel.Visible = true;
                        this.simpleButton_Submit.Text = "提交";
                    }
                    break;
                #endregion

                #region 更新功能(1)
                // Fields stay editable only while the order is New or Rebeacked; any other status
                // shows it read-only with Save and Submit hidden. The reject reason label is shown
                // only for a Rebeacked order.
                case BtnFunctionType.UpdateFunction:
                    {
                        this.deviceTree.RefreshTree(GetTreeNods());
                        this.inStorageDetailControl.SetTextEditValue(InStorageInfo);
                        this.label_RebackResson.Text = string.Format("{0}", InStorageInfo.RebackeReason);
                        this.label_RebackResson.Visible = InStorageInfo.Statue == StatueType.Rebeacked ? true : false;
                        if (InStorageInfo.Statue == StatueType.Rebeacked || InStorageInfo.Statue == StatueType.New)
                        {
                            this.inStorageDetailControl.EnableControl(true);
                            this.simpleButton_Save.Visible = true;
                            this.simpleButton_Submit.Visible = true;
                            this.simpleButton_Cancel.Visible = true;
                        }
                        else
                        {
                            this.inStorageDetailControl.EnableControl(false);
                            this.simpleButton_Save.Visible = false;
                            this.simpleButton_Submit.Visible = false;
                            this.simpleButton_Submit.Text = "提交";
                        }

                    }
                    break;

                #endregion

                #region 打回功能(3)
                case BtnFunctionType.RebackFunction:
                    {
                        // Reback mode hides the tree: the form narrows by 400 pixels and the left
                        // panel collapses. Its MinSize is lowered first because the designer's 400
                        // minimum applies to that panel. The tree is never filled in this mode.
                        this.Width -= 400;
                        this.splitContainerControl1.Panel1.MinSize = 0;
                        this.splitContainerControl1.SplitterPosition = 0;
                        this.inStorageDetailControl.SetTextEditValue(InStorageInfo);
                        this.inStorageDetailControl.EnableControl(false);
                        this.simpleButton_Save.Visible = false;
                        this.simpleButton_Submit.Visible = false;
                        this.simpleButton_Submit.Text = "提交";
                        this.label_RebackResson.Text = string.Format("打回原因：{0}", InStorageInfo.RebackeReason);
                        this.label_RebackResson.Visible = InStorageInfo.Statue == StatueType.Rebeacked ? true : false;
                    }
                    break;
                #endregion

                default:
                    {
                        // Any other mode is a read-only view with the tree still filled.
                        this.deviceTree.RefreshTree(GetTreeNods());
                        this.inStorageDetailControl.SetTextEditValue(InStorageInfo);
                        this.inStorageDetailControl.EnableControl(false);
                        this.simpleButton_Save.Visible = false;
                        this.simpleButton_Submit.Visible = false;
                        this.simpleButton_Submit.Text = "提交";
                    }
                    break;
            }

        }

        private void simpleButton_Save_Click(object sender, EventArgs e)
        {
            // A result of -1 means nothing was saved and gets no message. On 0 the form closes
            // without the FormClosing prompt. Any other value reports failure and leaves the form
            // open.
            var result = this.Save(false);

            if (result == -1) return;
            if (result != 0)
            {
                XtraMessageBox.Show("保存入库单失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                XtraMessageBox.Show("保存入库单成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.None);
                _isFormClose = false;
                IsCancel = false;
                this.Close();
            }
        }

        private void simpleButton_Submit_Click(object sender, EventArgs e)
        {
            // This general confirmation comes before every check; a second confirmation follows
            // once validation passes.
            if (XtraMessageBox.Show("确认进行该项操作吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            if ((sender as SimpleButton).Text == "关闭")
            {
                IsCancel = true;
                _isFormClose = false;
                this.Close();
                return;
            }
            // Checks run in this order: content validity, then a non-empty material list, then
            // every count above zero. Each one stops before anything is saved.
            if (!this.inStorageDetailControl.ContentValid()) return;

            if (!this.inStorageDetailControl.MaterialIsNotNull())
            {
                XtraMessageBox.Show("物料详情表单数据为空,无法提交", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (!this.inStorageDetailControl.CheckCount())
            {
                XtraMessageBox.Show("存在入库数量小于等于0的物料,无法提交", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DialogResult result = XtraMessageBox.Show("确定要提交吗", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.No) return;

            // Only a result of 1 is reported here. A -1 from Save stops the submit silently.
            var saveResult = Save(true);
            if (saveResult == -1) return;
            if (saveResult == 1)
            {
                XtraMessageBox.Show("保存入库单失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Status and reason are changed only on the in-memory order after it has been saved,
            // and then sent with Submit. Clearing RebackeReason drops any earlier reject reason.
            // If Submit returns false the form stays open.
            InStorageInfo.Statue = StatueType.Commit;
            InStorageInfo.RebackeReason = "";

            if (!this._instorageBll.Submit(InStorageInfo))
            {
                XtraMessageBox.Show("提交入库单失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                XtraMessageBox.Show("提交入库单成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.None);
                _isFormClose = false;
                this.Close();
            }
        }

        private void simpleButton_Cancel_Click(object sender, EventArgs e)
        {
            // Closes without the save prompt and marks the dialog as cancelled for the caller.
            this._isFormClose = false;
            this.IsCancel = true;
            this.Close();
        }

        /// <summary>
        /// Returns 0 on success, 1 when modifying an existing order fails, and -1 when nothing was
        /// saved. That covers a null from the control, a negative Id and a null SaveInStorage
        /// result. Id 0 is treated as a new order and any positive Id as an existing one.
        /// </summary>
        private int Save(bool isSubmint = false)
        {
            InStorageInfo = this.inStorageDetailControl.GetInStorageInfo();
            if (InStorageInfo == null) return -1;

            CustomResult getResult = null;
            if (InStorageInfo.Id == 0)
            {
                getResult = this._instorageBll.SaveInStorage(InStorageInfo);
            }
            else if (InStorageInfo.Id > 0)
            {
                return this._instorageBll.ModifyInStorage(InStorageInfo) ? 0 : 1;
            }
            if (getResult == null) return -1;
            // The returned data is parsed from JSON into the form's order. If it carries the new
            // Id, a later Save from the same form takes the modify branch rather than creating a
            // second order.
            InStorageInfo = Newtonsoft.Json.JsonConvert.DeserializeObject<InStorageInfo>(getResult.data.ToString());
            return 0;
        }

        private void DeviceTree_TreeNodeDoubleClick(object obj, int type)
        {
            // Type-level nodes carry a DeviceType, so the cast yields null and double-clicking
            // them does nothing; the int from the tree is passed through unchanged.
            DeviceInfo device = obj as DeviceInfo;
            if (device == null) return;
            this.inStorageDetailControl.SetSelecteRowDeviceInfo(device, type);
        }

        private void InStorageDetailForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only when no button started the close, the mode is not Reback,
            // and the order is New or Rebeacked. Answering No lets the form close without saving.
            if (this._isFormClose && this.BtnFunction != BtnFunctionType.RebackFunction)
            {
                if (this.InStorageInfo != null)
                {
                    if (this.InStorageInfo.Statue == StatueType.New
                        || this.InStorageInfo.Statue == StatueType.Rebeacked)
                    {
                        if (System.Windows.Forms.DialogResult.Yes == XtraMessageBox.Show("是否保存", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                        {
                            _isFormClose = true;
                            IsCancel = false;
                            // When Save does not give 0 the close is cancelled, and the failure
                            // message is shown as well.
                            var result = Save();
                            if (result != 0)
                            {
                                e.Cancel = true;
                            }
                            if (result != 0)
                            {
                                XtraMessageBox.Show("保存入库单失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            else
                            {
                                XtraMessageBox.Show("保存入库单成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.None);
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// 入库编号
        /// </summary>
        /// <returns></returns>
        public static string CreateInStoragNo()
        {
            // The query's out parameter overwrites this value, and the serial is reset to 1
            // further down.
            int count = 1;
            // Asks for one page of int.MaxValue rows, which returns every order of any status
            // whose commit date falls within today.
            StorageQueryParam queryParam = new StorageQueryParam()
            {
                pageIndex = 1,
                pageSize = int.MaxValue,
                Data = new InStorageInfo() { Statue = StatueType.All },
                Token = Session.Token,
                StorDateQuerType = QuerDateType.CommitDate,
                StartDate = DateTimeEx.ToStartDateTime(DateTime.Now),
                EndDate = DateTimeEx.ToEndDateTime(DateTime.Now)
            };
            List<InStorageInfo> inStorages = new InStorageBLL().QueryInStorages(queryParam, out count);
            int month = DateTime.Now.Month;
            // Pads month and day to two digits, so 3 becomes "03" and 11 stays "11".
            string monthText = month < 10 ? string.Format("0{0}", month) : month.ToString();
            int day = DateTime.Now.Day;
            string dayText = day < 10 ? string.Format("0{0}", day) : day.ToString();
            count = 1;
            // Compares enum values, keeping only orders whose status is ordered after New.
            var committed = inStorages.Where(s => s.Statue > StatueType.New);
            // Serial is the part of the greatest committed number from index 10 on, plus one; for
            // "RK20240105007" that part is "007", so the next serial is 8, formatted as "008". The
            // largest number is picked by string order, so this holds only while serials keep a
            // fixed width. An empty query result leaves the serial at 1.
            if (committed.Count() > 0) count = int.Parse(committed.Max(s => s.No).Substring(10)) + 1;
            // Pads the serial to at least three digits: 7 becomes "007", 42 becomes "042" and 123
            // stays "123". The result is "RK", the four-digit year, month, day and serial.
            string serial = count < 10 ? string.Format("00{0}", count) : count < 100 ? string.Format("0{0}", count) : count.ToString();
            return string.Format("RK{0}{1}{2}{3}", DateTime.Now.Year, monthText, dayText, serial);
        }

        /// <summary>
        /// 本地临时入库编号
        /// </summary>
        /// <returns></returns>
        public static string CreateLocalNo()
        {
            // Follows the same steps as CreateInStoragNo, but queries by creation date and uses
            // the "BDRK" prefix.
            int count = 1;
            StorageQueryParam queryParam = new StorageQueryParam()
            {
                pageIndex = 1,
                pageSize = int.MaxValue,
                Data = new InStorageInfo() { Statue = StatueType.All },
                Token = Session.Token,
                StorDateQuerType = QuerDateType.CreateDate,
                StartDate = DateTimeEx.ToStartDateTime(DateTime.Now),
                EndDate = DateTimeEx.ToEndDateTime(DateTime.Now)
            };
            List<InStorageInfo> inStorages = new InStorageBLL().QueryInStorages(queryParam, out count);
            int month = DateTime.Now.Month;
            string monthText = month < 10 ? string.Format("0{0}", month) : month.ToString();
            int day = DateTime.Now.Day;
            string dayText = day < 10 ? string.Format("0{0}", day) : day.ToString();
            count = 1;
            var localItems = inStorages.Where(s => s.Statue == StatueType.New);
            // Local numbers carry the "BDRK" prefix, two letters longer than "RK", so the serial
            // is read from index 12. Only orders still in the New state for today's creation date
            // are counted.
            if (localItems.Count() > 0) count = int.Parse(localItems.Max(s => s.No).Substring(12)) + 1;
            string serial = count < 10 ? string.Format("00{0}", count) : count < 100 ? string.Format("0{0}", count) : count.ToString();
            return string.Format("BDRK{0}{1}{2}{3}", DateTime.Now.Year, monthText, dayText, serial);

        }

        /// <summary>
        /// 打印
        /// </summary>
        private void simpleButton_Print_Click(object sender, EventArgs e)
        {
            // The wait form stays up only while PrintView runs and is closed straight after it.
            if (XtraMessageBox.Show("确认打印吗", "消息", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm("正在加载...", "请稍后...");
            this.inStorageDetailControl.PrintView();
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseDefaultWaitForm();
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void simpleButton_Export_Click(object sender, EventArgs e)
        {
            // Export is left entirely to the detail control, with no confirmation asked first.
            this.inStorageDetailControl.ExportExcel();
        }



        private void inStorageDetailControl_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Imports materials from a single .xls or .xlsx file into a fresh order that holds only
        /// those materials, then refreshes the grid with it. The total in the message is the
        /// imported count plus the codes not found in the system.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Multiselect = false;
            openFileDialog.Filter = "Excl文件|*.xls;*.xlsx";
            if (openFileDialog.ShowDialog() == DialogResult.Cancel) return;
            InStorageInfo instrage = new InStorageInfo();
            instrage.Materials = ImportInStorage.ReadExcelOfMaterials(openFileDialog.FileName);
            this.inStorageDetailControl.GridViewRefresh(instrage);
            XtraMessageBox.Show(string.Format("Excel中共有{0}条数据，导入{1}条；有{2}条系统中不存在的物料编号", instrage.Materials.Count + ImportInStorage.NotInSystems.Count, instrage.Materials.Count, ImportInStorage.NotInSystems.Count));
            // NotInSystems is static, so it is cleared after the message to keep the next import's
            // count from including this one.
            ImportInStorage.NotInSystems.Clear();
        }

    }
}
