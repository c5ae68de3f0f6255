/*
 * Shows or collects the delivery details for one repair order: the shipper picked from the staff
 * list, the receiver, the address and phone, the logistics company, the tracking number, the
 * delivery type from two radio buttons, and one attachment stored over FTP. One constructor starts
 * a fresh record from a repair order ID and number. The other loads an existing record through
 * SetDelivery. The view mode passed in drives FilesViewInit, which sets which buttons show and
 * which fields are read-only. Upload and download run on worker threads through delegate
 * BeginInvoke, and their progress callbacks share _curProcess and marshal UI updates through
 * Invoke. On confirm, GetValue writes the controls back into _delivery, which is then added or
 * modified, and every close raises the static RefreshDataEvent.
 */
using DevExpress.XtraEditors;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.BLL.StaffInfoBLLs;
using SYLERO.CarRepair.BLL.Deliver;
using SYLERO.CarRepair.Model;
using SYLERO.CarRepair.Model.Eunm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SYLERO.CarRepair.Client.RepairService
{
    public partial class DeliveryForm : Form
    {
        /// <summary>
        /// Signature of RefreshDataEvent; because the event is static, a subscriber hears closes of
        /// every DeliveryForm instance, not just one, and must unsubscribe itself.
        /// </summary>
        public delegate void RefreshDataEventHandler();

        /// <summary>
        /// 关闭时刷新数据事件
        /// </summary>
        public static event RefreshDataEventHandler RefreshDataEvent;

        /// <summary>
        /// 发货信息信息实体
        /// </summary>
        private RepairDeliveryInfo _delivery;
        /// <summary>
        /// 发货信息信息实体
        /// </summary>
        public RepairDeliveryInfo Delivery
        {
            get { return _delivery; }
            set { _delivery = value; }
        }

        /// <summary>
        /// 总文件大小
        /// </summary>
        private long _totalFileSize = 0;
        /// <summary>
        /// 当前文件进度
        /// </summary>
        private long _curProcess = 0;

        /// <summary>
        /// 上传代理
        /// </summary>
        private UpLoadDeleagteHandler OnUpLoadDeleagteHandler;

        /// <summary>
        /// Matches Upload so that BeginInvoke on this delegate runs Upload on a thread-pool thread.
        /// </summary>
        public delegate void UpLoadDeleagteHandler(FileInfo file);
        /// <summary>
        /// 下载代理
        /// </summary>
        private DownloadDeleagteHandler OnDownLoadDeleagteHandler;

        /// <summary>
        /// Matches Download; the returned save path comes back from EndInvoke, though
        /// DownloadCallBack reads the path from AsyncState instead.
        /// </summary>
        public delegate String DownloadDeleagteHandler(string savePath);

        /// <summary>
        /// 视图模式（新增、预览、编辑）
        /// </summary>
        private ViewMode _vm;
        /// <summary>
        /// 新建发货信息
        /// </summary>
        /// <param name="RepairOdersNum">返修单号</param>
        /// <param name="SerialNum">序列码</param>
        /// <param name="RepairID">返修单ID</param>
        /// <param name="vm">视图模式</param>
        public DeliveryForm(string RepairOdersNum, string SerialNum, int RepairID, ViewMode vm)
        {
            // Must run first, since every line below touches controls it creates.
            InitializeComponent();
            this._vm = vm;
            bindingRepairOrders_textEdit.Text = RepairOdersNum;
            bindingSerial_textEdit.Text = SerialNum;
            // Fresh entity for a new delivery; ok_simpleButton_Click adds rather than modifies it
            // while its Id is 0.
            _delivery = new RepairDeliveryInfo();
            _delivery.RepairOrderId = RepairID.ToString();
            _delivery.RepairOrderNo = RepairOdersNum;
            // Must come after _delivery is assigned, because it reads _delivery.FileName and
            // FileSize to fill the attachment list.
            FilesViewInit();
            
            // Places the edit button over the confirm button; each view mode shows at most one of
            // them, so they never overlap visibly.
            edit_simpleButton.Location = ok_simpleButton.Location;

            //绑定发货人
            int flag_count = 0;
            List<StaffInfo> deliver_list = new List<StaffInfo>();
            // Asks for page 1 with int.MaxValue as the page size and an empty keyword, so the
            // single page is meant to hold every staff record; the total count output is not used.
            deliver_list = new CarProductAndRepair.BLL.StaffInfoBLLs.StaffListFormBLL().QueryByKeyWord(1, int.MaxValue, string.Empty, out flag_count);
            deliver_list.ForEach(staff =>
            {
                // Whole StaffInfo objects are stored rather than names, which lets GetValue read
                // the Id back from SelectedItem.
                Person_comboBox.Items.Add(staff); //在ComboBox中显示员工
            });
            // Makes the list show each StaffInfo's Name property instead of its ToString.
            Person_comboBox.DisplayMember = "Name";

            // Starts with no shipper selected, so a new delivery has an empty shipper until one is
            // chosen.
            Person_comboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// 新建发货信息
        /// </summary>
        /// <param name="arg">发货信息</param>
        /// <param name="SerialNum">序列码</param>
        /// <param name="vm">视图模式</param>
        public DeliveryForm(RepairDeliveryInfo arg, string SerialNum, ViewMode vm)
        {
            InitializeComponent();
            this._vm = vm;
            bindingRepairOrders_textEdit.Text = arg.RepairOrderNo;
            bindingSerial_textEdit.Text = SerialNum;
            _delivery = arg;
            FilesViewInit();
            edit_simpleButton.Location = ok_simpleButton.Location;

            //绑定发货人
            int flag_count = 0;
            List<StaffInfo> deliver_list = new List<StaffInfo>();
            deliver_list = new CarProductAndRepair.BLL.StaffInfoBLLs.StaffListFormBLL().QueryByKeyWord(1, int.MaxValue, string.Empty, out flag_count);
            deliver_list.ForEach(staff =>
            {
                Person_comboBox.Items.Add(staff); //在ComboBox中显示员工
            });
            Person_comboBox.DisplayMember = "Name";

            Person_comboBox.SelectedIndex = -1;
            // Runs after the staff list is filled and after FilesViewInit, so the shipper text and
            // other fields land in controls whose mode is already set.
            SetDelivery(arg);
        }

        /// <summary>
        /// 为页面设置值
        /// </summary>
        /// <param name="arg"></param>
        public void SetDelivery(RepairDeliveryInfo arg)
        {
            // Replaces the form's entity with arg, so later uploads and GetValue write into the
            // caller's object.
            _delivery = arg;
            Person_comboBox.Text = arg.DeliveryPersonName;
            ReceivePerson_textEdit.Text = arg.Receiver;
            ReceiveAdress_textEdit.Text = arg.Address;
            ReceiveCellphone_textEdit.Text = arg.ReceiverConnecte;
            Express_comboBoxEdit.Text = arg.LogisticsCompany;
            ExpressNum_textEdit.Text = arg.CourierNo; ;
            // Type 1 checks the first radio button and 2 the second; any other value leaves both
            // unchecked, and confirming is then refused until one is chosen.
            if (arg.Type == 1) this.radioButton1.Checked = true;
            if (arg.Type == 2) this.radioButton2.Checked = true;
        }

        /// <summary>
        /// 隐藏编辑按钮
        /// </summary>
        public void HideEditeButton()
        {
            // Lets the caller remove the edit button regardless of the view mode set at
            // construction.
            this.edit_simpleButton.Hide();
        }
        #region 发货单附件上传
        /// <summary>
        /// Lets the user pick one file and starts its FTP upload in the background, showing the
        /// name, size and progress.
        /// </summary>
        private void upload_simpleButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog_Send = new OpenFileDialog();
            //设置文件类型
            openFileDialog_Send.Multiselect = false;
            openFileDialog_Send.Filter = "所有文件|*.*";
            //若为“取消”则返回
            if (openFileDialog_Send.ShowDialog() == DialogResult.Cancel) { return; }
            //若没选中文件，则返回
            if (openFileDialog_Send.FileNames.Count() == 0) { return; }
            string FileName = openFileDialog_Send.FileName;

            FileInfo info = new FileInfo(FileName);
            if (info == null)
            {
                XtraMessageBox.Show("文件不存在！");
                return;
            }
            // Resets the progress totals because UploadProcess adds each reported amount to
            // _curProcess and divides by _totalFileSize.
            this._totalFileSize = info.Length;
            this._curProcess = 0;
            // Only one attachment is kept, so any previous row is replaced.
            listView.Items.Clear();
            listView.Items.Add(info.Name);
            // Size uses integer division before formatting, e.g. 1536 bytes gives 1 and shows
            // "1.00 KB".
            listView.Items[0].SubItems.Add((info.Length / 1024).ToString("N") + " KB");
            //总进度条显示
            progressBar.Show();
            //文字提示显示
            tip_labelControl.Show();
            tip_labelControl.Text = string.Empty;
            //添加上传代理
            OnUpLoadDeleagteHandler = new UpLoadDeleagteHandler(Upload);
            // Runs Upload on a pool thread so the dialog stays responsive; UploadCallBack is
            // called when it finishes and no state object is passed.
            OnUpLoadDeleagteHandler.BeginInvoke(info, new AsyncCallback(UploadCallBack), null);
        }

        /// <summary>
        /// 上传文件
        /// </summary>
        public void Upload(FileInfo file)
        {
            // Remote folder is Directory/Upload/RepairOrder/<order number>; e.g. Directory "/data"
            // and order "R001" give "/data/Upload/RepairOrder/R001".
            FTPHostInfo info = Session.FTPHostInfo;
            string fullPath = info.Directory + "/Upload/RepairOrder/" + bindingRepairOrders_textEdit.Text.Trim();
            //判断存储文件夹是否存在
            if (!FTPClientHelper.Instance.ftpIsExistsFile(info.Directory + "/Upload"))
                FTPClientHelper.Instance.MakeDir(info.Directory + "/Upload");
            // Folders are created one level at a time, parent before child, because each MakeDir
            // call creates a single directory.
            if (!FTPClientHelper.Instance.ftpIsExistsFile(info.Directory + "/Upload/RepairOrder"))
                FTPClientHelper.Instance.MakeDir(info.Directory + "/Upload/RepairOrder");
            //判断返修单号文件夹是否存在
            if (!FTPClientHelper.Instance.ftpIsExistsFile(fullPath))
                FTPClientHelper.Instance.MakeDir(fullPath);
            //上传文件
            if (!FTPClientHelper.Instance.UploadFile(file, fullPath, UploadProcess))
            {
                XtraMessageBox.Show("上传过程中出现了错误");
            }
            else
            {
                _delivery.FileName = file.Name;
                _delivery.FilePath = fullPath + "/" + file.Name;
                _delivery.FileSize = file.Length;
                _delivery.FileIcon = new byte[1];
            }
        }

        /// <summary>
        /// 上传文件进度回调
        /// </summary>
        /// <param name="value"></param>
        private void UploadProcess(long value)
        {
            // Adds each reported amount, so the callback receives per-chunk byte counts; e.g. a
            // 2000-byte file reported in 500-byte chunks reads 25, 50, 75 and 100 percent.
            _curProcess += value;
            float percent = ((float)_curProcess / (float)_totalFileSize) * 100;
            string content = String.Format("上传进度：{0}%,当前文件{1}/{2}", percent.ToString("0.00"), 1, 1);
            //因为异步多线程上传，所以用接口调用
            this.Invoke(new Action(() =>
            {
                //显示百分比文字
                tip_labelControl.Text = content;
                //显示进度条
                progressBar.Value = (int)percent;
                // At 100 percent the counter is cleared so a later upload starts from zero, and
                // the user is told the upload finished.
                if (percent >= 100)
                {
                    _curProcess = 0;
                    percent = 100;
                    XtraMessageBox.Show("上传完成");
                }
            }));
        }
        /// <summary>
        /// 上传发货附件回调
        /// </summary>
        /// <param name="result"></param>
        private void UploadCallBack(IAsyncResult result)
        {
            // EndInvoke rethrows any exception thrown inside Upload; it is logged here instead of
            // escaping on the worker thread.
            try
            {
                OnUpLoadDeleagteHandler.EndInvoke(result);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, ex.Message, ex);
            }
        }
        #endregion

        /// <summary>
        /// Asks where to save the stored attachment, defaulting to its recorded name, then
        /// downloads it in the background.
        /// </summary>
        private void download_simpleButton_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog_Send = new SaveFileDialog();
            //设置默认文件名
            saveFileDialog_Send.FileName = _delivery.FileName;
            //若为“取消”则返回
            if (saveFileDialog_Send.ShowDialog() == DialogResult.Cancel) { return; }
            //总进度条显示
            progressBar.Show();
            //文字提示显示
            tip_labelControl.Show();
            tip_labelControl.Text = string.Empty;
            //按钮设置不可用
            download_simpleButton.Enabled = false;
            // Confirm, cancel and download stay disabled during the transfer so the form cannot be
            // saved or closed mid-download; DownloadCallBack turns them back on.
            ok_simpleButton.Enabled = false;
            cancel_simpleButton.Enabled = false;
            OnDownLoadDeleagteHandler = new DownloadDeleagteHandler(Download);
            // The chosen local path is passed as the async state so DownloadCallBack can open the
            // file afterwards.
            IAsyncResult result = OnDownLoadDeleagteHandler.BeginInvoke(saveFileDialog_Send.FileName, new AsyncCallback(DownloadCallBack), saveFileDialog_Send.FileName);
        }
        public String Download(String savePath)
        {
            // Fetches the remote file at _delivery.FilePath to savePath, reporting progress
            // through DownloadProcess.
            if (!FTPClientHelper.Instance.FTPDownloadFile(savePath, _delivery.FilePath, DownloadProcess))
            {
                XtraMessageBox.Show(String.Format("{0}下载失败", savePath), "提示");
            }
            // Returns the same path it was given, whether or not the download succeeded.
            return savePath;
        }
        private void DownloadCallBack(IAsyncResult result)
        {
            try
            {
                // Recovers the local path passed to BeginInvoke.
                string filePath = result.AsyncState as string;
                // Rethrows any exception from Download, which then skips the button re-enabling
                // below and is logged.
                OnDownLoadDeleagteHandler.EndInvoke(result);
                // Buttons belong to the UI thread, so they are re-enabled through Invoke.
                this.Invoke(new Action(() =>
                {
                    ok_simpleButton.Enabled = true;
                    cancel_simpleButton.Enabled = true;
                    edit_simpleButton.Enabled = true;
                    download_simpleButton.Enabled = true;
                }));
                // Answering Yes passes the downloaded file itself to Process.Start, which opens it
                // with its associated program.
                if (XtraMessageBox.Show("下载已完成，是否打开文件所在位置？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                System.Diagnostics.Process.Start(filePath);

            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, ex.Message, ex);
            }
            finally
            {

            }
        }
        private void DownloadProcess(long value)
        {
            // Assigns instead of adding, so the download callback reports a running total; e.g.
            // FileSize 4096 and value 1024 give 25.00%.
            _curProcess = value;
            float percent = ((float)_curProcess / (float)_delivery.FileSize) * 100;
            // A 0/0 result is NaN and shows 0; a total over FileSize, or any bytes against a
            // FileSize of 0, is capped at 100.
            percent = float.IsNaN(percent) ? 0 : Math.Min(percent, 100);
            string content = String.Format("下载进度：{0}%,当前文件{1}/{2}", percent.ToString("0.00"), 1, 1);
            //因为异步多线程下载，所以用接口调用
            this.Invoke(new Action(() =>
            {
                //显示百分比文字
                tip_labelControl.Text = content;
                //显示进度条
                progressBar.Value = (int)percent;
                // At 100 percent the shared counter is cleared for the next transfer; unlike
                // upload, no message is shown here.
                if (percent >= 100)
                {
                    _curProcess = 0;
                    percent = 100;
                }
            }));
        }

        /// <summary>
        /// 文件界面初始化
        /// </summary>
        private void FilesViewInit()
        {
            // Clears the attachment row and hides progress so a mode change starts from a clean
            // state before the row is rebuilt below.
            listView.Items.Clear();
            progressBar.Hide();
            tip_labelControl.Hide();

            // New and Modify make the fields editable with upload shown; View and Edit lock them
            // with download shown; only Edit shows the edit button while hiding confirm.
            switch (_vm)
            {
                case ViewMode.New:
                    //新建
                    this.edit_simpleButton.Hide();
                    download_simpleButton.Hide();
                    Person_comboBox.Enabled = true;
                    ReceivePerson_textEdit.Properties.ReadOnly = false;
                    ReceiveCellphone_textEdit.Properties.ReadOnly = false;
                    ReceiveAdress_textEdit.Properties.ReadOnly = false;
                    Express_comboBoxEdit.Enabled = true;
                    ExpressNum_textEdit.Properties.ReadOnly = false;
                    progressBar.Hide();
                    tip_labelControl.Hide();
                    break;
                case ViewMode.View:
                    //预览
                    edit_simpleButton.Hide();
                    upload_simpleButton.Hide();
                    download_simpleButton.Show();
                    // Download takes the upload button's spot because upload is hidden in this
                    // mode.
                    download_simpleButton.Location = upload_simpleButton.Location;
                    Person_comboBox.Enabled = false;
                    ReceivePerson_textEdit.Properties.ReadOnly = true;
                    ReceiveCellphone_textEdit.Properties.ReadOnly = true;
                    ReceiveAdress_textEdit.Properties.ReadOnly = true;
                    Express_comboBoxEdit.Enabled = false;
                    ExpressNum_textEdit.Properties.ReadOnly = true;
                    progressBar.Hide();
                    tip_labelControl.Hide();
                    break;
                case ViewMode.Edit:
                    edit_simpleButton.Show();
                    // Confirm is hidden so the user must press edit, which switches to Modify,
                    // before saving.
                    ok_simpleButton.Hide();//在编辑栏隐藏【确定】按钮
                    upload_simpleButton.Hide();
                    download_simpleButton.Show();
                    download_simpleButton.Location = upload_simpleButton.Location;
                    Person_comboBox.Enabled = false;
                    ReceivePerson_textEdit.Properties.ReadOnly = true;
                    ReceiveCellphone_textEdit.Properties.ReadOnly = true;
                    ReceiveAdress_textEdit.Properties.ReadOnly = true;
                    Express_comboBoxEdit.Enabled = false;
                    ExpressNum_textEdit.Properties.ReadOnly = true;
                    progressBar.Hide();
                    tip_labelControl.Hide();
                    break;
                // Reached from edit_simpleButton_Click; upload replaces download so a new
                // attachment can overwrite the recorded one.
                case ViewMode.Modify:
                    //修改
                    edit_simpleButton.Show();
                    upload_simpleButton.Show();
                    download_simpleButton.Hide();
                    Person_comboBox.Enabled = true;
                    ReceivePerson_textEdit.Properties.ReadOnly = false;
                    ReceiveCellphone_textEdit.Properties.ReadOnly = false;
                    ReceiveAdress_textEdit.Properties.ReadOnly = false;
                    Express_comboBoxEdit.Enabled = true;
                    ExpressNum_textEdit.Properties.ReadOnly = false;
                    progressBar.Hide();
                    tip_labelControl.Hide();
                    break;
                // Any other mode hides both file buttons and leaves the fields as the designer set
                // them.
                default:
                    download_simpleButton.Hide();
                    upload_simpleButton.Hide();
                    break;
            }
            // With no recorded attachment the list stays empty; otherwise size shows with two
            // decimals, e.g. 1536 bytes gives "1.50 KB".
            if (_delivery.FileName == null)
                return;
            listView.Items.Add(_delivery.FileName);
            listView.Items[0].SubItems.Add(((float)_delivery.FileSize / 1024).ToString("N") + " KB");
        }

        /// <summary>
        /// 确认关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ok_simpleButton_Click(object sender, EventArgs e)
        {
            // A delivery type is required before anything else is asked.
            if (!(radioButton1.Checked || radioButton2.Checked))
            {
                XtraMessageBox.Show("请选择发货类型！");
                return;
            }

            if (DialogResult.No == XtraMessageBox.Show("确认进行该操作吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;
            // GetValue returns _delivery itself, now filled from the controls.
            _delivery = GetValue();
            // An empty FilePath means no attachment has been uploaded, so the user must confirm
            // saving without one.
            if (string.IsNullOrEmpty(_delivery.FilePath))
            {
                if (XtraMessageBox.Show("暂未上传发货单附件，确认提交吗？", "消息", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
            }
            DeliverBLL deliverBLL = new DeliverBLL();
            bool isOk = false;
            // Id 0 means the record has never been saved, so it is added; any other Id is treated
            // as an update.
            if (_delivery.Id == 0)
            {
                isOk = deliverBLL.AddRepairDeliveryInfo(_delivery);
                if (isOk)
                    XtraMessageBox.Show("新建发货信息成功！请在总览界面查看发货信息");
                else
                    XtraMessageBox.Show("新建失败！");
            }
            else
            {
                isOk = deliverBLL.ModifyRepairDeliveryInfo(_delivery);
                if (isOk)
                    XtraMessageBox.Show("修改发货信息成功！请在总览界面查看发货信息");
                else
                    XtraMessageBox.Show("修改失败！");
            }
            // Closes whether or not saving succeeded; DeliveryForm_FormClosing still asks for
            // confirmation and may keep the form open.
            this.Close();
        }

        private void cancel_simpleButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 获取页面输入值
        /// </summary>
        /// <returns></returns>
        private RepairDeliveryInfo GetValue()
        {
            RepairDeliveryInfo delivery = new RepairDeliveryInfo();
            // The new instance is discarded and the fields are written straight into _delivery,
            // keeping its Id, repair order link and attachment data.
            delivery = _delivery; //发货信息赋值，防止丢失修改页面未显示的数据，也避免了添加附件信息时再在保存时查数据库操作
            delivery.DeliveryPersonName = Person_comboBox.Text;
            // A typed name that matches no selected StaffInfo saves the name with DeliveryPersonId
            // 0.
            delivery.DeliveryPersonId = (Person_comboBox.SelectedItem is StaffInfo) ? (Person_comboBox.SelectedItem as StaffInfo).Id : 0;
            delivery.Receiver = ReceivePerson_textEdit.Text.Trim();
            delivery.Address = ReceiveAdress_textEdit.Text.Trim();
            delivery.ReceiverConnecte = ReceiveCellphone_textEdit.Text.Trim();
            delivery.LogisticsCompany = Express_comboBoxEdit.Text.Trim();
            delivery.CourierNo = ExpressNum_textEdit.Text.Trim();
            // The delivery date is reset to today on every save, including modifications.
            delivery.DeliveryDateTime = DateTime.Today;
            // If neither button is checked the old Type stays, though ok_simpleButton_Click
            // refuses that case first.
            if (radioButton1.Checked) delivery.Type = 1;
            if (radioButton2.Checked) delivery.Type = 2;
            return delivery;
        }

        /// <summary>
        /// 按钮编辑事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void edit_simpleButton_Click(object sender, EventArgs e)
        {
            // Switches to Modify and reruns FilesViewInit, which unlocks the fields and rebuilds
            // the attachment row from _delivery.
            _vm = ViewMode.Modify;
            FilesViewInit();
            ok_simpleButton.Show();
            edit_simpleButton.Hide();
        }

        /// <summary>
        /// 关闭后发送更新底部信息事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeliveryForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Raised after every close, whether the form was saved or cancelled.
            if (RefreshDataEvent != null)
            {
                RefreshDataEvent();
            }
        }

        private void DeliveryForm_Load(object sender, EventArgs e)
        {

        }

        private void DeliveryForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close, including the one after confirming or cancelling, asks the user first;
            // answering No sets Cancel and keeps the form open.
            if (DevExpress.XtraEditors.XtraMessageBox.Show("确认退出吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                e.Cancel = true;
                return;
            }
            else
            {
                e.Cancel = false;
                return;
            }
        }
    }
}
