/*
 * Shows a window for editing a yearly inspection template. The left side is a tree of system types
 * and their systems, and the right side holds a template editor, an optional panel for a return
 * reason and a row of buttons. Callers must call SetYearlyInspcetionInfo before the form loads,
 * because Load reads that model's Status. Save and submit both take a fresh model from the
 * template control, stamp the applicant and date, and persist it through YearlyInspcetionBLL.
 * Every close, including the one those buttons trigger, asks the user to confirm.
 */
using DevExpress.XtraEditors;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.BLL.SystemBlls;
using SYLERO.CarProductAndRepair.Client.PublicControl;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarProductAndRepair.Model.Enum;
using SYLERO.CarRepair.BLL.YearlyInspection;
using SYLERO.CarRepair.Model;
using SYLERO.CarRepair.Model.Eunm;
using System;
using System.Windows.Forms;
using TreeNode = SYLERO.CarManager.Model.TreeNode;

namespace SYLERO.CarRepair.Client.YearlyInspection
{
    public class YearLyInspectionListForm : Form
    {
        System.Collections.Generic.List<TreeNode> m_treeNodes;
        /// <summary>
        /// The template being edited. SetYearlyInspcetionInfo sets it, and Save and submit replace
        /// it with the control's current copy.
        /// </summary>
        YearlySpectionOfTemplateInfo m_yearlyInspcetionInfo;
        /// <summary>
        /// The system picked in the tree. It becomes null when a type node is picked.
        /// </summary>
        SystemInfo m_sys_selection;
        /// <summary>
        /// Save copies the selected system's Id only when this is Edit.
        /// </summary>
        ViewMode m_viewmode;
        private SplitContainerControl splitContainerControl1;
        private TreeControl treeControl;
        private SplitContainerControl splitContainerControl2;
        private SimpleButton button_Reback;
        private SimpleButton button_save;
        private SimpleButton button_submit;
        private YearlyInspectionTemplateControl yearlyInspectionTemplateControl1;
        private SplitContainerControl splitContainerControl3;
        private Label label1;
        private RichTextBox richTextBox;
        private System.ComponentModel.IContainer components = null;

        public YearLyInspectionListForm()
        {
            InitializeComponent();
            m_treeNodes = new System.Collections.Generic.List<TreeNode>();
            m_sys_selection = new SystemInfo();
            m_viewmode = ViewMode.Add;
        }

        /// <summary>
        /// Builds the tree first, then lays out the bottom area from the model's status.
        /// </summary>
        private void YearLyInspectionListForm_Load(object sender, EventArgs e)
        {
            RefreshProductTree();
            switch (m_yearlyInspcetionInfo.Status)
            {
                case ProjectStatusEnum.Backout:
                    splitContainerControl3.PanelVisibility = SplitPanelVisibility.Both;
                    this.richTextBox.Text = m_yearlyInspcetionInfo.RebackReasson;
                    richTextBox.ReadOnly = true;
                    label1.Text = "打回理由";
                    break;

                default:
                    // Hides the reason panel and shrinks the 123-pixel bottom area by that panel's
                    // height, leaving only the button strip. It then fixes the splitter so the
                    // user cannot drag the panel back.
                    splitContainerControl2.SplitterPosition -= splitContainerControl3.Panel1.Height;
                    splitContainerControl2.IsSplitterFixed = true;
                    splitContainerControl3.PanelVisibility = SplitPanelVisibility.Panel2;
                    break;
            }
        }

        #region prductTree

        /// <summary>
        /// Builds one flat node list and lets TreeControl nest the nodes by ParentId. Each type
        /// node is followed by that type's systems.
        /// </summary>
        void RefreshProductTree()
        {
            var typeBLL = new SystemTypeBLL();
            var sys_bll = new SystemTypeBLL();
            var lst_productType = typeBLL.GetSystemTypes();//获取子类型
            m_treeNodes.Clear();
            lst_productType.ForEach(d =>
            {
                m_treeNodes.Add(new TreeNode() { Id = d.Id.ToString(), Name = d.TypeName, ParentId = d.ParentId.ToString(), DataContent = d });
                sys_bll.GetSystemInfosByTypeId(d.Id).ForEach(sys =>
                {
                    // System ids join the type id and system id, so type 3 with system 7 gives
                    // "3-7" under parent "3". This keeps them distinct from plain type ids.
                    m_treeNodes.Add(new TreeNode() { Id = string.Format("{0}-{1}", d.Id, sys.Id), Name = $"{sys.Name}({sys.Model})", ParentId = d.Id.ToString(), DataContent = sys });
                });
            });
            treeControl.RefreshTree(m_treeNodes);
        }

        private void treeControl_SelectionChanged(object obj)
        {
            // Only system nodes reach the template control. Picking a type clears the selection
            // and leaves the editor unchanged.
            if (obj is SystemInfo infoModel)
                m_sys_selection = infoModel;
            else
            {
                m_sys_selection = null;
                return;
            }
            yearlyInspectionTemplateControl1.SetSystemInfo(m_sys_selection);
        }

        #endregion prductTree

