/*
 * Lists each stock item recorded for one incoming material and shows a QR code for the focused
 * item's code. The grid is filled once in the constructor. Each focus change, and the Load event
 * once, writes a JPEG for that code to the temp folder through QRCodeHandler and shows it in the
 * picture box.
 */
using System;
using System.Drawing;
using System.IO;
using DevExpress.XtraEditors;
using SYLERO.CarManager.BLL.InStorageBLLS;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;

namespace SYLERO.CarManager.Client.DeviceForm
{
    /// <summary>
    /// 物料二维码：列出入库物料每件的编码，显示选中编码的二维码
    /// </summary>
    public class CreateQRCodeForm : XtraForm
    {
        public CreateQRCodeForm(Material material)
        {
            InitializeComponent();
            // material must not be null; its name and model make up the title, and its Id selects
            // the stock items.
            this.Text = string.Format("二维码 - {0}({1})", material.DeviceName, material.ModelName);
            gridControl.DataSource = new InStorageBLL().GetResDeviceStockExtendByInMaterialInfoId(material.Id);
        }

        private void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            var stock = gridView.GetFocusedRow() as DeviceStockExtend;
            if (stock == null)
                return;
            // The file is named after the device code, so showing the same code again overwrites
            // the earlier file.
            string file = Path.Combine(Path.GetTempPath(), stock.DeviceCode + ".jpg");
            // The image is read from bytes through a MemoryStream rather than Image.FromFile, so
            // the file is not held locked and can be overwritten later. If CreateQRCode returns
            // false, the picture box keeps its previous image.
            if (QRCodeHandler.Instance.CreateQRCode(stock.DeviceCode, "Byte", 4, 0, "M", file, false, ""))
                pictureBox_QRCode.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(file)));
        }

        private void CreateQRCodeForm_Load(object sender, EventArgs e)
        {
            // Called once at load with null arguments, which the handler does not use, to show the
            // code of the initially focused row without waiting for a focus change.
            gridView_FocusedRowChanged(null, null);
        }

        private void InitializeComponent()
        {
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_DeviceCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pictureBox_QRCode = new System.Windows.Forms.PictureBox();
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
            this.gridColumn_DeviceCode});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            this.gridColumn_DeviceCode.Caption = "物料编码";
            this.gridColumn_DeviceCode.FieldName = "DeviceCode";
            this.gridColumn_DeviceCode.VisibleIndex = 0;
            // 
            // pictureBox_QRCode
            // 
            this.pictureBox_QRCode.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox_QRCode.Name = "pictureBox_QRCode";
            this.pictureBox_QRCode.Size = new System.Drawing.Size(220, 300);
            this.pictureBox_QRCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // CreateQRCodeForm
            // 
            this.ClientSize = new System.Drawing.Size(560, 300);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.pictureBox_QRCode);
            this.Name = "CreateQRCodeForm";
            this.Load += new System.EventHandler(this.CreateQRCodeForm_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DeviceCode;
        private System.Windows.Forms.PictureBox pictureBox_QRCode;
    }
}
