/*
 * Shows a small progress dialog for moving files between this client and the FTP server through
 * FTPClientHelper.Instance. For downloads, callers fill dloadFiles and savePath in matching order
 * and call DownLoad. DownLoad works through both queues on a background task, reads each item's
 * remote path by its runtime type, and feeds byte counts through FTPDownloadProcess into
 * SetProgressBar. Upload sends one file for a ProductionTask and reports its progress through
 * UploadProcess. Each transfer sets fileSize before it starts so the progress callbacks can turn
 * bytes into a percentage, and Complete decides whether closing the window really closes it or
 * only hides it.
 */
using DevExpress.XtraEditors;
using SYLERO.CarManager.BLL;
using SYLERO.CarManager.Client;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.BLL;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarRepair.BLL;
using SYLERO.CarRepair.Client;
using SYLERO.CarRepair.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SYLERO.CarProductAndRepair.Client
{
    public class DownloadForm : Form
    {
        /// <summary>
        /// Items whose remote path DownLoad resolves by type. The nth item is written to the nth
        /// entry of savePath, so both queues must be filled in the same order.
        /// </summary>
        public Queue<object> dloadFiles = new Queue<object>();

        /// <summary>
        /// Local destination paths, dequeued in step with dloadFiles. Downloading stops as soon as
        /// either queue is empty.
        /// </summary>
        public Queue<string> savePath = new Queue<string>();

        /// <summary>
        /// Holds the upload progress text built on the background task and read inside the Invoke
        /// delegate on the UI thread.
        /// </summary>
        private string content;

        private System.Windows.Forms.Panel panel1;

        private DevExpress.XtraEditors.LabelControl labelControl;

        private System.Windows.Forms.ProgressBar progressBar;

        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 下载框是否完成下载,默认为是
        /// </summary>
        private bool _complete=true;

        /// <summary>
        /// 当前下载的文件
        /// </summary>
        public int CurrentFile { get; set; }

        /// <summary>
        /// 下载总数
        /// </summary>
        public int TotalFile { get; set; }

        public string fullfilepath { get; set; }

        public string fullFTPpath { get; set; }

        public double FTPSz { get; set; }

        public byte[] FTPFileIcon { get; set; }

        /// <summary>
        /// Passed to the download task. StartNew uses it only to skip a task that has not started
        /// yet, and the loop never checks it, so cancelling it does not stop a transfer already
        /// running.
        /// </summary>
        private System.Threading.CancellationTokenSource cancelTolen = new System.Threading.CancellationTokenSource();

        public DownloadForm()
        {
            InitializeComponent();
            //此处为了使Label控件可以不改变背景颜色而透明，重设了label控件的容器
            this.labelControl.Parent = this.panel1;
            // Counting starts at 1 so the first progress message reads 1/TotalFile.
            CurrentFile = 1;
            TotalFile = 0;
        }

        /// <summary>
        /// 是否完成下载
        /// </summary>
        public bool Complete
        {
            get
            {
                return _complete;
            }
            set
            {
                _complete = value;
            }
        }

        /// <summary>
        /// 设置下载进度
        /// </summary>
        /// <param name="value">已经读取的字节数</param>
        public void SetProgressBar(long value,double fileSz)
        {
            try
            {
                // Unlike the one-argument overload, this one runs on the calling thread without
                // Invoke and takes the size as an argument. For example, value 750 of fileSz 1000
                // gives 75.00.
                float f = ((float)value / (float)fileSz) * 100;
                string str = string.Format("下载进度：{0}%,当前文件{1}/{2}", f.ToString("0.00"), CurrentFile, TotalFile);

                // On reaching the size it confirms and closes the dialog, then still writes the
                // label and the bar, with f clamped to 100 because ProgressBar.Value outside 0 to
                // 100 would throw.
                if (f >= 100)
                {
                    f = 100;
                    XtraMessageBox.Show("下载完成！", "提示", MessageBoxButtons.OK);
                    Close();
                }

                this.labelControl.Text = str;
                this.progressBar.Value = (int)f;
            }
            catch (Exception e)
            {
                throw;
            }
        }

        /// <summary>
        /// Size of the current transfer in bytes. DownLoad sets it from the server before each
        /// file, Upload sets it from the local file, and both progress callbacks divide by it.
        /// </summary>
        public long fileSize { get; set; }

        /// <summary>
        /// Running total of upload bytes. UploadProcess adds each reported value, so it treats
        /// callbacks as increments, while SetProgressBar treats its value as the total so far.
        /// </summary>
        long process = 0;

        /// <summary>
        /// 上传进度报告
        /// </summary>
        /// <param name="value"></param>
        private void UploadProcess(long value)
        {

            // Example: fileSize 4000 and two reports of 1000 give process 2000 and f = 50, shown
            // as 50.00% with the file count fixed at 1/1.
            process += value;
            float f = ((float)process / (float)fileSize) * 100;
            content = string.Format("上传进度：{0}%,当前文件{1}/{2}", f.ToString("0.00"), 1, 1);

            // 在创建控件的线程上更新控件，需要使用Invoke进行控件更新
            this.Invoke(new Action(() =>
            {
                this.labelControl.Text = content;
                // Clamping keeps the bar inside its 0 to 100 range when the summed bytes pass
                // fileSize.
                if (f > 100)
                    f = 100;
                this.progressBar.Value = (int)f;
            }));

        }

        /// <summary>
        /// 设置下载进度
        /// </summary>
        /// <param name="value">已经读取的字节数</param>
        public void SetProgressBar(long value)
        {
            try
            {
                // Example: fileSize 2000 and value 500 give f = 25, shown as 25.00% and 1/3 when
                // CurrentFile is 1 and TotalFile is 3. A fileSize of 0 yields infinity or NaN
                // instead of an exception.
                float f = ((float)value / this.fileSize) * 100;
                string str = string.Format("下载进度：{0}%,当前文件{1}/{2}", f.ToString("0.00"), CurrentFile, TotalFile);

                // The callback arrives on the transfer's thread, so control updates go through
                // Invoke, which blocks the transfer until the UI thread has run them.
                this.Invoke(new System.Action(() =>
                {
                    // At 100% only the flag is set and the label and bar keep their last values.
                    // Below 100% the flag is cleared, so closing the window only hides it.
                    if (f >= 100)
                    {
                        f = 100;
                        this._complete=true;
                    }
                    else
                    {
                        this._complete = false;
                        this.labelControl.Text = str;
                        this.progressBar.Value = (int)f;
                    }
                }));
            }
            catch (Exception e)
            {
                throw;
            }
        }

        /// <summary>
        /// 返回下载文件路径
        /// </summary>
        /// <param name="obj">数据表</param>
        /// <returns></returns>
        public string GetFTPFilePath(object obj)
        {
            // Uses the same type-to-path mapping as DownLoad, including the backslash join of
            // folder and name for check and deliver files. Unmatched types return null.
            if (obj is DocumentInfo)
                return (obj as DocumentInfo).FTPPath;
            else if (obj is SoftWareInfo)
                return (obj as SoftWareInfo).FTPPath;
            else if (obj is ProductionTask)
                return (obj as ProductionTask).FilePath;
            else if (obj is MemorandumFile)
                return (obj as MemorandumFile).FilePath;
            else if (obj is DispatchImageInfo)
                return (obj as DispatchImageInfo).ImagePath;
            else if (obj is ProductionTaskImage)
                return (obj as ProductionTaskImage).ImagePath;
            else if (obj is CheckFileInfo)
                return (obj as CheckFileInfo).FilePath + @"\" + (obj as CheckFileInfo).Name;
            else if (obj is DeliverFileInfo)
                return (obj as DeliverFileInfo).FilePath + @"\" + (obj as DeliverFileInfo).Name;
            else if (obj is ScheduleForm.Certificate)
                return (obj as ScheduleForm.Certificate).Date.path;
            else
                return null;
        }

        /// <summary>
        /// 返回验证文件存在
        /// </summary>
        /// <param name="FTPFullPath"></param>
        /// <returns></returns>
        public bool VerificationFile(string FTPFullPath)
        {
            return FTPClientHelper.Instance.ftpIsExistsFile(FTPFullPath);
        }

        /// <summary>
        /// 异步线程进行下载
        /// </summary>
        public void DownLoad()
        {
            // The loop runs on a pool thread so transfers do not block the UI. The queues and
            // counters are read and changed from that thread without locking.
            Task t = Task.Factory.StartNew(() =>
            {
                // Items are peeked, not dequeued, so the current item stays at the head of both
                // queues while it downloads.
                while (savePath.Count > 0 && dloadFiles.Count > 0)
                {
                    // This local hides the fullFTPpath property, which downloads leave unchanged.
                    string fullFTPpath = string.Empty;
                    if (dloadFiles.Peek() is DocumentInfo)  //判断特种文件
                    {
                        fullFTPpath = (dloadFiles.Peek() as DocumentInfo).FTPPath;
                        // Fetched before the transfer so FTPDownloadProcess has a denominator for
                        // the first progress report.
                        fileSize = FTPClientHelper.Instance.GetFileSize(fullFTPpath);
                        // A failed transfer only shows a warning. The item is still dequeued below
                        // and the loop moves on to the next file.
                        if (!FTPClientHelper.Instance.FTPDownloadFile(savePath.Peek(), fullFTPpath, new FTPClientHelper.FTPProcess(FTPDownloadProcess)))
                            XtraMessageBox.Show("文件下载失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (dloadFiles.Peek() is SoftWareInfo) //判断软件
                    {
                        fullFTPpath = (dloadFiles.Peek() as SoftWareInfo).FTPPath;
                        fileSize = FTPClientHelper.Instance.GetFileSize(fullFTPpath);
                        if (!FTPClientHelper.Instance.FTPDownloadFile(savePath.Peek(), fullFTPpath, new FTPClientHelper.FTPProcess(FTPDownloadProcess)))
                            XtraMessageBox.Show("文件下载失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (dloadFiles.Peek() is CheckFileInfo)  //判断检验文件
                    {
                        fullFTPpath = (dloadFiles.Peek() as CheckFileInfo).FilePath + @"\" + (dloadFiles.Peek() as CheckFileInfo).Name;
                        fileSize = FTPClientHelper.Instance.GetFileSize(fullFTPpath);
                        if (!FTPClientHelper.Instance.FTPDownloadFile(savePath.Peek(), fullFTPpath, new FTPClientHelper.FTPProcess(FTPDownloadProcess)))
                            XtraMessageBox.Show("文件下载失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (dloadFiles.Peek() is DeliverFileInfo)  //判断交付文件
                    {
                        fullFTPpath = (dloadFiles.Peek() as DeliverFileInfo).FilePath + @"\" + (dloadFiles.Peek() as DeliverFileInfo).Name;
                        fileSize = FTPClientHelper.Instance.GetFileSize(fullFTPpath);
                        if (!FTPClientHelper.Instance.FTPDownloadFile(savePath.Peek(), fullFTPpath, new FTPClientHelper.FTPProcess(FTPDownloadProcess)))
                            XtraMessageBox.Show("文件下载失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (dloadFiles.Peek() is DispatchImageInfo)  //判断派工附件
                    {
                        fullFTPpath = (dloadFiles.Peek() as DispatchImageInfo).ImagePath;
                        fileSize = FTPClientHelper.Instance.GetFileSize(fullFTPpath);
                        if (!FTPClientHelper.Instance.FTPDownloadFile(savePath.Peek(), fullFTPpath, new FTPClientHelper.FTPProcess(FTPDownloadProcess)))
                            XtraMessageBox.Show("文件下载失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (dloadFiles.Peek() is MemorandumFile)  //判断下发文件
                    {
                        fullFTPpath = (dloadFiles.Peek() as MemorandumFile).FilePath;
                        fileSize = FTPClientHelper.Instance.GetFileSize(fullFTPpath);
                        if (!FTPClientHelper.Instance.FTPDownloadFile(savePath.Peek(), fullFTPpath, new FTPClientHelper.FTPProcess(FTPDownloadProcess)))
                            XtraMessageBox.Show("文件下载失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (dloadFiles.Peek() is ProductionTaskImage)  //判断生产任务附件
                    {
                        fullFTPpath = (dloadFiles.Peek() as ProductionTaskImage).ImagePath;
                        fileSize = FTPClientHelper.Instance.GetFileSize(fullFTPpath);
                        if (!FTPClientHelper.Instance.FTPDownloadFile(savePath.Peek(), fullFTPpath, new FTPClientHelper.FTPProcess(FTPDownloadProcess)))
                            XtraMessageBox.Show("文件下载失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (dloadFiles.Peek() is ProductionTask)  //判断要求单图片
                    {
                        fullFTPpath = (dloadFiles.Peek() as ProductionTask).FilePath;
                        fileSize = FTPClientHelper.Instance.GetFileSize(fullFTPpath);
                        if (!FTPClientHelper.Instance.FTPDownloadFile(savePath.Peek(), fullFTPpath, new FTPClientHelper.FTPProcess(FTPDownloadProcess)))
                            XtraMessageBox.Show("文件下载失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (dloadFiles.Peek() is ScheduleForm.Certificate)
                    {
                        fullFTPpath = (dloadFiles.Peek() as ScheduleForm.Certificate).Date.path;
                        fileSize = FTPClientHelper.Instance.GetFileSize(fullFTPpath);
                        if (!FTPClientHelper.Instance.FTPDownloadFile(savePath.Peek(), fullFTPpath, new FTPClientHelper.FTPProcess(FTPDownloadProcess)))
                            XtraMessageBox.Show("文件下载失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        XtraMessageBox.Show("未知文件类型！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // An unmatched type ends the task at once. The item stays queued, Complete
                        // is not set and the finishing step is skipped.
                        return;
                    }
                    dloadFiles.Dequeue();
                    savePath.Dequeue();
                    CurrentFile++;
                }

                // Set before the message so that closing the dialog from here on really closes it.
                this.Complete = true;
                XtraMessageBox.Show("下载完成！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Hides the dialog and empties the queues on the UI thread. CurrentFile becomes 0
                // here, not the constructor's 1.
                this.Invoke(new System.Action(() =>
                {
                    this.Visible = false;
                    dloadFiles.Clear();
                    savePath.Clear();
                    TotalFile = 0;
                    CurrentFile = 0;
                }));
            }, cancelTolen.Token);
        }

        /// <summary>
        /// 产生客户要求品上传
        /// </summary>
        /// <param name="task"></param>
        /// <param name="file"></param>
        public void Upload(ProductionTask task, FileInfo file)
        {
            FTPHostInfo host = Session.FTPHostInfo;
            // Each task gets its own remote folder, for example Directory/CustomTask/Custom/42 for
            // ProductionSystemId 42. The upload task reads this property.
            this.fullFTPpath = host.Directory.ToString() + "/CustomTask/Custom/" + task.ProductionSystemId.ToString();
            // Folders are checked and made from the outside in, so each parent exists before its
            // child is created. This runs synchronously on the caller's thread before the upload
            // starts.
            if (!FTPClientHelper.Instance.ftpIsExistsFile(host.Directory.ToString() + "/CustomTask/"))
                FTPClientHelper.Instance.MakeDir(host.Directory.ToString() + "/CustomTask/");
            if (!FTPClientHelper.Instance.ftpIsExistsFile(host.Directory.ToString() + "/CustomTask/Custom/"))
                FTPClientHelper.Instance.MakeDir(host.Directory.ToString() + "/CustomTask/Custom/");
            if (!FTPClientHelper.Instance.ftpIsExistsFile(host.Directory.ToString() + "/CustomTask/Custom/" + task.ProductionSystemId.ToString()))
                FTPClientHelper.Instance.MakeDir(host.Directory.ToString() + "/CustomTask/Custom/" + task.ProductionSystemId.ToString());

            Task th = Task.Factory.StartNew(() =>
            {
                // Set on the task before UploadFile so UploadProcess can compute percentages from
                // the first report.
                fileSize = file.Length;
                if (!FTPClientHelper.Instance.UploadFile(file, fullFTPpath, new FTPClientHelper.FTPProcess(UploadProcess)))
                {
                    // On failure the dialog is not closed and keeps its last progress text.
                    XtraMessageBox.Show("文件上传失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                    // 在创建控件的线程上更新控件，需要使用Invoke进行控件更新
                    this.Invoke(new Action(() =>
                    {
                        this.Close();
                    }));
            });
        }

        /// <summary>
        /// 下载服务器文件进度报告方法
        /// </summary>
        /// <param name="value">已读取的大小</param>
        private void FTPDownloadProcess(long value)
        {
            try
            {
                // Clearing the flag on every report stops the window from closing mid-transfer.
                // SetProgressBar sets it again at 100%.
                this._complete = false;
                SetProgressBar(value);
            }
            catch (Exception e)
            {
                // Errors while showing progress are logged and swallowed so they never abort the
                // transfer that called back.
                SYLERO.CarManager.Common.Helpers.LogHelper.WriteLog(LogLevelEnum.Error, e.Message);
            }
        }

        #region 事件

        private void DownloadForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposes the form once it has really closed, so the instance cannot be shown again.
            base.Dispose();
        }

        private void DownloadForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form is hidden in both cases. An unfinished transfer keeps running out of sight,
            // while a finished one closes normally.
            this.Visible = false;
            if (!Complete)  //如果下载没有完成
                e.Cancel = true;
            else                                //如果下载完成
                e.Cancel = false;
            // The token is cancelled only on a real close.
            if (!e.Cancel)
                cancelTolen.Cancel();

        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a 343 by 51 fixed dialog whose panel holds the label, a bottom-docked
        /// progress bar and a filling scrollable control, with FormClosing and FormClosed wired to
        /// the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DownloadForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.labelControl = new DevExpress.XtraEditors.LabelControl();
            this.xtraScrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.progressBar);
            this.panel1.Controls.Add(this.labelControl);
            this.panel1.Controls.Add(this.xtraScrollableControl);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(343, 51);
            this.panel1.TabIndex = 0;
            // 
            // progressBar
            // 
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar.Location = new System.Drawing.Point(0, 28);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(343, 23);
            this.progressBar.TabIndex = 2;
            // 
            // labelControl
            // 
            this.labelControl.Appearance.ForeColor = System.Drawing.Color.Green;
            this.labelControl.Location = new System.Drawing.Point(12, 10);
            this.labelControl.Name = "labelControl";
            this.labelControl.Size = new System.Drawing.Size(4, 14);
            this.labelControl.TabIndex = 1;
            this.labelControl.Text = " ";
            // 
            // xtraScrollableControl
            // 
            this.xtraScrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl.Name = "xtraScrollableControl";
            this.xtraScrollableControl.Size = new System.Drawing.Size(343, 51);
            this.xtraScrollableControl.TabIndex = 4;
            // 
            // DownloadForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(343, 51);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "DownloadForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "进度";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DownloadForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DownloadForm_FormClosed);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
