/*
 * Lists FTP files in a ListView and downloads them to a folder the user picks, showing progress in
 * a label and a progress bar. The constructor chooses the mode. An object that is a
 * PlanTaskFileInfo list or a PlanTaskInfo fills the list on Load. A size, FTP path and icon fill
 * it at once and store the path in the form's Tag. Each download click asks for a save folder and
 * calls a DownLoad overload, which runs the FTP transfer on a background task with
 * FTPDownloadProcess as its progress callback. That callback reads the counters and m_fileSize set
 * by the overload, updates the controls through Invoke, and toggles m_running, which the close
 * button checks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarRepair.Model;
using DevExpress.XtraEditors;

namespace SYLERO.CarRepair.Client.Public
{
    /// <summary>
    /// 下载文件列表
    /// </summary>
    public partial class DownLoadForm : Form
    {
        private string  m_fileName;
        private Bitmap m_fileIcon;
        private string m_ftpPath;
        /// <summary>
        /// Static, so one value is shared by every open instance of this form; reset by the first
        /// constructor and by each DownLoad overload, then incremented before each file to give the
        /// "current/total" numbers.
        /// </summary>
        private static int s_currentProcee;
        private static string s_Tip;
        private static int s_totalFiles;

        List<PlanTaskFileInfo> m_planTaskFileInfo;
        PlanTaskInfo m_planTaskInfo;
        private string m_savePath;
        /// <summary>
        /// Chooses the progress text: false shows s_currentProcee/s_totalFiles, true always shows
        /// 1/1.
        /// </summary>
        private bool m_singleFile;
        /// <summary>
        /// Becomes true on the first progress callback and false once a callback reports 100%;
        /// while true, closing asks for a stronger confirmation.
        /// </summary>
        private bool m_running;
        /// <summary>
        /// Divisor for the progress percentage, replaced before each file; the list formatting
        /// treats it as bytes.
        /// </summary>
        private double m_fileSize;

        /// <summary>
        /// 从计划文件夹进入的下载器样式
        /// </summary>
        /// <param name="data"></param>
        public DownLoadForm(object data)
        {
            InitializeComponent();

            // If data is neither type, both plan fields stay null, m_singleFile stays false and
            // Load adds no rows.
            if(data is List<PlanTaskFileInfo>)
            {
                m_planTaskFileInfo = data as List<PlanTaskFileInfo>;
                m_singleFile = false;
            }

            if(data is PlanTaskInfo)
            {
                m_planTaskInfo = data as PlanTaskInfo;
                m_singleFile = true;
            }

            // The counters are static, so they are cleared here in case an earlier instance left
            // values behind.
            s_currentProcee = 0;
            s_totalFiles = 0;
            s_Tip = string.Empty;
            m_savePath = string.Empty;
            m_running = false;
            m_fileSize = 0;
        }

        /// <summary>
        /// 从公共目录下载的单文件下载器样式
        /// </summary>
        public DownLoadForm(double fileSize,string ftpPath , Bitmap fileIcon)
        {
            InitializeComponent();

            // Public-directory mode: the list is filled here, because Load's condition is false
            // when both plan fields are null.
            m_fileName = Path.GetFileName(ftpPath);
            m_fileSize = fileSize;
            m_fileIcon = fileIcon;
            m_ftpPath = ftpPath;
            m_running = false;
            m_singleFile = true;

            // Besides adding the row, this call stores ftpPath in Tag, which steers
            // ButtonEdit_down_Click to the string overload.
            RefreshListView(m_fileName, m_fileSize, m_ftpPath, m_fileIcon);
            // Hides the list panel and shrinks the form by its height (188 in the designer),
            // leaving only the file name, progress and buttons.
            panel4.Visible = false;
            this.Height -= panel4.Height;
            labelControl1.Text = Path.GetFileName(ftpPath);
            button_down.Text = "下载";
        }

        private void DownLoadForm_Load(object sender, EventArgs e)
        {
            // A ListView column width of -2 makes the column size itself to its header text; the
            // file name column keeps its designer width.
            foreach(ColumnHeader c in listView.Columns)
            {
                switch(c.Text)
                {
                    case "文件大小":
                        c.Width = -2;
                        break;
                    case "下载":
                        c.Width = -2;
                        break;
                    default:
                        break;
                }
            }
            // When a PlanTaskInfo is passed, m_planTaskFileInfo stays null, so the condition also
            // accepts m_planTaskInfo for the m_singleFile branch.
            if (m_planTaskInfo != null || (m_planTaskFileInfo != null && m_planTaskFileInfo.Count > 0))
            {
                if (m_singleFile)
                    RefreshListView(m_planTaskInfo);
                else
                    RefreshListView(m_planTaskFileInfo);
            }
        }

        /// <summary>
        /// Cancelling the folder dialog returns before any state changes; otherwise the chosen
        /// folder becomes the save directory for every branch below.
        /// </summary>
        private void ButtonEdit_down_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folder = new FolderBrowserDialog();
            if (folder.ShowDialog() == DialogResult.Cancel)
                return;

            m_savePath = folder.SelectedPath;

            // A string Tag is only set by the public-directory constructor path. Otherwise the
            // plan file, or the whole plan list, is downloaded.
            if(Tag is string)
            {
                string path = Tag as string;
                // Disabled while the transfer runs so a second click cannot start another download
                // against the shared counters.
                button_down.Enabled = false;
                button_down.Text = "下载中";
                DownLoad(m_savePath , path);
            }
            else if (m_planTaskInfo != null)
            {
                button_down.Enabled = false;
                button_down.Text = "下载中";
                DownLoad(m_savePath, m_planTaskInfo);
            }
            else
            {
                button_down.Enabled = false;
                button_down.Text = "下载中";
                DownLoad(m_savePath, m_planTaskFileInfo);
            }
        }

        #region -- 下载函数 --
        /// <summary>
        /// 下载计划目录文件夹下文件
        /// </summary>
        /// <param name="path"></param>
        /// <param name="datas"></param>
        private void DownLoad(string path , List<PlanTaskFileInfo> datas)
        {
            // Counters are set before the task starts, so the first progress callback already sees
            // the file total.
            s_currentProcee = 0;
            s_totalFiles = datas.Count;
            List<string> failPath = new List<string>();
            // The loop runs on a pool thread and this method returns at once, keeping the window
            // responsive.
            Task.Factory.StartNew(() => {
                foreach (PlanTaskFileInfo task in datas)
                {
                    // Reset for each file so the percentage restarts from 0 for every file, not
                    // the whole batch.
                    m_fileSize = task.FileSize;
                    s_currentProcee++;
                    // The local target is the chosen folder plus the file name taken from the FTP
                    // path, e.g. "D:\out" and "/plan/a.pdf" give "D:\out\a.pdf". A false result
                    // records the file and the loop moves on to the next one.
                    if (!FTPClientHelper.Instance.FTPDownloadFile(path + "\\" + Path.GetFileName(task.FilePath), task.FilePath, FTPDownloadProcess))
                    {
                        failPath.Add(task.FilePath + "\\" + Path.GetFileName(task.FilePath));
                        continue;
                    }
                }
                // Failures are reported together in one message after all files have been tried;
                // the success prompt appears only when none failed.
                if (failPath.Count != 0)
                {
                    string errorMessage = string.Empty;
                    foreach (string p in failPath)
                    {
                        errorMessage += string.Format("文件:[{0}] 下载失败!\r\nFTP路径:[{1}]\r\n", Path.GetFileName(p), p);
                    }
                    XtraMessageBox.Show(errorMessage);
                }
                else
                {
                    // Invoke runs the prompt and Close on the UI thread that owns the form;
                    // Process.Start on a folder path opens it in the shell.
                    this.Invoke(new Action(() => {
                        if (XtraMessageBox.Show("下载完成！是否打开所在文件夹?", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            System.Diagnostics.Process.Start(path);
                        this.Close();
                    }));
                }
            });
        }

        /// <summary>
        /// 下载计划目录文件
        /// </summary>
        private void DownLoad(string path, PlanTaskFileInfo data)
        {
            // Used by the per-row buttons of the plan-list view to fetch one file.
            s_currentProcee = 0;
            s_totalFiles = 1;
            Task.Factory.StartNew(() => {
                m_fileSize = data.FileSize;
                s_currentProcee++;
                // The local name here comes from FileName, while the remote path is FilePath.
                if (!FTPClientHelper.Instance.FTPDownloadFile(path + "\\" + Path.GetFileName(data.FileName), data.FilePath, FTPDownloadProcess))
                {
                    XtraMessageBox.Show("文件下载失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    this.Invoke(new Action(() => {
                        if (XtraMessageBox.Show("下载完成！是否打开所在文件夹?", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            System.Diagnostics.Process.Start(path);
                        this.Close();
                    }));
                }
            });
        }

        /// <summary>
        /// Reached from the main button when a PlanTaskInfo was passed in, or from that mode's row
        /// button.
        /// </summary>
        private void DownLoad(string path, PlanTaskInfo data)
        {
            s_currentProcee = 0;
            s_totalFiles = 1;
            Task.Factory.StartNew(() => {
                m_fileSize = data.FileSize;
                s_currentProcee++;
                if (!FTPClientHelper.Instance.FTPDownloadFile(path + "\\" + Path.GetFileName(data.FileName), data.FilePath, FTPDownloadProcess))
                {
                    XtraMessageBox.Show("文件下载失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    this.Invoke(new Action(() => {
                        if (System.Windows.Forms.MessageBox.Show("下载完成！是否打开所在文件夹?", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            System.Diagnostics.Process.Start(path);
                        this.Close();
                    }));
                }
            });
        }

        /// <summary>
        /// Public-directory overload: m_fileSize is not set here, so it keeps the size given to the
        /// second constructor.
        /// </summary>
        private void DownLoad(string savePath , string ftpPath)
        {
            s_currentProcee = 0;
            s_totalFiles = 1;
            Task.Factory.StartNew(() => {
                s_currentProcee++;
                if (!FTPClientHelper.Instance.FTPDownloadFile(savePath + "\\" + Path.GetFileName(ftpPath), ftpPath, FTPDownloadProcess))
                {
                    XtraMessageBox.Show("文件下载失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    this.Invoke(new Action(() => {
                        if (XtraMessageBox.Show("下载完成！是否打开所在文件夹?", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            System.Diagnostics.Process.Start(savePath);
                        this.Close();
                    }));
                }
            });
        }

        /// <summary>
        /// 文件进度显示
        /// </summary>
        /// <param name="value"></param>
        private void FTPDownloadProcess(long value)
        {
            // Called from the transfer thread with a progress count; the percentage is value /
            // m_fileSize × 100, e.g. 512000 of 1024000 gives 50.00.
            m_running = true;
            float result = (float)value / (float)m_fileSize * 100;
            // 0/0 gives NaN, shown as 0; a nonzero value over a zero size gives infinity, and Min
            // caps that at 100.
            result = float.IsNaN(result) ? 0 : Math.Min(result, 100);
            string content = string.Empty;
            if (!m_singleFile)
            {
                content = string.Format("下载进度：{0}%,当前文件{1}/{2}", result.ToString("0.00"), s_currentProcee, s_totalFiles);
                // The callback runs off the UI thread, so control updates go through Invoke.
                this.Invoke(new Action(() => {
                    labelControl_tip.Text = content;
                    // This assignment happens before the >= 100 check; result was already kept
                    // within 0-100 above, since ProgressBar.Value throws outside its range.
                    progressBar.Value = (int)result;
                    if (result >= 100)
                    {
                        // The local was already clamped above; the bar and label are set by this
                        // point.
                        result = 100;
                        m_running = false;
                    }
                }));
            }
            else
            {
                // Single-file mode ignores the counters and always reports file 1 of 1.
                content = string.Format("下载进度：{0}%,当前文件1/1", result.ToString("0.00"));
                this.Invoke(new Action(() => {
                    labelControl_tip.Text = content;
                    progressBar.Value = (int)result;
                    if (result >= 100)
                    {
                        result = 100;
                        m_running = false;
                    }
                }));
            }
        }
        #endregion

        #region -- 数据绑定 --

        /// <summary>
        /// 绑定计划
        /// </summary>
        /// <param name="tasksFiles"></param>
        private void RefreshListView(List<PlanTaskFileInfo> tasksFiles)
        {
            // Each row gets its name, a size sub-item, an image slot and a separate Button child
            // control laid over the third column.
            listView.Items.Clear();
            ImageList images = new ImageList();
            images.ImageSize = new Size(25, 25);
            for (int i = 0, m = tasksFiles.Count; i < m; i++)
            {
                string fileName = tasksFiles[i].FileName;
                double fileSize = tasksFiles[i].FileSize;
                listView.Items.Add(fileName);
                // Uses binary thresholds: 1073741824 (1024³) and above is GB, 1048576 (1024²) and
                // above is M, anything smaller is KB. For example, 5242880 becomes "5.00 M", since
                // "N" gives two decimals.
                if (fileSize / 1073741824F >= 1)
                    listView.Items[i].SubItems.Add((fileSize / 1073741824F).ToString("N") + " GB");
                else if (fileSize / 1048576F >= 1)
                    listView.Items[i].SubItems.Add((fileSize / 1048576F).ToString("N") + " M");
                else
                    listView.Items[i].SubItems.Add((fileSize / 1024F).ToString("N") + " KB");
                // Row i points at the i-th image added to the list below.
                listView.Items[i].ImageIndex = i;

                if (tasksFiles[i].FileIcon != null)
                {
                    // The icon arrives as encoded image bytes and is decoded into a bitmap before
                    // being added.
                    Bitmap bitmap2 = new Bitmap(new MemoryStream(tasksFiles[i].FileIcon), true);
                    bitmap2.MakeTransparent();
                    images.Images.Add(bitmap2);
                }

                Button button = new Button();
                button.Text = "下载";
                // The Tag carries the record so Btn_downLoad_Click can pick the matching DownLoad
                // overload.
                button.Tag = tasksFiles[i];
                button.Click += new EventHandler(Btn_downLoad_Click);
                listView.Controls.Add(button);
                // Placed 2 px right of the size column, with y = (i + 1) × 26 to step one row per
                // file below the header: row 0 at 26, row 2 at 78.
                button.Location = new Point(listView.Items[i].SubItems[1].Bounds.Right + 2, (i + 1) * 26);
            }
            listView.SmallImageList = images;
        }

        /// <summary>
        /// 绑定计划
        /// </summary>
        /// <param name="task"></param>
        private void RefreshListView(PlanTaskInfo task)
        {
            listView.Items.Clear();
            ImageList images = new ImageList();
            images.ImageSize = new Size(25, 25);
            listView.Items.Add(task.FileName);
            if (task.FileSize / 1073741824F >= 1)
                listView.Items[0].SubItems.Add((task.FileSize / 1073741824F).ToString("N") + " GB");
            else if (task.FileSize / 1048576F >= 1)
                listView.Items[0].SubItems.Add((task.FileSize / 1048576F).ToString("N") + " M");
            else
                listView.Items[0].SubItems.Add((task.FileSize / 1024F).ToString("N") + " KB");
            listView.Items[0].ImageIndex = 0;

            // Here the icon bytes are decoded without the null check used in the list version.
            Bitmap bitmap2 = new Bitmap(new MemoryStream(task.FileIcon), true);
            bitmap2.MakeTransparent();
            images.Images.Add(bitmap2);

            Button button = new Button();
            button.Text = "下载";
            button.Tag = task;
            button.Click += new EventHandler(Btn_downLoad_Click);
            listView.Controls.Add(button);
            button.Size = new Size(56, 25);
            // Only one row, so the button sits at a fixed y of 25, just below the header.
            button.Location = new Point(listView.Items[0].SubItems[1].Bounds.Right + 2, 25);
            listView.SmallImageList = images;
        }

        /// <summary>
        /// 绑定便捷公共目录下载文件
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="fileSize"></param>
        /// <param name="ftpPath"></param>
        /// <param name="fileIcon"></param>
        private void RefreshListView(string fileName , double fileSize , string ftpPath , Bitmap fileIcon)
        {
            listView.Items.Clear();
            ImageList images = new ImageList();
            images.ImageSize = new Size(25, 25);
            listView.Items.Add(fileName);
            if (fileSize / 1073741824F >= 1)
                listView.Items[0].SubItems.Add((fileSize / 1073741824F).ToString("N") + " GB");
            else if (fileSize / 1048576F >= 1)
                listView.Items[0].SubItems.Add((fileSize / 1048576F).ToString("N") + " M");
            else
                listView.Items[0].SubItems.Add((fileSize / 1024F).ToString("N") + " KB");
            listView.Items[0].ImageIndex = 0;

            // The caller's Bitmap is modified in place and added directly to the image list.
            fileIcon.MakeTransparent();
            images.Images.Add(fileIcon);
            listView.SmallImageList = images;
            // Tag marks the form as being in public-directory mode for ButtonEdit_down_Click.
            Tag = ftpPath;
        }

        private void Btn_downLoad_Click(object sender, EventArgs e)
        {
            // Dispatches on the button's Tag type; a Tag has a single type, so at most one branch
            // runs, and each one asks for its own save folder.
            Button btn = (Button)sender;
            if (btn.Tag is PlanTaskFileInfo)
            {
                PlanTaskFileInfo task = btn.Tag as PlanTaskFileInfo;
                FolderBrowserDialog folder = new FolderBrowserDialog();
                if (folder.ShowDialog() == DialogResult.Cancel)
                    return;
                m_savePath = folder.SelectedPath;
                DownLoad(m_savePath, task);
            }

            if (btn.Tag is PlanTaskInfo)
            {
                PlanTaskInfo task = btn.Tag as PlanTaskInfo;
                FolderBrowserDialog folder = new FolderBrowserDialog();
                if (folder.ShowDialog() == DialogResult.Cancel)
                    return;
                m_savePath = folder.SelectedPath;
                DownLoad(m_savePath, task);
            }

            if (btn.Tag is string)
            {
                string path = btn.Tag as string;
                FolderBrowserDialog folder = new FolderBrowserDialog();
                if (folder.ShowDialog() == DialogResult.Cancel)
                    return;
                m_savePath = folder.SelectedPath;
                DownLoad(m_savePath, path );
            }
        }
        #endregion

        private void ButtonEdit_colse_Click(object sender, EventArgs e)
        {
            // During a transfer, the warning says closing will interrupt it; either way the window
            // closes only on Yes.
            if (m_running)
            {
                if (XtraMessageBox.Show("有任务进行中,关闭窗口后会中断该进度 确认关闭吗?", "提示", MessageBoxButtons.YesNo,MessageBoxIcon.Warning) == DialogResult.Yes)
                    this.Close();
                return;
            }
            if (XtraMessageBox.Show("确认关闭窗口吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                this.Close();
        }

    }
}
