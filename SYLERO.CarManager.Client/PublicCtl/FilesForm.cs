/*
 * Lets the user manage the files attached to one record over FTP. The public constructor binds the
 * form to a list of AttachmentInfo and to a remote directory built from the master table and
 * record id. It also sets a factory that stores each uploaded file through AttachmentBLL. Upload,
 * Download and Delete work on that list. OK publishes the list through the static ResultList and
 * ProgressComplated, which every instance shares.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarManager.BLL.AttachmentBLLS;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;

namespace SYLERO.CarManager.Client.PublicCtl
{
    /// <summary>
    /// 附件上传、下载：文件经FTP传输，列表中的每项都有FileName和FilePath
    /// </summary>
    public class FilesForm : XtraForm
    {
        /// <summary>
        /// 点击确定后触发，ResultList为确定时的附件列表
        /// </summary>
        public static event EventHandler ProgressComplated;

        /// <summary>
        /// 确定时的附件列表
        /// </summary>
        public static List<AttachmentInfo> ResultList { get; set; }

        /// <summary>
        /// 附件列表
        /// </summary>
        protected IList Files;

        /// <summary>
        /// FTP上的保存目录
        /// </summary>
        protected string FtpDir;

        /// <summary>
        /// 由文件名和FTP路径生成列表项
        /// </summary>
        protected Func<string, string, object> NewFile;

        /// <summary>
        /// Leaves Files, FtpDir and NewFile unset, so a derived form using this constructor has to
        /// assign them before Load binds Files to the grid.
        /// </summary>
        protected FilesForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 记录的附件
        /// </summary>
        public FilesForm(List<AttachmentInfo> files, int id, string masterTable, MasterTableKey key, ViewState state) : this()
        {
            // ResultList is static, so it is cleared here to keep an earlier form's result from
            // being read as this one's before OK is pressed.
            ResultList = null;
            Files = files;
            FtpDir = masterTable + "/" + id;
            // Called only after a successful upload; the attachment row is stored at once through
            // AttachmentBLL.Add, whose return value becomes Id, before the user presses OK.
            NewFile = (name, path) =>
            {
                var info = new AttachmentInfo { MasterTableKey = (int)key, FkeyId = id.ToString(), FileName = name, FilePath = path };
                info.Id = AttachmentBLL.Add(info);
                return info;
            };
            // Upload state shows Upload and Delete, and Download state shows only Download; any
            // other state hides all three, leaving just OK.
            simpleButton_Upload.Visible = simpleButton_Delete.Visible = state == ViewState.Upload;
            simpleButton_Download.Visible = state == ViewState.Download;
        }

        /// <summary>
        /// 确定
        /// </summary>
        protected virtual void OnSure()
        {
            // The as cast gives null when Files is not a List<AttachmentInfo>, for example an
            // IList set by a derived form.
            ResultList = Files as List<AttachmentInfo>;
            if (ProgressComplated != null)
                ProgressComplated(this, EventArgs.Empty);
        }

        private void FilesForm_Load(object sender, EventArgs e)
        {
            gridControl.DataSource = Files;
        }

        private void simpleButton_Upload_Click(object sender, EventArgs e)
        {
            var dialog = new OpenFileDialog();
            if (dialog.ShowDialog() != DialogResult.OK)
                return;
            string dir = "";
            // Creates each missing level of the path in turn. With Directory "root" and FtpDir
            // "Car/12" it checks "/root", "/root/Car" and "/root/Car/12", and dir ends as the full
            // path. A null Directory counts as empty, and empty segments are dropped.
            foreach (string part in ((Session.FTPHostInfo.Directory ?? "") + "/" + FtpDir).Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                dir += "/" + part;
                if (!FTPClientHelper.Instance.ftpIsExistsFile(dir))
                    FTPClientHelper.Instance.MakeDir(dir);
            }
            var file = new FileInfo(dialog.FileName);
            if (!FTPClientHelper.Instance.UploadFile(file, dir, null))
            {
                XtraMessageBox.Show("文件上传失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The stored path is the remote directory plus the local file name, which Download
            // later hands to the FTP helper.
            Files.Add(NewFile(file.Name, dir + "/" + file.Name));
            gridControl.RefreshDataSource();
        }

        private void simpleButton_Download_Click(object sender, EventArgs e)
        {
            // Read late-bound, so any row type exposing FileName and FilePath works here.
            dynamic file = gridView.GetFocusedRow();
            if (file == null)
                return;
            var dialog = new SaveFileDialog { FileName = file.FileName };
            if (dialog.ShowDialog() != DialogResult.OK)
                return;
            if (FTPClientHelper.Instance.FTPDownloadFile(dialog.FileName, (string)file.FilePath, null))
                XtraMessageBox.Show("已下载到：" + dialog.FileName, "提示", MessageBoxButtons.OK);
            else
                XtraMessageBox.Show("文件下载失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void simpleButton_Delete_Click(object sender, EventArgs e)
        {
            object file = gridView.GetFocusedRow();
            if (file == null)
                return;
            // Removes the item from the list only, with no FTP or attachment-store call, and
            // ResultList sees the change only after OK.
            Files.Remove(file);
            gridControl.RefreshDataSource();
        }

        private void simpleButton_OK_Click(object sender, EventArgs e)
        {
            OnSure();
            this.Close();
        }

        private void InitializeComponent()
        {
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_FileName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_Upload = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Download = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_OK = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_FileName});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridColumn_FileName.Caption = "文件名";
            this.gridColumn_FileName.FieldName = "FileName";
            this.gridColumn_FileName.VisibleIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton_Upload);
            this.panelControl1.Controls.Add(this.simpleButton_Download);
            this.panelControl1.Controls.Add(this.simpleButton_Delete);
            this.panelControl1.Controls.Add(this.simpleButton_OK);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(420, 40);
            // 
            // simpleButton_Upload
            // 
            this.simpleButton_Upload.Location = new System.Drawing.Point(10, 8);
            this.simpleButton_Upload.Name = "simpleButton_Upload";
            this.simpleButton_Upload.Size = new System.Drawing.Size(75, 24);
            this.simpleButton_Upload.Text = "上传";
            this.simpleButton_Upload.Click += new System.EventHandler(this.simpleButton_Upload_Click);
            // 
            // simpleButton_Download
            // 
            this.simpleButton_Download.Location = new System.Drawing.Point(90, 8);
            this.simpleButton_Download.Name = "simpleButton_Download";
            this.simpleButton_Download.Size = new System.Drawing.Size(75, 24);
            this.simpleButton_Download.Text = "下载";
            this.simpleButton_Download.Click += new System.EventHandler(this.simpleButton_Download_Click);
            // 
            // simpleButton_Delete
            // 
            this.simpleButton_Delete.Location = new System.Drawing.Point(170, 8);
            this.simpleButton_Delete.Name = "simpleButton_Delete";
            this.simpleButton_Delete.Size = new System.Drawing.Size(75, 24);
            this.simpleButton_Delete.Text = "删除";
            this.simpleButton_Delete.Click += new System.EventHandler(this.simpleButton_Delete_Click);
            // 
            // simpleButton_OK
            // 
            this.simpleButton_OK.Location = new System.Drawing.Point(335, 8);
            this.simpleButton_OK.Name = "simpleButton_OK";
            this.simpleButton_OK.Size = new System.Drawing.Size(75, 24);
            this.simpleButton_OK.Text = "确定";
            this.simpleButton_OK.Click += new System.EventHandler(this.simpleButton_OK_Click);
            // 
            // FilesForm
            // 
            this.ClientSize = new System.Drawing.Size(420, 300);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelControl1);
            this.Name = "FilesForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "附件";
            this.Load += new System.EventHandler(this.FilesForm_Load);
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_FileName;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Upload;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Download;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Delete;
        private DevExpress.XtraEditors.SimpleButton simpleButton_OK;
    }
}
