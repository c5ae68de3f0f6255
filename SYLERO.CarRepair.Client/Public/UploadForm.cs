/*
 * Lets the user pick local files, shows them as rows with name, size and icon, sends them to the
 * FTP server through FTPClientHelper, and records what was uploaded. The constructor sets one of
 * three modes: repair-order attachments (_repairOder set), one file (m_singleFile), or a plan
 * task's file list. The select, upload and delete handlers test them in that order. Transfers run
 * off the UI thread, and UploadProcess adds each progress report to m_process and updates the
 * label and bar through Invoke. Public static fields keep the last upload's name, path, size and
 * icon, and the static UploadComplated event fires when any instance closes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing;
using System.Threading.Tasks;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.BLL;

namespace SYLERO.CarRepair.Client.Public {
  public partial class UploadForm : Form {
    /// <summary>
    /// 上传列表构造函数
    /// </summary>
    /// <param name="obj">文件列表(List&lt;PlanTaskFileInfo&gt;)或单个任务(PlanTaskInfo)</param>
    /// <param name="currentTaskInfo">当前任务</param>
    /// <param name="savePosition">保存路径</param>
    public UploadForm(object obj, CarRepair.Model.PlanTaskInfo currentTaskInfo, string savePosition) {
      InitializeComponent();

      // If obj is neither type, both fields stay null, m_singleFile ends false, and
      // NotSingleFileInitialization returns at once, so the list starts empty.
      if (obj is List<CarRepair.Model.PlanTaskFileInfo>) {
        this.m_planTaskFileInfos = (List<CarRepair.Model.PlanTaskFileInfo>)obj;
      }
      if (obj is CarRepair.Model.PlanTaskInfo) {
        this.m_planTaskInfo = (CarRepair.Model.PlanTaskInfo)obj;
      }
      if (this.m_planTaskInfo != null) {
        m_singleFile = true;
        // Upload(string) stores a task's single file under its plan name and task id.
        this.m_customName = m_planTaskInfo.PlanName + "/" + m_planTaskInfo.Id;
      }
      else {
        m_singleFile = false;
      }
      this.m_currentTaskInfo = currentTaskInfo;
      this.m_locationPaths = new List<string>();
      this.m_locationPath = string.Empty;
      this.m_formWorking = false;
      this.m_process = 0;
      this.m_fileSize = 0;
      // m_bll is used by the multi-file upload to save the new file records and by the single-file
      // delete to save the cleared task.
      this.m_bll = new CarRepair.BLL.AssginPerson.PlansBLLS();
      // m_imgList is created by its field initializer, which runs before this body, so it can be
      // configured here.
      this.m_imgList.ImageSize = new Size(25, 25);
      this.m_savePosition = savePosition;
      // The read-only path box is hidden and its height taken off the form so the list keeps its
      // size. Only the custom-name constructor keeps the box, where it shows the chosen path.
      this.panel3.Visible = false;
      this.Height = this.Height - panel3.Height;
      this.b_isCancel = true;
    }

    /// <summary>
    /// 上传列表构造函数
    /// </summary>
    /// <param name="savePosition">保存路径</param>
    /// <param name="customName">自定义保存后的文件名</param>
    public UploadForm(string savePosition, string customName) {
      InitializeComponent();
      this.b_isCancel = true;
      // Single-file mode without a PlanTaskInfo, so SingleFileInitialization returns early and the
      // list starts empty. The list view is hidden and the selected path is shown in textBox1
      // instead.
      m_singleFile = true;
      this.listView.Visible = false;
      this.m_locationPath = string.Empty;
      this.m_formWorking = false;
      this.m_process = 0;
      this.m_fileSize = 0;
      this.m_bll = new CarRepair.BLL.AssginPerson.PlansBLLS();
      this.m_imgList.ImageSize = new Size(25, 25);
      this.m_savePosition = savePosition;
      // Upload(string) splits this on '/' and reads parts 0 and 1, so it must hold at least one
      // '/', e.g. "PlanA/12".
      this.m_customName = customName;
      this.Height = this.Height - listView.Height;
    }

    public UploadForm(object obj, int type) {
      InitializeComponent();

      this.m_locationPaths = new List<string>();
      this.m_locationPath = string.Empty;
      this.m_formWorking = false;
      this.m_process = 0;
      this.m_fileSize = 0;
      this.m_imgList.ImageSize = new Size(25, 25);
      // _type is passed through the async delegate to Upload(List<string>, int), where it becomes
      // each attachment's RepairStatus.
      this._type = type;
      panel3.Visible = false;
      this.Height = this.Height - panel3.Height;
      this.b_isCancel = true;
      // If obj is not a RepairOrderInfo, _repairOder stays null and, with m_singleFile false, the
      // handlers take the multi-file branch.
      if (obj is CarRepair.Model.RepairOrderInfo) {
        _repairOder = obj as CarRepair.Model.RepairOrderInfo;
      }
    }
    /// <summary>
    /// Shared by the multi-row views. Images are appended in row order, so image i belongs to row
    /// i.
    /// </summary>
    ImageList m_imgList = new ImageList();

    #region 字段
    /// <summary>
    /// Set by the caller. Rebound or refreshed once an upload finishes.
    /// </summary>
    public DevExpress.XtraGrid.GridControl gc { get; set; }
    List<CarRepair.Model.PlanTaskFileInfo> m_planTaskFileInfos = null;
    CarRepair.Model.PlanTaskInfo m_planTaskInfo = null;
    CarRepair.Model.RepairOrderInfo _repairOder = null;
    CarRepair.Model.PlanTaskInfo m_currentTaskInfo = null;
    /// <summary>
    /// Name of the file being transferred. UploadProcess reads it for the progress text.
    /// </summary>
    public static string s_fileName = null;
    /// <summary>
    /// Set to the target directory by Upload(string), with the file name appended only after
    /// success, so it then holds the full remote path.
    /// </summary>
    public static string s_path = null;
    public static long s_fielSzie = 0;
    /// <summary>
    /// Drive the "current/total" part of the progress text. Being static, they are shared by all
    /// open instances.
    /// </summary>
    static int s_currentIndex = 0;
    static int s_TotalIndex;
    /// <summary>
    /// Icon bytes of the last successful single-file upload.
    /// </summary>
    static public byte[] s_icon = null;
    int _type;
    bool m_singleFile;
    private SYLERO.CarRepair.BLL.AssginPerson.PlansBLLS m_bll;
    string m_locationPath = null;
    List<string> m_locationPaths = null;
    string m_customName = null;
    string m_savePosition = null;
    /// <summary>
    /// Set true by the first progress report and back to false once the percentage reaches 100. The
    /// close button uses it to warn before closing.
    /// </summary>
    bool m_formWorking = false;
    /// <summary>
    /// Bytes reported so far and the total they are measured against. The repair-order upload sums
    /// every file into m_fileSize and never resets m_process, so its percentage covers the whole
    /// batch: files of 3 MB and 1 MB give 75% when the first one is done.
    /// </summary>
    long m_process = 0;
    long m_fileSize = 0;
    /// <summary>
    /// Stays true unless the upload click gets past its checks. Public, so it can be read after the
    /// dialog closes.
    /// </summary>
    public bool b_isCancel = true;
    /// <summary>
    /// Applied only in single-file mode. Defaults to all files when left empty.
    /// </summary>
    public string dlg_filter = null;
    #endregion

    private void UploadForm_Load(object sender, EventArgs e) {
      foreach (ColumnHeader ch in this.listView.Columns) {
        switch (ch.Text) {
          case "文件大小":
            // A width of -2 makes WinForms size the size column to fit its header.
            ch.Width = -2;
            break;
        }
      }
      if (m_singleFile) {
        SingleFileInitialization();
      }
      else {
        NotSingleFileInitialization();
      }
    }

    #region 初始化
    private void NotSingleFileInitialization() {
      if (m_planTaskFileInfos == null) {
        return;
      }
      // Rows are added with indices 0, 1, 2…, matching the order the images go into m_imgList.
      if (m_planTaskFileInfos.Count > 0 || m_planTaskFileInfos != null) {
        for (int i = 0, len = m_planTaskFileInfos.Count; i < len; i++) {
          this.RefreshListView(m_planTaskFileInfos[i].FileName, 
                                m_planTaskFileInfos[i].FileSize, 
                                m_planTaskFileInfos[i].FileIcon, i);
        }
      }
    }

    private void SingleFileInitialization() {
      if (m_planTaskInfo == null) {
        return;
      }
      // Adds the one row only when the task already has a stored file path.
      if (m_planTaskInfo != null && !string.IsNullOrEmpty(m_planTaskInfo.FilePath)) {
        RefreshListView(m_planTaskInfo.FileName, m_planTaskInfo.FileSize, m_planTaskInfo.FileIcon);
      }
    }
    #endregion

    #region 事件
    private void ButtonEdit_select_Click(object sender, EventArgs e) {
      OpenFileDialog ofd = new OpenFileDialog();
      if (string.IsNullOrEmpty(dlg_filter)) {
        dlg_filter = "所有文件|*.*";
      }
      // New picks are merged into earlier ones and duplicates dropped. The list and images are
      // then rebuilt, so row i, image i and m_locationPaths[i] line up, which the delete handler
      // relies on.
      if (_repairOder != null) {
        ofd.Multiselect = true;
        if (ofd.ShowDialog() == DialogResult.Cancel) {
          return;
        }
        m_locationPaths.AddRange(ofd.FileNames);
        m_locationPaths = m_locationPaths.Distinct().ToList();
        int indexRepairOrderListview = 0;
        listView.Items.Clear();
        this.m_imgList.Images.Clear();
        for (int i = 0, len = m_locationPaths.Count; i < len; i++) {
          
          RefreshListView(Path.GetFileName(m_locationPaths[i]),
                          new FileInfo(m_locationPaths[i]).Length,
                          Icon.ExtractAssociatedIcon(m_locationPaths[i]) , indexRepairOrderListview++);
        }
      }
      else if (m_singleFile) {
        // One file only. The path goes into textBox1 and the list shows that single row.
        ofd.Multiselect = false;
        ofd.Filter = dlg_filter;
        if (ofd.ShowDialog() == DialogResult.Cancel) {
          return;
        }
        m_locationPath = ofd.FileName;
        textBox1.Text = m_locationPath;
        this.RefreshListView(m_locationPath);
      }
      else {
        // Picks are appended without removing duplicates. The rebuild puts stored task files first
        // and local paths after them. With 2 stored files and 3 local ones, rows 0–1 are stored
        // and rows 2–4 are m_locationPaths[0..2].
        ofd.Multiselect = true;
        ofd.Filter = "所有文件|*.*";
        if (ofd.ShowDialog() == DialogResult.Cancel) {
          return;
        }
        foreach (string fileName in ofd.FileNames) {
          this.m_locationPaths.Add(fileName);
        }
        int fileStartNum = 0;
        listView.Items.Clear();
        this.m_imgList.Images.Clear();
        if (m_planTaskFileInfos != null && m_planTaskFileInfos.Count > 0) {
          for (int i = 0, len = m_planTaskFileInfos.Count; i < len; i++) {
            RefreshListView(m_planTaskFileInfos[i].FileName,
                            m_planTaskFileInfos[i].FileSize, 
                            m_planTaskFileInfos[i].FileIcon,
                            fileStartNum++);
          }
        }
        for (int i = 0, len = m_locationPaths.Count; i < len; i++) {
          this.RefreshListView(Path.GetFileName(m_locationPaths[i]),
                                new FileInfo(m_locationPaths[i]).Length,
                                Icon.ExtractAssociatedIcon(m_locationPaths[i]), fileStartNum++);
        }
      }
    }

    /// <summary>
    /// Builds a one-row view for a local file, with its own ImageList that replaces SmallImageList.
    /// </summary>
    private void RefreshListView(string path) {
      listView.Items.Clear();
      FileInfo fileProperty = new FileInfo(path);
      if (fileProperty == null) {
        return;
      }
      ImageList imageList = new ImageList();
      imageList.ImageSize = new Size(25, 25);
      string fileName = Path.GetFileName(path);
      double fileSize = fileProperty.Length;
      listView.Items.Add(fileName);
      // The thresholds are 2^30 and 2^20 bytes. 5,242,880 bytes is 5,242,880 / 1,048,576 = 5,
      // shown as "5.00 M". Files under 1 KB show fractions such as "0.50 KB".
      if (fileSize / 1073741824.00 >= 1) {
        //GB
        listView.Items[0].SubItems.Add((fileSize / 1073741824.00).ToString("N") + " GB");
      }
      else if (fileSize / 1048576.00 >= 1) {
        //M
        listView.Items[0].SubItems.Add((fileSize / 1048576.00).ToString("N")  + " M");
      }
      else {
        //KB
        listView.Items[0].SubItems.Add((fileSize / 1024.00).ToString("N") + " KB");
      }
      listView.Items[0].ImageIndex = 0;
      Icon icon = Icon.ExtractAssociatedIcon(path);
      imageList.Images.Add(icon.ToBitmap());
      listView.SmallImageList = imageList;
    }

    /// <summary>
    /// Builds a one-row view from stored data, decoding the icon from its bytes.
    /// </summary>
    private void RefreshListView(string filename, double filesize, byte[] fileIcon) {
      listView.Items.Clear();
      ImageList imageList = new ImageList();
      imageList.ImageSize = new Size(25, 25);
      listView.Items.Add(filename);
      if (filesize / 1073741824.00 >= 1) {
        //GB
        listView.Items[0].SubItems.Add((filesize / 1073741824.00).ToString("N") + " GB");
      }
      else if (filesize / 1048576.00 >= 1) {
        //M
        listView.Items[0].SubItems.Add((filesize / 1048576.00).ToString("N") + " M");
      }
      else {
        //KB
        listView.Items[0].SubItems.Add((filesize / 1024.00).ToString("N") + " KB");
      }
      listView.Items[0].ImageIndex = 0;

      Bitmap img = new Bitmap(new MemoryStream(fileIcon, true));
      img.MakeTransparent();
      imageList.Images.Add(img);
      Button btnDown = new Button();
      btnDown.Text = "下载";
      listView.Controls.Add(btnDown);
      btnDown.Size = new Size(56, 25);
      // Places the button just right of the row's size cell. y = 25 puts it on row 0, below the
      // header.
      btnDown.Location = new Point(listView.Items[0].SubItems[1].Bounds.Right + 2, 25);
      listView.SmallImageList = imageList;
    }

    /// <summary>
    /// 在指定行添加文件
    /// </summary>
    /// <param name="filename"></param>
    /// <param name="filesize"></param>
    /// <param name="fileIcon"></param>
    /// <param name="index">行索引</param>
    private void RefreshListView(string filename, double filesize, byte[] fileIcon, int index) {
      listView.Items.Add(filename);
      if (filesize / 1073741824.00 >= 1) {
        //GB
        listView.Items[index].SubItems.Add((filesize / 1073741824.00).ToString("N") + " GB");
      }
      else if (filesize / 1048576.00 >= 1) {
        //M
        listView.Items[index].SubItems.Add((filesize / 1048576.00).ToString("N") + " M");
      }
      else {
        //KB
        listView.Items[index].SubItems.Add((filesize / 1024.00).ToString("N") + " KB");
      }
      listView.Items[index].ImageIndex = index;

      Bitmap img = new Bitmap(new MemoryStream(fileIcon, true));
      img.MakeTransparent();
      m_imgList.ImageSize = new Size(25, 25);
      m_imgList.Images.Add(img);
      Button btnDown = new Button();
      btnDown.Text = "下载";
      listView.Controls.Add(btnDown);
      btnDown.Size = new Size(56, 25);
      // Assumes 25-pixel rows, matching the 25×25 images: index 2 puts the button at y = 75.
      btnDown.Location = new Point(listView.Items[index].SubItems[1].Bounds.Right + 2, (index + 1) * 25);
      listView.SmallImageList = m_imgList;
    }

    /// <summary>
    /// 在指定行添加文件
    /// </summary>
    /// <param name="filename"></param>
    /// <param name="filesize"></param>
    /// <param name="icon"></param>
    /// <param name="index">行索引</param>
    private void RefreshListView(string filename, double filesize, Icon icon, int index) {
      listView.Items.Add(filename);
      if (filesize / 1073741824.00 >= 1) {
        //GB
        listView.Items[index].SubItems.Add((filesize / 1073741824.00).ToString("N") + " GB");
      }
      else if (filesize / 1048576.00 >= 1) {
        //M
        listView.Items[index].SubItems.Add((filesize / 1048576.00).ToString("N") + " M");
      }
      else {
        //KB
        listView.Items[index].SubItems.Add((filesize / 1024.00).ToString("N") + " KB");
      }
      listView.Items[index].ImageIndex = index;
      m_imgList.Images.Add(icon.ToBitmap());
      listView.SmallImageList = m_imgList;
    }

    private void ButtonEdit_upload_Click(object sender, EventArgs e) {
      // The repair-order upload runs on a pool thread through the delegate's BeginInvoke. All
      // three buttons stay disabled until UploadCallBack turns them back on.
      if (_repairOder != null) {  
        OnUpLoadDeleagteHandler = new UpLoadDeleagteHandler(this.Upload);
        var result = OnUpLoadDeleagteHandler.BeginInvoke(m_locationPaths, _type, new AsyncCallback(UploadCallBack), null);
        button_select.Enabled = false;
        button_upload.Enabled = false;
        this.button_colse.Enabled = false;
      }
      else if (m_singleFile) {
        if (string.IsNullOrEmpty(m_locationPath)) {
          XtraMessageBox.Show("请选择文件", "提示");
          return;
        }
        button_upload.Enabled = false;
        button_upload.Text = "上传中";
        // The FTP directory checks in Upload run on the UI thread. Only the transfer itself goes
        // to a task.
        this.Upload(m_locationPath);
      }
      else {
        if (m_locationPaths.Count == 0) {
          XtraMessageBox.Show("请选择文件", "提示");
          return;
        }
        button_upload.Enabled = false;
        button_upload.Text = "上传中";
        this.Upload(m_locationPaths, m_savePosition);
      }
      // Reached after any branch that starts an upload, including the asynchronous one, which may
      // still be running.
      this.b_isCancel = false;
    }

    private void ButtonEdit_colse_Click(object sender, EventArgs e) {
      if (m_formWorking) {
        if (XtraMessageBox.Show("有上传任务进行中,关闭窗口后会中断该上传进度 确认关闭吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation)
            == DialogResult.Yes) {
          this.Close();
        }
      }
      else if (XtraMessageBox.Show("确认关闭窗口吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == DialogResult.Yes) {
        this.Close();
      }

    }

    #region 文件上传
    public void Upload(string filePath) {
      // Only the empty string returns early.
      if (filePath == string.Empty) {
        return;
      }
      var file = new FileInfo(filePath);
  
      CarManager.Model.FTPHostInfo ftpHost = SYLERO.CarManager.Common.Session.FTPHostInfo;
      string[] customNameS = m_customName.Split('/');
      // With Directory "/root", savePosition "/Plan" and customName "PlanA/12", the path is
      // "/root/Upload/Plan/PlanA/12/".
      s_path = ftpHost.Directory + "/Upload" + this.m_savePosition + "/" + customNameS[0] + "/" + customNameS[1] + "/";
      // Each level is checked and created before the level below it.
      if (!FTPClientHelper.Instance.ftpIsExistsFile((ftpHost.Directory) + "/Upload")) {
        FTPClientHelper.Instance.MakeDir(ftpHost.Directory + "/Upload");
      }
      if (!FTPClientHelper.Instance.ftpIsExistsFile((ftpHost.Directory) + "/Upload" + this.m_savePosition + "/")) {
        FTPClientHelper.Instance.MakeDir(ftpHost.Directory + "/Upload" + this.m_savePosition + "/");
      }
      if (!FTPClientHelper.Instance.ftpIsExistsFile((ftpHost.Directory) + "/Upload" + this.m_savePosition + "/" + customNameS[0])) {
        FTPClientHelper.Instance.MakeDir(ftpHost.Directory + "/Upload" + this.m_savePosition + "/" + customNameS[0]);
      }
      if (!FTPClientHelper.Instance.ftpIsExistsFile((ftpHost.Directory) + "/Upload" + this.m_savePosition + "/" + customNameS[0] + "/" + customNameS[1] + "/")) {
        FTPClientHelper.Instance.MakeDir(ftpHost.Directory + "/Upload" + this.m_savePosition + "/" + customNameS[0] + "/" + customNameS[1] + "/");
      }
      this.m_process = 0;
      s_fielSzie = file.Length;
      this.m_fileSize = file.Length;
      s_fileName = Path.GetFileName(file.FullName);
      // On failure the message box is shown from the worker thread and the form stays open. On
      // success, closing and the grid refresh go through Invoke.
      Task.Factory.StartNew(() => {
        if (!FTPClientHelper.Instance.UploadFile(file, s_path, UploadProcess)) {
          XtraMessageBox.Show("文件上传失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        else {
          Icon icon = Icon.ExtractAssociatedIcon(file.FullName);
          Image image = icon.ToBitmap();
          s_icon = CommonHelper.Instance.getImageByte(image);
          s_path += s_fileName;
          XtraMessageBox.Show("已全部上传完成", "提示");
          this.Invoke(new Action(() => {
            if (gc != null) {
              gc.RefreshDataSource();
            }
            this.Close();
          }));
        }
      });
    }

    public void Upload(List<string> filePaths, string savePosition) {
      List<FileInfo> files = new List<FileInfo>();
      foreach (string filePath in filePaths) {
        FileInfo file = new FileInfo(filePath);
        files.Add(file);
      }
      CarManager.Model.FTPHostInfo ftpHost = SYLERO.CarManager.Common.Session.FTPHostInfo;
      // The plan name and id are joined with no separator: "PlanA" with id 12 gives
      // ".../PlanA12/". m_currentTaskInfo must be set.
      string path = ftpHost.Directory + "/Upload" + savePosition + "/" + m_currentTaskInfo.PlanName + m_currentTaskInfo.Id.ToString() + "/";
      if (!FTPClientHelper.Instance.ftpIsExistsFile((ftpHost.Directory) + "/Upload")) {
        FTPClientHelper.Instance.MakeDir(ftpHost.Directory + "/Upload");
      }
      if (!FTPClientHelper.Instance.ftpIsExistsFile((ftpHost.Directory) + "/Upload" + savePosition + "/")) {
        FTPClientHelper.Instance.MakeDir(ftpHost.Directory + "/Upload" + savePosition + "/");
      }
      if (!FTPClientHelper.Instance.ftpIsExistsFile((ftpHost.Directory) + "/Upload" + savePosition + "/" + m_currentTaskInfo.PlanName + m_currentTaskInfo.Id.ToString() + "/")) {
        FTPClientHelper.Instance.MakeDir(ftpHost.Directory + "/Upload" + savePosition + "/" + m_currentTaskInfo.PlanName + m_currentTaskInfo.Id.ToString() + "/");
      }

      List<FileInfo> failFiles = new List<FileInfo>();
      // Reset before the task starts. The loop increments s_currentIndex before each transfer, so
      // the first file reads "1/3".
      s_currentIndex = 0;
      s_TotalIndex = files.Count;
      Task.Factory.StartNew(() => {
        foreach (FileInfo file in files) {
          s_currentIndex++;
          // Progress restarts for each file, so the percentage is per file.
          this.m_process = 0;
          this.m_fileSize = file.Length;
          s_fileName = Path.GetFileName(file.FullName);
          if (!FTPClientHelper.Instance.UploadFile(file, path, UploadProcess)) {
            failFiles.Add(file);
          }
          else {
            Icon icon = Icon.ExtractAssociatedIcon(file.FullName);
            Image image = icon.ToBitmap();
            // Appended to the list passed in at construction, which must be non-null and still
            // holds the task's earlier entries.
            m_planTaskFileInfos.Add(new CarRepair.Model.PlanTaskFileInfo {
              UpPersonId = SYLERO.CarManager.Common.Session.LoginUser.StaffInfo.Id,
              UpPersonName = SYLERO.CarManager.Common.Session.LoginUser.StaffInfo.Name,
              PlanTaskId = this.m_currentTaskInfo.Id,
              PlanTaskName = this.m_currentTaskInfo.Name,
              CreationTime = DateTime.Now,
              FileName = s_fileName,
              FileSize = this.m_fileSize,
              FileIcon = CommonHelper.Instance.getImageByte(image),
              FilePath = path + s_fileName
            });
          }
        }
        // Runs on the UI thread after every file has been tried. The records are saved even if
        // some files failed. Failures are listed and the form stays open. Otherwise gc, which must
        // be set, is rebound and the form closes.
        this.Invoke(new Action(() => {
          if (!m_bll.AddTaskFiles(m_planTaskFileInfos)) {
            XtraMessageBox.Show("数据写入失败!\r\n附件/文件 已成功上传至FTP", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          }
          if (failFiles.Count != 0) {
            string failFilesNames = string.Empty;
            foreach (FileInfo fi in failFiles) {
              failFilesNames += string.Format("文件:{0} 上传失败!\r\n路径:{1}\r\n", Path.GetFileName(fi.FullName), fi.FullName);
            }
            XtraMessageBox.Show(failFilesNames);
          }
          else {
            this.gc.DataSource = this.m_planTaskFileInfos;
            XtraMessageBox.Show("上传成功!");
            this.gc.RefreshDataSource();
            this.Close();
          }
        }));
      });
    }

    /// <summary>
    /// FTP上传进度回调
    /// </summary>
    /// <param name="value"></param>
    private void UploadProcess(long value) {
      m_formWorking = true;
      m_process += value;
      float result = 0;
      string contetnt = string.Empty;
      if (m_singleFile) {
        // Both branches compute the same percentage and differ only in the text. With 500,000 of
        // 2,000,000 bytes the result is 25.00.
        result = (float)m_process / m_fileSize * 100;
        contetnt = string.Format("文件: {0} 上传进度：{1}%,当前文件1/1", s_fileName, result.ToString("0.00"));
      }
      else {
        result = (float)m_process / m_fileSize * 100;
        contetnt = string.Format("文件: {0} 上传进度：{1}%,当前文件{2}/{3}", s_fileName, result.ToString("0.00"), s_currentIndex, s_TotalIndex);
      }
      this.Invoke(new Action(() => {
        this.labelControl_tip.Text = contetnt;
        // The cast truncates, so 99.9 shows as 99.
        this.progressBar.Value = (Int32)(result);
        if (result >= 100) {
          result = 100;
          m_formWorking = false;
        }
      }));
    }
    #endregion
    #endregion

    private void toolStripMenuItem_del_Click(object sender, EventArgs e) {
      if (listView.SelectedIndices.Count == 0) {
        XtraMessageBox.Show("请至少选择一项！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return;
      }
      // Rows and paths are collected before anything is removed, because each removal would shift
      // the indices still to be read.
      ListView.SelectedIndexCollection indexs = listView.SelectedIndices;
      List<ListViewItem> items = new List<ListViewItem>();
      if (_repairOder != null) {
        List< string> fileName = new List<string>();
        foreach (int i in indexs) {
          items.Add(listView.Items[i]);
          // Row i maps to m_locationPaths[i] because of the rebuild in the select handler. The
          // paths are distinct, so removing by value removes the right entry.
          fileName.Add(m_locationPaths[i]);
        }
        for (int i = 0; i < items.Count; i++) {
          listView.Items.Remove(items[i]);
          this.m_locationPaths.Remove(fileName[i]);
        }
      }
      else if (m_singleFile) {
        // The view holds at most one row. Its task's file fields are cleared and saved through
        // AssginPerson.
        foreach (int i in indexs) {
          listView.Items.RemoveAt(i);
          m_planTaskInfo.FileIcon = null;
          m_planTaskInfo.FileName = null;
          m_planTaskInfo.FilePath = null;
          m_planTaskInfo.FileSize = 0;
          m_bll.AssginPerson(this.m_planTaskInfo);
        }
      }
      else {
        List<CarRepair.Model.PlanTaskFileInfo> temPlanTaskFileInfos = new List<CarRepair.Model.PlanTaskFileInfo>();
        List<string> temLocationPaths = new List<string>();
        foreach (int i in indexs) {
          // Rows below the stored count map to m_planTaskFileInfos. Later rows map to
          // m_locationPaths offset by that count: with 2 stored, row 3 is m_locationPaths[1].
          // Stored entries leave only the in-memory list here.
          if (i < m_planTaskFileInfos.Count) {
            items.Add(listView.Items[i]);
            temPlanTaskFileInfos.Add(m_planTaskFileInfos[i]);
          }
          else {
            temLocationPaths.Add(this.m_locationPaths[i - m_planTaskFileInfos.Count]);
            items.Add(listView.Items[i]);
          }
        }
        foreach (CarRepair.Model.PlanTaskFileInfo p in temPlanTaskFileInfos) {
          m_planTaskFileInfos.Remove(p);
        }
        foreach (string s in temLocationPaths) {
          m_locationPaths.Remove(s);
        }
        foreach (ListViewItem item in items) {
          listView.Items.Remove(item);
        }
      }
    }

    #region 维修单附件上传
    /// <summary>
    /// Called on a pool thread by the delegate. It returns the updated repair order, or null after
    /// showing the exception message.
    /// </summary>
    public object Upload(List<string> fullPaths, int type) {
      try {
        object obj = new object();
        List<FileInfo> files = new List<FileInfo>();
        foreach (string fullpath in fullPaths) {
          FileInfo file = new FileInfo(fullpath);
          files.Add(file);
        }
        CarManager.Model.FTPHostInfo ftpHost = SYLERO.CarManager.Common.Session.FTPHostInfo;
        // DateTime.Today.ToFileTimeUtc() is the same for a whole local day, so all uploads on that
        // day share one folder.
        string dirPath = ftpHost.Directory + "/Upload" + "/RepairOrder/" + (DateTime.Today.ToFileTimeUtc().ToString());
        if (!FTPClientHelper.Instance.ftpIsExistsFile((ftpHost.Directory) + "/Upload")) {
          FTPClientHelper.Instance.MakeDir(ftpHost.Directory + "/Upload");
        }
        if (!FTPClientHelper.Instance.ftpIsExistsFile((ftpHost.Directory) + "/Upload" + "/RepairOrder")) {
          FTPClientHelper.Instance.MakeDir(ftpHost.Directory + "/Upload" + "/RepairOrder");
        }
        if (!FTPClientHelper.Instance.ftpIsExistsFile((dirPath))) {
          FTPClientHelper.Instance.MakeDir(dirPath);
        }
        s_TotalIndex = files.Count;
        // Starts at 1 and is incremented after each file, success or failure, so the text counts
        // from 1.
        s_currentIndex = 1;
        foreach (FileInfo f in files) {
          m_fileSize += f.Length;
        }
        foreach (FileInfo file in files) {
          s_fileName = file.Name;
          // A failed upload shows a message. No record is added for it and the loop
          // continues.
          if (!FTPClientHelper.Instance.UploadFile(file, dirPath, UploadProcess)) {
            XtraMessageBox.Show("文件上传失败!");
            s_currentIndex++;
            continue;
          }
          s_currentIndex++;
          Icon icon = Icon.ExtractAssociatedIcon(file.FullName);
          Image image = icon.ToBitmap();
          _repairOder.FileInfos.Add
            (new CarRepair.Model.RepairOrderFileInfo {
              RepairOrderId = _repairOder.Id,
              FileName = file.Name,
              FilePath = dirPath + "/" + file.Name,
              FileSize = file.Length,
              FileIcon = CommonHelper.Instance.getImageByte(image),
              Type = (CarRepair.Model.Eunm.RepairStatus)type
            });
          // Distinct uses RepairOrderFileInfo's own equality, which decides what counts as a
          // duplicate.
          _repairOder.FileInfos = _repairOder.FileInfos.Distinct().ToList();
        }
        obj = _repairOder;
        return obj;
      }
      catch (Exception ex) {
        XtraMessageBox.Show(ex.Message);
        return null;
      }
    }

    #region 异步上传
    /// <summary>
    /// Matches the signature of Upload(List&lt;string&gt;, int) so that method can run through
    /// BeginInvoke/EndInvoke.
    /// </summary>
    public delegate object UpLoadDeleagteHandler(List<string> fullPaths, int type);
    private UpLoadDeleagteHandler OnUpLoadDeleagteHandler;
    /// <summary>
    /// 异步上传完成的回调
    /// </summary>
    /// <param name="result"></param>
    private void UploadCallBack(IAsyncResult result) {
      // Runs on the pool thread when the upload returns, so the UI work below goes through Invoke.
      object obj = OnUpLoadDeleagteHandler.EndInvoke(result);
      this.Invoke(new Action(() => {
        button_select.Enabled = true;
        button_upload.Enabled = true;
        this.button_colse.Enabled = true;
        XtraMessageBox.Show("已上传完成", "提示");
        Close();
      }));
    }
    #endregion

    #region 上传完成事件
    /// <summary>
    /// Static, so handlers hear every UploadForm that closes until they unsubscribe.
    /// </summary>
    public static event EventHandler UploadComplated;
    private void UploadForm_FormClosed(object sender, FormClosedEventArgs e) {
      // The sender is the repair order, which is null in the other two modes.
      UploadComplated?.Invoke(_repairOder, e);
    }
    #endregion
    #endregion
  }
}
