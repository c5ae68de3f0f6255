/*
 * Edits one repair order through an embedded apply control and saves it through the repair
 * business layer. The save and submit buttons both call Commit. Commit asks the overridable
 * GetValue for the order, adds it if it has no Id yet or modifies it otherwise, and then applies
 * the status returned by SaveStatus or NextStatus. Subclasses change the workflow by overriding
 * those three methods and relabelling the inherited buttons. Only a successful commit closes the
 * form with OK, so IsCancel is false exactly then.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarManager.Common;
using SYLERO.CarRepair.BLL.ReprotRepair;
using SYLERO.CarRepair.Client.Public;
using SYLERO.CarRepair.Model;
using SYLERO.CarRepair.Model.Eunm;

namespace SYLERO.CarRepair.Client.RepairService.Report
{
    /// <summary>
    /// 维修申请单窗体：新建、修改、提交、派工
    /// </summary>
    public class RepairOrderForm : XtraForm
    {
        protected RepairOrderInfo _order;

        public RepairOrderForm(RepairOrderInfo order, ViewMode viewMode)
        {
            InitializeComponent();
            // A null order becomes a new, unsaved order with Id 0, so Commit will add it.
            _order = order ?? new RepairOrderInfo();
            repairOfApplyControl.Data = _order;
            repairOfApplyControl.ViewMode = viewMode;
            repairOfApplyControl.SetContentText(_order);
            button_save.Visible = button_submit.Visible = viewMode != ViewMode.查看;
            // Statuses are compared by their enum order: any status below Submit still needs 提交,
            // and from Submit on the same button dispatches (派工).
            button_submit.Text = _order.Status < RepairStatus.Submit ? "提交" : "派工";
        }

        /// <summary>
        /// 关闭时未保存
        /// </summary>
        public bool IsCancel { get { return DialogResult != DialogResult.OK; } }

        /// <summary>
        /// 显示或隐藏保存按钮
        /// </summary>
        public void HideSaveButtonEdit(bool visible)
        {
            button_save.Visible = visible;
        }

        /// <summary>
        /// 车号是否可改
        /// </summary>
        public void EnableCarNumCombobox(bool enable)
        {
            repairOfApplyControl.EnableCarNum(enable);
        }

        /// <summary>
        /// 保存时的状态，null为不变
        /// </summary>
        protected virtual RepairStatus? SaveStatus()
        {
            return null;
        }

        /// <summary>
        /// 提交后的状态：新建的提交，已提交的派工
        /// </summary>
        protected virtual RepairStatus NextStatus()
        {
            // For example, a new order in Add moves to Submit, and a submitted order moves to
            // Assgined.
            return _order.Status < RepairStatus.Submit ? RepairStatus.Submit : RepairStatus.Assgined;
        }

        /// <summary>
        /// 界面上的单据内容，校验不通过为null
        /// </summary>
        protected virtual RepairOrderInfo GetValue()
        {
            return repairOfApplyControl.GetContentValue(_order);
        }

        /// <summary>
        /// 保存单据（新单据先新增），再改为给定的状态
        /// </summary>
        private void Commit(RepairStatus? status)
        {
            RepairOrderInfo order = GetValue();
            if (order == null)
                return;
            bool ok;
            // An Id above zero marks a stored order. Otherwise the order is added first, with
            // status Add and the logged-in user as submitter, and the returned Id decides whether
            // the step succeeded.
            if (order.Id > 0)
                ok = ReportRepairBLLS.Instance.Modify(order);
            else
            {
                order.Status = RepairStatus.Add;
                order.SubmitStaffId = Session.LoginUser.StaffInfo.Id;
                order.SubmitStaffName = Session.LoginUser.PersonName;
                order.SubmitDate = DateTime.Now;
                order.Id = ReportRepairBLLS.Instance.Addnew(order);
                ok = order.Id > 0;
            }
            // The status change runs only after a successful save; a null status leaves the stored
            // status as it is.
            if (ok && status.HasValue)
            {
                order.Status = status.Value;
                ok = ReportRepairBLLS.Instance.ChangeStatus(order);
            }
            // On failure the form stays open with its entries, so the user can try again.
            if (!ok)
            {
                XtraMessageBox.Show("操作失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            XtraMessageBox.Show("操作成功!");
            DialogResult = DialogResult.OK;
            Close();
        }

        private void button_save_Click(object sender, EventArgs e)
        {
            Commit(SaveStatus());
        }

        private void button_submit_Click(object sender, EventArgs e)
        {
            Commit(NextStatus());
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.repairOfApplyControl = new RepairOfApplyControl();
            this.panel_button = new System.Windows.Forms.Panel();
            this.button_save = new DevExpress.XtraEditors.SimpleButton();
            this.button_submit = new DevExpress.XtraEditors.SimpleButton();
            this.button_close = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.repairOfApplyControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_button.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_button.Height = 40;
            this.panel_button.Controls.AddRange(new System.Windows.Forms.Control[] { this.button_save, this.button_submit, this.button_close });
            this.button_save.Name = "button_save";
            this.button_save.SetBounds(200, 8, 75, 24);
            this.button_save.Text = "保存";
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            this.button_submit.Name = "button_submit";
            this.button_submit.SetBounds(285, 8, 75, 24);
            this.button_submit.Click += new System.EventHandler(this.button_submit_Click);
            this.button_close.Name = "button_close";
            this.button_close.SetBounds(370, 8, 75, 24);
            this.button_close.Text = "关闭";
            this.button_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(760, 600);
            this.Controls.Add(this.repairOfApplyControl);
            this.Controls.Add(this.panel_button);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "维修申请单";
            this.ResumeLayout(false);
        }

        #endregion

        protected RepairOfApplyControl repairOfApplyControl;
        protected System.Windows.Forms.Panel panel_button;
        protected DevExpress.XtraEditors.SimpleButton button_save;
        protected DevExpress.XtraEditors.SimpleButton button_submit;
        protected DevExpress.XtraEditors.SimpleButton button_close;
    }
}
