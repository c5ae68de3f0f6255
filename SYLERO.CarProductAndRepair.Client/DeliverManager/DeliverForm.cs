/*
 * Shows one delivery record in a dialog that either collects courier details and files for a new
 * delivery or shows an existing one read-only. The caller sets Delive, UIFunction and
 * ProductionSystemRecodes before showing the form, and Load copies Delive into the editors. On OK
 * the chosen local files are uploaded to an FTP folder keyed by Delive.DeliverManagerId and
 * appended to Delive. The record is then saved and the product records are linked to the new id.
 * Reslut tells the caller whether saving succeeded.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;
using SYLERO.CarProductAndRepair.BLL.DeliveBlls;
using SYLERO.CarProductAndRepair.Client.PublicControl;
using SYLERO.CarProductAndRepair.Model;

namespace SYLERO.CarProductAndRepair.Client.DeliverManager
{
    /// <summary>
    /// 发货信息：新增时填写快递信息并上传发货文件，查看时只读并可下载文件
    /// </summary>
    public class DeliverForm : Form
    {
        private readonly ProductionSystemInfo _selectedSystemInfo;
        private readonly List<FileInfo> _files = new List<FileInfo>();
        private TextEdit textEdit_Way;
        private TextEdit textEdit_OrderNo;
        private TextEdit textEdit_Staff;
        private DateEdit dateEdit_Date;
        private TextEdit textEdit_Name;
        private TextEdit textEdit_Phone;
        private TextEdit textEdit_Address;
        private ListBox listBox_files;
        private SimpleButton simpleButton_browse;
        private SimpleButton simpleButton_ok;
        private SimpleButton simpleButton_cancel;

        /// <summary>
        /// 发货信息
        /// </summary>
        public DeliverInfo Delive { get; set; }
        /// <summary>
        /// 新增或查看
        /// </summary>
        public BtnFunctionType UIFunction { private get; set; }
        /// <summary>
        /// 本次发货的产品记录
        /// </summary>
        public List<ProductionSystemRecode> ProductionSystemRecodes { get; set; }
        /// <summary>
        /// 是否保存成功
        /// </summary>
        public bool Reslut { get; private set; }

        /// <summary>
        /// model may be null; the OK handler then leaves Delive.ProductionSystemId untouched.
        /// </summary>
        public DeliverForm(ProductionSystemInfo model)
        {
            InitializeComponent();
            _selectedSystemInfo = model;
            Delive = new DeliverInfo();
            ProductionSystemRecodes = new List<ProductionSystemRecode>();
        }

        private void DeliverForm_Load(object sender, EventArgs e)
        {
            textEdit_Way.Text = Delive.DeliverWay;
            textEdit_OrderNo.Text = Delive.OrderNo;
            textEdit_Staff.Text = Delive.StaffNames;
            // MinValue is treated as an unset date, so a new record starts at the current time.
            dateEdit_Date.EditValue = Delive.DeliverDate == DateTime.MinValue ? DateTime.Now : Delive.DeliverDate;
            textEdit_Name.Text = Delive.DeliveryName;
            textEdit_Phone.Text = Delive.DeliveryPhone;
            textEdit_Address.Text = Delive.DeliveryAddress;
            // In View mode the list rows follow the order of DeliverFileInfoes, which the
            // double-click handler relies on to map a row index to a file.
            Delive.DeliverFileInfoes.ForEach(f => listBox_files.Items.Add(f.Name));
            if (UIFunction == BtnFunctionType.View)
            {
                Text = "发货信息（双击文件下载）";
                foreach (Control control in Controls)
                    if (control is TextEdit) ((TextEdit)control).ReadOnly = true;
                dateEdit_Date.Enabled = false;
                simpleButton_browse.Visible = false;
                simpleButton_ok.Visible = false;
            }
        }

        private void simpleButton_browse_Click(object sender, EventArgs e)
        {
            var dialog = new OpenFileDialog { Multiselect = true };
            if (dialog.ShowDialog() != DialogResult.OK) return;
            foreach (var name in dialog.FileNames)
            {
                // Only _files is uploaded on OK; the list box shows just the bare file name.
                _files.Add(new FileInfo(name));
                listBox_files.Items.Add(Path.GetFileName(name));
            }
        }

        private void simpleButton_ok_Click(object sender, EventArgs e)
        {
            // The courier number is the only required field.
            if (textEdit_OrderNo.Text.Trim() == "")
            {
                XtraMessageBox.Show("快递单号不能为空", "提示", MessageBoxButtons.OK);
                return;
            }
            Delive.DeliverWay = textEdit_Way.Text.Trim();
            Delive.OrderNo = textEdit_OrderNo.Text.Trim();
            Delive.StaffNames = textEdit_Staff.Text.Trim();
            Delive.DeliverDate = dateEdit_Date.DateTime;
            Delive.DeliveryName = textEdit_Name.Text.Trim();
            Delive.DeliveryPhone = textEdit_Phone.Text.Trim();
            Delive.DeliveryAddress = textEdit_Address.Text.Trim();
            if (_selectedSystemInfo != null) Delive.ProductionSystemId = _selectedSystemInfo.Id;
            // Builds Directory/Deliver/<DeliverManagerId>, creating the parent before the child
            // when either is missing.
            var dir = Session.FTPHostInfo.Directory + "/Deliver/";
            if (!FTPClientHelper.Instance.ftpIsExistsFile(dir)) FTPClientHelper.Instance.MakeDir(dir);
            dir += Delive.DeliverManagerId;
            if (!FTPClientHelper.Instance.ftpIsExistsFile(dir)) FTPClientHelper.Instance.MakeDir(dir);
            foreach (var file in _files)
            {
                // The progress callback is ignored. A failed upload returns before anything is
                // written to the database, but files uploaded earlier in the loop stay on the
                // server.
                if (!FTPClientHelper.Instance.UploadFile(file, dir, v => { }))
                {
                    XtraMessageBox.Show(string.Format("文件{0}上传失败！", file.Name), "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // FilePath holds the folder, not the full path; the download handler joins it with
                // Name.
                Delive.DeliverFileInfoes.Add(new DeliverFileInfo { Name = file.Name, FilePath = dir, FileSize = file.Length });
            }
            var id = DeliveBLL.AddSendInfomation(Delive);
            // A non-positive id from AddSendInfomation skips linking the product records and
            // counts as failure.
            Reslut = id > 0 && DeliveBLL.AddDeviceAndDeliverInfo(ProductionSystemRecodes, id);
            if (!Reslut)
            {
                XtraMessageBox.Show("添加发货信息失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Id is set only after both saves succeed, so the caller sees it only for a stored
            // record.
            Delive.Id = id;
            Close();
        }

        private void simpleButton_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 查看时双击下载文件
        /// </summary>
        private void listBox_files_DoubleClick(object sender, EventArgs e)
        {
            // Downloads are offered only in View mode and only when a row is selected.
            if (UIFunction != BtnFunctionType.View || listBox_files.SelectedIndex < 0) return;
            var file = Delive.DeliverFileInfoes[listBox_files.SelectedIndex];
            var dialog = new FolderBrowserDialog();
            if (dialog.ShowDialog() != DialogResult.OK) return;
            // The local target is the chosen folder plus the file name, and the remote path is
            // FilePath/Name.
            if (FTPClientHelper.Instance.FTPDownloadFile(Path.Combine(dialog.SelectedPath, file.Name), string.Format("{0}/{1}", file.FilePath, file.Name), v => { }))
                XtraMessageBox.Show("下载完成！", "提示", MessageBoxButtons.OK);
            else
                XtraMessageBox.Show("文件下载失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Puts a 70-wide label at (x, y+3) and the control 75 to the right, 200 wide. For example,
        /// x=300, y=12 puts the control at (375, 12), reaching 575 inside the 585-wide client area.
        /// </summary>
        private T AddField<T>(string caption, int x, int y, T control) where T : Control
        {
            Controls.Add(ProductionFormHelper.Instance.CreateLabelControl(caption, x, y + 3, 70));
            control.Location = new System.Drawing.Point(x + 75, y);
            control.Width = 200;
            Controls.Add(control);
            return control;
        }

        /// <summary>
        /// Lays the fields out in two columns at x 10 and 300, with rows 32 apart. The address
        /// field and the file list are widened afterwards to span the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.listBox_files = new ListBox();
            this.simpleButton_browse = new SimpleButton();
            this.simpleButton_ok = new SimpleButton();
            this.simpleButton_cancel = new SimpleButton();
            this.SuspendLayout();
            this.textEdit_Way = AddField("发货方式:", 10, 12, new TextEdit());
            this.textEdit_OrderNo = AddField("快递单号:", 300, 12, new TextEdit());
            this.textEdit_Staff = AddField("发货人:", 10, 44, new TextEdit());
            this.dateEdit_Date = AddField("发货日期:", 300, 44, new DateEdit());
            this.textEdit_Name = AddField("收货人:", 10, 76, new TextEdit());
            this.textEdit_Phone = AddField("联系电话:", 300, 76, new TextEdit());
            this.textEdit_Address = AddField("收货地址:", 10, 108, new TextEdit());
            this.textEdit_Address.Width = 490;
            this.listBox_files = AddField("发货文件:", 10, 140, this.listBox_files);
            this.listBox_files.Size = new System.Drawing.Size(400, 100);
            this.listBox_files.DoubleClick += new EventHandler(this.listBox_files_DoubleClick);
            this.simpleButton_browse.Location = new System.Drawing.Point(490, 140);
            this.simpleButton_browse.Size = new System.Drawing.Size(75, 25);
            this.simpleButton_browse.Text = "添加文件";
            this.simpleButton_browse.Click += new EventHandler(this.simpleButton_browse_Click);
            this.simpleButton_ok.Location = new System.Drawing.Point(405, 255);
            this.simpleButton_ok.Size = new System.Drawing.Size(75, 28);
            this.simpleButton_ok.Text = "确定";
            this.simpleButton_ok.Click += new EventHandler(this.simpleButton_ok_Click);
            this.simpleButton_cancel.Location = new System.Drawing.Point(490, 255);
            this.simpleButton_cancel.Size = new System.Drawing.Size(75, 28);
            this.simpleButton_cancel.Text = "关闭";
            this.simpleButton_cancel.Click += new EventHandler(this.simpleButton_cancel_Click);
            this.Controls.Add(this.simpleButton_browse);
            this.Controls.Add(this.simpleButton_ok);
            this.Controls.Add(this.simpleButton_cancel);
            this.ClientSize = new System.Drawing.Size(585, 295);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "DeliverForm";
            this.Text = "发货信息";
            this.Load += new EventHandler(this.DeliverForm_Load);
            this.ResumeLayout(false);
        }
    }
}