        private void ButtonEdit_save_Click(object sender, EventArgs e)
        {
            // These checks read the stored model, not the control's current content.
            if (string.IsNullOrEmpty(m_yearlyInspcetionInfo.No))
                XtraMessageBox.Show("模板编号不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (string.IsNullOrEmpty(m_yearlyInspcetionInfo.Name))
                XtraMessageBox.Show("模板名称不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                Save();
                Close();
            }
        }
        /// <summary>
        /// Pulls the edited model from the control and saves it. It returns without closing, and
        /// the caller closes the form.
        /// </summary>
        private void Save()
        {
            //更新
            m_yearlyInspcetionInfo = yearlyInspectionTemplateControl1.GetYearlySpectionOfTemplateInfo();
            //内置计划书以及标记计划书
            if (m_viewmode == ViewMode.Edit)
                m_yearlyInspcetionInfo.SystemId = m_sys_selection.Id;
            //设置状态，以及申请人天
            if (m_yearlyInspcetionInfo.Status == ProjectStatusEnum.Draft)
            {
                m_yearlyInspcetionInfo.Status = ProjectStatusEnum.Submit;
                YearlyInspcetionBLL.Instance.ChangeStatus(m_yearlyInspcetionInfo);
            }

            m_yearlyInspcetionInfo.AppliactionDate = DateTime.Now;
            m_yearlyInspcetionInfo.ApplicationId = Session.LoginUser.StaffInfo.Id;

            // The BLL Save reports failure as -1.
            if (YearlyInspcetionBLL.Instance.Save(m_yearlyInspcetionInfo) != -1)
                XtraMessageBox.Show("保存成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.None);
            else
                XtraMessageBox.Show("保存失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// Requires at least one task group, a number, a product type above zero and a name, then
        /// asks for confirmation before doing anything.
        /// </summary>
        private void ButtonEdit_submit_Click(object sender, EventArgs e)
        {
            //任务容量
            if (m_yearlyInspcetionInfo.YearlyInspectionGroupInfos.Count == 0)
                XtraMessageBox.Show("未新增任务的计划无法提交");
            else if (string.IsNullOrEmpty(m_yearlyInspcetionInfo.No))
                XtraMessageBox.Show("模板编号不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (m_yearlyInspcetionInfo.ProductionSystemTypeId <= 0)
                XtraMessageBox.Show("产品不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (string.IsNullOrEmpty(m_yearlyInspcetionInfo.Name))
                XtraMessageBox.Show("模板名称不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                //提交提示
                if (XtraMessageBox.Show("确认【提交】申请吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                m_yearlyInspcetionInfo = yearlyInspectionTemplateControl1.GetYearlySpectionOfTemplateInfo();
                //设置日期与申请人ID
                m_yearlyInspcetionInfo.AppliactionDate = DateTime.Now;
                m_yearlyInspcetionInfo.ApplicationId = Session.LoginUser.StaffInfo.Id;
                m_yearlyInspcetionInfo.ApplicationName = Session.LoginUser.StaffInfo.Name;
                // Save returns the record's Id, or -1 on failure. The Id is kept so that
                // ChangeStatus acts on the saved record.
                m_yearlyInspcetionInfo.Id = YearlyInspcetionBLL.Instance.Save(m_yearlyInspcetionInfo);
                //设置状态
                if (m_yearlyInspcetionInfo.Id == -1)
                    XtraMessageBox.Show("保存失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                {
                    m_yearlyInspcetionInfo.Status = ProjectStatusEnum.Submit;
                    // The form closes whether the status change succeeds or fails, and only the
                    // message differs.
                    if (!YearlyInspcetionBLL.Instance.ChangeStatus(m_yearlyInspcetionInfo))
                    {
                        XtraMessageBox.Show("提交失败!");
                        Close();
                        return;
                    }
                    XtraMessageBox.Show("提交成功!");
                    Close();
                }

            }
        }

        private void ButtonEdit_Reback_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Must run before Load. It stores the model and fills the template editor from it.
        /// </summary>
        public void SetYearlyInspcetionInfo(YearlySpectionOfTemplateInfo model)
        {
            m_yearlyInspcetionInfo = model;
            yearlyInspectionTemplateControl1.SetYearlySpectionOfTemplateInfo(model);
        }

        private void YearLyInspectionListForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This also runs for the Close calls after save and submit, so answering No keeps the
            // form open after the data is already stored.
            if (XtraMessageBox.Show("确认退出吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == DialogResult.No)
                e.Cancel = true;
            else
                e.Cancel = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Nests three split containers: tree versus editor, editor versus bottom area, and reason
        /// panel versus buttons. With FixedPanel set to Panel2 and Horizontal false, each
        /// SplitterPosition is the height of the bottom panel, so 123 and 36 are the heights of the
        /// bottom area and the button strip.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(YearLyInspectionListForm));
            this.splitContainerControl1 = new SplitContainerControl();
            this.treeControl = new TreeControl();
            this.splitContainerControl2 = new SplitContainerControl();
            this.yearlyInspectionTemplateControl1 = new YearlyInspectionTemplateControl();
            this.splitContainerControl3 = new SplitContainerControl();
            this.label1 = new Label();
            this.richTextBox = new RichTextBox();
            this.button_submit = new SimpleButton();
            this.button_save = new SimpleButton();
            this.button_Reback = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            this.splitContainerControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.treeControl);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1112, 665);
            this.splitContainerControl1.SplitterPosition = 356;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // treeControl
            // 
            this.treeControl.Dock = DockStyle.Fill;
            this.treeControl.Header = "产品类型";
            this.treeControl.IsEdite = false;
            this.treeControl.Location = new System.Drawing.Point(0, 0);
            this.treeControl.Name = "treeControl";
            this.treeControl.Size = new System.Drawing.Size(356, 665);
            this.treeControl.TabIndex = 0;
            this.treeControl.SelectionChanged += new TreeControl.SelectionChangedHandel(this.treeControl_SelectionChanged);
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = DockStyle.Fill;
            this.splitContainerControl2.FixedPanel = SplitFixedPanel.Panel2;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.yearlyInspectionTemplateControl1);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.splitContainerControl3);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(751, 665);
            this.splitContainerControl2.SplitterPosition = 123;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // yearlyInspectionTemplateControl1
            // 
            this.yearlyInspectionTemplateControl1.Dock = DockStyle.Fill;
            this.yearlyInspectionTemplateControl1.IsReadOnly = false;
            this.yearlyInspectionTemplateControl1.Location = new System.Drawing.Point(0, 0);
            this.yearlyInspectionTemplateControl1.Name = "yearlyInspectionTemplateControl1";
            this.yearlyInspectionTemplateControl1.Size = new System.Drawing.Size(751, 537);
            this.yearlyInspectionTemplateControl1.TabIndex = 0;
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Dock = DockStyle.Fill;
            this.splitContainerControl3.FixedPanel = SplitFixedPanel.Panel2;
            this.splitContainerControl3.Horizontal = false;
            this.splitContainerControl3.IsSplitterFixed = true;
            this.splitContainerControl3.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl3.Name = "splitContainerControl3";
            this.splitContainerControl3.Panel1.Controls.Add(this.label1);
            this.splitContainerControl3.Panel1.Controls.Add(this.richTextBox);
            this.splitContainerControl3.Panel1.Text = "Panel1";
            this.splitContainerControl3.Panel2.Controls.Add(this.button_submit);
            this.splitContainerControl3.Panel2.Controls.Add(this.button_save);
            this.splitContainerControl3.Panel2.Controls.Add(this.button_Reback);
            this.splitContainerControl3.Panel2.Text = "Panel2";
            this.splitContainerControl3.Size = new System.Drawing.Size(751, 123);
            this.splitContainerControl3.SplitterPosition = 36;
            this.splitContainerControl3.TabIndex = 3;
            this.splitContainerControl3.Text = "splitContainerControl3";
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
            this.label1.TabIndex = 8;
            this.label1.Text = "文本消息";
            // 
            // richTextBox
            // 
            this.richTextBox.Anchor = AnchorStyles.None;
            this.richTextBox.Location = new System.Drawing.Point(3, 23);
            this.richTextBox.MaxLength = 200;
            this.richTextBox.Name = "richTextBox";
            this.richTextBox.Size = new System.Drawing.Size(736, 48);
            this.richTextBox.TabIndex = 7;
            this.richTextBox.Text = "";
            // 
            // button_submit
            // 
            this.button_submit.Anchor = AnchorStyles.Bottom;
            this.button_submit.Location = new System.Drawing.Point(339, 5);
            this.button_submit.Name = "button_submit";
            this.button_submit.Size = new System.Drawing.Size(75, 23);
            this.button_submit.TabIndex = 2;
            this.button_submit.Text = "提交";
            this.button_submit.Click += new EventHandler(this.ButtonEdit_submit_Click);
            // 
            // button_save
            // 
            this.button_save.Anchor = AnchorStyles.Bottom;
            this.button_save.Location = new System.Drawing.Point(258, 5);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(75, 23);
            this.button_save.TabIndex = 0;
            this.button_save.Text = "保存";
            this.button_save.Click += new EventHandler(this.ButtonEdit_save_Click);
            // 
            // button_Reback
            // 
            this.button_Reback.Anchor = AnchorStyles.Bottom;
            this.button_Reback.Location = new System.Drawing.Point(420, 5);
            this.button_Reback.Name = "button_Reback";
            this.button_Reback.Size = new System.Drawing.Size(75, 23);
            this.button_Reback.TabIndex = 1;
            this.button_Reback.Text = "关闭";
            this.button_Reback.Click += new EventHandler(this.ButtonEdit_Reback_Click);
            // 
            // YearLyInspectionListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1112, 665);
            this.Controls.Add(this.splitContainerControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "YearLyInspectionListForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "标定计划书";
            this.FormClosing += new FormClosingEventHandler(this.YearLyInspectionListForm_FormClosing);
            this.Load += new EventHandler(this.YearLyInspectionListForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            this.splitContainerControl3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
