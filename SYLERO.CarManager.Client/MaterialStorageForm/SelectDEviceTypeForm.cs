/*
 * Lets the user pick a device type for a given material and then build a device from it. The
 * constructor loads every device type into a tree. Double-clicking a type opens a modal
 * DeviceDetailForm prefilled from the material. If that dialog returns a device, it is kept in
 * SelectedDevice. The form then closes, so callers read SelectedDevice afterwards and treat null
 * as no selection.
 */
using SYLERO.CarManager.BLL.DeviceBLLs;
using SYLERO.CarManager.Client.PublicCtl;
using SYLERO.CarManager.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TreeNode = SYLERO.CarManager.Model.TreeNode;

namespace SYLERO.CarManager.Client.MaterialStorageForm
{
    public class SelectDEviceTypeForm : DevExpress.XtraEditors.XtraForm
    {
        private DeviceTypBll _devideTypeBll;
        private Material _material;
        private DeviceTree deviceTree1;
        private IContainer components = null;

        public SelectDEviceTypeForm(Material material)
        {
            InitializeComponent();
            _material = material;
            _devideTypeBll=new DeviceTypBll();
            // The tree is filled before the double-click handler is attached, so the nodes exist
            // before any selection can be made.
            deviceTree1.RefreshTree(GetTreeNods());
            deviceTree1.TreeNodeDoubleClick += DeviceTree1_TreeNodeDoubleClick;

        }

        /// <summary>
        /// 被选择的物料
        /// </summary>
        public DeviceInfo SelectedDevice { get; set; }
        /// <summary>
        /// Each DeviceType becomes a flat node that links to its parent through the string form of
        /// ParentId. DataContent keeps the DeviceType itself so the double-click handler can
        /// recover it.
        /// </summary>
        private List<TreeNode> GetTreeNods()
        {
            List<DeviceType> list = _devideTypeBll.GetDeviceTypes();
            List<TreeNode> TreeNodeList = new List<TreeNode>();
            list.ForEach(d=>
            {
                TreeNodeList.Add(new TreeNode()
                {
                    Id = d.Id.ToString(),
                    Name = d.TypeName,
                    ParentId =d.ParentId.ToString(),
                    DataContent = d
                });
            });

           return TreeNodeList;
        }

        private void SelectDEviceTypeForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 双击物料类型添加物料
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="type"></param>
        private void DeviceTree1_TreeNodeDoubleClick(object obj, int type)
        {
            // A node without a DeviceType payload gets a warning and leaves the form open.
            DeviceType deviceType = obj as DeviceType;
            if (deviceType == null)
            {
                //提示
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择物料类型", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Every field comes from the material except TypeId, which is taken from the
                // clicked type.
                var form = new DeviceForm.DeviceDetailForm(new DeviceInfo()
                {
                    Name = _material.DeviceName,
                    No=_material.DeviceNo,
                    TypeName = _material.TypeName,
                    Model = _material.ModelName,
                    Unit = _material.Unit,
                    TypeId = deviceType.Id
                });
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ShowDialog();
                if (form.SelecedDevice != null)
                {
                    this.SelectedDevice = form.SelecedDevice;
                    // This overwrites the material's type name that was prefilled with the name of
                    // the chosen type.
                    this.SelectedDevice.TypeName = deviceType.TypeName;
                }
                // The form closes whether or not a device came back.
                this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SelectDEviceTypeForm));
            this.deviceTree1 = new DeviceTree();
            this.SuspendLayout();
            // 
            // deviceTree1
            // 
            this.deviceTree1.Dock = DockStyle.Fill;
            this.deviceTree1.Header = "物料类型";
            this.deviceTree1.IsCanChecked = false;
            this.deviceTree1.Location = new Point(0, 0);
            this.deviceTree1.Name = "deviceTree1";
            this.deviceTree1.Size = new Size(326, 684);
            this.deviceTree1.TabIndex = 0;
            this.deviceTree1.treeSource = null;
            // 
            // SelectDEviceTypeForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(326, 684);
            this.Controls.Add(this.deviceTree1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "SelectDEviceTypeForm";
            this.Text = "选择物料类型";
            this.Load += new EventHandler(this.SelectDEviceTypeForm_Load);
            this.ResumeLayout(false);
        }
    }
}
