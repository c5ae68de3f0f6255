/*
 * Loads one record by id into a read-only display control and lets the user pick one of two radio
 * choices with an optional reason. It then writes the resulting status, reason and approver id
 * back through _systemBll. SetSystemInfo must run before the form is shown, because it fills
 * _systemInfo and both button_sure_Click and button_contrast_Click dereference it. The compare
 * button stays disabled unless an earlier version exists; when enabled, it opens
 * ContrastSystemForm on freshly fetched current and previous records.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SYLERO.CarManager.Client;
using SYLERO.CarProductAndRepair.BLL.SystemBlls;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarProductAndRepair.Model.Enum;
using SYLERO.CarManager.Common;
using DevExpress.XtraEditors;

namespace SYLERO.CarProductAndRepair.Client.SystemForm
{
    public class SystemApproveForm : Form
    {
        /// <summary>
        /// 隔间的实例
        /// </summary>
        private SystemBll _systemBll;
        /// <summary>
        /// 当前双击的数据
        /// </summary>
        private SystemInfo _systemInfo;
        private SplitContainerControl splitContainerControl1;
        private SystemShowControl systemShowControl1;
        private SimpleButton button_contrast;
        private SimpleButton button_cancel;
        private RichTextBox richTextBox_reason;
        private RadioButton radioButton_reback;
        private RadioButton radioButton_Agree;
        private RadioGroup radioGroup1;
        private SimpleButton button_sure;
        private IContainer components = null;

        public SystemApproveForm()
        {
            InitializeComponent();
            _systemBll = new SystemBll();

        }
        public void SetSystemInfo(SystemInfo model, bool isApprove=true)
        {
            _systemInfo = _systemBll.GetSystemInfoById(model.Id);
            // The type argument is -1 when the logged-in user's ProductRight contains the integer
            // value of 制造管理工程师 as text, and 0 otherwise. No previous version is passed, and the
            // title is centered.
            systemShowControl1.SetSystemInfo(_systemInfo, null,Session.LoginUser.ProductRight.Contains(((int)ProductProcessRight.制造管理工程师).ToString())?-1:0,true);
            //获取上一版本的隔间信息
            SystemInfo pref = _systemBll.GetNearHistorySystemInfo(model.Id);
            // Without a previous version the button keeps this label and stays disabled, because
            // the designer sets Enabled to false.
            button_contrast.Text = "已是最新版本";
            if (pref != null)
            {
                button_contrast.Text = "与最新版本比较";
                button_contrast.Enabled = true;
            }

            // Preselection reads the status of the passed-in model, not the reloaded _systemInfo;
            // any other status keeps the designer default, where 通过 is checked.
            if (model.Status == ProjectStatusEnum.正常)
                radioButton_Agree.Checked = true;
            if (model.Status == ProjectStatusEnum.打回修改)
                radioButton_reback.Checked = true;

            richTextBox_reason.Text = model.RebackeReson;

            // This early return skips the view-only lockdown below, so a 正常 record opened by a
            // 制造管理工程师 user stays editable even when isApprove is false.
            if (model.Status == ProjectStatusEnum.正常 && Session.LoginUser.ProductRight.Contains(((int)ProductProcessRight.制造管理工程师).ToString()))
            {
                return;
            }
            if (!isApprove)
            {
                radioButton_Agree.Enabled = false;
                radioButton_reback.Enabled = false;
                richTextBox_reason.Enabled = false;
                button_contrast.Visible = false;
                button_sure.Visible = false;
                button_cancel.Text = "关闭";
            }
           
        }

        private void button_sure_Click(object sender, EventArgs e)
        {
            // Returns silently if neither choice is selected.
            if (!radioButton_Agree.Checked && !radioButton_reback.Checked) return;
            // A reason is required only when rejecting; approval may go through with an empty
            // reason.
            if (radioButton_reback.Checked && string.IsNullOrEmpty(richTextBox_reason.Text))
            {
                XtraMessageBox.Show("请填写打回原因", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                richTextBox_reason.Focus();
                return;
            }
            // Checks length again on top of the MaxLength of 200 set in the Load handler.
            if (richTextBox_reason.TextLength > 200)
            {
                XtraMessageBox.Show("请将字数控制在200字以内", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                richTextBox_reason.Focus();
                return;
            }

            //默认通过状态
            ProjectStatusEnum status = ProjectStatusEnum.正常;

            // The status is picked in three steps. If the record is already 正常 and 通过 is chosen,
            // the result is 打回修改研制; choosing 打回修改 always wins; otherwise the result is 正常. For
            // example, a 打回修改 record approved becomes 正常.
            if (_systemInfo.Status == ProjectStatusEnum.正常)
                status = ProjectStatusEnum.打回修改研制;

            //审核状态
            if (radioButton_reback.Checked)
                status = ProjectStatusEnum.打回修改;

            _systemInfo.Status = status;
            _systemInfo.RebackeReson = richTextBox_reason.Text;
            // The approver id falls back to 0 when the session has no staff record.
            _systemInfo.ApproverId = Session.LoginUser.StaffInfo == null ? 0 : Session.LoginUser.StaffInfo.Id;

            // On failure the form stays open, but _systemInfo already holds the new status and
            // reason in memory.
            if (!_systemBll.ChangSystemStatus(_systemInfo))
            {
                XtraMessageBox.Show("操作失败", "提示", MessageBoxButtons.OK);
                return;
            }
            else
            {
                XtraMessageBox.Show("操作成功", "提示", MessageBoxButtons.OK);
                this.Close();
            }
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button_contrast_Click(object sender, EventArgs e)
        {
            // Both records are fetched again by id rather than reusing _systemInfo, so the
            // comparison shows stored data, not unsaved edits.
            SystemInfo prefSystem = _systemBll.GetNearHistorySystemInfo(_systemInfo.Id);
            SystemInfo currentSystem =   _systemBll.GetSystemInfoById(_systemInfo.Id);
            ContrastSystemForm form = new ContrastSystemForm();
            form.SetSystemInfo(currentSystem, prefSystem);
            form.StartPosition = FormStartPosition.CenterParent;
            form.ShowDialog();
        }

        private void SystemApproveForm_Load(object sender, EventArgs e)
        {
            richTextBox_reason.MaxLength = 200;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemApproveForm));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.systemShowControl1 = new SystemShowControl();
            this.button_contrast = new DevExpress.XtraEditors.SimpleButton();
            this.button_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.richTextBox_reason = new System.Windows.Forms.RichTextBox();
            this.radioButton_reback = new System.Windows.Forms.RadioButton();
            this.radioButton_Agree = new System.Windows.Forms.RadioButton();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.button_sure = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.systemShowControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.button_contrast);
            this.splitContainerControl1.Panel2.Controls.Add(this.button_cancel);
            this.splitContainerControl1.Panel2.Controls.Add(this.richTextBox_reason);
            this.splitContainerControl1.Panel2.Controls.Add(this.radioButton_reback);
            this.splitContainerControl1.Panel2.Controls.Add(this.radioButton_Agree);
            this.splitContainerControl1.Panel2.Controls.Add(this.radioGroup1);
            this.splitContainerControl1.Panel2.Controls.Add(this.button_sure);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(742, 652);
            this.splitContainerControl1.SplitterPosition = 99;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // systemShowControl1
            // 
            this.systemShowControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.systemShowControl1.Location = new System.Drawing.Point(0, 0);
            this.systemShowControl1.Name = "systemShowControl1";
            this.systemShowControl1.Size = new System.Drawing.Size(742, 548);
            this.systemShowControl1.TabIndex = 0;
            // 
            // button_contrast
            // 
            this.button_contrast.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.button_contrast.Enabled = false;
            this.button_contrast.Location = new System.Drawing.Point(523, 55);
            this.button_contrast.Name = "button_contrast";
            this.button_contrast.Size = new System.Drawing.Size(184, 23);
            this.button_contrast.TabIndex = 15;
            this.button_contrast.Text = "与最新版本比较";
            this.button_contrast.Click += new System.EventHandler(this.button_contrast_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.button_cancel.Location = new System.Drawing.Point(622, 24);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(85, 23);
            this.button_cancel.TabIndex = 14;
            this.button_cancel.Text = "取消";
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // richTextBox_reason
            // 
            this.richTextBox_reason.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.richTextBox_reason.Location = new System.Drawing.Point(110, 10);
            this.richTextBox_reason.Name = "richTextBox_reason";
            this.richTextBox_reason.Size = new System.Drawing.Size(407, 80);
            this.richTextBox_reason.TabIndex = 13;
            this.richTextBox_reason.Text = "";
            // 
            // radioButton_reback
            // 
            this.radioButton_reback.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioButton_reback.AutoSize = true;
            this.radioButton_reback.Location = new System.Drawing.Point(39, 60);
            this.radioButton_reback.Name = "radioButton_reback";
            this.radioButton_reback.Size = new System.Drawing.Size(73, 18);
            this.radioButton_reback.TabIndex = 12;
            this.radioButton_reback.Text = "打回修改";
            this.radioButton_reback.UseVisualStyleBackColor = true;
            // 
            // radioButton_Agree
            // 
            this.radioButton_Agree.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioButton_Agree.AutoSize = true;
            this.radioButton_Agree.Checked = true;
            this.radioButton_Agree.Location = new System.Drawing.Point(39, 26);
            this.radioButton_Agree.Name = "radioButton_Agree";
            this.radioButton_Agree.Size = new System.Drawing.Size(49, 18);
            this.radioButton_Agree.TabIndex = 11;
            this.radioButton_Agree.TabStop = true;
            this.radioButton_Agree.Text = "通过";
            this.radioButton_Agree.UseVisualStyleBackColor = true;
            // 
            // radioGroup1
            // 
            this.radioGroup1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioGroup1.Location = new System.Drawing.Point(30, 10);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Size = new System.Drawing.Size(82, 80);
            this.radioGroup1.TabIndex = 10;
            // 
            // button_sure
            // 
            this.button_sure.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.button_sure.Location = new System.Drawing.Point(523, 24);
            this.button_sure.Name = "button_sure";
            this.button_sure.Size = new System.Drawing.Size(85, 23);
            this.button_sure.TabIndex = 9;
            this.button_sure.Text = "确认";
            this.button_sure.Click += new System.EventHandler(this.button_sure_Click);
            // 
            // SystemApproveForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 652);
            this.Controls.Add(this.splitContainerControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SystemApproveForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SystemShowForm";
            this.Load += new System.EventHandler(this.SystemApproveForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
