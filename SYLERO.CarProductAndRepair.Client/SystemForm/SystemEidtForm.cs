/*
 * Defines a product for one device type. On load, three trees on the left are filled: device types
 * with their devices, software types with their software, and document types with their documents.
 * Double-clicking a node whose content is a device, software or document passes it to the embedded
 * editor control. SetSystemInfo can load an existing record in a locked state, and the save button
 * first unlocks editing and then saves on later clicks. Submit saves and moves the record to
 * pending approval, and create-new adds a new record based on the current one; each of these write
 * paths stamps the record with the constructor's device type.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.BLL.DeviceBlls;
using SYLERO.CarProductAndRepair.BLL.DocmentBlls;
using SYLERO.CarProductAndRepair.BLL.SoftwareBlls;
using SYLERO.CarProductAndRepair.BLL.SystemBlls;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarProductAndRepair.Model.Enum;

namespace SYLERO.CarProductAndRepair.Client.SystemForm
{
    /// <summary>
    /// 用于编辑添加系统及软件
    /// </summary>
    public partial class SystemEidtForm : Form
    {
        /// <summary>
        /// Shared by save, submit, create-new and SetSystemInfo for every read and write of the
        /// product record.
        /// </summary>
        private readonly SystemBll _systemBll;

        /// <summary>
        /// The type's Id and TypeName are written onto the record by each of save, submit and
        /// create-new; isSoftware only reaches the editor control.
        /// </summary>
        public SystemEidtForm(DeviceType type, bool isSoftware = false)
        {
            // Must run first, because the controls used below, including the editor given the type
            // name, are created here.
            InitializeComponent();
            // Mono keeps each message box shown over the dialog as an owned form; left so, the dialog collected
            // undisposed is laid out on the finalizer thread and the program dies. Closed, it lets them go.
            FormClosed += (sender, e) => { foreach (Form owned in OwnedForms) RemoveOwnedForm(owned); };
            _systemBll = new SystemBll();
            _docmentBll = new DocumentBll();
            _deviceType = type;
            systemInerTypeControl1.SetTypeName(type.TypeName, isSoftware);
        }

        /// <summary>
        /// Unless isCopy, the record is re-read by Id from the server so the editor shows stored
        /// data; a copy is shown exactly as passed. Only the editor and the device tree are locked;
        /// the software and document trees stay enabled.
        /// </summary>
        public void SetSystemInfo(SystemInfo model, bool isCopy = false)
        {
            var info = model;
            if (!isCopy)
                info = _systemBll.GetSystemInfoById(model.Id);
            systemInerTypeControl1.Enabled = false;
            treeControl1.Enabled = false;
            systemInerTypeControl1.SetSystemInfo(new ProductionSystemInfo { SystemInfo = info }, true);
            richTextBox_reabck.Visible = false;
            label1.Visible = false;
            // The rejection reason and its label appear only for a record sent back for editing;
            // the text is still filled in for every other status, just hidden.
            if (info.Status==ProjectStatusEnum.打回编辑)
            {
                richTextBox_reabck.Visible = true;
                label1.Visible = true;
            }
            richTextBox_reabck.Text = info.RebackeReson;
        }

        /// <summary>
        /// 根据设置控制是否显示“创建新产品”
        /// </summary>
        public void ShowButton(bool turnOn = true)
        {
            button_creatNew.Visible = turnOn;
        }

        /// <summary>
        /// Source of TypeId and TypeName for every write.
        /// </summary>
        private readonly DeviceType _deviceType;

        /// <summary>
        /// 刷新树
        /// </summary>
        private void RefreshTree()
        {
            // Two passes: the first adds one node per type, keyed by its id and parented by
            // ParentId. The second adds each type's devices beneath it. With n types this makes n
            // + 1 server calls.
            var deviceTypes = new DeviceTypBll().GetAllDeviceTypes();
            var _nodes = new System.Collections.Generic.List<SYLERO.CarManager.Model.TreeNode>();
            deviceTypes.ForEach(d =>
            {
                _nodes.Add(new SYLERO.CarManager.Model.TreeNode
                {
                    Id = d.Id.ToString(),
                    Name = d.TypeName,
                    ParentId = d.ParentId.ToString(),
                    DataContent = d
                });
            });
            deviceTypes.ForEach(d =>
            {
                // Device node ids join type and device, e.g. type 3 and device 7 give "3-7" under
                // parent "3", so they never collide with a bare type id; labels read
                // "name(model)".
                new DeviceTypBll().GetDeviceInfoByTypeId(d.Id).ForEach(dev =>
                {
                    // The type name is stamped onto the device object, which is the same object a
                    // later double-click hands to the editor.
                    dev.TypeName = d.TypeName;
                    _nodes.Add(new SYLERO.CarManager.Model.TreeNode
                    {
                        Id = string.Format("{0}-{1}", d.Id, dev.Id),
                        Name = string.Format("{0}({1})", dev.Name, dev.Model),
                        ParentId = d.Id.ToString(),
                        DataContent = dev
                    });
                });
            });
            treeControl1.RefreshTree(_nodes);
        }

        /// <summary>
        /// 刷新软件树
        /// </summary>
        private void RefreshSoftWareTree()
        {
            // Same two-pass layout as the device tree, with software labelled "name(version)".
            var deviceTypes = SoftwareTypeBLL.GetAllSoftwareType();
            var _nodes = new System.Collections.Generic.List<SYLERO.CarManager.Model.TreeNode>();
            deviceTypes.ForEach(d =>
            {
                _nodes.Add(new SYLERO.CarManager.Model.TreeNode
                {
                    Id = d.Id.ToString(),
                    Name = d.TypeName,
                    ParentId = d.ParentId.ToString(),
                    DataContent = d
                });
            });
            deviceTypes.ForEach(d =>
            {
                SoftwareTypeBLL.GetSoftWareInfosByTypeId(d.Id).ForEach(dev =>
                {
                    _nodes.Add(new SYLERO.CarManager.Model.TreeNode
                    {
                        Id = string.Format("{0}-{1}", d.Id, dev.Id),
                        Name = string.Format("{0}({1})", dev.Name, dev.Version),
                        ParentId = d.Id.ToString(),
                        DataContent = dev
                    });
                });
            });
            treeControl_software.RefreshTree(_nodes);
        }


        /// <summary>
        /// 刷新文档树
        /// </summary>
        private void RefreshDocmentTree()
        {
            var deviceTypes = _docmentBll.GetAllDocmentTypes();
            var _nodes = new System.Collections.Generic.List<SYLERO.CarManager.Model.TreeNode>();
            deviceTypes.ForEach(d =>
            {
                _nodes.Add(new SYLERO.CarManager.Model.TreeNode
                {
                    Id = d.Id.ToString(),
                    Name = d.TypeName,
                    ParentId = d.ParentId.ToString(),
                    DataContent = d
                });
            });
            deviceTypes.ForEach(d =>
            {
                // Asks for page 1 with int.MaxValue as page size, so each type's documents come
                // back in one call, filtered by TypeId.
                _docmentBll.GetDocmentInfosByPage(1, int.MaxValue, new DocumentInfo { TypeId = d.Id }).ForEach(doc =>
                {
                    _nodes.Add(new SYLERO.CarManager.Model.TreeNode
                    {
                        Id = string.Format("{0}-{1}", d.Id, doc.Id),
                        Name = string.Format("{0}", doc.Name),
                        ParentId = d.Id.ToString(),
                        DataContent = doc
                    });
                });
            });
            treeControl_docment.RefreshTree(_nodes);
        }

        /// <summary>
        /// 设备树双击事件，双击将该设备加入SystemTreeList中
        /// </summary>
        private void treeControl1_TreeNodeDoubleClick(object obj, int type)
        {
            // Any node content that is not a DeviceInfo, such as a type, is ignored.
            var device = obj as DeviceInfo;
            if (device == null)
                return;

            systemInerTypeControl1.AddDeviceInfo(device);
        }

        /// <summary>
        /// 加载事件
        /// </summary>
        private void SystemEidtForm_Load(object sender, EventArgs e)
        {
            // All three trees and the editor are loaded behind a single wait form, which closes
            // even when a load throws.
            SplashScreenManager.ShowDefaultWaitForm("正在加载，请稍后...", null);
            try
            {
                RefreshTree();
                RefreshSoftWareTree();
                RefreshDocmentTree();
                // The editor is initialised after the three trees, still behind the wait form.
                systemInerTypeControl1.Init();
            }
            finally
            {
                SplashScreenManager.CloseDefaultWaitForm();
            }
        }

        /// <summary>
        /// 保存当前产品
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            try
            {
                // A null result from the editor aborts before anything else, including the unlock
                // step below.
                var syinfo = systemInerTypeControl1.GetSystemInfo();
                if (syinfo == null)
                    return;
                // The button starts labelled 修改, so the first click only unlocks the editor and
                // device tree and relabels it 保存; nothing is saved until a later click.
                if (button_Save.Text=="修改")
                {
                    systemInerTypeControl1.Enabled = true;
                    treeControl1.Enabled = true;
                    button_Save.Text = "保存";
                    return;
                }
                syinfo.TypeId = _deviceType.Id;
                syinfo.TypeName = _deviceType.TypeName;
                // Saving always resets status to pending definition, so saving a rejected record
                // moves it back to that state.
                syinfo.Status = ProjectStatusEnum.待定义;
                CustomResult result;
                // Id 0 means the record was never stored, so it is added; otherwise it is
                // modified.
                if (syinfo.Id == 0)
                {
                    SplashScreenManager.ShowDefaultWaitForm("正在加载，请稍后...", null);
                    result = _systemBll.AddSystemInfo(syinfo);
                    // Storing the returned id makes the next click modify this record instead of
                    // adding it again.
                    if (result.result == 1) syinfo.Id = int.Parse(result.data.ToString());
                    SplashScreenManager.CloseDefaultWaitForm();
                }
                else
                {
                    SplashScreenManager.ShowDefaultWaitForm("正在加载，请稍后...", null);
                    result = _systemBll.ModifySystemInfo(syinfo);
                    SplashScreenManager.CloseDefaultWaitForm();
                }
                // The server's own message is shown on failure, and the form stays open.
                if (result.result != 1)
                {
                    XtraMessageBox.Show(result.msg, "保存失败", MessageBoxButtons.OK);
                    return;
                }
                XtraMessageBox.Show("保存成功", "提示", MessageBoxButtons.OK);

            }
            catch (Exception ex)
            {
                // A failed call, such as an unreachable server, closes the wait form and is shown.
                SplashScreenManager.CloseDefaultWaitForm();
                // Logged first, then shown to the user with the exception message.
                LogHelper.WriteLog(LogLevelEnum.Error, ex.Message, ex, null);
                XtraMessageBox.Show(ex.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 关闭当前页面
        /// </summary>
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            // Closes without saving; editor changes not yet saved are lost.
            Close();
        }

        /// <summary>
        /// Used only by the document tree refresh.
        /// </summary>
        private readonly DocumentBll _docmentBll;

        /// <summary>
        /// 软件树双击事件，双击将该软件加入SystemTreeList中
        /// </summary>
        private void treeControl_software_TreeNodeDoubleClick(object obj, int type)
        {
            // Software is wrapped with its id copied into SoftWareId alongside the object itself.
            var model = obj as SoftWareInfo;
            if (model == null)
                return;

            systemInerTypeControl1.AddSoftWareInfo(new ProductionSoftWareInfo
            {
                SoftWareId = model.Id,
                SoftWareInfo = model
            });
        }

        /// <summary>
        /// 文档树双击事件，双击将该文档加入SystemTreeList中
        /// </summary>
        private void treeControl_docment_TreeNodeDoubleClick(object obj, int type)
        {
            // Documents are wrapped the same way, with DocmentId set from the document's Id.
            var model = obj as DocumentInfo;
            if (model == null)
                return;
            systemInerTypeControl1.AddDocmentInfo(new ProductionDocmentInfo
            {
                DocmentInfo = model,
                DocmentId = model.Id
            });
        }
        /// <summary>
        /// 提交事件，即判断当前产品已定义完毕，发送到对应主管审批，修改状态为待审批
        /// </summary>
        private void button_Submit_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike save, submit keeps the editor's status while storing, and zeroes
                // ProjectId.
                var model = systemInerTypeControl1.GetSystemInfo();
                if (model == null)
                    return;
                // Confirmation is asked only for a record in pending definition; any other status
                // submits without asking.
                if (model.Status==ProjectStatusEnum.待定义)
                {
                    if (MessageBox.Show("是否确认提交", "提示", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.No) return;
                }
                model.TypeId = _deviceType.Id;
                model.TypeName = _deviceType.TypeName;
                model.ProjectId = 0;
                CustomResult result;
                // Add or modify as in save. For a new record the id is set before the status
                // change, e.g. an add returning 12 makes the status call apply to record 12.
                if (model.Id == 0)
                {
                    SplashScreenManager.ShowDefaultWaitForm("正在加载，请稍后...", null);
                    result = _systemBll.AddSystemInfo(model);
                    // The add call returns the new record's id in data when it succeeds; a failure
                    // is reported below.
                    if (result.result == 1) model.Id = int.Parse(result.data.ToString());
                    SplashScreenManager.CloseDefaultWaitForm();
                }
                else
                {
                    SplashScreenManager.ShowDefaultWaitForm("正在加载，请稍后...", null);
                    result = _systemBll.ModifySystemInfo(model);
                    SplashScreenManager.CloseDefaultWaitForm();
                }
                // Only the generic message is shown here, and the form stays open.
                if (result.result != 1)
                {
                    XtraMessageBox.Show("保存失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The status change is a separate call after the save. If it fails, the saved
                // content stays with its earlier status.
                model.Status = ProjectStatusEnum.待审批;
                if (!_systemBll.ChangSystemStatus(model))
                {
                    XtraMessageBox.Show("提交失败", "提示", MessageBoxButtons.OK);
                    return;
                }
                XtraMessageBox.Show("提交成功，请等待项目主管审批");
                // The form closes only when both the save and the status change succeed.
                Close();
            }
            catch (Exception ex)
            {
                // Also closes the wait form if the exception came from a server call made while it
                // was shown.
                SplashScreenManager.CloseDefaultWaitForm();
                LogHelper.WriteLog(LogLevelEnum.Error, ex.Message, ex, null);
                XtraMessageBox.Show(ex.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 创建新产品
        /// </summary>
        private void button_creatNew_Click(object sender, EventArgs e)
        {
            try
            {
                // Always adds a new record, whatever the current record's Id. No wait form is
                // shown here, so the catch block has none to close.
                var model = systemInerTypeControl1.GetSystemInfo();
                if (model == null)
                    return;
                model.TypeId = _deviceType.Id;
                model.TypeName = _deviceType.TypeName;
                // Only this path records the logged-in staff member as the defining person; it
                // requires Session.LoginUser to be set.
                model.DefinePersonId = Session.LoginUser.StaffInfo.Id;
                model.Status = ProjectStatusEnum.待定义;
                model.ProjectId = 0;
                // The current record's Id becomes BasedId, linking the new record to the one it
                // came from; for a never-saved record this is 0.
                model.BasedId = model.Id;
                var result = _systemBll.AddSystemInfo(model);
                if (result.result != 1)
                {
                    XtraMessageBox.Show("保存失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                XtraMessageBox.Show("保存成功", "提示", MessageBoxButtons.OK);
                // On success the form closes, as it does after submit.
                Close();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, ex.Message, ex, null);
                XtraMessageBox.Show(ex.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 添加子物料
        /// </summary>
        private void treeControl1_MenuItemClick(object obj, int type)
        {
            // The menu's object is passed to the editor as a DeviceInfo, which is null when it is
            // anything else, to be added as a child material.
            var device = obj as DeviceInfo;
            systemInerTypeControl1.AddChideDevce(device);
        }
    }
}
