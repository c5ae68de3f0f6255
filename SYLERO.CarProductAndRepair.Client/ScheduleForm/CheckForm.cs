/*
 * Creates, edits or displays an acceptance record (CheckInfo) and its attached files. Picked local
 * files are listed with size and icon. On confirm they are uploaded to an FTP folder under Check/
 * named after the production system id; afterwards, on the UI thread, the form fills CkInfo from
 * its controls, saves it through CheckBll and links the ProductionSystemRecodes to it. For saved
 * records, RefreshListView lists the stored files with a download button per row; files can also
 * be downloaded all at once, removed, or opened by double-click. Background tasks share the
 * counters procee, FileSz, Successfully and downLoadNum with the progress callbacks, which update
 * the label and bar through Invoke. Callers set UIFunction and CkInfo before the form loads,
 * because CheckForm_Load reads both.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;
using SYLERO.CarProductAndRepair.BLL.CheckBlls;
using SYLERO.CarProductAndRepair.BLL.StaffInfoBLLs;
using SYLERO.CarProductAndRepair.Model;

namespace SYLERO.CarProductAndRepair.Client.ScheduleForm
{
    /// <summary>
    /// In add mode, listView row i, FileInfos[i] and Images[i] describe the same picked file. In
    /// edit and select mode, rows mirror CkInfo.CheckFileInfos instead.
    /// </summary>
    public class CheckForm : Form
    {
        private readonly CheckBll _checkBll;
        private readonly StaffListFormBLL _staffListFormBLL;
        private readonly ProductionSystemInfo _selectedSystemInfo;
        private List<ProductionSystemRecode> _productionSystemRecodes;
        /// <summary>
        /// When true, the type combo offers only the on-site entry, and the saved CheckType is
        /// fixed at 3 whatever is selected.
        /// </summary>
        private readonly bool _isKehuSure;
        /// <summary>
        /// Holds only the paths from the latest dialog pick and is cleared on every pick. FileInfos
        /// keeps growing across picks.
        /// </summary>
        private List<string> LocalPaths;
        /// <summary>
        /// Folder chosen by the download-all button; DownLoad(CheckInfo) opens this folder when it
        /// finishes.
        /// </summary>
        private string SaveDir;
        /// <summary>
        /// Bytes reported so far for the file being uploaded, summed by UploadProcess and reset to
        /// 0 after each file.
        /// </summary>
        private long procee = 0;
        /// <summary>
        /// Size of the file being transferred, used as the denominator of the progress percentage.
        /// </summary>
        private long FileSz = 0;
        /// <summary>
        /// Total file count, shown as the second number in the "x/y" progress text.
        /// </summary>
        private int downLoadNum = 0;
        /// <summary>
        /// First number in the "x/y" progress text. It is incremented after every file, whether
        /// that file failed or succeeded.
        /// </summary>
        private int Successfully = 0;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数注入 验收实体
        /// </summary>
        public CheckForm( ProductionSystemInfo model,bool isKehuSure=false )
        {
            // InitializeComponent has to run first, because the lines below use comboBox_type and
            // the other designer controls.
            InitializeComponent();
            this._selectedSystemInfo = model;
            _productionSystemRecodes=new List<ProductionSystemRecode>();
            _checkBll = new CheckBll();
            _staffListFormBLL = new StaffListFormBLL();
            LocalPaths = new List<string>();
            FileInfos = new List<FileInfo>();
            Images = new List<Image>();
            CkInfo = new CheckInfo();
            // Clearing drops the designer's three entries so that only the entries added below
            // remain.
            comboBox_type.Items.Clear();
            _isKehuSure = isKehuSure;
            // The single entry is preselected, so the type check on confirm cannot fail in this
            // mode.
            if (_isKehuSure)
            {
                comboBox_type.Items.AddRange(new object[] { "现场验收" });
                comboBox_type.SelectedIndex = 0;
            }
            else
            {
                // Order matters: the saved CheckType is SelectedIndex + 1, so internal is 1 and
                // on-site is 2.
                comboBox_type.Items.AddRange(new object[] { "内部验收", "现场验收"});
            }
        }

        /// <summary>
        /// 操作结果属性
        /// </summary>
        public bool Result { get; set; }

        /// <summary>
        /// 窗体操作
        /// </summary>
        public BtnFunctionType UIFunction { private get; set; }

        /// <summary>
        /// 存放本地文件信息
        /// </summary>
        public List<FileInfo> FileInfos { get; private set; }

        /// <summary>
        /// 存放本地文件icon
        /// </summary>
        public List<Image> Images { get; private set; }

        /// <summary>
        /// 验收记录
        /// </summary>
        public CheckInfo CkInfo { get; set; }

        /// <summary>
        /// 关联验收关系的产线记录
        /// </summary>
        public List<ProductionSystemRecode> ProductionSystemRecodes { get { return _productionSystemRecodes; } set { _productionSystemRecodes = value; } }

        /// <summary>
        /// 确定按钮
        /// </summary>
        private void button_sure_Click(object sender, EventArgs e)
        {
            // In edit mode the rows come from stored files, so this check passes even when nothing
            // new was picked and FileInfos is empty.
            if (listView.Items.Count <= 0)
            {
                XtraMessageBox.Show("请添加验收文件!", "提示", MessageBoxButtons.OK);
                return;
            }

            // The type is checked only outside the customer mode, because that mode preselects its
            // only entry.
            if (!_isKehuSure&&comboBox_type.SelectedIndex<0)
            {
                XtraMessageBox.Show("请选择验收类型!", "提示", MessageBoxButtons.OK);
                return;
            }
            // A typed name that matches no staff item leaves SelectedIndex at -1 and is rejected
            // here.
            if (comboBox_chager.SelectedIndex < 0)
            {
                XtraMessageBox.Show("请选择验收负责人!", "提示", MessageBoxButtons.OK);
                return;
            }
            labelControl_tip.Visible = true;
            progressBar1.Visible = true;
            UploadFile(FileInfos);
            Result = true;
        }

        //取消
        private void button_cancel_Click(object sender, EventArgs e)
        {
            Close();
            this.Result = false;
        }

        //参照
        private void button_browse_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Nothing is added when the dialog is cancelled.
                SaveSelectedFileInfo();
            }
        }

        /// <summary>
        /// 存储用户选择的文件信息
        /// </summary>
        private void SaveSelectedFileInfo()
        {
            // A fresh image list is built on every pick and replaces listView.SmallImageList at
            // the end.
            ImageList imageList = new ImageList();
            var filenames = openFileDialog.FileNames;
            // Only LocalPaths is cleared. New picks are appended to FileInfos and Images, and the
            // list is rebuilt from all of them.
            LocalPaths.Clear();
            foreach (string filename in filenames)
            {
                LocalPaths.Add(filename);
            }

            for (int i = 0, iLen = LocalPaths.Count; i < iLen; i++)
            {
                FileInfos.Add(new FileInfo(LocalPaths[i]));
                // Gets the icon the shell associates with the file and stores it as a bitmap at
                // the same index as its FileInfo.
                System.Drawing.Icon icon = System.Drawing.Icon.ExtractAssociatedIcon(LocalPaths[i]);
                Images.Add(icon.ToBitmap());
            }

            listView.Items.Clear();
            for (int i = 0, iLen = FileInfos.Count; i < iLen; i++)
            {
                // Size text example: 5,242,880 bytes divides to 5 MB and shows "5.00 M"; 512 bytes
                // gives 0.5 KB and shows "0.50 KB".
                double fileSize = FileInfos[i].Length;
                listView.Items.Add(Path.GetFileName(FileInfos[i].FullName));
                //计算文件大小
                if (fileSize / 1024 / 1024 / 1024 >= 1)
                    listView.Items[i].SubItems.Add((fileSize / 1024 / 1024 / 1024).ToString("N") + " GB");
                else if (fileSize / 1024 / 1024 >= 1)
                    listView.Items[i].SubItems.Add((fileSize / 1024 / 1024).ToString("N") + " M");
                else
                    listView.Items[i].SubItems.Add((fileSize / 1024).ToString("N") + " KB");

                //设置文件图标
                imageList.Images.Add(Images[i]);
                // Image i was added in this same loop, so ImageIndex i points at this file's own
                // icon.
                listView.Items[i].ImageIndex = i;
            }
            listView.SmallImageList = imageList;
        }

        #region 窗体初始化设置
        /// <summary>
        /// 窗体加载事件处理
        /// </summary>
        private void CheckForm_Load(object sender, EventArgs e)
        {
            // Overrides the designer's single selection so the context menu can remove several
            // rows at once.
            this.listView.MultiSelect = true;

            //初始化验收负责人
            int count;
            // Binds the staff list returned by QueryByKeyWord; count is not used. On save, the
            // selected item is read back as StaffInfo.
            comboBox_chager.DataSource = _staffListFormBLL.QueryByKeyWord(1, Int32.MaxValue, null, out count);
            comboBox_chager.DisplayMember = "Name";

            // Multiple files can be picked in one dialog.
            openFileDialog.Multiselect = true;
            this.openFileDialog.FileName = string.Empty;
            this.openFileDialog.InitialDirectory = "C:\\Users\\Public\\Desktop";

            foreach (ColumnHeader header in listView.Columns)
            {
                switch (header.Text)
                {
                    case "文件大小":
                        // A width of -2 makes WinForms size the column automatically.
                        header.Width = -2;
                        break;
                }
            }
            switch (this.UIFunction)
            {
                case BtnFunctionType.add:
                    {
                        // For a new record no charger is preselected, and confirm asks for one.
                        this.comboBox_chager.SelectedIndex = -1;  
                        break;
                    }
                case BtnFunctionType.edit:
                    {
                        // On a DropDownList combo, setting Text selects the matching item; text
                        // that matches no item leaves the selection unchanged.
                        this.comboBox_type.Text = CkInfo.CheckTypeName;
                        this.dateTimePicker_date.Value = CkInfo.CheckDate;
                        // The second assignment keeps only the date part, so the picker shows
                        // midnight of the check date.
                        this.dateTimePicker_date.Value = CkInfo.CheckDate.Date;
                        this.comboBox_chager.Text = CkInfo.ChargerName;
                        this.textBox_customer.Text = CkInfo.Customer;
                        this.richTextBox_remark.Text = CkInfo.Remark;

                        // Edit mode allows adding files, saving, and removing files through the
                        // context menu.
                        this.button_browse.Enabled = true;
                        this.button_sure.Enabled = true;
                        this.contextMenuStrip.Enabled = true;
                        this.RefreshListView();
                        break;
                    }
                case BtnFunctionType.select:
                    {
                        this.comboBox_type.Text = CkInfo.CheckTypeName;
                        this.dateTimePicker_date.Value = CkInfo.CheckDate;
                        this.dateTimePicker_date.Value = CkInfo.CheckDate.Date;
                        this.comboBox_chager.Text = CkInfo.ChargerName;
                        this.textBox_customer.Text = CkInfo.Customer;
                        this.richTextBox_remark.Text = CkInfo.Remark;

                        // Select mode is read-only: browse, confirm and remove are disabled, while
                        // downloading and double-click opening still work.
                        this.button_browse.Enabled = false;
                        this.button_sure.Enabled = false;
                        this.contextMenuStrip.Enabled = false;
                        this.RefreshListView();
                        break;
                    }
            }

        }
        #endregion

        #region 上传指定文件到FTP服务器
        /// <summary>
        /// 上传文件到FTP服务器
        /// </summary>
        /// <param name="files">本地文件集合</param>
        public void UploadFile(List<FileInfo> files)
        {
            FTPHostInfo ftpHostInfo = Session.FTPHostInfo;
            // Example: with a base Directory "root", files go below "root/Check/".
            String FTPPath = ftpHostInfo.Directory.ToString() + "/Check/";

            // Folders are created one level at a time: first Check/, then the per-system subfolder
            // below it.
            if (!FTPClientHelper.Instance.ftpIsExistsFile(FTPPath))
                FTPClientHelper.Instance.MakeDir(FTPPath);
            // The subfolder name is the selected system's Id, or else the first linked recode's
            // Id. With neither, files go directly into Check/. Example: Id 42 gives
            // "root/Check/42".
            if(_selectedSystemInfo!=null)
            FTPPath += _selectedSystemInfo.Id.ToString();
            else if (_productionSystemRecodes.Count()>0)
            {
                FTPPath += _productionSystemRecodes[0].Id.ToString();
            }
            if (!FTPClientHelper.Instance.ftpIsExistsFile(FTPPath))
                FTPClientHelper.Instance.MakeDir(FTPPath);
            //获取失败的index集合
            List<int> indexs = new List<int>();
            // index counts every file, so it is the zero-based row used in the failure message.
            // idx advances only after a successful upload and selects the icon from Images.
            int index = 0;
            int idx = 0;
            // Shared counters are reset before the task starts so the progress text begins at 0/n.
            procee = 0; Successfully = 0;
            downLoadNum = files.Count;
            // The upload runs off the UI thread so the progress bar can repaint. The method
            // returns at once, so the caller's Result = true is set before the upload finishes. A
            // failure in the task, such as an unreachable server, is shown to the user.
            Task.Factory.StartNew(() =>
            {
                foreach (FileInfo item in files)
                {
                    // FileSz is set before each upload so UploadProcess computes the percentage
                    // against this file's size.
                    FileSz = item.Length;
                    // UploadProcess receives chunk sizes during the transfer and sums them into
                    // procee.
                    if (!FTPClientHelper.Instance.UploadFile(item, FTPPath,UploadProcess))
                    {
                        //失败的添加到集合
                        indexs.Add(index++);
                        // A failed file still advances the counter and resets procee, so the next
                        // file starts at 0%.
                        Successfully++;
                        procee = 0;
                        continue;
                    }
                    // On success the file is appended to CkInfo.CheckFileInfos, with FilePath set
                    // to the remote folder and the name, size and icon bytes stored separately.
                    index++;
                    procee = 0;
                    Successfully++;
                    //添加验收文件列表
                    CkInfo.CheckFileInfos.Add(new CheckFileInfo
                    {
                        FilePath = FTPPath,
                        CheckInfoId = CkInfo.Id,
                        FileSize = item.Length,
                        Name = Path.GetFileName(item.FullName),
                        FileIcon = CommonHelper.Instance.getImageByte(Images[idx++])
                    });
                }

                // Invoke runs the save on the UI thread, where the controls can be read, and
                // blocks the task until it finishes.
                this.Invoke(new Action(() =>
                {
                    // If any file failed, the record is not saved and the form stays open.
                    // Example: a failed second file is reported as row 1.
                    if (indexs.Count != 0)
                    {
                        string msg = string.Empty;
                        foreach (var item in indexs)
                        {
                            msg += string.Format("第{0}行文件：{1}上传失败！\r\n", item, Path.GetFileName(files[item].FullName));
                        }
                        XtraMessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        // Confirm asks for a charger before the upload starts.
                        if (comboBox_chager.SelectedIndex == -1)
                            return;
                        // result becomes false if the save fails or the linking fails.
                        bool result = true;
                        //2：设置责任人姓名和责任人ID
                        CkInfo.ChargerId = (comboBox_chager.SelectedItem as StaffInfo).Id;
                        //3: 设置验收时间
                        CkInfo.CheckDate = dateTimePicker_date.Value;
                        // Example: internal at index 0 saves 1, on-site at index 1 saves 2, and
                        // the customer mode always saves 3.
                        CkInfo.CheckType = _isKehuSure?3:comboBox_type.SelectedIndex + 1;
                        CkInfo.Customer = this.textBox_customer.Text;
                        CkInfo.Remark = richTextBox_remark.Text;
                        // StaffId and StaffName record the logged-in user who saves, which is
                        // separate from the chosen charger.
                        CkInfo.StaffId = Session.LoginUser.StaffInfo.Id;
                        CkInfo.StaffName = Session.LoginUser.StaffInfo.Name;
                        // An id that is already set, as when editing, is kept; only a zero id
                        // takes the selected system's id.
                        if (CkInfo.ProductionSystemId == 0&&_selectedSystemInfo!=null)
                            CkInfo.ProductionSystemId = _selectedSystemInfo.Id;
                        CkInfo.ChargerName = comboBox_chager.Text.Trim();
                        // The return value of AddCheckInfo is treated as the new record id. It is
                        // later passed to AddRecordAndCheckInfo to link the production line
                        // records, and a value of 0 or less counts as failure. In edit mode the
                        // record is modified and keeps its id.
                        int insert = UIFunction == BtnFunctionType.edit ? (_checkBll.ModifyCheckInfo(CkInfo) ? CkInfo.Id : -1) : _checkBll.AddCheckInfo(CkInfo);
                        if (insert <= 0) result = false;

                        // Every linked recode gets the same check date as the record before the
                        // linking call.
                        foreach (ProductionSystemRecode productionSystemRecode in ProductionSystemRecodes)
                        {
                            productionSystemRecode.CheckDate = dateTimePicker_date.Value;
                            
                        }
                        // Linking runs only after a successful save, with the new id or, when
                        // editing, the existing one.
                        if(result)
                        result = _checkBll.AddRecordAndCheckInfo(ProductionSystemRecodes,insert);

                        if (!result)
                            XtraMessageBox.Show("添加验收信息失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        else
                            XtraMessageBox.Show("添加验收信息成功", "提示", MessageBoxButtons.OK);
                        // The form closes after either message, so a failed save also closes it.
                        Close();
                    }
                })); 
            }).ContinueWith(task => BeginInvoke(new Action(() => XtraMessageBox.Show(task.Exception.GetBaseException().Message, "异常",
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation))), TaskContinuationOptions.OnlyOnFaulted);
        }
        #endregion

        #region 下载FTP服务器指定文件到指定的路径
        /// <summary>
        /// 下载选中文件
        /// </summary>
        private void button_downloadAll_Click(object sender, EventArgs e)
        {
            // The designer defines three columns, so this returns only if they have been removed.
            if (listView.Columns.Count == 0)
                return;
            //选择保存路径
            DialogResult result = folderBrowserDialog.ShowDialog();
            if (!(result == DialogResult.OK))
                return;
            // SaveDir is kept because the all-files download opens this folder when it completes.
            SaveDir = folderBrowserDialog.SelectedPath;
            progressBar1.Visible = true;
            labelControl_tip.Visible = true;
            //2:下载指定文件到指定目录
            DownLoad(SaveDir, CkInfo);
        }
        //下载指定文件
        private void DownLoad(string savePath, CheckFileInfo checkFile)
        {
            // The remote path joins folder and name with a backslash, while the upload builds
            // folder paths with "/".
            FileSz = FTPClientHelper.Instance.GetFileSize(checkFile.FilePath + "\\" + checkFile.Name);
            downLoadNum = 1;
            // With both counters at 1, the progress text reads 1/1.
            Successfully = 1;
            Task.Factory.StartNew(() =>
            {
                // FTPDownloadProcess gets progress during the transfer. The messages in this task
                // are shown from the worker thread, not through Invoke.
                if (!FTPClientHelper.Instance.FTPDownloadFile((savePath + "\\" + checkFile.Name), checkFile.FilePath + "\\" + checkFile.Name, FTPDownloadProcess))
                {
                    XtraMessageBox.Show("下载文件失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                //下载成功：询问是否打开目标下载目录
                if (XtraMessageBox.Show("下载完成，是否打开文件所在目录？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Process.Start on a folder path opens it in the shell's file browser.
                    System.Diagnostics.Process.Start(savePath);
                }
            });
        }
        /// <summary>
        /// 下载FTP服务器上的指定文件到指定路径中
        /// </summary>
        /// <param name="savePath">下载路径</param>
        /// <param name="checkInfo">验收记录</param>
        private void DownLoad(string savePath, CheckInfo checkInfo)
        {
            //获取下载失败的index集合
            int index = 0;
            // indexs and fileNames are parallel lists, one entry per failed download.
            List<int> indexs = new List<int>();
            List<string> fileNames = new List<string>();
            downLoadNum = checkInfo.CheckFileInfos.Count;
            // Starting at 1 makes the first file show as 1/n.
            Successfully = 1;
            Task.Factory.StartNew(() =>
            {
                foreach (var item in checkInfo.CheckFileInfos)
                {
                    // FileSz is fetched per file so each file's percentage starts from its own
                    // size.
                    FileSz = FTPClientHelper.Instance.GetFileSize(item.FilePath + "\\" + item.Name);
                    if (!FTPClientHelper.Instance.FTPDownloadFile((savePath + "\\" + item.Name), item.FilePath + "\\" + item.Name, FTPDownloadProcess))
                    {
                        // index counts failures only and is incremented before being stored, so
                        // indexs holds 1, 2, 3 and so on.
                        index++;
                        //失败的添加到集合
                        indexs.Add(index);
                        // Path.GetFileName is applied to FilePath, the remote folder, so the last
                        // folder segment is stored.
                        fileNames.Add(Path.GetFileName(item.FilePath));
                    }
                    Successfully++;
                }
                this.Invoke(new Action(() =>
                {
                    // The failure list is shown first; the question about opening the folder is
                    // asked in every case.
                    if (index > 0)
                    {
                        string msg = string.Empty;
                        for (int i = 0; i < index; i++)
                            msg += String.Format("文件：{0} 下载失败， 所在行数：{1} \r\n", indexs[i], fileNames[i]);
                        XtraMessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    if (XtraMessageBox.Show("下载完成，是否打开文件所在目录？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        //打开目标下载目录
                        System.Diagnostics.Process.Start(SaveDir);
                    }
                }));
                

            });
         
        }
        #endregion

        #region FTP上传进度条处理事件
        /// <summary>
        /// Static, so it is shared by every CheckForm. It is written on the worker thread and read
        /// inside the Invoke.
        /// </summary>
        static string content = string.Empty;
        /// <summary>
        /// 上传进度条处理事件
        /// </summary>
        private void UploadProcess(long value)
        {
            try
            {
                // Example: with FileSz 2,000 and two callbacks of 500, procee is 1,000 and the
                // text shows 50.00%.
                procee += value;
                float pro = ((float)procee / FileSz) * 100;
                content = string.Format("上传进度：{0}%,当前文件{1}/{2}", pro.ToString("0.00"), Successfully, downLoadNum);
                this.Invoke(new Action(() =>
                {
                    this.labelControl_tip.Text =  content;
                    // Capped at 100 because ProgressBar.Value above Maximum (100 by default)
                    // throws.
                    if (pro >= 100)
                        pro = 100;
                    progressBar1.Value = (int)pro;
                }));
               
            }
            catch (Exception exception)
            {
                // Exceptions are logged here and not passed back to the FTP helper that called
                // this method.
                LogHelper.WriteLog(LogLevelEnum.Error, "UploadProcess() Error", exception);
            }
        }
        #endregion

        #region FTP下载进度条处理事件

        /// <summary>
        /// 下载进度条处理事件
        /// </summary>
        private void FTPDownloadProcess(long value)
        {
            try
            {
                // value is divided directly, not summed, so it is taken as the total bytes so far.
                // Example: 1,000 of 4,000 gives 25.00%.
                float pro = ((float)value / FileSz) * 100;
                content = string.Format("下载进度：{0}%,当前文件{1}/{2}", pro.ToString("0.00"), Successfully, downLoadNum);
                this.Invoke(new Action(() =>
                {
                    this.labelControl_tip.Text = content;
                    // Capped so that the progress bar value never goes above 100.
                    if (pro > 100)
                        pro = 100;
                    progressBar1.Value = (int)pro;
                }));
               
            }
            catch (Exception exception)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "FTPDownloadProcess() Error", exception);
            }
        }
        #endregion

        #region 其他辅助方法
        /// <summary>
        /// 动态刷新ListView控件
        /// </summary>
        private void RefreshListView()
        {
            // Rebuilds the rows from CkInfo.CheckFileInfos, and refills Images with the stored
            // icons.
            try
            {
                listView.Items.Clear();
                Images.Clear();
              
                //创建 保存icon 的imageList
                ImageList imgList = new ImageList();
                // The 25-pixel icon size matches the 25-pixel row step used to place the download
                // buttons.
                imgList.ImageSize = new Size(25, 25);

                for (int i = 0, iLen = CkInfo.CheckFileInfos.Count; i < iLen; i++)
                {
                    string fileName = CkInfo.CheckFileInfos[i].Name;
                    double fileSize = CkInfo.CheckFileInfos[i].FileSize;
                    listView.Items.Add(fileName);

                    //计算文件大小
                    if (fileSize / 1024 / 1024 / 1024 >= 1)
                        listView.Items[i].SubItems.Add((fileSize / 1024 / 1024 / 1024).ToString("N") + " GB");
                    else if (fileSize / 1024 / 1024 >= 1)
                        listView.Items[i].SubItems.Add((fileSize / 1024 / 1024).ToString("N") + " M");
                    else
                        listView.Items[i].SubItems.Add((fileSize / 1024).ToString("N") + " KB");

                    //设置文件图标
                    listView.Items[i].ImageIndex = i;
                    // The Tag carries the CheckFileInfo, which double-click reads to build the
                    // file URL.
                    listView.Items[i].Tag = CkInfo.CheckFileInfos[i];

                    // Rows without stored icon bytes add no image.
                    if (CkInfo.CheckFileInfos[i].FileIcon != null)
                    {
                        Bitmap img = new Bitmap(new MemoryStream(CkInfo.CheckFileInfos[i].FileIcon), true);
                        img.MakeTransparent();
                        imgList.Images.Add(img);
                        Images.Add(img);
                    }
                    // Each row gets its own download button inside the list, and the button's Tag
                    // holds the file it downloads.
                    SimpleButton btn = new SimpleButton();
                    btn.Text = "下载";
                    btn.Tag = CkInfo.CheckFileInfos[i];
                    btn.Click += Btn_downLoad_Click;
                    listView.Controls.Add(btn);
                    btn.Size = new Size(52, 25);
                    // x is 2 pixels right of the size column, and y is (i + 1) * 25 to skip the
                    // header. Example: row 0 sits at y 25 and row 2 at y 75.
                    btn.Location = new Point(listView.Items[i].SubItems[1].Bounds.Right + 2,(i + 1) * 25);
                }
                //设置 listView 的图标
                listView.SmallImageList = imgList;

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "异常");
            }

        }
        private void Btn_downLoad_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;
            if (btn == null) return;
            // The button's Tag was set to the row's CheckFileInfo in RefreshListView.
            CheckFileInfo checkFileInfo = btn.Tag as CheckFileInfo;
            if (checkFileInfo == null) return;
            // Only Cancel returns; any other dialog result goes on to download.
            if (folderBrowserDialog.ShowDialog() == DialogResult.Cancel) 
                return;
            progressBar1.Visible = true;
            labelControl_tip.Visible = true;
            DownLoad(folderBrowserDialog.SelectedPath, checkFileInfo);
        }

        /// <summary>
        /// 上下文菜单移除文件事件
        /// </summary>
        private void ToolStripMenuItem_remove_Click(object sender, EventArgs e)
        {
            try
            {
                if (listView.SelectedIndices.Count == 0)
                {
                    XtraMessageBox.Show("请至少选择一项！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // Descending order keeps lower indices valid while removing. Example: selecting 1
                // and 3 removes 3 first, then 1.
                var selectedIndxs = listView.SelectedIndices.Cast<int>().OrderByDescending(i => i).ToList();
                // For a record that is already saved, the server file is deleted first and the
                // database record is rewritten once after the loop. For a new record, only the
                // picked files (FileInfos and Images, which the upload reads) change.
                if (UIFunction != BtnFunctionType.add)
                {
                    foreach (int i in selectedIndxs)
                    {
                        // Uses the same folder-backslash-name path as the downloads.
                        FTPClientHelper.Instance.DeleteFile(CkInfo.CheckFileInfos[i].FilePath + "\\" + CkInfo.CheckFileInfos[i].Name);
                        CkInfo.CheckFileInfos.RemoveAt(i);
                        listView.Items.RemoveAt(i);
                    }
                    //更新数据库信息
                    bool flag = true;
                    // ModifyCheckInfo runs once with the reduced list, after all the server files
                    // have been deleted.
                    if (!_checkBll.ModifyCheckInfo(CkInfo)) flag = false;
                    if (!flag) XtraMessageBox.Show("数据库信息删除失败", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    foreach (int i in selectedIndxs)
                    {
                        // Removing from FileInfos and Images at the same index keeps them aligned
                        // with the rows for the upload.
                        FileInfos.RemoveAt(i);
                        Images.RemoveAt(i);
                        listView.Items.RemoveAt(i);
                    }
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        #endregion

        #region Edit模式中双击文件列表项中直接打开附件文件
        /// <summary>
        /// listView双击进行打开
        /// </summary>
        private void listView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // sender is the list that raised the event, which hides the field of the same name.
            ListView listView = sender as ListView;
            if (listView == null)
                return;
            if (listView.SelectedItems.Count <= 0)
                return;
            ListViewItem listViewItem = listView.SelectedItems[0];
            // Only rows built by RefreshListView carry a CheckFileInfo, so double-clicking a newly
            // picked file does nothing.
            CheckFileInfo checkFileInfo = listViewItem.Tag as CheckFileInfo;
            if (checkFileInfo == null)
                return;
            // Builds the URL "{ServiceAddress}{FilePath}/{Name}" from the ServiceAddress app
            // setting, and the shell opens it with its default handler.
            string fileUrl = string.Format("{0}{1}/{2}", CommonHelper.Instance.GetAppSetting("ServiceAddress"), checkFileInfo.FilePath, checkFileInfo.Name);
            System.Diagnostics.Process.Start(fileUrl);
        }
        #endregion

        #region Designer generated code \  设计器生成代码
       
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container; the controls are disposed by the base
            // class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 此方法不能通过代码编辑改变  方法内容
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckForm));
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_type = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dateTimePicker_date = new System.Windows.Forms.DateTimePicker();
            this.comboBox_chager = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.richTextBox_remark = new System.Windows.Forms.RichTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.button_browse = new DevExpress.XtraEditors.SimpleButton();
            this.button_sure = new DevExpress.XtraEditors.SimpleButton();
            this.button_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.textBox_customer = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.listView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip();
            this.ToolStripMenuItem_remove = new System.Windows.Forms.ToolStripMenuItem();
            this.button_downloadAll = new DevExpress.XtraEditors.SimpleButton();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.labelControl_tip = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_customer.Properties)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "验收类型";
            // 
            // comboBox_type
            // 
            this.comboBox_type.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_type.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_type.FormattingEnabled = true;
            this.comboBox_type.Items.AddRange(new object[] {
            "内部验收",
            "现场验收",
            "交互验收"});
            this.comboBox_type.Location = new System.Drawing.Point(85, 24);
            this.comboBox_type.Name = "comboBox_type";
            this.comboBox_type.Size = new System.Drawing.Size(256, 20);
            this.comboBox_type.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "验收时间";
            // 
            // dateTimePicker_date
            // 
            this.dateTimePicker_date.Location = new System.Drawing.Point(86, 50);
            this.dateTimePicker_date.Name = "dateTimePicker_date";
            this.dateTimePicker_date.Size = new System.Drawing.Size(255, 21);
            this.dateTimePicker_date.TabIndex = 5;
            // 
            // comboBox_chager
            // 
            this.comboBox_chager.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_chager.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_chager.FormattingEnabled = true;
            this.comboBox_chager.Location = new System.Drawing.Point(86, 77);
            this.comboBox_chager.Name = "comboBox_chager";
            this.comboBox_chager.Size = new System.Drawing.Size(255, 20);
            this.comboBox_chager.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 80);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "验收负责人";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 144);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "验收备注";
            // 
            // richTextBox_remark
            // 
            this.richTextBox_remark.Location = new System.Drawing.Point(17, 161);
            this.richTextBox_remark.Name = "richTextBox_remark";
            this.richTextBox_remark.Size = new System.Drawing.Size(324, 96);
            this.richTextBox_remark.TabIndex = 9;
            this.richTextBox_remark.Text = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 288);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "验收扫描件";
            // 
            // button_browse
            // 
            this.button_browse.Location = new System.Drawing.Point(87, 283);
            this.button_browse.Name = "button_browse";
            this.button_browse.Size = new System.Drawing.Size(75, 23);
            this.button_browse.TabIndex = 12;
            this.button_browse.Text = "上传附件";
            this.button_browse.Click += new System.EventHandler(this.button_browse_Click);
            // 
            // button_sure
            // 
            this.button_sure.Location = new System.Drawing.Point(83, 527);
            this.button_sure.Name = "button_sure";
            this.button_sure.Size = new System.Drawing.Size(75, 23);
            this.button_sure.TabIndex = 13;
            this.button_sure.Text = "确定";
            this.button_sure.Click += new System.EventHandler(this.button_sure_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(182, 527);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 14;
            this.button_cancel.Text = "取消";
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // textBox_customer
            // 
            this.textBox_customer.Location = new System.Drawing.Point(85, 103);
            this.textBox_customer.Name = "textBox_customer";
            this.textBox_customer.Size = new System.Drawing.Size(256, 20);
            this.textBox_customer.TabIndex = 16;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(14, 108);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 15;
            this.label7.Text = "客户人员";
            // 
            // listView
            // 
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,this.columnHeader3});
            this.listView.ContextMenuStrip = this.contextMenuStrip;
            this.listView.GridLines = true;
            this.listView.Location = new System.Drawing.Point(17, 322);
            this.listView.MultiSelect = false;
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(325, 196);
            this.listView.TabIndex = 17;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "文件名";
            this.columnHeader1.Width = 149;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "文件大小";
            this.columnHeader2.Width = 111;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "";
            this.columnHeader3.Width = 55;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_remove});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(141, 26);
            // 
            // ToolStripMenuItem_remove
            // 
            this.ToolStripMenuItem_remove.Name = "ToolStripMenuItem_remove";
            this.ToolStripMenuItem_remove.Size = new System.Drawing.Size(140, 22);
            this.ToolStripMenuItem_remove.Text = "移除文件(&R)";
            this.ToolStripMenuItem_remove.Click += new System.EventHandler(this.ToolStripMenuItem_remove_Click);
            // 
            // button_downloadAll
            // 
            this.button_downloadAll.Location = new System.Drawing.Point(166, 283);
            this.button_downloadAll.Name = "button_downloadAll";
            this.button_downloadAll.Size = new System.Drawing.Size(75, 23);
            this.button_downloadAll.TabIndex = 12;
            this.button_downloadAll.Text = "下载所有";
            this.button_downloadAll.Click += new System.EventHandler(this.button_downloadAll_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(18, 322);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(324, 23);
            this.progressBar1.TabIndex = 18;
            this.progressBar1.Visible = false;
            // 
            // labelControl_tip
            // 
            this.labelControl_tip.Appearance.ForeColor = System.Drawing.Color.Green;
            this.labelControl_tip.Location = new System.Drawing.Point(20, 305);
            this.labelControl_tip.Name = "labelControl_tip";
            this.labelControl_tip.Size = new System.Drawing.Size(4, 14);
            this.labelControl_tip.TabIndex = 19;
            this.labelControl_tip.Text = " ";
            // 
            // CheckForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(357, 561);
            this.Controls.Add(this.labelControl_tip);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.listView);
            this.Controls.Add(this.textBox_customer);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.button_sure);
            this.Controls.Add(this.button_downloadAll);
            this.Controls.Add(this.button_browse);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.richTextBox_remark);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.comboBox_chager);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dateTimePicker_date);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBox_type);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "CheckForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "验收信息";
            this.Load += new System.EventHandler(this.CheckForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textBox_customer.Properties)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Label label1;
        /// <summary>
        /// The designer's items are replaced in the constructor.
        /// </summary>
        private ComboBox comboBox_type;
        private Label label3;
        private DateTimePicker dateTimePicker_date;
        /// <summary>
        /// Bound to the staff list in Load; its SelectedItem is cast to StaffInfo when saving.
        /// </summary>
        private ComboBox comboBox_chager;
        private Label label4;
        private Label label5;
        private RichTextBox richTextBox_remark;
        private Label label6;
        private SimpleButton button_browse;
        private SimpleButton button_sure;
        private SimpleButton button_cancel;
        private TextEdit textBox_customer;
        private Label label7;
        /// <summary>
        /// Rows line up with FileInfos and Images in add mode, and with CkInfo.CheckFileInfos
        /// otherwise.
        /// </summary>
        private ListView listView;
        private SimpleButton button_downloadAll;
        private OpenFileDialog openFileDialog;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private FolderBrowserDialog folderBrowserDialog;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem ToolStripMenuItem_remove;
        /// <summary>
        /// Shown only while transferring. It sits at the same top edge as listView, so it covers
        /// the list's first rows.
        /// </summary>
        private ProgressBar progressBar1;
        private LabelControl labelControl_tip;
        private ColumnHeader columnHeader3;
    }
}
