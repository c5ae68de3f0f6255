/*
 * Modal dialog that either adds a software type under selectedType or renames selectedType,
 * depending on btnFunction. The caller sets selectedType, btnFunction and parentName before
 * showing it. Load fills the text boxes from them. OK saves through SoftwareTypeBLL and reports
 * the outcome through IsSuccese and SoftwareType. Cancel clears IsSuccese before closing.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;
using SYLERO.CarProductAndRepair.BLL.SoftwareBlls;
using SYLERO.CarProductAndRepair.Client.PublicControl;

namespace SYLERO.CarProductAndRepair.Client.SoftwareForm
{
    /// <summary>
    /// 新增或修改软件类型，保存到数据库后由SoftwareType返回
    /// </summary>
    public class SoftwareTypeForm : Form
    {
        private TextEdit textEdit_parent;
        private TextEdit textEdit_name;
        private SimpleButton simpleButton_ok;
        private SimpleButton simpleButton_cancel;

        /// <summary>
        /// 选中的类型（新增时为上级，修改时为被修改的类型）
        /// </summary>
        public DeviceType selectedType;
        /// <summary>
        /// 新增或修改
        /// </summary>
        public BtnFunctionType btnFunction;
        /// <summary>
        /// 选中类型的名称
        /// </summary>
        public string parentName;
        /// <summary>
        /// 是否保存成功
        /// </summary>
        public bool IsSuccese { get; private set; }
        /// <summary>
        /// 保存后的软件类型
        /// </summary>
        public DeviceType SoftwareType { get; private set; }

        public SoftwareTypeForm()
        {
            InitializeComponent();
        }

        private void SoftwareTypeForm_Load(object sender, EventArgs e)
        {
            // Any btnFunction value other than Edit is treated as an add.
            if (btnFunction == BtnFunctionType.Edit)
            {
                Text = "修改软件类型";
                textEdit_name.Text = selectedType == null ? "" : selectedType.TypeName;
            }
            else
            {
                Text = "添加软件类型";
                // A null parentName shows the fixed top-level caption in the read-only parent box.
                textEdit_parent.Text = parentName ?? "顶级节点";
            }
        }

        private void simpleButton_ok_Click(object sender, EventArgs e)
        {
            var name = textEdit_name.Text.Trim();
            if (name == "")
            {
                XtraMessageBox.Show("类型名称不能为空", "提示", MessageBoxButtons.OK);
                return;
            }
            if (btnFunction == BtnFunctionType.Edit)
            {
                // In edit mode with no selectedType, OK returns silently and leaves the dialog
                // open.
                if (selectedType == null) return;
                // The new name is written into the caller's object before the save call, so that
                // object keeps the new name even if the save fails.
                selectedType.TypeName = name;
                IsSuccese = SoftwareTypeBLL.ModifySoftwareType(selectedType);
                SoftwareType = selectedType;
            }
            else
            {
                // With no selectedType the new type gets ParentId 0; otherwise it becomes a child
                // of the selected type.
                var type = new DeviceType { TypeName = name, ParentId = selectedType == null ? 0 : selectedType.Id };
                var result = SoftwareTypeBLL.AddSoftwareType(type);
                // A null result counts as failure. On success result.data is parsed as the new Id,
                // so data "12" gives type.Id 12.
                IsSuccese = result != null;
                if (IsSuccese) type.Id = int.Parse(result.data.ToString());
                SoftwareType = type;
            }
            if (!IsSuccese)
            {
                XtraMessageBox.Show("保存失败", "提示", MessageBoxButtons.OK);
                return;
            }
            // The dialog closes only after a successful save; on failure it stays open so the user
            // can retry.
            Close();
        }

        private void simpleButton_cancel_Click(object sender, EventArgs e)
        {
            IsSuccese = false;
            Close();
        }

        private void InitializeComponent()
        {
            this.simpleButton_ok = new SimpleButton();
            this.simpleButton_cancel = new SimpleButton();
            this.SuspendLayout();
            this.Controls.Add(ProductionFormHelper.Instance.CreateLabelControl("上级类型:", 20, 23, 65));
            this.textEdit_parent = ProductionFormHelper.Instance.CreateTextbox("", 90, 20, 200, true);
            this.Controls.Add(this.textEdit_parent);
            this.Controls.Add(ProductionFormHelper.Instance.CreateLabelControl("类型名称:", 20, 58, 65));
            this.textEdit_name = ProductionFormHelper.Instance.CreateTextbox("", 90, 55, 200, false);
            this.Controls.Add(this.textEdit_name);
            this.simpleButton_ok.Location = new System.Drawing.Point(130, 92);
            this.simpleButton_ok.Size = new System.Drawing.Size(75, 28);
            this.simpleButton_ok.Text = "确定";
            this.simpleButton_ok.Click += new EventHandler(this.simpleButton_ok_Click);
            this.simpleButton_cancel.Location = new System.Drawing.Point(215, 92);
            this.simpleButton_cancel.Size = new System.Drawing.Size(75, 28);
            this.simpleButton_cancel.Text = "取消";
            this.simpleButton_cancel.Click += new EventHandler(this.simpleButton_cancel_Click);
            this.ClientSize = new System.Drawing.Size(315, 135);
            this.Controls.Add(this.simpleButton_ok);
            this.Controls.Add(this.simpleButton_cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "SoftwareTypeForm";
            this.Load += new EventHandler(this.SoftwareTypeForm_Load);
            this.ResumeLayout(false);
        }
    }
}
