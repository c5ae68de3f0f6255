/*
 * Shows a purchase plan for editing or viewing. Four source panes on the left feed items into the
 * plan control on the right when double-clicked, and buttons save, submit, export, print or close
 * it. The constructor fills the product tree and sets button visibility from the view mode; Load
 * then fills the two material trees and the material list behind a wait form. Save and Submit both
 * read the plan back from purchaseUserControl1, number it if it has no number, and store it
 * through SavePurchasePlanInfo. Submit first validates every field and line, and afterwards stamps
 * the plan with the logged-in staff member and a new status.
 */
using DevExpress.XtraEditors;
using SYLERO.CarManager.BLL.DeviceBLLs;
using SYLERO.CarManager.BLL.PurchasePlanBLLS;
using SYLERO.CarManager.Client.PublicCtl;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;
using SYLERO.CarProductAndRepair.BLL.SystemBlls;
using SYLERO.CarProductAndRepair.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TreeNode = SYLERO.CarManager.Model.TreeNode;

namespace SYLERO.CarManager.Client.PurchasePlanForm
{
    public class PurchasePlanDetailForm : Form
    {
        private SystemTypeBLL _systemTypeBLL;

        private DeviceTypBll _devideTypeBll;

        private PurchasePlanBll _purchasePlanBll;

        /// <summary>
        /// The plan being worked on: set by SetPurchasePlanInfo, overwritten from
        /// purchaseUserControl1 at the start of Save and Submit, and replaced by the stored copy
        /// after an add in SavePurchasePlanInfo.
        /// </summary>
        private PurchasePlanInfo _purchasePlan;

        private SplitContainerControl splitContainerControl_Mian;

        private SplitContainerControl splitContainerControl1;

        private PurchaseUserControl purchaseUserControl1;

        private SimpleButton simpleButton_Print;

        private SimpleButton simpleButton_Export;

        private SimpleButton simpleButton_Cancel;

        private SimpleButton simpleButton_Submit;

        private SimpleButton simpleButton_Save;

        private TabControl tabControl1;

        private TabPage tabPage1;

        private DeviceTree deviceTree;

        private TabPage tabPage2;

        private DeviceTree deviceTree_comm;

        private TabPage tabPage3;

        private DeviceList deviceList1;

        private TabPage tabPage4;

        private SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl treeControl_system;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent has to run first because every later step touches controls it
        /// creates, and the business objects must exist before RefreshSystemInfoTree queries
        /// _systemTypeBLL. The product tree is filled here, while the material trees wait for the
        /// Load event.
        /// </summary>
        public PurchasePlanDetailForm(ViewMode vm)
        {
            this.InitializeComponent();
            this._devideTypeBll = new DeviceTypBll();
            this._systemTypeBLL = new SystemTypeBLL();
            this._purchasePlanBll = new PurchasePlanBll();
            this.ViewDisplay(vm);
            this.RefreshSystemInfoTree();
            this.purchaseUserControl1.ViewDisplay(vm);
        }

        /// <summary>
        /// Only Add and Modify show Save and Submit; any other mode hides both, leaving Export,
        /// Print and Cancel available.
        /// </summary>
        private void ViewDisplay(ViewMode vm)
        {
            switch (vm)
            {
                case ViewMode.Add:
                case ViewMode.Modify:
                    ((Control)this.simpleButton_Save).Show();
                    ((Control)this.simpleButton_Submit).Show();
                    break;
                default:
                    ((Control)this.simpleButton_Save).Hide();
                    ((Control)this.simpleButton_Submit).Hide();
                    break;
            }
        }

