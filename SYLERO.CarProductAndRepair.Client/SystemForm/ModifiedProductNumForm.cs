/*
 * Dialog for changing the No of the product the caller puts in SystemInfo. Load shows the current
 * number in both the read-only box and the editable box. Save trims the new value, writes it into
 * the object and sends it through SystemBll.ModifySystemInfo. On success it raises Refresh and
 * then closes. Refresh hides Form.Refresh with new.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarProductAndRepair.BLL.SystemBlls;
using SYLERO.CarProductAndRepair.Client.PublicControl;
using SYLERO.CarProductAndRepair.Model;

namespace SYLERO.CarProductAndRepair.Client.SystemForm
{
    /// <summary>
    /// 修改产品编号
    /// </summary>
    public class ModifiedProductNumForm : Form
    {
        private TextEdit textEdit_old;
        private TextEdit textEdit_new;
        private SimpleButton simpleButton_save;

        /// <summary>
        /// 要修改编号的产品
        /// </summary>
        public SystemInfo SystemInfo { get; set; }

        /// <summary>
        /// 修改成功后通知刷新
        /// </summary>
        public new event EventHandler Refresh;

        public ModifiedProductNumForm()
        {
            InitializeComponent();
        }

        private void ModifiedProductNumForm_Load(object sender, EventArgs e)
        {
            // With no SystemInfo both boxes stay empty, and Save also does nothing.
            if (SystemInfo == null) return;
            textEdit_old.Text = SystemInfo.No;
            textEdit_new.Text = SystemInfo.No;
        }

        private void simpleButton_save_Click(object sender, EventArgs e)
        {
            if (SystemInfo == null) return;
            if (string.IsNullOrEmpty(textEdit_new.Text.Trim()))
            {
                XtraMessageBox.Show("产品编号不能为空", "提示", MessageBoxButtons.OK);
                return;
            }
            // The new number is written into the shared object before saving, so a failed save
            // leaves the object already changed.
            SystemInfo.No = textEdit_new.Text.Trim();
            var result = new SystemBll().ModifySystemInfo(SystemInfo);
            // Only a non-null result whose result field is 1 counts as success.
            if (result == null || result.result != 1)
            {
                XtraMessageBox.Show("修改失败", "提示", MessageBoxButtons.OK);
                return;
            }
            XtraMessageBox.Show("修改成功", "提示", MessageBoxButtons.OK);
            // Refresh is raised before Close, while the dialog still exists.
            if (Refresh != null) Refresh(this, EventArgs.Empty);
            Close();
        }

        private void InitializeComponent()
        {
            this.simpleButton_save = new SimpleButton();
            this.SuspendLayout();
            this.Controls.Add(ProductionFormHelper.Instance.CreateLabelControl("原编号:", 20, 23, 60));
            this.textEdit_old = ProductionFormHelper.Instance.CreateTextbox("", 85, 20, 200, true);
            this.Controls.Add(this.textEdit_old);
            this.Controls.Add(ProductionFormHelper.Instance.CreateLabelControl("新编号:", 20, 58, 60));
            this.textEdit_new = ProductionFormHelper.Instance.CreateTextbox("", 85, 55, 200, false);
            this.Controls.Add(this.textEdit_new);
            this.simpleButton_save.Location = new System.Drawing.Point(210, 90);
            this.simpleButton_save.Size = new System.Drawing.Size(75, 28);
            this.simpleButton_save.Text = "保存";
            this.simpleButton_save.Click += new EventHandler(this.simpleButton_save_Click);
            this.Controls.Add(this.simpleButton_save);
            this.ClientSize = new System.Drawing.Size(310, 130);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ModifiedProductNumForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "修改产品编号";
            this.Load += new EventHandler(this.ModifiedProductNumForm_Load);
            this.ResumeLayout(false);
        }
    }
}
