/*
 * Shows the details of a changed plan (PlanInfo) and lets the user edit its equipment changes. On
 * load the plan goes to byChangeEquipmentControl and three trees are filled: the plan's configured
 * equipment, all devices grouped by type, and products down to installed systems. Picking a node
 * in the device or product tree stores it in m_selectedDeviceInfo or m_selectedSystem. The shared
 * context menu then uses that stored pick to add a RepairEquipmentInfo row to the control's
 * SelectTaskInfo, or to rewrite the focused grid row. The buttons send the plan back to m_bll:
 * return changes the status, modify saves the edited plan, and approve does both.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.BLL.DeviceBlls;
using SYLERO.CarProductAndRepair.BLL.SystemBlls;
using SYLERO.CarProductAndRepair.Client.PublicControl;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarRepair.BLL.AssginPerson;
using SYLERO.CarRepair.BLL.CarConfig;
using SYLERO.CarRepair.Client.Public;
using SYLERO.CarRepair.Client.RepairService.Report;
using SYLERO.CarRepair.Model;
using SYLERO.CarRepair.Model.Eunm;
using PlatformConfigInfo = SYLERO.CarRepair.Model.PlatformConfigInfo;
using PlatformConfigGorup = SYLERO.CarRepair.Model.PlatformConfigGorup;
using PlatformEquipmentInfo = SYLERO.CarRepair.Model.PlatformEquipmentInfo;
using TreeNode = SYLERO.CarManager.Model.TreeNode;


namespace SYLERO.CarRepair.Client.ServicePlan
{
    /// <summary>
    ///     功能描述：变更计划书详细窗体
    /// </summary>
    public partial class PlanServerChangedDisplayForm : Form
    {
        /// <summary>
        /// Used for the platform car config lookup (in RefreshTreeControl and the add handler) and
        /// for the production system lists in RefreshProductTree.
        /// </summary>
        private readonly ConfigBLL configBll = new ConfigBLL();

        /// <summary>
        ///     关联计划书
        /// </summary>
        private PlanInfo m_plan;

        /// <summary>
        /// Created in the constructor; the return, modify and approve buttons all go through it,
        /// calling ChangeStatus and/or Modify, each of which reports success as a bool.
        /// </summary>
        private PlansBLLS m_bll;

        /// <summary>
        ///     选中的设备
        /// </summary>
        private DeviceInfo m_selectedDeviceInfo;

        /// <summary>
        ///     选中的系统
        /// </summary>
        private PlatformSystemInfo m_selectedSystem;


        /// <summary>
        /// The plan is kept as given. Both selections start null and are only set by
        /// treeControl_SelectionChanged, which the designer wires to the device and product trees
        /// but not to the equipment tree.
        /// </summary>
        public PlanServerChangedDisplayForm(PlanInfo argument)
        {
            InitializeComponent();
            m_plan = argument;
            m_bll = new PlansBLLS();
            m_selectedDeviceInfo = null;
            m_selectedSystem = null;
        }

        /// <summary>
        ///     初始化
        /// </summary>
        private void PlanServerChangedDisplayForm_Load(object sender, EventArgs e)
        {
            // The plan is handed to the change control before the trees are built; the menu
            // handlers later read the control's SelectTaskInfo, GridControl and GridView.
            byChangeEquipmentControl.Initialization(m_plan);
            byChangeEquipmentControl.CreateChangedEquiment(m_plan);
            // Only the equipment tree depends on the plan type; the product tree is built the same
            // way for every plan.
            RefreshTreeControl(m_plan.Type);
            RefreshProductTree();
        }

        /// <summary>
        ///     刷新TreeControl控件
        /// </summary>
        private void RefreshTreeControl(PlanType type)
        {
            // 定期巡修 and every other type except 定期计量 take the equipment layout from the plan
            // itself. 定期计量 takes it from the platform car config found by
            // m_plan.PlatformCarConfigId; if that lookup returns null, neither the device tree nor
            // the equipment tree is filled.
            if (type == PlanType.定期巡修)
            {
                RefreshDeviceTree();
                RefreshConfigEquipMentTree(m_plan);
            }
            else if (type == PlanType.定期计量)
            {
                var platformConfigInfo = configBll.GetPlatformCarConfigById(m_plan.PlatformCarConfigId);
                if (platformConfigInfo != null)
                {
                    RefreshDeviceTree();
                    RefreshConfigEquipMentTree(platformConfigInfo);
                }
            }
            else
            {
                RefreshDeviceTree();
                RefreshConfigEquipMentTree(m_plan);
            }
        }


        /// <summary>
        ///     刷新配置清单的配置
        /// </summary>
        private void RefreshConfigEquipMentTree(PlatformConfigInfo model)
        {
            // Builds one flat node list that the tree assembles through ParentId; root nodes have
            // ParentId "". Systems get ids with an "s" prefix and groups a "g" prefix, so the two
            // root families cannot collide. For example, system 5 with inner type 2 and device 9
            // gives "s5" → "s5-2" → "s5-2-9". Devices and software under an inner type share the
            // id pattern, so their node ids differ only when the item Ids differ.
            var nodes = new List<TreeNode>();
            nodes.Clear();
            //系统
            model.PlatformSystemInfos.ForEach(s =>
            {
                nodes.Add(new TreeNode
                {
                    Id = "s" + s.Id,
                    Name =
                        string.Format("{0}(编号：{1}；型号:{2})", s.SystemInfo.Name, s.SystemInfo.No, s.SystemInfo.Model),
                    ParentId = "",
                    DataContent = s,
                });
                // Inner types form the second level, each parented to its system's "s" id.
                s.PlatformSystemInerTypeInfos.ForEach(inertype =>
                {
                    nodes.Add(new TreeNode
                    {
                        Id = string.Format("s{0}-{1}", s.Id, inertype.Id),
                        Name = inertype.TypeName,
                        ParentId = "s" + s.Id,
                        DataContent = inertype,
                    });
                    #region 系统设备
                    // System devices and system software both hang under the inner type's
                    // "s{system}-{type}" node.
                    inertype.PlatformSystemDeviceInfos.ForEach(d => nodes.Add(new TreeNode
                    {
                        Id = string.Format("s{0}-{1}-{2}", s.Id, inertype.Id, d.Id),
                        Name = string.Format("{0}(编号：{1}；型号:{2})", d.DeviceName, d.No, d.DeviceModel),
                        ParentId = string.Format("s{0}-{1}", s.Id, inertype.Id),
                        DataContent = d
                    }));
                    #endregion
                    #region 系统软件
                    inertype.PlatformSystemSoftWareInfos.ForEach(d => nodes.Add(new TreeNode
                    {
                        Id = string.Format("s{0}-{1}-{2}", s.Id, inertype.Id, d.Id),
                        Name = string.Format("{0}({1})", d.Name, d.Version),
                        ParentId = string.Format("s{0}-{1}", s.Id, inertype.Id),
                        DataContent = d
                    }));
                    #endregion
                });
            });
            //检测设备
            model.PlatformConfigGorupInfos.ForEach(g =>
            {
                //设备分类
                nodes.Add(new TreeNode
                {
                    Id = "g" + g.Id,
                    Name = string.Format("{0}", g.Name),
                    ParentId = "",
                    DataContent = g,
                });
                //设备
                g.PlatformEquipmentInfos.ForEach(e => nodes.Add(new TreeNode
                {
                    Id = string.Format("g{0}-{1}", g.Id, e.Id),
                    Name = string.Format("{0}(编号：{1}；型号:{2})", e.Name, e.No, e.Model),
                    ParentId = "g" + g.Id,
                    DataContent = e
                }));
                //软件
                g.SoftWareInfos.ForEach(s => nodes.Add(new TreeNode
                {
                    Id = string.Format("g{0}-{1}", g.Id, s.Id),
                    Name = string.Format("{0}({1})", s.Name, s.Version),
                    ParentId = "g" + g.Id,
                    DataContent = s
                }));
            });
            // The whole list is handed over in one call, after every parent and child node has
            // been added.
            treeControl_equipment.RefreshTree(nodes);
        }

        /// <summary>
        ///     刷新配置清单的配置
        /// </summary>
        private void RefreshConfigEquipMentTree(PlanInfo model)
        {
            // Produces the same tree shape as the PlatformConfigInfo overload, except that the
            // groups come from the plan's PlanGroupInfos instead of the config's
            // PlatformConfigGorupInfos. Because of this, the equipment tree looks the same whether
            // it is drawn from the plan or from its config.
            var nodes = new List<TreeNode>();
            nodes.Clear();
            //系统
            model.PlatformSystemInfos.ForEach(s =>
            {
                nodes.Add(new TreeNode
                {
                    Id = "s" + s.Id,
                    Name =
                        string.Format("{0}(编号：{1}；型号:{2})", s.SystemInfo.Name, s.SystemInfo.No, s.SystemInfo.Model),
                    ParentId = "",
                    DataContent = s,
                });
                s.PlatformSystemInerTypeInfos.ForEach(inertype =>
                {
                    nodes.Add(new TreeNode
                    {
                        Id = string.Format("s{0}-{1}", s.Id, inertype.Id),
                        Name = inertype.TypeName,
                        ParentId = "s" + s.Id,
                        DataContent = inertype,
                    });
                    #region 系统设备
                    inertype.PlatformSystemDeviceInfos.ForEach(d => nodes.Add(new TreeNode
                    {
                        Id = string.Format("s{0}-{1}-{2}", s.Id, inertype.Id, d.Id),
                        Name = string.Format("{0}(编号：{1}；型号:{2})", d.DeviceName, d.No, d.DeviceModel),
                        ParentId = string.Format("s{0}-{1}", s.Id, inertype.Id),
                        DataContent = d
                    }));
                    #endregion
                    #region 系统软件
                    inertype.PlatformSystemSoftWareInfos.ForEach(d => nodes.Add(new TreeNode
                    {
                        Id = string.Format("s{0}-{1}-{2}", s.Id, inertype.Id, d.Id),
                        Name = string.Format("{0}({1})", d.Name, d.Version),
                        ParentId = string.Format("s{0}-{1}", s.Id, inertype.Id),
                        DataContent = d
                    }));
                    #endregion
                });
            });
            //检测设备
            model.PlanGroupInfos.ForEach(g =>
            {
                //设备分类
                nodes.Add(new TreeNode
                {
                    Id = "g" + g.Id,
                    Name = string.Format("{0}", g.Name),
                    ParentId = "",
                    DataContent = g,
                });
                //设备
                g.PlatformEquipmentInfos.ForEach(e => nodes.Add(new TreeNode
                {
                    Id = string.Format("g{0}-{1}", g.Id, e.Id),
                    Name = string.Format("{0}(编号：{1}；型号:{2})", e.Name, e.No, e.Model),
                    ParentId = "g" + g.Id,
                    DataContent = e
                }));
                //软件
                g.SoftWareInfos.ForEach(s => nodes.Add(new TreeNode
                {
                    Id = string.Format("g{0}-{1}", g.Id, s.Id),
                    Name = string.Format("{0}({1})", s.Name, s.Version),
                    ParentId = "g" + g.Id,
                    DataContent = s
                }));
            });
            // Replaces the equipment tree's content with the plan-based nodes.
            treeControl_equipment.RefreshTree(nodes);
        }

        /// <summary>
        ///     刷新设备树
        /// </summary>
        private void RefreshDeviceTree()
        {
            // Type nodes use the raw type Id as their node id and the type's ParentId as their
            // parent. Device nodes are "{typeId}-{deviceId}"; for example, device 12 of type 3
            // becomes "3-12" under "3". Each type triggers its own GetDeviceInfoByTypeId call.
            var nodes = new List<TreeNode>();
            nodes.Clear();
            var results = new DeviceTypBll().GetAllDeviceTypes();
            results.ForEach(d => nodes.Add(new TreeNode { Id = d.Id.ToString(), Name = d.TypeName, ParentId = d.ParentId.ToString(), DataContent = d })
                );
            results.ForEach(d => new DeviceTypBll().GetDeviceInfoByTypeId(d.Id).ForEach(dev =>
            {
                // Copies the type name onto each device object, so the DeviceInfo stored as
                // DataContent carries it when later selected.
                dev.TypeName = d.TypeName;
                nodes.Add(new TreeNode
                {
                    Id = string.Format("{0}-{1}", d.Id, dev.Id),
                    Name = string.Format("{0}({1})", dev.Name, dev.Model),
                    ParentId = d.Id.ToString(),
                    DataContent = dev
                });
            }));
            // Replaces the device tree's content; this tree is the source for the device path of
            // add and change.
            treeControl_device.RefreshTree(nodes);
        }

        /// <summary>
        ///  刷新产品树
        /// </summary>
        private void RefreshProductTree()
        {
            // Builds three levels: system type, system, then installed production system. The
            // install list is fetched once into sys_results and filtered per system by
            // GetProductionSystemInfoByTypeId, instead of being queried again for every system.
            var results = new SystemTypeBLL().GetSystemTypes();
            var sys_bll = new SystemTypeBLL();
            var sys_results = configBll.GetProductionSystemInfoofBeginInstall();
            var nodes = new List<TreeNode>();
            nodes.Clear();
            results.ForEach(
               d =>
               {
                   nodes.Add(new TreeNode { Id = d.Id.ToString(), Name = d.TypeName, ParentId = d.ParentId.ToString(), DataContent = d });
                   // One GetSystemInfosByTypeId query is made per system type.
                   sys_bll.GetSystemInfosByTypeId(d.Id).ForEach(sys_info =>
                   {
                       nodes.Add(new TreeNode
                       {
                           Id = string.Format("{0}-{1}", d.Id, sys_info.Id),
                           Name = string.Format("{0}({1})", sys_info.Name, sys_info.Model),
                           ParentId = d.Id.ToString(),
                           DataContent = sys_info
                       });

                       // Third-level ids use the installed system's No rather than its Id; for
                       // example, type 1, system 4 and No "A7" give "1-4-A7". These
                       // ProductionSystemInfo nodes are the ones treeControl_SelectionChanged
                       // converts.
                       configBll.GetProductionSystemInfoByTypeId(sys_results, sys_info.Id).ForEach(sys_install =>
                       nodes.Add(new TreeNode
                       {
                           Id = string.Format(string.Format("{0}-{1}-{2}", d.Id, sys_info.Id, sys_install.No)),
                           Name = string.Format("{0}({1})", sys_install.SystemInfo.Name, sys_install.No),
                           ParentId = string.Format("{0}-{1}", d.Id, sys_info.Id),
                           DataContent = sys_install
                       }));
                   });
               }
             );
            // Replaces the product tree's content; it is the source for the system path of add and
            // change.
            treeControl_System.RefreshTree(nodes);
        }


        #region 按钮

        /// <summary>
        /// Close still raises FormClosing, so the exit confirmation runs here too.
        /// </summary>
        private void ButtonEdit_colse_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Sends the plan back with status 等待领工修改. The status is set on m_plan before ChangeStatus
        /// is called, so if the call fails the in-memory plan keeps the new status.
        /// </summary>
        private void ButtonEdit_reback_Click(object sender, EventArgs e)
        {
            if ((XtraMessageBox.Show("确认进行该操作吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                 DialogResult.No)) return;
            m_plan.Status = PlanStatus.等待领工修改;
            if (!m_bll.ChangeStatus(m_plan))
            {
                XtraMessageBox.Show("操作失败!", "提示", MessageBoxButtons.OK);
                return;
            }
            XtraMessageBox.Show("操作成功!", "提示", MessageBoxButtons.OK);
        }

        /// <summary>
        /// Replaces m_plan with the plan read back from the change control and saves it without
        /// changing its status.
        /// </summary>
        private void ButtonEdit_modify_Click(object sender, EventArgs e)
        {
            if ((XtraMessageBox.Show("确认进行该操作吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                 DialogResult.No)) return;
            m_plan = byChangeEquipmentControl.GetPlanInfo();
            if (!m_bll.Modify(m_plan))
            {
                XtraMessageBox.Show("操作失败!", "提示", MessageBoxButtons.OK);
                return;
            }
            XtraMessageBox.Show("操作成功!", "提示", MessageBoxButtons.OK);
        }



        /// <summary>
        /// Approval reads the edited plan from the control, marks it 已经完成, then calls ChangeStatus
        /// and Modify in that order. If ChangeStatus succeeds and Modify fails, the status change
        /// has already been sent and the same failure message is shown.
        /// </summary>
        private void ButtonEdit_ok_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("确认通过该项吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                DialogResult.No) return;
            m_plan = byChangeEquipmentControl.GetPlanInfo();
            m_plan.Status = PlanStatus.已经完成;
            if (!m_bll.ChangeStatus(m_plan))
            {
                XtraMessageBox.Show("操作失败!", "提示", MessageBoxButtons.OK);
                return;
            }
            if (!m_bll.Modify(m_plan))
            {
                XtraMessageBox.Show("操作失败!", "提示", MessageBoxButtons.OK);
                return;
            }
            XtraMessageBox.Show("操作成功!", "提示", MessageBoxButtons.OK);
        }
        #endregion

        /// <summary>
        /// 选中的设备或产品
        /// </summary>
        private void treeControl_SelectionChanged(object obj)
        {
            // The two checks are independent, and any other content, such as a type node, leaves
            // the stored selection unchanged, so the last device or system picked stays in effect.
            // A ProductionSystemInfo is converted into the PlatformSystemInfo form that the add
            // and change handlers read.
            if (obj is DeviceInfo)
                m_selectedDeviceInfo = (DeviceInfo)obj;
            if (obj is ProductionSystemInfo)
                m_selectedSystem = new ProductionSystemControlHelper().SysteamInfoConversionProductionSystemInfo((ProductionSystemInfo)obj);
        }

        /// <summary>
        /// The menu's SourceControl may be a child inside a TreeControl rather than the TreeControl
        /// itself. This walks up the Parent chain to the nearest TreeControl, returning null when
        /// there is none, for example when the menu was opened on tabControl1, which shares the
        /// same menu.
        /// </summary>
        private static TreeControl TreeControlOf(Control control)
        {
            while (control != null && !(control is TreeControl))
                control = control.Parent;
            return control as TreeControl;
        }

        #region Add
        /// <summary>
        /// Adds a new row (Operation 新增) to the change control's selected task, using the stored
        /// selection as the new item.
        /// </summary>
        private void ToolStripMenuItem_add_Click(object sender, EventArgs e)
        {
            var toolStripMenuItem = sender as ToolStripMenuItem;
            var owner = toolStripMenuItem.Owner as ContextMenuStrip;
            // The tree control is the nearest TreeControl around the menu's source control.
            var treeControl = TreeControlOf(owner.SourceControl);
            // Trees are told apart by Name; the equipment tree matches neither branch, so adding
            // there only rebinds the grid.
            if (treeControl.Name == treeControl_device.Name)
            {
                var platformConfigInfo = configBll.GetPlatformCarConfigById(m_plan.PlatformCarConfigId);
                // The modal dialog lets the user pick where the device goes within the platform
                // car config; its SelectedObj decides which kind of row is built.
                var frm = new SetDeviceLocationForm(platformConfigInfo);
                frm.ShowDialog();
                // A system inner type gives a 系统设备 row that records both the inner type Id and its
                // PlatformSystemInfoId.
                if (frm.SelectedObj is PlatformSystemInerTypeInfo)
                {
                    var type = frm.SelectedObj as PlatformSystemInerTypeInfo;
                    var obj = new RepairEquipmentInfo
                    {
                        FK_Id = m_selectedDeviceInfo.Id,
                        InerTypeId = type.Id,
                        NewModel = m_selectedDeviceInfo.Model,
                        NewName = m_selectedDeviceInfo.Name,
                        NewNo = m_selectedDeviceInfo.No,
                        PlatSystemId = type.PlatformSystemInfoId,
                        Type = EquipemtType.系统设备,
                        Operation = OperationType.新增,
                        PlanTaskId = byChangeEquipmentControl.SelectTaskInfo.Id
                    };
                    byChangeEquipmentControl.SelectTaskInfo.RepairEquipmentInfos.Add(obj);
                }
                // A config group gives a 检测设备 row whose InerTypeId holds the group Id; any other
                // SelectedObj adds nothing.
                if (frm.SelectedObj is PlatformConfigGorup)
                {
                    var group = frm.SelectedObj as PlatformConfigGorup;
                    var obj = new RepairEquipmentInfo
                    {
                        FK_Id = m_selectedDeviceInfo.Id,
                        InerTypeId = group.Id,
                        NewModel = m_selectedDeviceInfo.Model,
                        NewName = m_selectedDeviceInfo.Name,
                        NewNo = m_selectedDeviceInfo.No,
                        PlanTaskId = byChangeEquipmentControl.SelectTaskInfo.Id,
                        Type = EquipemtType.检测设备,
                        Operation = OperationType.新增
                    };
                    byChangeEquipmentControl.SelectTaskInfo.RepairEquipmentInfos.Add(obj);
                }
            }
            // A system row takes FK_Id from the converted selection's SystemId and the serial
            // number from the installed system's No.
            if (treeControl.Name == treeControl_System.Name)
            {
                var obj = new RepairEquipmentInfo
                {
                    FK_Id = m_selectedSystem.SystemId,
                    NewModel = m_selectedSystem.SystemInfo.Model,
                    NewName = m_selectedSystem.SystemInfo.Name,
                    NewNo = m_selectedSystem.SystemInfo.No,
                    NewSerialNumber = m_selectedSystem.No,
                    PlanTaskId = byChangeEquipmentControl.SelectTaskInfo.Id,
                    Type = EquipemtType.系统,
                    Operation = OperationType.新增
                };
                byChangeEquipmentControl.SelectTaskInfo.RepairEquipmentInfos.Add(obj);
            }
            // The grid is rebound to the task's list and refreshed so the added row appears.
            byChangeEquipmentControl.GridControl.DataSource = byChangeEquipmentControl.SelectTaskInfo.RepairEquipmentInfos;
            byChangeEquipmentControl.GridControl.RefreshDataSource();
        }
        #endregion

        #region Change
        /// <summary>
        /// Rewrites the focused grid row in place as a 替换. It only acts when the tree matches the
        /// row's type: the device tree changes 系统设备 and 检测设备 rows, and the product tree changes 系统
        /// rows. The replacement's Id goes into ObjId, while FK_Id is left as it was.
        /// </summary>
        private void ToolStripMenuItem_change_Click(object sender, EventArgs e)
        {
            var toolStripMenuItem = sender as ToolStripMenuItem;
            var owner = toolStripMenuItem.Owner as ContextMenuStrip;
            var treeControl = TreeControlOf(owner.SourceControl);
            // If there is no focused row, or it isn't a RepairEquipmentInfo, nothing changes.
            var obj = byChangeEquipmentControl.GridView.GetRow(byChangeEquipmentControl.GridView.FocusedRowHandle) as RepairEquipmentInfo;
            if (obj == null) return;
            if (treeControl.Name == treeControl_device.Name)
            {
                if (obj.Type == EquipemtType.系统设备 || obj.Type == EquipemtType.检测设备)
                {
                    obj.NewName = m_selectedDeviceInfo.Name;
                    obj.NewNo = m_selectedDeviceInfo.No;
                    obj.ObjId = m_selectedDeviceInfo.Id;
                    obj.Operation = OperationType.替换;
                }
            }
            if (treeControl.Name == treeControl_System.Name)
            {
                if (obj.Type == EquipemtType.系统)
                {
                    obj.NewName = m_selectedSystem.SystemInfo.Name;
                    obj.NewNo = m_selectedSystem.SystemInfo.No;
                    obj.NewSerialNumber = m_selectedSystem.No;
                    obj.ObjId = m_selectedSystem.Id;
                    obj.Operation = OperationType.替换;
                }
            }
            // The grid is rebound and refreshed so the edited values show.
            byChangeEquipmentControl.GridControl.DataSource = byChangeEquipmentControl.SelectTaskInfo.RepairEquipmentInfos;
            byChangeEquipmentControl.GridControl.RefreshDataSource();
        }
        #endregion

        #region 窗口关闭
        /// <summary>
        /// Every close path, including the 关闭 button, asks for confirmation; answering No cancels
        /// the close.
        /// </summary>
        private void PlanServerChangedDisplayForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (XtraMessageBox.Show("确认退出吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                e.Cancel = true;
            }
            else
            {
                e.Cancel = false;
            }
        }
        #endregion
    }
}
