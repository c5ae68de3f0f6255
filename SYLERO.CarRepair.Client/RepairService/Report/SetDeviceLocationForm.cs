/*
 * Builds an equipment tree in a dialog and remembers the object the user last selects in it. One
 * constructor fills the tree from device types and their devices, and the other from a platform
 * configuration's systems, their inner types and its groups. Each selection change overwrites
 * SelectedObj. The confirm button only closes the form, and every close attempt must first be
 * confirmed in the FormClosing prompt.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using SYLERO.CarManager.BLL.DeviceBLLs;
using SYLERO.CarRepair.BLL;
using SYLERO.CarProductAndRepair.Client;

using SYLERO.CarManager.Model;
using SYLERO.CarRepair.Model;
using TreeNode = SYLERO.CarManager.Model.TreeNode;
namespace SYLERO.CarRepair.Client.RepairService.Report
{
    public partial class SetDeviceLocationForm : Form
    {
        /// <summary>
        /// Node list for the configuration tree; it is cleared before each rebuild so repeated
        /// calls don't duplicate nodes.
        /// </summary>
        List<SYLERO.CarManager.Model.TreeNode> e_nodes = new List<SYLERO.CarManager.Model.TreeNode>();
        public SetDeviceLocationForm(PlatformConfigInfo model)
        {
            InitializeComponent();
            // InitializeComponent must run first, because it creates treeControl_equipment, which
            // the tree is loaded into.
            RefreshConfigEquipMentTree(model);
            
        }
        public SetDeviceLocationForm()
        {
            InitializeComponent();

            RefreshConfigEquipMentTree();

        }

        #region 刷新机后设备树

        /// <summary>
        /// 加载台机设备树
        /// </summary>
        private void RefreshConfigEquipMentTree()
        {
            DeviceTypBll deviceBll = new DeviceTypBll();
            List<DeviceType> dev_types = deviceBll.GetDeviceTypes();
            List<TreeNode> nodes = new List<TreeNode>();
            // Type nodes use the type Id as their node Id, and ParentId nests them under their
            // parent type.
            dev_types.ForEach((d) =>
            {
                nodes.Add(new TreeNode { Id = d.Id.ToString(), Name = d.TypeName, ParentId = d.ParentId.ToString(), DataContent = d });
            });

            // Second pass hangs each type's devices under its type node. Device node Ids combine
            // both Ids, e.g. type 3 with device 7 gives "3-7", which can't clash with a type node
            // Id such as "3".
            dev_types.ForEach((d) =>
            {
                (new DeviceTypBll()).GetDeviceInfoByTypeId(d.Id).ForEach((dev) =>
                {

                    dev.TypeName = d.TypeName;
                    nodes.Add(new TreeNode { Id = string.Format("{0}-{1}", d.Id, dev.Id), Name = string.Format("{0}({1})", dev.Name, dev.Model), ParentId = d.Id.ToString(), DataContent = dev });
                });

            });
            treeControl_equipment.RefreshTree(nodes);


        }


        public object _selectedObj;
        /// <summary>
        /// Holds the object the tree's SelectionChanged last passed; it starts null until a node is
        /// selected.
        /// </summary>
        public object SelectedObj
        {
            get { return _selectedObj; }
            set { _selectedObj = value; }
        }
        #endregion

        #region 配置设备清单树


        private void RefreshConfigEquipMentTree(PlatformConfigInfo model)
        {
            e_nodes.Clear();
            // Systems and groups are root nodes (empty ParentId), and the "s" and "g" prefixes
            // keep their Ids apart: system 5 is "s5" while group 5 is "g5". Inner types sit under
            // their system as "s5-2".
            model.PlatformSystemInfos.ForEach((s) =>
            {
                //加载机车系统
                e_nodes.Add(new TreeNode
                {
                    Id = "s" + s.Id.ToString(),
                    Name = string.Format("{0}(编号：{1}；型号:{2})", s.SystemInfo.Name, s.SystemInfo.No, s.SystemInfo.Model),
                    ParentId = "",
                    DataContent = s
                });
                s.PlatformSystemInerTypeInfos.ForEach((inertype) =>
                {
                    e_nodes.Add(new TreeNode
                    {
                        Id = string.Format("s{0}-{1}", s.Id, inertype.Id),
                        Name = inertype.TypeName,
                        ParentId = "s" + s.Id.ToString(),
                        DataContent = inertype
                    });
                });
            });

            model.PlatformConfigGorupInfos.ForEach((g) =>
            {
                //加载机组 
                e_nodes.Add(new TreeNode
                {
                    Id = "g" + g.Id.ToString(),
                    Name = string.Format("{0}", g.Name),
                    ParentId = "",
                    DataContent = g
                });
            });

            treeControl_equipment.RefreshTree(e_nodes);
        }

     
        #endregion

      

        private void treeControl_equipment_SelectionChanged(object obj)
        {
            SelectedObj = obj;
        }

        private void ButtonEdit_Sure_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, where the user can still cancel.
            this.Close();
        }

        private void SetDeviceLocationForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Answering No cancels the close and keeps the form open.
            if (XtraMessageBox.Show("确认退出吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                e.Cancel = true;
            }
            else {
                e.Cancel = false;
            }
        }
    }
}
