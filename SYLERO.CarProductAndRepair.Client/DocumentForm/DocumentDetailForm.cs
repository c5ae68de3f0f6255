/*
 * Edits one document record and moves its file between local disk and FTP. The caller sets
 * Document, CurrentDocType and ButtonFunc before showing the form, and Load fills and locks the
 * controls for the chosen mode. Picking a file sets LocalFilePath and FileInfo. OK then validates
 * and either saves only the record through DocumentBll, or uploads through FTPClientHelper on a
 * background task and saves the record after the upload succeeds. Download copies Document.FTPPath
 * into a chosen folder, and both transfers report progress through callbacks that share fileSzie,
 * process and content and update the controls with Invoke.
 */
using DevExpress.XtraEditors;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Enums;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;
using SYLERO.CarProductAndRepair.BLL.DocmentBlls;
using SYLERO.CarProductAndRepair.Model;
using System;
using System.IO;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SYLERO.CarProductAndRepair.Client.DocumentForm
{
    public partial class DocumentDetailForm : Form
    {
        /// <summary>
        /// 业务处理类
        /// </summary>
        private DocumentBll _docmentBll;
        /// <summary>
        /// 文件实体类
        /// </summary>
        public DocumentInfo Document { private get; set; }

        /// <summary>
        /// 文档类型实体类
        /// </summary>
        public DeviceType CurrentDocType { private get; set; }
        /// <summary>
        /// 窗体状态
        /// </summary>
        public BtnFunctionType ButtonFunc { private get; set; }
        /// <summary>
        /// ftp保存文件夹路径
        /// </summary>
        public string FTPPath { get; private set; }
        /// <summary>
        /// 本地保存文件夹路径路径
        /// </summary>
        public string LocalFilePath { get; private set; }
        /// <summary>
        /// 要上传的文件信息
        /// </summary>
        public FileInfo FileInfo { get; private set; }
        /// <summary>
        /// 文件图片信息
        /// </summary>
        public Image Img { get; private set; }
        /// <summary>
        /// 文件是否进行了修改
        /// </summary>
        private bool isViewFile = false;
        /// <summary>
        /// Static, so one value is shared by every instance of this form; it holds the last
        /// progress text, which the callbacks build before marshalling it to the UI thread.
        /// </summary>
        private  static string content = string.Empty;
        /// <summary>
        /// Total byte count used as the progress denominator: the local file length before an
        /// upload, Document.FileSize before a download.
        /// </summary>
        private long fileSzie;
        /// <summary>
        /// Bytes uploaded so far, summed across UploadProcess calls; UploadFile resets it to 0
        /// before each upload.
        /// </summary>
        private long process = 0;
        /// <summary>
        /// 构造函数
        /// </summary>
        public DocumentDetailForm()
        {
            InitializeComponent();
            _docmentBll = new DocumentBll();
            LocalFilePath = string.Empty;
            // The progress label and bar stay hidden until an upload or download starts.
            labelControl.Hide();
            progressBar.Hide();
            // A blank record lets later code read Document.StaffId and Document.Name even when the
            // caller assigns no document, as in Add mode.
            this.Document = new DocumentInfo();
        }

        /// <summary>
        /// 加载窗体时默认加载
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void DocumentDetailForm_Load(object sender, EventArgs e)
        {
            #region 对话框中默认加载
            // Only one filter entry: the text before the bar is its caption, and the pattern after
            // it accepts all seven extensions together.
            this.openFileDialog.Filter = "PDF文档,Word文档,Word文档,Word文档,Excel文档,Excel文档,WPS文档,文本文件|*.pdf;*.doc;*.docx;*.xls;*.xlsx;*.wps;*.txt";
            this.openFileDialog.FileName = string.Empty;
            this.openFileDialog.InitialDirectory = @"C:\Users\Public\Desktop";
            #endregion

            // Without a document type, everything below is skipped, including the read-only
            // settings and the mode layout.
            if (CurrentDocType == null) { return; }

            this.textEdit_typeName.Text = CurrentDocType.TypeName;
            #region 设置控件只读属性
            this.textBox_path.ReadOnly = true;
            this.textEdit_typeName.ReadOnly = true;
            #endregion

            #region 文档添加或修改
            // button_Edit and button_OK sit at the same location, so each branch shows exactly one
            // of them; any other ButtonFunc value keeps the designer layout.
            switch (ButtonFunc)
            {
                //添加文档
                case BtnFunctionType.Add:
                    this.button_downLoad.Enabled = false;
                    this.button_upload.Enabled = true;
                    this.textBox_path.Text = string.Empty;
                    this.textEdit_documentName.Text = string.Empty;
                    this.richTextBox_remark.Text = string.Empty;
                    this.button_Edit.Visible = false;
                    this.button_OK.Visible = true;
                    break;
                //修改文档
                case BtnFunctionType.Modify:
                    this.button_downLoad.Enabled = true;
                    this.button_upload.Enabled = true;
                    this.textBox_path.Text = Document.FTPPath;
                    // Path.GetFileName drops any directory part of the stored name before it is
                    // shown.
                    this.textEdit_documentName.Text = Path.GetFileName(Document.Name);
                    this.richTextBox_remark.Text = Document.Remark;
                    this.textEdit_documentName.Enabled = false;
                    this.textEdit_typeName.Enabled = false;
                    this.richTextBox_remark.Enabled = false;
                    this.button_upload.Visible = false;
                    // Edit is offered only when RepairRight contains the Admin or DocumentManage
                    // id, or the MyselfDocumentManage id for the document's own staff member;
                    // everyone else gets OK, and button_OK_Click runs the same check and closes
                    // the form for them when the document has a nonzero StaffId.
                    if ((Session.LoginUser.RepairRight.Contains(((int)PermissionId.Admin).ToString()))
                    || (Session.LoginUser.RepairRight.Contains(((int)PermissionId.DocumentManage).ToString()))
                    || (Session.LoginUser.RepairRight.Contains(((int)PermissionId.MyselfDocumentManage).ToString()) && Session.LoginUser.StaffId == Document.StaffId))
                    {
                        this.button_Edit.Visible = true;
                        this.button_OK.Visible = false;
                    }
                    else
                    {
                        this.button_Edit.Visible = false;
                        this.button_OK.Visible = true;
                    }
                    break;
            }
            #endregion
        }

        /// <summary>
        /// 打开浏览文件对话框，选择要上传的文件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void button_upload_Click(object sender, EventArgs e)
        {
            // When ShowDialog returns, openFileDialog_FileOk has already filled the path box.
            // Setting FileInfo here is what later sends button_OK_Click down the upload path. With
            // Multiselect on, FileName is the first selected file.
            if (DialogResult.Cancel == this.openFileDialog.ShowDialog()) { return; } 
            LocalFilePath = this.openFileDialog.FileName;//文件路径
            FileInfo = new FileInfo(LocalFilePath);
            isViewFile = true;
        }

        /// <summary>
        /// 加载文件时触发事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">窗口监听状态</param>
        private void openFileDialog_FileOk(object sender, CancelEventArgs e)
        {

            // FileOk fires while the dialog is still open. The name is filled in only when the
            // name box is empty, so a name the user typed is kept.
            if (!e.Cancel)
            {
                LocalFilePath = this.openFileDialog.FileName;
                this.textBox_path.Text = LocalFilePath;
                //初始化文档名称
                if (this.textEdit_documentName.Text == string.Empty)
                {
                    this.textEdit_documentName.Text = Path.GetFileName(LocalFilePath);
                }
            }

        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void button_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 文档信息保存按钮
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void button_OK_Click(object sender, EventArgs e)
        {
            // The order is: permission check, confirmation, field checks, a no-change exit, and
            // then either a record-only save or an upload.
            try
            {
               //权限限制
                if (Document.StaffId != 0 && !(Session.LoginUser.RepairRight.Contains(((int)PermissionId.Admin).ToString()))
                    && !(Session.LoginUser.RepairRight.Contains(((int)PermissionId.DocumentManage).ToString()))
                    && !(Session.LoginUser.RepairRight.Contains(((int)PermissionId.MyselfDocumentManage).ToString()) && Session.LoginUser.StaffId == Document.StaffId))
                {
                    Close();
                    return;
                }
                
                this.button_Edit.Visible = false;
                this.button_OK.Visible = true;

                if (XtraMessageBox.Show("是否确定要更改", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) ==
                     DialogResult.No) { return; }

                // The path box is filled by FileOk in Add mode or from Document.FTPPath in Modify
                // mode, so an Add cannot be saved until a file is picked.
                if (this.textBox_path.Text == string.Empty)
                {
                    XtraMessageBox.Show("请上传上传文档附件后再提交！", "提示", MessageBoxButtons.OK);
                    return;
                }

                if (textEdit_documentName.Text == string.Empty)
                {
                    XtraMessageBox.Show("文档名称不能为空！", "提示", MessageBoxButtons.OK);
                    return;
                }

                // The control's MaxLength of 200 limits typing only; this check also covers longer
                // text assigned from Document.Remark in Modify mode.
                if (this.richTextBox_remark.Text.Length > 200)
                {
                    XtraMessageBox.Show("请将备注控制在200字以内", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // Nothing changed and no file picked, so the form closes without saving. Because
                // the name box shows Path.GetFileName(Document.Name), this match holds only when
                // the stored name has no directory part.
                if (Document != null && Document.Name == this.textEdit_documentName.Text.Trim()
                    && Document.Remark == this.richTextBox_remark.Text.Trim()
                    && this.textEdit_typeName.Text == CurrentDocType.TypeName && !isViewFile)
                {
                    Close();
                    return;
                }


                // No new file: only the record fields are saved, and only if the name or remark
                // differs.
                if (FileInfo == null)
                {
                    if (Document.Name == this.textEdit_documentName.Text.Trim() && Document.Remark == this.richTextBox_remark.Text.Trim())
                    {
                        Close();
                        return;
                    }
                    Document.Name = this.textEdit_documentName.Text.Trim();
                    Document.Remark = this.richTextBox_remark.Text.Trim();
                    Document.TypeId = CurrentDocType.Id;
                    Document.TypeName = CurrentDocType.TypeName;
                    Document.StaffId = Session.LoginUser.StaffInfo.Id;
                    Document.StaffName = Session.LoginUser.StaffInfo.Name;
                    Document.UpTime = DateTime.Now;
                    // Add and Modify are checked separately. A failed save only shows a warning,
                    // and the form still closes.
                    if (ButtonFunc == BtnFunctionType.Add)
                    {
                        if (_docmentBll.AddDocmentInfo(Document) == false)
                        {
                            XtraMessageBox.Show("文档添加失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                

                    if (BtnFunctionType.Modify == ButtonFunc)
                    {
                        Document.UpTime = DateTime.Now;
                        if (_docmentBll.ModifyDocmentInfo(Document) == false)
                        {
                            XtraMessageBox.Show("文档修改失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    Close();
                    return;
                }


                // UploadFile returns as soon as the task starts, so the form stays open until the
                // task closes it.
                progressBar.Show();
                labelControl.Show();
                UploadFile(FileInfo);
            }
            catch (Exception Ex)
            {
                // This catch covers exceptions raised on this thread, including UploadFile's FTP
                // folder checks and icon extraction, but not exceptions raised inside the started
                // task.
                XtraMessageBox.Show(Ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            

        }

        /// <summary>
        /// 上传文件到FTP上
        /// </summary>
        /// <param name="file">文件信息</param>
        public void UploadFile(FileInfo file)
        {
            bool result = false;
            FTPHostInfo ftpinfo = Session.FTPHostInfo;
            // Example: Directory "/root" and type "Manual" give "/root/Document/Manual". The
            // Document folder and then the type folder are each created if missing.
            FTPPath = ftpinfo.Directory + "/Document/" + CurrentDocType.TypeName;//    FTP保存地址
            if (!FTPClientHelper.Instance.ftpIsExistsFile(ftpinfo.Directory + "/Document/"))
                FTPClientHelper.Instance.MakeDir(ftpinfo.Directory + "/Document/");
            if (!FTPClientHelper.Instance.ftpIsExistsFile(ftpinfo.Directory + "/Document/" + CurrentDocType.TypeName))
               FTPClientHelper.Instance.MakeDir(ftpinfo.Directory + "/Document/" + CurrentDocType.TypeName);

            process = 0;
            fileSzie = file.Length;
            // FTP keeps the folder that is passed to the upload as its target. FTPPath gets the
            // file name appended, for example "/root/Document/Manual/a.pdf", and that full path is
            // what the record stores.
            string FTP = FTPPath;
            FTPPath = FTPPath + "/" + Path.GetFileName(file.FullName);    //文件保存四位置

            // The icon is read from LocalFilePath, which names the same file that
            // button_upload_Click used to build FileInfo, and is stored in FileIcon as bytes.
            var ico = Icon.ExtractAssociatedIcon(LocalFilePath);//获取上传文件类型的icon
            this.Img = ico.ToBitmap();
            
            Document.TypeId = CurrentDocType.Id;
            Document.TypeName = CurrentDocType.TypeName;
            Document.FTPPath = FTPPath;
            Document.StaffId = Session.LoginUser.StaffInfo.Id;
            Document.StaffName = Session.LoginUser.StaffInfo.Name;
            Document.Name = this.textEdit_documentName.Text.Trim();
            Document.Remark = this.richTextBox_remark.Text.Trim();
            Document.FileSize = FileInfo.Length;
            Document.FileIcon = CommonHelper.Instance.getImageByte(Img);
            Document.UpTime = DateTime.Now;
            
            //异步委托启动上传方法
            Task.Factory.StartNew(() =>
            {
                result = FTPClientHelper.Instance.UploadFile(file, FTP,UploadProcess);
                
                if (result == false)
                {
                    XtraMessageBox.Show("文件上传失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                this.Invoke(new Action(() =>
                {
                    if (ButtonFunc == BtnFunctionType.Add)
                    {
                        if (_docmentBll.AddDocmentInfo(Document) == false)
                        {
                            XtraMessageBox.Show("文档添加失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                

                    if (BtnFunctionType.Modify == ButtonFunc)
                    {
                        if (_docmentBll.ModifyDocmentInfo(Document) == false)
                        {
                            XtraMessageBox.Show("文档修改失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    Close();
                }));
            });
        }


        /// <summary>
        /// 文档上传进度条显示
        /// </summary>
        /// <param name="value">上传文件大小</param>
        private void UploadProcess(long value)
        {
            // Each value is added to the running total, so the callback is treated as reporting
            // chunks. Example: fileSzie 1000, chunks of 400 and then 400 give 40.00% and then
            // 80.00%.
            process += value;
            float result = ((float)process / (float)fileSzie) * 100;
            content = string.Format("上传进度：{0}%,当前文件{1}/{2}", result.ToString("0.00"), 1, 1);
            this.Invoke(new Action(() =>
            {
                labelControl.Text = content;
                // The clamp affects only the bar; the label text keeps the unclamped percentage.
                if (result > 100)
                    result = 100;
                progressBar.Value = (int)(result);
            }));
        }

        private void FTPDownloadProcess(long value)
        {
            try
            {
                // Here value is used as it arrives rather than summed, so it is treated as the
                // total received so far. Exceptions, including any from Invoke, are logged and not
                // rethrown.
                float result = ((float)value / (float)fileSzie) * 100;
                content = string.Format("下载进度：{0}%,当前文件{1}/{2}", result.ToString("0.00"), 1, 1);
                this.Invoke(new Action(() =>
                {
                    labelControl.Text = content;

                    if (result > 100)
                        result = 100;
                    progressBar.Value = (int)(result);
                }));
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "FTPDownloadProcess() Error", ex);
            }

        }

        /// <summary>
        /// 下载文档
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void button_downLoad_Click(object sender, EventArgs e)
        {
            //选择保存地址
            var result = this.folderBrowserDialog.ShowDialog();

            // If the folder dialog is not confirmed, or the FTP file is missing, nothing else
            // happens.
            if (result != DialogResult.OK)
                return;
            //检测FTP上文件是否存在
            if (!FTPClientHelper.Instance.ftpIsExistsFile(Document.FTPPath, Session.FTPHostInfo))
            {
                XtraMessageBox.Show("FTP上文件不存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            labelControl.Show();
            progressBar.Show();
            var localSavePath = folderBrowserDialog.SelectedPath;


            // The download's progress denominator comes from the size stored on the record.
            fileSzie = (long)Document.FileSize;

            //异步委托启动逐行下载数据
            Task.Factory.StartNew(() =>
             {
                 // The target is the chosen folder plus the file name from the FTP path, for
                 // example "D:\Docs" and ".../Manual/a.pdf" give "D:\Docs\a.pdf". After success or
                 // failure, the form closes through Invoke.
                 if (!FTPClientHelper.Instance.FTPDownloadFile(localSavePath + "\\" + Path.GetFileName(Document.FTPPath), Document.FTPPath, FTPDownloadProcess))
                 {
                     XtraMessageBox.Show("文件下载失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                 }
                 else
                 {
                     result = XtraMessageBox.Show(string.Format("已下载到以下指定路径:\r\n{0}\r\n是否打开文件所在目录？", localSavePath + "\\" + Path.GetFileName(Document.FTPPath)), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                     // Passing the folder path to Process.Start opens that folder in the shell.
                     if (result == DialogResult.Yes)
                         Process.Start(localSavePath);
                 }
                 this.Invoke(new Action(() =>
                 {
                     Close();
                 }));
             });

        }


        /// <summary>
        /// 启用编辑文件按钮
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void button_Edit_Click(object sender, EventArgs e)
        {
            // Unlocks the fields and the file browse button, and OK takes over the shared button
            // spot. The type box stays ReadOnly from Load, so enabling it does not let the user
            // type in it.
            this.textEdit_documentName.Enabled = true;
            this.textEdit_typeName.Enabled = true;
            this.richTextBox_remark.Enabled = true;
            this.button_upload.Visible = true;
            this.button_Edit.Visible = false;
            this.button_OK.Visible = true;
        }

    }
}