        /// <summary>
        /// Builds a flat node list where nesting is expressed only through Id and ParentId: all
        /// type nodes come first, then, type by type, the devices from GetDeviceInfosByYears. A
        /// device node's Id joins type and device ids, so type 3 holding device 12 yields Id "3-12"
        /// with ParentId "3", which cannot clash with a type node whose Id is "12".
        /// </summary>
        private List<TreeNode> GetTreeNods()
        {
            List<DeviceType> types = this._devideTypeBll.GetDeviceTypes();
            List<TreeNode> nodes = new List<TreeNode>();
            types.ForEach(delegate(DeviceType d)
            {
                nodes.Add(new TreeNode
                {
                    Id = d.Id.ToString(),
                    Name = d.TypeName,
                    ParentId = d.ParentId.ToString(),
                    DataContent = d
                });
            });
            types.ForEach(delegate(DeviceType d)
            {
                this._devideTypeBll.GetDeviceInfosByYears(d.Id).ForEach(delegate(DeviceInfo dev)
                {
                    // Copies the type name onto the device so the object kept as DataContent
                    // carries it.
                    dev.TypeName = d.TypeName;
                    nodes.Add(new TreeNode
                    {
                        Id = string.Format("{0}-{1}", d.Id, dev.Id),
                        Name = string.Format("{0}({1})", dev.Name, dev.Model),
                        ParentId = d.Id.ToString(),
                        DataContent = dev
                    });
                });
            });
            return nodes;
        }

        /// <summary>
        /// Same node layout as GetTreeNods; the only difference is that the devices of each type
        /// come from GetDeviceInfoByTypeId instead of GetDeviceInfosByYears.
        /// </summary>
        private List<TreeNode> GetcommDeveTreeNods()
        {
            List<DeviceType> types = this._devideTypeBll.GetDeviceTypes();
            List<TreeNode> nodes = new List<TreeNode>();
            types.ForEach(delegate(DeviceType d)
            {
                nodes.Add(new TreeNode
                {
                    Id = d.Id.ToString(),
                    Name = d.TypeName,
                    ParentId = d.ParentId.ToString(),
                    DataContent = d
                });
            });
            types.ForEach(delegate(DeviceType d)
            {
                this._devideTypeBll.GetDeviceInfoByTypeId(d.Id).ForEach(delegate(DeviceInfo dev)
                {
                    dev.TypeName = d.TypeName;
                    nodes.Add(new TreeNode
                    {
                        Id = string.Format("{0}-{1}", d.Id, dev.Id),
                        Name = string.Format("{0}({1})", dev.Name, dev.Model),
                        ParentId = d.Id.ToString(),
                        DataContent = dev
                    });
                });
            });
            return nodes;
        }

        /// <summary>
        /// Each tree costs one GetDeviceTypes call plus one device query per type, which is why the
        /// loading runs behind the DevExpress wait form.
        /// </summary>
        private void PurchasePlanDetailForm_Load(object sender, EventArgs e)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm("正在加载...请稍后", "加载中...");
            this.deviceList1.Init();
            this.deviceTree.RefreshTree(this.GetTreeNods());
            this.deviceTree_comm.RefreshTree(this.GetcommDeveTreeNods());
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseDefaultWaitForm();
        }

        /// <summary>
        /// Builds the product tree with the same Id and ParentId scheme as GetTreeNods, from system
        /// types and the SystemInfo records of each type; unlike the device trees, no type name is
        /// copied onto the stored objects.
        /// </summary>
        private void RefreshSystemInfoTree()
        {
            List<DeviceType> types = this._systemTypeBLL.GetSystemTypes();
            List<TreeNode> _nodes = new List<TreeNode>();
            types.ForEach(delegate(DeviceType d)
            {
                _nodes.Add(new TreeNode
                {
                    Id = d.Id.ToString(),
                    Name = d.TypeName,
                    ParentId = d.ParentId.ToString(),
                    DataContent = d
                });
            });
            types.ForEach(delegate(DeviceType d)
            {
                this._systemTypeBLL.GetSystemInfosByTypeId(d.Id).ForEach(delegate(SystemInfo dev)
                {
                    _nodes.Add(new TreeNode
                    {
                        Id = string.Format("{0}-{1}", d.Id, dev.Id),
                        Name = string.Format("{0}({1})", dev.Name, dev.Model),
                        ParentId = d.Id.ToString(),
                        DataContent = dev
                    });
                });
            });
            this.treeControl_system.RefreshTree(_nodes);
        }

        /// <summary>
        /// Only device nodes react, since type nodes carry a DeviceType as DataContent and the cast
        /// yields null. The device is reloaded by Id so the plan control receives a freshly loaded
        /// record instead of the object held by the tree node.
        /// </summary>
        private void deviceTree_TreeNodeDoubleClick(object obj, int type)
        {
            DeviceInfo d = obj as DeviceInfo;
            if (d != null)
            {
                d = this._devideTypeBll.GetDeviceInfoById(d.Id);
                this.purchaseUserControl1.AddDevices(d);
            }
        }

