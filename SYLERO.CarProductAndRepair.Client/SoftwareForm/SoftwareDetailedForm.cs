/*
 * A dialog that adds a software record or shows and edits one, depending on Btn. Load fills the
 * maintainer list and prepares the controls for the chosen mode. Confirm validates the fields,
 * then either saves at once through SoftwareListFormBLL or, when a local file was picked, uploads
 * it to FTP on a background task and saves in the completion callback on the UI thread. Download
 * copies the stored FTP file into a chosen folder and shows progress. The picked file, the busy
 * flag and the byte counters are shared between the click handlers, the transfer tasks and the
 * progress callbacks, so callers must set Btn and softwareInfo before the form loads.
 */
using DevExpress.XtraEditors;
using SYLERO.CarManager.Client;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;
using SYLERO.CarProductAndRepair.BLL;
using SYLERO.CarProductAndRepair.BLL.SoftwareBlls;
using SYLERO.CarProductAndRepair.BLL.SotfwareBlls;
using SYLERO.CarProductAndRepair.BLL.StaffInfoBLLs;
using SYLERO.CarProductAndRepair.Model;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SYLERO.CarProductAndRepair.Client.SoftwareForm
{
    /// <summary>
    /// 软件详细信息窗口
    /// </summary>
    public partial class SoftwareDetailedForm : Form
    {
        /// <summary>
        /// 用于刷新ListForm的事件
        /// </summary>
        public event EventHandler RefeshDataSource;
        /// <summary>
        /// 按钮功能类型
        /// </summary>
        public BtnFunctionType Btn { get; set; }
        /// <summary>
        /// 当前软件信息
        /// </summary>
        public SoftWareInfo softwareInfo { get; set; }
        /// <summary>
        /// Set to true only by the Cancel button, and set back to false when a successful add ends
        /// with the dialog closing.
        /// </summary>
        public bool IsCancel;
        private SoftwareListFormBLL _softwareBll;
        /// <summary>
        /// Null until a file is chosen with the upload button; when set, it sends button_OK_Click
        /// down the upload path instead of a direct save.
        /// </summary>
        private FileInfo File;
        /// <summary>
        /// Full local path of the chosen file, used in Upload to extract the file's associated
        /// icon.
        /// </summary>
        private string sPath;
        /// <summary>
        /// While true, the OK and Cancel handlers return without doing anything.
        /// </summary>
        private bool UploadingAndDownloading;
        /// <summary>
        /// Upload first stores the remote directory here and then the directory plus the file name;
        /// the longer value is saved into the record.
        /// </summary>
        private string FTPPath;
        /// <summary>
        /// Used as the FTP subfolder name and copied into TypeName; this class never assigns it.
        /// </summary>
        public string CurrentTypeName;
        /// <summary>
        /// Running byte total for the current upload; reset to 0 before each upload starts.
        /// </summary>
        private long process = 0;
        private string content = string.Empty;
        /// <summary>
        /// Denominator for both progress percentages: the local file length on upload, the recorded
        /// size on download.
        /// </summary>
        public long FileSize { get; private set; }
        /// <summary>
        /// Bitmap of the uploaded file's associated icon, converted to bytes for the record.
        /// </summary>
        public Image Img { get; private set; }

        public SoftwareDetailedForm() {
            InitializeComponent();
            // Mono keeps each message box shown over the dialog as an owned form; left so, the dialog collected
            // undisposed is laid out on the finalizer thread and the program dies. Closed, it lets them go.
            FormClosed += (sender, e) => { foreach (Form owned in OwnedForms) RemoveOwnedForm(owned); };
            // A fresh record starts in Add mode; its StaffId is compared with 0 in button_OK_Click
            // to decide whether the rights check applies.
            softwareInfo = new SoftWareInfo();
            _softwareBll = new SoftwareListFormBLL();
            IsCancel = false;
            this.openFileDialog.FileName = string.Empty;
            this.openFileDialog.InitialDirectory = "C:\\Users\\Public\\Desktop";
            UploadingAndDownloading = false;
            // The progress label and bar stay hidden until a transfer starts.
            label10.Hide();
            progressBar.Hide();
        }

        private void SoftwareDetailedForm_Load(object sender, EventArgs e) {
            int total;
            // Page 1 with size int.MaxValue and an empty keyword asks for every staff entry; the
            // list is bound only when it is not empty.
            var leaderList = new StaffListFormBLL().QueryByKeyWord(1, int.MaxValue, "", out total);
            if (leaderList.Count != 0) {
                comboBox_Maintenancer.DataSource = leaderList;
                comboBox_Maintenancer.DisplayMember = "Name";
            }
            //提示当前节点
            if (SoftwareListForm.NodeName == "") label_Tip.Text = "该节点为顶级节点";
            else label_Tip.Text = "当前节点为:" + SoftwareListForm.NodeName;
            label_Tip.ForeColor = Color.Tomato;
            label_Tip.Font = new Font(label_Tip.Font, label_Tip.Font.Style | FontStyle.Bold);
            //不允许修改和删除
            this.textBox_path.ReadOnly = true;
            // In Add mode the form is cleared and the type is taken from SoftwareListForm.typeId.
            // In Modify mode, users with the System or SoftwareManager right, or with
            // SoftwareMaintenance on their own record, get a read-only view with an Edit button;
            // other users see OK, which in button_OK_Click closes the dialog without saving.
            switch (Btn) {
                case BtnFunctionType.Add:
                    clear();
                    button_Edit.Hide();
                    button_OK.Show();
                    comboBox_SoftType.Text = SoftwareTypeBLL.GetSoftWareTypeById(SoftwareListForm.typeId).TypeName;
                    break;
                case BtnFunctionType.Modify:
                    if (Session.LoginUser.ProductRight.Contains(ProductRight.System.GetHashCode().ToString())
                        || Session.LoginUser.ProductRight.Contains(ProductRight.SoftwareManager.GetHashCode().ToString())
                        || (Session.LoginUser.ProductRight.Contains(ProductRight.SoftwareMaintenance.GetHashCode().ToString()) && softwareInfo.StaffId == Session.LoginUser.StaffId)) {
                        button_Edit.Visible = true;
                        button_OK.Visible = false;
                    }
                    else {
                        button_Edit.Visible = false;
                        button_OK.Visible = true;
                    }
                    //选择下拉框中的值
                    comboBox_SoftType.Text = SoftwareTypeBLL.GetSoftWareTypeById(softwareInfo.TypeId).TypeName;
                    comboBox_Maintenancer.Text = softwareInfo.Maintenancer;
                    //设置值到相应控件上
                    SetValueToControl(softwareInfo);
                    //禁止编辑
                    EnableUIControl(false);
                    break;
                default:
                    break;
            }
            // The path box is filled only by SetValueToControl in Modify mode, so download starts
            // disabled for new records.
            if (textBox_path.Text == string.Empty) button_download.Enabled = false;
            else button_download.Enabled = true;
        }
        /// <summary>
        /// 清空
        /// </summary>
        public void clear() {
            // The path box, the chosen File and the type combo are left as they are.
            this.textBox_SoftwareName.Text = "";
            this.richTextBox_Describe.Text = "";
            this.comboBox_Maintenancer.Text = "";
            this.textBox_MobilePhone.Text = "";
            this.textBox_TelPhone.Text = "";
            // -1 clears the selection, so no version is chosen.
            this.comboBox_Version.SelectedIndex = -1;
            this.label10.Text = "";
        }
        /// <summary>
        /// 能否编辑
        /// </summary>
        /// <param name="flag">true为可编辑，false不可编辑</param>
        public void EnableUIControl(bool flag = true) {
            // Only the user-entered fields are toggled; the type combo is disabled in the designer
            // and the path box stays read-only.
            this.textBox_SoftwareName.ReadOnly = !flag;
            this.richTextBox_Describe.ReadOnly = !flag;
            comboBox_Version.Enabled = flag;
            comboBox_Maintenancer.Enabled = flag;
            textBox_MobilePhone.ReadOnly = !flag;
            textBox_TelPhone.ReadOnly = !flag;
            button_upload.Enabled = flag;
        }

        /// <summary>
        /// 根据指定的软件信息把值设置到相应的区域上
        /// </summary>
        /// <param name="software">软件信息</param>
        public void SetValueToControl(SoftWareInfo software) {
            textBox_SoftwareName.Text = software.Name;
            this.richTextBox_Describe.Text = software.Describe;
            comboBox_Version.Text = software.Version;
            comboBox_Maintenancer.Text = software.Maintenancer;
            textBox_MobilePhone.Text = software.MobilePhone;
            textBox_TelPhone.Text = software.Phone;
            // Only the file name is shown: a stored path such as "/root/Software/Tools/a.exe"
            // appears as "a.exe", and the full path stays in softwareInfo.FTPPath.
            textBox_path.Text = Path.GetFileName(software.FTPPath);
        }

        /// <summary>
        /// 获取控件上的值
        /// </summary>
        public void GetValueToControl() {
            softwareInfo.Name = textBox_SoftwareName.Text.Trim();
            softwareInfo.Version = comboBox_Version.Text.Trim();
            // The record's StaffId is always overwritten with the staff id of the user who saves
            // it.
            softwareInfo.StaffId = Session.LoginUser.StaffInfo.Id;
            softwareInfo.Maintenancer = comboBox_Maintenancer.Text.Trim();
            softwareInfo.MobilePhone = textBox_MobilePhone.Text.Trim();
            softwareInfo.Phone = textBox_TelPhone.Text.Trim();
            // On Modify the existing TypeId is kept; otherwise the id of the node selected in
            // SoftwareListForm is used.
            softwareInfo.TypeId = Btn == BtnFunctionType.Modify ? softwareInfo.TypeId : SoftwareListForm.typeId;
            softwareInfo.TypeName = CurrentTypeName;
            softwareInfo.Describe = richTextBox_Describe.Text;
        }

        /// <summary>
        /// 确认按钮点击事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        private void button_OK_Click(object sender, EventArgs e) {
            // A record that already has an owner (StaffId not 0) is closed without saving unless
            // the user holds System, SoftwareManager, or SoftwareMaintenance on their own record;
            // new records pass.
            if (softwareInfo.StaffId != 0
                && !Session.LoginUser.ProductRight.Contains(ProductRight.System.GetHashCode().ToString())
                && !Session.LoginUser.ProductRight.Contains(ProductRight.SoftwareManager.GetHashCode().ToString())
                && !(Session.LoginUser.ProductRight.Contains(ProductRight.SoftwareMaintenance.GetHashCode().ToString()) && softwareInfo.StaffId == Session.LoginUser.StaffId)) {
                this.Close();
                return;
            }
            // Clicks made during a transfer are ignored.
            if (UploadingAndDownloading) return;
            if (!RequiredOption()) return;
            // With a file chosen, saving is left to Upload's completion callback, so if the upload
            // fails the record is not saved.
            if (File != null) Upload(File, sPath);
            else {
                switch (Btn) {
                    case BtnFunctionType.Add:
                        GetValueToControl();
                        if (_softwareBll.AddNewData(softwareInfo)) {
                            // "Yes" keeps the dialog open and cleared for the next entry; after
                            // "No" the Close call does not return early, so the clear and refresh
                            // lines below still run.
                            if (DialogResult.No == MessageBox.Show("添加信息成功!是否继续添加？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.None)) {
                                IsCancel = false;
                                this.Close();
                            }
                            clear();
                            progressBar.Hide();
                            label10.Hide();
                            RefeshDataSource?.Invoke(null, null);
                        }
                        break;
                    case BtnFunctionType.Modify:
                        GetValueToControl();
                        if (_softwareBll.ModifyData(softwareInfo)) {
                            MessageBox.Show("修改信息成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.None);
                        }
                        else MessageBox.Show("修改信息失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // The dialog closes whether or not the update succeeded.
                        this.Close();
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// 编辑按钮点击事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        private void button_Edit_Click(object sender, EventArgs e) {
            EnableUIControl(true);
            button_OK.Show();
            button_Edit.Hide();
        }
        /// <summary>
        /// 取消按钮点击事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        private void button_Cancel_Click(object sender, EventArgs e) {
            if (UploadingAndDownloading) return;
            IsCancel = true;
            this.Close();
        }

        /// <summary>
        /// Looks up staff by the shown name (at most 1000 results) and copies the first match's
        /// mobile number; the landline is replaced only when the match has one.
        /// </summary>
        private void comboBox_Maintenancer_SelectedIndexChanged(object sender, EventArgs e) {
            int total = 0;
            var staffInfo = new StaffListFormBLL().QueryByKeyWord(1, 1000, comboBox_Maintenancer.Text, out total);
            if (staffInfo == null || staffInfo.Count == 0) return;
            textBox_MobilePhone.Text = staffInfo[0].MobilePhone;
            if(!string.IsNullOrEmpty(staffInfo[0].Phone)) textBox_TelPhone.Text = staffInfo[0].Phone;
        }

        private void textBox_MobilePhone_KeyPress(object sender, KeyPressEventArgs e) {
            // Only characters that char.IsNumber accepts and backspace (code 8) reach the box; the
            // designer wires this handler to the landline box.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8) {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Checks run in this order, and the first failing one shows a warning, focuses its field
        /// and returns false. The version may have at most 99 characters.
        /// </summary>
        public bool RequiredOption() {
           
            if (string.IsNullOrEmpty(textBox_SoftwareName.Text.Trim())) {
                XtraMessageBox.Show("软件名称不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_SoftwareName.Focus();
                return false;
            } else if (string.IsNullOrEmpty(comboBox_Maintenancer.Text.Trim())) {
                XtraMessageBox.Show("维护人不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_Maintenancer.Focus();
                return false;
            } else if (string.IsNullOrEmpty(textBox_MobilePhone.Text.Trim())) {
                XtraMessageBox.Show("联系方式不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_MobilePhone.Focus();
                return false;
            } else if (comboBox_Version.Text.Length >= 100) {
                XtraMessageBox.Show("字符长度超过限制【100】！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_Version.Focus();
                return false;
            } else return true;
        }

        private void Upload(FileInfo file, string fullFilePath) {
            try {
                FTPHostInfo ftpHostInfo = Session.FTPHostInfo;
                // Example: with Directory "/root" and type "Tools", the folder is
                // "/root/Software/Tools"; the parent "/root/Software/" is created first, then the
                // type folder.
                FTPPath = ftpHostInfo.Directory.ToString() + "/Software/" + CurrentTypeName;
                if (!FTPClientHelper.Instance.ftpIsExistsFile(ftpHostInfo.Directory.ToString() + "/Software/")) {
                    FTPClientHelper.Instance.MakeDir(ftpHostInfo.Directory.ToString() + "/Software/");
                }
                if (!FTPClientHelper.Instance.ftpIsExistsFile(ftpHostInfo.Directory.ToString() + "/Software/" + CurrentTypeName)) {
                    FTPClientHelper.Instance.MakeDir(ftpHostInfo.Directory.ToString() + "/Software/" + CurrentTypeName);
                }
                label10.Show();
                progressBar.Show();
                UploadingAndDownloading = true;
                process = 0;
                this.FileSize = file.Length;
                // The upload goes to the directory, while FTPPath gains "/a.exe" so the record
                // stores the full file path.
                string FTP = FTPPath;
                FTPPath = FTPPath + "/" + Path.GetFileName(file.FullName);
                Icon fileIcon = Icon.ExtractAssociatedIcon(fullFilePath);
                this.Img = fileIcon.ToBitmap();
                // The transfer runs off the UI thread; every control change and the save go
                // through Invoke.
                Task.Factory.StartNew(() => {
                    if (!FTPClientHelper.Instance.UploadFile(file, FTP, UploadProcess)) {
                        UploadingAndDownloading = false;
                        this.Invoke(new Action(() => {
                            label10.Hide();
                            progressBar.Hide();
                        }));
                        // This failure message is shown from the background task, not from the UI
                        // thread.
                        XtraMessageBox.Show("文件上传失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    } else {
                        UploadingAndDownloading = false;
                        this.Invoke(new Action(() => {
                            // Here the save runs on the UI thread, after the file is on the
                            // server, and the record gets its size, icon bytes and remote path.
                            switch (Btn) {
                                case BtnFunctionType.Add:
                                    GetValueToControl();
                                    softwareInfo.FileSize = this.FileSize;
                                    softwareInfo.FileIcon = CommonHelper.Instance.getImageByte(Img);
                                    softwareInfo.FTPPath = FTPPath;
                                    if (_softwareBll.AddNewData(softwareInfo)) {
                                        if (DialogResult.No == MessageBox.Show("添加信息成功!是否继续添加？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.None)) {
                                            IsCancel = false;
                                            this.Invoke(new Action(()=> {
                                                RefeshDataSource?.Invoke(null, null);
                                                this.Close();
                                            }));
                                        }
                                        this.Invoke(new Action(() => 
                                        {
                                            clear();
                                            progressBar.Hide();
                                            label10.Hide();
                                            RefeshDataSource?.Invoke(null, null);
                                        }));
                                    }
                                    break;
                                case BtnFunctionType.Modify:
                                    GetValueToControl();
                                    softwareInfo.FileSize = this.FileSize;
                                    softwareInfo.FileIcon = CommonHelper.Instance.getImageByte(Img);
                                    softwareInfo.FTPPath = FTPPath;
                                    if (_softwareBll.ModifyData(softwareInfo)) {
                                        XtraMessageBox.Show("修改信息成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.None);
                                    }
                                    else XtraMessageBox.Show("修改信息失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    // On Modify the dialog closes after either message.
                                    this.Invoke(new Action(() => {
                                        this.Close();
                                    }));
                                    break;
                                default:
                                    break;
                            }
                            label10.Hide();
                            progressBar.Hide();
                        }));
                    }
                });
            } catch (Exception ex) {
                LogHelper.WriteLog(LogLevelEnum.Info, "UploadDebug", ex, ex.Message);
            }
        }

        /// <summary>
        /// Each callback value is added as an increment. Example: FileSize 2000 and two calls of
        /// 500 give 25.00% and then 50.00%. The label shows the unclamped figure, while the bar
        /// value is capped at 100.
        /// </summary>
        private void UploadProcess(long value) {
            process = process + value;
            float cent = (float)process / (float)FileSize * 100;
            content = string.Format("上传进度：{0}%,当前文件{1}/{2}", cent.ToString("0.00"), 1, 1);
            this.Invoke(new Action(() => {
                label10.Text = content;
                if (cent > 100) cent = 100;
                progressBar.Value = (int)cent;
            }));
        }

        private void button_upload_Click(object sender, EventArgs e) {
            // Remembers the file for the next confirm; an empty name box is filled with the file
            // name with every ".exe" removed, so "tool.exe" becomes "tool".
            if (openFileDialog.ShowDialog() != DialogResult.Cancel) {
                sPath = openFileDialog.FileName;
                File = new FileInfo(sPath);
                textBox_path.Text = sPath;
                if (textBox_SoftwareName.Text == string.Empty) textBox_SoftwareName.Text = Path.GetFileName(sPath).Replace(".exe","");
            }
        }

        private void button_download_Click(object sender, EventArgs e) {
            if (softwareInfo.FTPPath == null) {
                XtraMessageBox.Show("FTP上不存在附件！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The busy flag covers only the folder dialog and the synchronous part of DownLoad; it
            // is reset as soon as DownLoad returns, while the download task may still be running.
            UploadingAndDownloading = true;
            if (folderBrowserDialog.ShowDialog() != DialogResult.Cancel) {
                string selectedPath = folderBrowserDialog.SelectedPath;
                DownLoad(selectedPath);
            }
            UploadingAndDownloading = false;
        }

        private void DownLoad(string selectedPath) {
            // The existence check runs against the full remote path before any progress UI is
            // shown.
            if (!FTPClientHelper.Instance.ftpIsExistsFile(softwareInfo.FTPPath, Session.FTPHostInfo)) {
                XtraMessageBox.Show("FTP上文件不存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            label10.Show();
            progressBar.Show();
            // The percentage is based on the recorded size, not on the remote file.
            this.FileSize = (long)softwareInfo.FileSize;
            // The file is saved as the chosen folder plus the remote file name. The dialog closes
            // after success or failure, and on success the user may open the folder.
            Task.Factory.StartNew(() => {
                if (!FTPClientHelper.Instance.FTPDownloadFile(selectedPath + @"\" + Path.GetFileName(softwareInfo.FTPPath), softwareInfo.FTPPath, FTPDownloadProcess)) XtraMessageBox.Show("文件下载失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else {
                    DialogResult result = XtraMessageBox.Show(string.Format("已下载到以下指定路径:\r\n{0}\r\n是否打开文件所在目录？", selectedPath + @"\" + Path.GetFileName(softwareInfo.FTPPath)), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes) {
                        System.Diagnostics.Process.Start(selectedPath);
                    }
                }
                this.Invoke(new Action(() => {
                    this.Close();
                }));
            });
        }

        private void FTPDownloadProcess(long value) {
            try {
                // Unlike the upload callback, the value is used as the bytes transferred so far.
                // Example: FileSize 2000 and value 1500 give 75.00%. Any exception from the update
                // is logged instead of being raised.
                float cent = (float)value / (float)FileSize * 100;
                content = string.Format("下载进度：{0}%,当前文件{1}/{2}", cent.ToString("0.00"), 1, 1);
                this.Invoke(new Action(() => {
                    label10.Text = content;
                    if (cent > 100) cent = 100;
                    progressBar.Value = (int)cent;
                }));
            } catch (Exception ex) {
                LogHelper.WriteLog(LogLevelEnum.Fatal, "FTPDownloadProcess() Error", ex, null);
            }
        }
    }
}
