/*
 * Lets the user pick a folder and downloads every RepairOrderFileInfo in the constructor's list
 * into it over FTP, showing combined progress. The constructor keeps the argument, and the Load
 * handler passes it to DownLoadRun. DownLoadRun asks for the folder, sums the file sizes and
 * starts a background task that downloads the files one after another. The FTP progress callback
 * turns each reported value into a percentage of that sum and updates the label and bar through
 * Invoke. When the loop ends, the form offers to open the folder and then closes.
 */
namespace SYLERO.CarRepair.Client.Public
{
    using SYLERO.CarManager.Common.Helpers;
    using SYLERO.CarRepair.Model;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public class NewDownLoadForm : Form
    {
        /// <summary>
        /// Set only when the constructor argument is a List&lt;RepairOrderFileInfo&gt;; otherwise
        /// it stays null and DownLoadRun starts no download after the folder is chosen.
        /// </summary>
        private List<RepairOrderFileInfo> _repairOrderFiles;
        private object _obj;
        private SplitContainer splitContainer1;
        private Label label1;
        private ProgressBar progressBar1;
        private int filesTotal = 0;
        /// <summary>
        /// One-based number of the current file for the progress text; it goes up after each file,
        /// whether that file succeeded or not.
        /// </summary>
        private int process = 1;
        /// <summary>
        /// Sum of every file's FileSize, used as the denominator for the percentage.
        /// </summary>
        private double sizeTotal = 0d;
        private IContainer components = null;

        public NewDownLoadForm(object obj)
        {
            this.InitializeComponent();
            this._obj = obj;
            if (obj is List<RepairOrderFileInfo>)
            {
                this._repairOrderFiles = obj as List<RepairOrderFileInfo>;
            }
        }

        private void DownLoadRun(object obj)
        {
            Action action = null;
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            // Cancelling the folder dialog closes the form without downloading anything.
            if (dlg.ShowDialog() == DialogResult.Cancel)
            {
                this.Close();
            }
            else if (obj is List<RepairOrderFileInfo>)
            {
                this.filesTotal = this._repairOrderFiles.Count;
                this.process = 1;
                this._repairOrderFiles.ForEach(delegate (RepairOrderFileInfo f)
                {
                    this.sizeTotal += f.FileSize;
                });
                action = delegate
                {
                    foreach (RepairOrderFileInfo info in this._repairOrderFiles)
                    {
                        // Each file is saved under its bare file name in the chosen folder; a
                        // failed file shows a message and the loop moves on to the next one.
                        if (!FTPClientHelper.Instance.FTPDownloadFile(dlg.SelectedPath + @"\" + Path.GetFileName(info.FilePath), info.FilePath, new FTPClientHelper.FTPProcess(this.FTPDownloadProcess)))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0} 下载失败", Path.GetFileName(info.FilePath)));
                        }
                        this.process++;
                    }
                    // Invoke runs the final prompt and Close on the UI thread that owns the form.
                    base.Invoke(new Action(delegate
                    {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("下载完成！是否打开所在文件夹?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.None) == DialogResult.Yes)
                        {
                            Process.Start(dlg.SelectedPath);
                        }
                        this.Close();
                    }));
                };
                // Running the loop off the UI thread keeps the form responsive while the
                // callback's Invoke calls update it.
                Task.Factory.StartNew(action);
            }
        }

        private void FTPDownloadProcess(long value)
        {
            // Example: value 512 with sizeTotal 2048 gives 0.25, then 25.00 after the next line.
            float num = (( float )value) / (( float )this.sizeTotal);
            num *= 100f;
            string content = string.Empty;
            content = string.Format("下载进度：{0}%,当前文件{1}/{2}", num.ToString("0.00"), this.process, this.filesTotal);
            base.Invoke(new Action(delegate
            {
                this.label1.Text = content;
                // Capped because ProgressBar.Value rejects anything above its Maximum, which
                // defaults to 100; the label text has already been formatted and may still show
                // more.
                if (num >= 100f)
                {
                    num = 100f;
                }
                this.progressBar1.Value = ( int )num;
            }));
        }

        /// <summary>
        /// Starting the download from Load makes the folder dialog appear as soon as the form
        /// opens.
        /// </summary>
        private void NewDownLoadForm_Load(object sender, EventArgs e)
        {
            this.DownLoadRun(this._obj);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NewDownLoadForm));
            this.splitContainer1 = new SplitContainer();
            this.label1 = new Label();
            this.progressBar1 = new ProgressBar();
            ((ISupportInitialize)this.splitContainer1).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.progressBar1);
            this.splitContainer1.Size = new Size(510, 62);
            this.splitContainer1.SplitterDistance = 25;
            this.splitContainer1.TabIndex = 0;
            this.label1.AutoSize = true;
            this.label1.Enabled = false;
            this.label1.Location = new Point(10, 7);
            this.label1.Name = "label1";
            this.label1.Size = new Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "label1";
            this.progressBar1.Location = new Point(3, 3);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(504, 23);
            this.progressBar1.TabIndex = 0;
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(510, 62);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "NewDownLoadForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "下载";
            this.Load += new EventHandler(this.NewDownLoadForm_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.splitContainer1).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