        /// <summary>
        /// A plan with Id 0 is added and any other Id is modified. The result of
        /// ModifyPurchasePlanInfo is returned as is, with no message either way. Any exception is
        /// logged and turned into false.
        /// </summary>
        private bool SavePurchasePlanInfo()
        {
            bool flag;
            try
            {
                if (this._purchasePlan.Id == 0)
                {
                    PurchasePlanInfo plan = this._purchasePlanBll.AddPurchasePlanInfo(this._purchasePlan);
                    if (plan == null)
                    {
                        XtraMessageBox.Show("保存失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        flag = false;
                        return flag;
                    }
                    // Submit relies on this replacement: it sets status fields on _purchasePlan
                    // after this call, so they land on the returned stored plan.
                    this._purchasePlan = plan;
                    this.purchaseUserControl1.SetPurchasePlanInfo(this._purchasePlan);
                }
                else
                {
                    flag = this._purchasePlanBll.ModifyPurchasePlanInfo(this._purchasePlan);
                    return flag;
                }
                flag = true;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, "SavePurchasePlanInfo()", e, null);
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Checks name, department and applicant in that order, then requires at least one line and
        /// walks the lines, stopping at the first missing value. Each failure shows one message and
        /// returns false, so the user sees only the first problem found. A line also needs a
        /// positive Num and a DateOfArrival other than DateTime.MinValue, the default of an unset
        /// DateTime.
        /// </summary>
        private bool CheckedPurchasePlan()
        {
            bool flag;
            if (string.IsNullOrEmpty(this._purchasePlan.Name))
            {
                XtraMessageBox.Show("计划名称不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                flag = false;
            }
            else
            {
                if (string.IsNullOrEmpty(this._purchasePlan.Department))
                {
                    XtraMessageBox.Show("部门不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    flag = false;
                }
                else
                {
                    if (string.IsNullOrEmpty(this._purchasePlan.ApplicationName))
                    {
                        XtraMessageBox.Show("计划申请人不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        flag = false;
                    }
                    else
                    {
                        // Count is read without a null check, so the control is expected to return
                        // a list; an empty list is rejected.
                        if (this._purchasePlan.PurchasePlanDeviceInfos.Count <= 0)
                        {
                            XtraMessageBox.Show("没有物资信息，不能提交", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            flag = false;
                        }
                        else
                        {
                            foreach (PurchasePlanDeviceInfo p in this._purchasePlan.PurchasePlanDeviceInfos)
                            {
                                if (string.IsNullOrEmpty(p.DeviceType))
                                {
                                    XtraMessageBox.Show("物资列表中有未填写的物资类别", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    bool res = false;
                                    flag = res;
                                    return flag;
                                }
                                if (string.IsNullOrEmpty(p.DeviceNo))
                                {
                                    XtraMessageBox.Show("物资列表中有未填写的物料编码", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    bool res = false;
                                    flag = res;
                                    return flag;
                                }
                                if (string.IsNullOrEmpty(p.DeviceName))
                                {
                                    XtraMessageBox.Show("物资列表中有未填写的物资名称", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    bool res = false;
                                    flag = res;
                                    return flag;
                                }
                                if (string.IsNullOrEmpty(p.Model))
                                {
                                    XtraMessageBox.Show("物资列表中有未填写的规格型号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    bool res = false;
                                    flag = res;
                                    return flag;
                                }
                                if (string.IsNullOrEmpty(p.Unit))
                                {
                                    XtraMessageBox.Show("物资列表中有未填写的计量单位", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    bool res = false;
                                    flag = res;
                                    return flag;
                                }
                                if (p.Num <= 0)
                                {
                                    XtraMessageBox.Show("物资列表中有未填写的申请数量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    bool res = false;
                                    flag = res;
                                    return flag;
                                }
                                if (string.IsNullOrEmpty(p.ArrivalAddress))
                                {
                                    XtraMessageBox.Show("物资列表中有未填写的到货地点", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    bool res = false;
                                    flag = res;
                                    return flag;
                                }
                                if (p.DateOfArrival == DateTime.MinValue)
                                {
                                    XtraMessageBox.Show("物资列表中有未选择的到货日期", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    bool res = false;
                                    flag = res;
                                    return flag;
                                }
                                if (string.IsNullOrEmpty(p.ApplictionName))
                                {
                                    XtraMessageBox.Show("物资列表中有未填写的申请人", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    bool res = false;
                                    flag = res;
                                    return flag;
                                }
                            }
                            flag = true;
                        }
                    }
                }
            }
            return flag;
        }

        /// <summary>
        /// Save keeps the plan UnApproved and stamps CreatDate with the current time on every save,
        /// re-saves included; no validation runs here. Close is called whether or not the save
        /// succeeded, and the FormClosing prompt still lets the user stay.
        /// </summary>
        private void simpleButton_Save_Click(object sender, EventArgs e)
        {
            this._purchasePlan = this.purchaseUserControl1.GetPurchasePlanInfo();
            this._purchasePlan.CreatDate = DateTime.Now;
            this._purchasePlan.Status = StatueType.UnApproved;
            // A plan that already has a number keeps it; only an empty one gets a BDCG number.
            if (string.IsNullOrEmpty(this._purchasePlan.No))
            {
                this._purchasePlan.No = this.CreateLocalNo();
            }
            if (this.SavePurchasePlanInfo())
            {
                XtraMessageBox.Show("保存成功！");
            }
            this.Close();
        }

        /// <summary>
        /// Order matters: confirmation, reading the plan, validation, numbering, storing, then the
        /// status change. Storing first gives a new plan its stored Id before
        /// ChangePurchasePlanInfoStatus runs on it.
        /// </summary>
        private void simpleButton_Submit_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("确认进行该项操作吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            this._purchasePlan = this.purchaseUserControl1.GetPurchasePlanInfo();
            if (!CheckedPurchasePlan())
            {
                return;
            }
            // An empty number gets a CG number here, whereas Save gives BDCG; a plan saved earlier
            // keeps its BDCG number.
            if (string.IsNullOrEmpty(this._purchasePlan.No))
            {
                this._purchasePlan.No = this.CreateCGNo();
            }
            if (this.SavePurchasePlanInfo())
            {
                // After storing, applicant and approval date are overwritten with the logged-in
                // staff member and the current time and the status becomes HaveApproved; these are
                // passed on through ChangePurchasePlanInfoStatus, not through the save above.
                this._purchasePlan.ApplicationId = Session.LoginUser.StaffInfo.Id;
                this._purchasePlan.ApplicationName = Session.LoginUser.StaffInfo.Name;
                this._purchasePlan.ApproveDate = DateTime.Now;
                this._purchasePlan.Status = StatueType.HaveApproved;
                if (this._purchasePlanBll.ChangePurchasePlanInfoStatus(this._purchasePlan))
                {
                    XtraMessageBox.Show("提交成功，等待领导审批！", "提示", MessageBoxButtons.OK);
                    // On failure the form stays open; the plan has already been stored by then.
                    base.Close();
                }
                else
                {
                    XtraMessageBox.Show("提交失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void simpleButton_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Staff with Position 5, or whose Department contains the given text, get an Excel export;
        /// everyone else gets a PDF.
        /// </summary>
        private void simpleButton_Export_Click(object sender, EventArgs e)
        {
            if ((Session.LoginUser.StaffInfo.Position == 5) || Session.LoginUser.StaffInfo.Department.Contains("采购"))
            {
                this.purchaseUserControl1.ExportExcel();
            }
            else
            {
                this.purchaseUserControl1.ExportPdf();
            }
        }

        private void simpleButton_Print_Click(object sender, EventArgs e)
        {
            this.purchaseUserControl1.PrintView();
        }

        /// <summary>
        /// Generates the next CG number for today: "CG", four-digit year, two-digit month,
        /// two-digit day, then a sequence of at least three digits. It loads every plan, keeps
        /// those whose ApplicationDate lies between the start and end of today, and takes the
        /// highest No among those with a status above UnApproved. The sequence starts at index 10
        /// because prefix plus date is 2 + 4 + 2 + 2 = 10 characters.
        /// </summary>
        private string CreateCGNo()
        {
            int num = 1;
            PurchasePlanInfo plancondition = new PurchasePlanInfo
            {
                Status = StatueType.None
            };
            // Page size int.MaxValue returns all plans in one page; the out count is discarded, as
            // num is reset to 1 below.
            List<PurchasePlanInfo> planlist = this._purchasePlanBll.GetPurchasePlanInfosByPage(1, 0x7fffffff, plancondition, out num);
            planlist = (from p in planlist
                        where (p.ApplicationDate > DateTimeEx.ToStartDateTime(DateTime.Now)) && (p.ApplicationDate < DateTimeEx.ToEndDateTime(DateTime.Now))
                        select p).ToList<PurchasePlanInfo>();
            int month = DateTime.Now.Month;
            // Pads to two digits: month 3 gives "03", month 11 stays "11".
            string monthStr = (month < 10) ? string.Format("0{0}", month) : month.ToString();
            int day = DateTime.Now.Day;
            string dayStr = (day < 10) ? string.Format("0{0}", day) : day.ToString();
            num = 1;
            var databaseType = from s in planlist
                               where s.Status > StatueType.UnApproved
                               select s;
            if (databaseType.Count<PurchasePlanInfo>() > 0)
            {
                // Max picks the largest No by string comparison, which for equal-length numbers is
                // numeric order. Example: a highest sequence of "012" parses to 12, so num becomes
                // 13.
                num = int.Parse(databaseType.Max(s => s.No).Substring(10)) + 1;
            }
            // Pads to three digits: 7 gives "007", 42 gives "042", 123 stays "123".
            string numStr = (num < 10) ? string.Format("00{0}", num) : ((num < 100) ? string.Format("0{0}", num) : num.ToString());
            return string.Format("CG{0}{1}{2}{3}", new object[] { DateTime.Now.Year, monthStr, dayStr, numStr });
        }

        /// <summary>
        /// Same scheme as CreateCGNo with prefix "BDCG", so the sequence starts at index 12 (4 + 4
        /// + 2 + 2), and today's highest number is taken only from plans whose status is exactly
        /// UnApproved, keeping these sequences apart from the CG ones.
        /// </summary>
        private string CreateLocalNo()
        {
            int num = 1;
            PurchasePlanInfo plancondition = new PurchasePlanInfo
            {
                Status = StatueType.None
            };
            List<PurchasePlanInfo> planlist = this._purchasePlanBll.GetPurchasePlanInfosByPage(1, 0x7fffffff, plancondition, out num);
            planlist = (from p in planlist
                        where (p.ApplicationDate > DateTimeEx.ToStartDateTime(DateTime.Now)) && (p.ApplicationDate < DateTimeEx.ToEndDateTime(DateTime.Now))
                        select p).ToList<PurchasePlanInfo>();
            int month = DateTime.Now.Month;
            string monthStr = (month < 10) ? string.Format("0{0}", month) : month.ToString();
            int day = DateTime.Now.Day;
            string dayStr = (day < 10) ? string.Format("0{0}", day) : day.ToString();
            num = 1;
            var databaseType = from s in planlist
                               where s.Status == StatueType.UnApproved
                               select s;
            if (databaseType.Count<PurchasePlanInfo>() > 0)
            {
                num = int.Parse(databaseType.Max(s => s.No).Substring(12)) + 1;
            }
            string numStr = (num < 10) ? string.Format("00{0}", num) : ((num < 100) ? string.Format("0{0}", num) : num.ToString());
            return string.Format("BDCG{0}{1}{2}{3}", new object[] { DateTime.Now.Year, monthStr, dayStr, numStr });
        }

        /// <summary>
        /// A plan with a positive Id is reloaded from storage and the loaded copy replaces the
        /// model passed in; otherwise the model is used as given. Passing isEanble as false
        /// relabels Cancel and moves it to the Submit button's position; visibility stays as
        /// ViewDisplay set it.
        /// </summary>
        public void SetPurchasePlanInfo(PurchasePlanInfo model, bool isEanble = true)
        {
            this._purchasePlan = model;
            if (model.Id > 0)
            {
                this._purchasePlan = this._purchasePlanBll.GetPurchasePlanInfosbyPlanId(model.Id);
            }
            this.purchaseUserControl1.SetPurchasePlanInfo(this._purchasePlan);
            if (!isEanble)
            {
                ((Control)this.simpleButton_Cancel).Text = "关闭";
                ((Control)this.simpleButton_Cancel).Location = ((Control)this.simpleButton_Submit).Location;
            }
        }

        /// <summary>
        /// Same behaviour as deviceTree_TreeNodeDoubleClick, for the second material tree.
        /// </summary>
        private void deviceTree_comm_TreeNodeDoubleClick(object obj, int type)
        {
            DeviceInfo d = obj as DeviceInfo;
            if (d != null)
            {
                d = this._devideTypeBll.GetDeviceInfoById(d.Id);
                this.purchaseUserControl1.AddDevices(d);
            }
        }

        /// <summary>
        /// Runs on every close, including those started by Save, Submit and Cancel; answering No
        /// cancels the close and keeps all edits in the form.
        /// </summary>
        private void PurchasePlanDetailForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (XtraMessageBox.Show("确认关闭当前窗口吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                e.Cancel = true;
            }
            else
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Rows from deviceList1 are added as they are, without the reload by Id that the tree
        /// handlers do.
        /// </summary>
        private void deviceList1_RowDoubleClick(object obj)
        {
            DeviceInfo d = obj as DeviceInfo;
            if (d != null)
            {
                this.purchaseUserControl1.AddDevices(d);
            }
        }

        /// <summary>
        /// Expands a product into plan lines: for each Hardware group, every SystemDevice is added,
        /// followed by the items in its 子件集. Only that one level of 子件集 is walked, and groups of
        /// other types add nothing.
        /// </summary>
        private void treeControl_system_TreeNodeDoubleClick(object obj, int type)
        {
            SystemInfo d = obj as SystemInfo;
            if (d != null)
            {
                foreach (SystemInerType item in d.SystemInerTypes)
                {
                    if (item.Type == InrgroupType.Hardware)
                    {
                        foreach (SystemDevice item2 in item.SystemDevices)
                        {
                            this.AddDevice(item2);
                            foreach (SystemDevice elm in item2.子件集)
                            {
                                this.AddDevice(elm);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns one SystemDevice into a plan line built from the device's stored record. Quantity
        /// comes from the SystemDevice, price from the first DeviceFactoryInfos entry or zero when
        /// there is none, and the applicant is the logged-in staff member.
        /// </summary>
        private void AddDevice(SystemDevice systemDevice)
        {
            DeviceInfo device = this._devideTypeBll.GetDeviceInfoById(systemDevice.DeviceId);
            this.purchaseUserControl1.AddDevices(new PurchasePlanDeviceInfo
            {
                Brand = device.Brand,
                DeviceName = device.Name,
                DeviceNo = device.No,
                DeviceType = device.TypeName,
                DeviceTypeId = device.TypeId,
                Unit = device.Unit,
                FactoryId = device.ManufacturerId,
                FactoryName = device.ManufacturerName,
                Model = device.Model,
                Price = (device.DeviceFactoryInfos.Count > 0) ? device.DeviceFactoryInfos[0].Price : decimal.Zero,
                TechnicalConditions = device.MainParameter,
                Num = systemDevice.Num,
                ApplictionId = Session.LoginUser.StaffInfo.Id,
                ApplictionName = Session.LoginUser.StaffInfo.Name
            });
        }

        /// <summary>
        /// Disposes the designer components only on an explicit dispose, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a vertical split whose bottom panel, fixed at 44 pixels, holds the
        /// buttons, above a horizontal split with the four source tabs on the left (383 pixels) and
        /// purchaseUserControl1 on the right. It also subscribes every double-click handler, the
        /// button clicks, Load and FormClosing, so a handler not subscribed here never runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurchasePlanDetailForm));
            this.splitContainerControl_Mian = new SplitContainerControl();
            this.splitContainerControl1 = new SplitContainerControl();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.deviceTree = new DeviceTree();
            this.tabPage2 = new TabPage();
            this.deviceTree_comm = new DeviceTree();
            this.tabPage3 = new TabPage();
            this.deviceList1 = new DeviceList();
            this.tabPage4 = new TabPage();
            this.treeControl_system = new SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl();
            this.purchaseUserControl1 = new PurchaseUserControl();
            this.simpleButton_Print = new SimpleButton();
            this.simpleButton_Export = new SimpleButton();
            this.simpleButton_Cancel = new SimpleButton();
            this.simpleButton_Submit = new SimpleButton();
            this.simpleButton_Save = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)this.splitContainerControl_Mian).BeginInit();
            this.splitContainerControl_Mian.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.splitContainerControl1).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl_Mian
            // 
            this.splitContainerControl_Mian.Dock = DockStyle.Fill;
            this.splitContainerControl_Mian.FixedPanel = SplitFixedPanel.Panel2;
            this.splitContainerControl_Mian.Horizontal = false;
            this.splitContainerControl_Mian.Location = new Point(0, 0);
            this.splitContainerControl_Mian.Name = "splitContainerControl_Mian";
            this.splitContainerControl_Mian.Panel1.Controls.Add(this.splitContainerControl1);
            this.splitContainerControl_Mian.Panel1.Text = "Panel1";
            this.splitContainerControl_Mian.Panel2.Controls.Add(this.simpleButton_Print);
            this.splitContainerControl_Mian.Panel2.Controls.Add(this.simpleButton_Export);
            this.splitContainerControl_Mian.Panel2.Controls.Add(this.simpleButton_Cancel);
            this.splitContainerControl_Mian.Panel2.Controls.Add(this.simpleButton_Submit);
            this.splitContainerControl_Mian.Panel2.Controls.Add(this.simpleButton_Save);
            this.splitContainerControl_Mian.Panel2.Text = "Panel2";
            this.splitContainerControl_Mian.Size = new Size(1394, 605);
            this.splitContainerControl_Mian.SplitterPosition = 44;
            this.splitContainerControl_Mian.TabIndex = 0;
            this.splitContainerControl_Mian.Text = "splitContainerControl1";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.Location = new Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.tabControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.purchaseUserControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new Size(1394, 556);
            this.splitContainerControl1.SplitterPosition = 383;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(383, 556);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.deviceTree);
            this.tabPage1.Location = new Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(375, 529);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "常采购物料";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // deviceTree
            // 
            this.deviceTree.Dock = DockStyle.Fill;
            this.deviceTree.Header = "物料类型";
            this.deviceTree.IsCanChecked = false;
            this.deviceTree.Location = new Point(3, 3);
            this.deviceTree.Name = "deviceTree";
            this.deviceTree.Size = new Size(369, 523);
            this.deviceTree.TabIndex = 2;
            this.deviceTree.treeSource = null;
            this.deviceTree.TreeNodeDoubleClick += new DeviceTree.TreeNodeDoubleClickHandel(this.deviceTree_TreeNodeDoubleClick);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.deviceTree_comm);
            this.tabPage2.Location = new Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(375, 529);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "物料树";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // deviceTree_comm
            // 
            this.deviceTree_comm.Dock = DockStyle.Fill;
            this.deviceTree_comm.Header = "物料类型";
            this.deviceTree_comm.IsCanChecked = false;
            this.deviceTree_comm.Location = new Point(3, 3);
            this.deviceTree_comm.Name = "deviceTree_comm";
            this.deviceTree_comm.Size = new Size(369, 523);
            this.deviceTree_comm.TabIndex = 3;
            this.deviceTree_comm.treeSource = null;
            this.deviceTree_comm.TreeNodeDoubleClick += new DeviceTree.TreeNodeDoubleClickHandel(this.deviceTree_comm_TreeNodeDoubleClick);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.deviceList1);
            this.tabPage3.Location = new Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Size = new Size(375, 529);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "物料列表";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // deviceList1
            // 
            this.deviceList1.Dock = DockStyle.Fill;
            this.deviceList1.Location = new Point(3, 3);
            this.deviceList1.Name = "deviceList1";
            this.deviceList1.Size = new Size(369, 523);
            this.deviceList1.TabIndex = 1;
            this.deviceList1.RowDoubleClick += new DeviceList.RowDoubleClickHandel(this.deviceList1_RowDoubleClick);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.treeControl_system);
            this.tabPage4.Location = new Point(4, 23);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new Padding(3);
            this.tabPage4.Size = new Size(375, 529);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "产品";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // treeControl_system
            // 
            this.treeControl_system.Dock = DockStyle.Fill;
            this.treeControl_system.Header = "系统BOM";
            this.treeControl_system.IsEdite = false;
            this.treeControl_system.Location = new Point(3, 3);
            this.treeControl_system.Name = "treeControl_system";
            this.treeControl_system.Size = new Size(369, 523);
            this.treeControl_system.TabIndex = 1;
            this.treeControl_system.TreeNodeDoubleClick += new SYLERO.CarProductAndRepair.Client.PublicControl.TreeControl.TreeNodeDoubleClickHandel(this.treeControl_system_TreeNodeDoubleClick);
            // 
            // purchaseUserControl1
            // 
            this.purchaseUserControl1.Dock = DockStyle.Fill;
            this.purchaseUserControl1.Location = new Point(0, 0);
            this.purchaseUserControl1.Name = "purchaseUserControl1";
            this.purchaseUserControl1.Size = new Size(1006, 556);
            this.purchaseUserControl1.TabIndex = 0;
            // 
            // simpleButton_Print
            // 
            this.simpleButton_Print.Anchor = AnchorStyles.None;
            this.simpleButton_Print.Location = new Point(973, 7);
            this.simpleButton_Print.Name = "simpleButton_Print";
            this.simpleButton_Print.Size = new Size(75, 30);
            this.simpleButton_Print.TabIndex = 10;
            this.simpleButton_Print.Text = "打印(&P)";
            this.simpleButton_Print.Click += new EventHandler(this.simpleButton_Print_Click);
            // 
            // simpleButton_Export
            // 
            this.simpleButton_Export.Anchor = AnchorStyles.None;
            this.simpleButton_Export.Location = new Point(892, 7);
            this.simpleButton_Export.Name = "simpleButton_Export";
            this.simpleButton_Export.Size = new Size(75, 30);
            this.simpleButton_Export.TabIndex = 11;
            this.simpleButton_Export.Text = "导出(&E)";
            this.simpleButton_Export.Click += new EventHandler(this.simpleButton_Export_Click);
            // 
            // simpleButton_Cancel
            // 
            this.simpleButton_Cancel.Anchor = AnchorStyles.None;
            this.simpleButton_Cancel.Location = new Point(739, 7);
            this.simpleButton_Cancel.Name = "simpleButton_Cancel";
            this.simpleButton_Cancel.Size = new Size(75, 30);
            this.simpleButton_Cancel.TabIndex = 7;
            this.simpleButton_Cancel.Text = "取消(&C)";
            this.simpleButton_Cancel.Click += new EventHandler(this.simpleButton_Cancel_Click);
            // 
            // simpleButton_Submit
            // 
            this.simpleButton_Submit.Anchor = AnchorStyles.None;
            this.simpleButton_Submit.Location = new Point(658, 7);
            this.simpleButton_Submit.Name = "simpleButton_Submit";
            this.simpleButton_Submit.Size = new Size(75, 30);
            this.simpleButton_Submit.TabIndex = 8;
            this.simpleButton_Submit.Text = "提交(&U)";
            this.simpleButton_Submit.Click += new EventHandler(this.simpleButton_Submit_Click);
            // 
            // simpleButton_Save
            // 
            this.simpleButton_Save.Anchor = AnchorStyles.None;
            this.simpleButton_Save.Location = new Point(577, 8);
            this.simpleButton_Save.Name = "simpleButton_Save";
            this.simpleButton_Save.Size = new Size(75, 30);
            this.simpleButton_Save.TabIndex = 9;
            this.simpleButton_Save.Text = "保存(&S)";
            this.simpleButton_Save.Click += new EventHandler(this.simpleButton_Save_Click);
            // 
            // PurchasePlanDetailForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1394, 605);
            this.Controls.Add(this.splitContainerControl_Mian);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "PurchasePlanDetailForm";
            this.Text = "采购计划详情";
            this.FormClosing += new FormClosingEventHandler(this.PurchasePlanDetailForm_FormClosing);
            this.Load += new EventHandler(this.PurchasePlanDetailForm_Load);
            ((System.ComponentModel.ISupportInitialize)this.splitContainerControl_Mian).EndInit();
            this.splitContainerControl_Mian.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.splitContainerControl1).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
