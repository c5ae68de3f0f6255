/*
 * Dialog to add or edit a platform car. On load the factory list fills the combo. In add mode, or
 * when InfoObj is null, a new PlatformCarInfo is created with the list form's current type id;
 * otherwise the fields are filled from InfoObj. Saving requires a name, copies the fields back
 * into InfoObj and looks up the type name, then adds when Id is 0 and modifies otherwise. Only a
 * successful save clears IsCancel and raises RefeshDataSource before closing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;
using SYLERO.CarProductAndRepair.BLL.PlatformBlls;
using SYLERO.CarProductAndRepair.Client.PublicControl;
using SYLERO.CarProductAndRepair.Model;

namespace SYLERO.CarProductAndRepair.Client.PlatformCarForm
{
    /// <summary>
    /// 平台车辆新增或编辑
    /// </summary>
    public class PlatformDetailedForm : Form
    {
        private TextEdit textEdit_No;
        private TextEdit textEdit_Name;
        private TextEdit textEdit_Abbreviation;
        private TextEdit textEdit_Model;
        private ComboBox comboBox_Factory;
        private TextEdit textEdit_Contacts;
        private TextEdit textEdit_Phone;
        private DateEdit dateEdit_Purchase;
        private SimpleButton simpleButton_ok;
        private SimpleButton simpleButton_cancel;

        /// <summary>
        /// 新增或编辑
        /// </summary>
        public BtnFunctionType Btn { get; set; }
        /// <summary>
        /// 编辑的平台
        /// </summary>
        public PlatformCarInfo InfoObj { get; set; }
        /// <summary>
        /// 是否取消（取消时列表不刷新）
        /// </summary>
        public bool IsCancel { get; private set; } = true;
        /// <summary>
        /// 保存后刷新列表
        /// </summary>
        public event EventHandler RefeshDataSource;

        public PlatformDetailedForm()
        {
            InitializeComponent();
        }

        private void PlatformDetailedForm_Load(object sender, EventArgs e)
        {
            var factories = PlatformListFormBLL.GetAllFactoryInfo();
            comboBox_Factory.DataSource = factories;
            comboBox_Factory.DisplayMember = "FactoryName";
            // Binding selects the first factory, so the selection is reset: a new platform starts
            // with no factory and an edited one shows only its own.
            comboBox_Factory.SelectedIndex = -1;
            if (Btn == BtnFunctionType.add || InfoObj == null)
            {
                Text = "添加平台";
                // PlatformListForm.sTypeId supplies the type; Id stays 0, so saving takes the add
                // path.
                InfoObj = new PlatformCarInfo { TypeId = PlatformListForm.sTypeId };
                return;
            }
            Text = "编辑平台";
            textEdit_No.Text = InfoObj.No;
            textEdit_Name.Text = InfoObj.Name;
            textEdit_Abbreviation.Text = InfoObj.Abbreviation;
            textEdit_Model.Text = InfoObj.Model;
            // Null when the stored FactoryId is not in the list, which leaves the combo empty.
            comboBox_Factory.SelectedItem = factories.FirstOrDefault(f => f.Id == InfoObj.FactoryId);
            textEdit_Contacts.Text = InfoObj.PlatformCarContacts;
            textEdit_Phone.Text = InfoObj.PlatContactPhone;
            // DateTime.MinValue means no purchase date, so the date editor is left empty.
            if (InfoObj.PlatPurchaseDate != DateTime.MinValue) dateEdit_Purchase.EditValue = InfoObj.PlatPurchaseDate;
        }

        private void simpleButton_ok_Click(object sender, EventArgs e)
        {
            if (textEdit_Name.Text.Trim() == "")
            {
                XtraMessageBox.Show("平台名称不能为空", "提示", MessageBoxButtons.OK);
                return;
            }
            var factory = comboBox_Factory.SelectedItem as FactoryInfo;
            InfoObj.No = textEdit_No.Text.Trim();
            InfoObj.Name = textEdit_Name.Text.Trim();
            InfoObj.Abbreviation = textEdit_Abbreviation.Text.Trim();
            InfoObj.Model = textEdit_Model.Text.Trim();
            // With no factory selected, Id 0 and an empty name are stored.
            InfoObj.FactoryId = factory == null ? 0 : factory.Id;
            InfoObj.FactoryName = factory == null ? "" : factory.FactoryName;
            InfoObj.PlatformCarContacts = textEdit_Contacts.Text.Trim();
            InfoObj.PlatContactPhone = textEdit_Phone.Text.Trim();
            // An empty date editor leaves the existing PlatPurchaseDate unchanged.
            if (dateEdit_Purchase.EditValue != null) InfoObj.PlatPurchaseDate = dateEdit_Purchase.DateTime;
            // Looks the type up by TypeId so that its name is saved with the platform.
            InfoObj.PlatTypeName = PlatformListFormBLL.GetPlatformTypeById(InfoObj.TypeId).TypeName;
            // Id 0 means a new record; any other value updates the existing one.
            var success = InfoObj.Id == 0 ? PlatformListFormBLL.AddPlatform(InfoObj) : PlatformListFormBLL.ModifyPlatform(InfoObj);
            if (!success)
            {
                // On failure the dialog stays open with the entered values, and IsCancel stays
                // true.
                XtraMessageBox.Show("保存失败", "提示", MessageBoxButtons.OK);
                return;
            }
            IsCancel = false;
            if (RefeshDataSource != null) RefeshDataSource(this, EventArgs.Empty);
            Close();
        }

        private void simpleButton_cancel_Click(object sender, EventArgs e)
        {
            IsCancel = true;
            Close();
        }

        /// <summary>
        /// Places a label and a text box on 32-pixel rows: row 2 puts the label at y=87 and the box
        /// at y=84. The factory combo and date editor are placed by hand at rows 4 and 7 (y 148 and
        /// 244).
        /// </summary>
        private TextEdit AddField(string caption, int row)
        {
            Controls.Add(ProductionFormHelper.Instance.CreateLabelControl(caption, 20, 23 + row * 32, 75));
            var textEdit = ProductionFormHelper.Instance.CreateTextbox("", 100, 20 + row * 32, 220, false);
            Controls.Add(textEdit);
            return textEdit;
        }

        private void InitializeComponent()
        {
            this.comboBox_Factory = new ComboBox();
            this.dateEdit_Purchase = new DateEdit();
            this.simpleButton_ok = new SimpleButton();
            this.simpleButton_cancel = new SimpleButton();
            this.SuspendLayout();
            this.textEdit_No = AddField("平台编号:", 0);
            this.textEdit_Name = AddField("平台名称:", 1);
            this.textEdit_Abbreviation = AddField("简称:", 2);
            this.textEdit_Model = AddField("型号:", 3);
            this.Controls.Add(ProductionFormHelper.Instance.CreateLabelControl("厂商:", 20, 151, 75));
            this.comboBox_Factory.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_Factory.Location = new System.Drawing.Point(100, 148);
            this.comboBox_Factory.Width = 220;
            this.Controls.Add(this.comboBox_Factory);
            this.textEdit_Contacts = AddField("联系人:", 5);
            this.textEdit_Phone = AddField("联系电话:", 6);
            this.Controls.Add(ProductionFormHelper.Instance.CreateLabelControl("购置日期:", 20, 247, 75));
            this.dateEdit_Purchase.Location = new System.Drawing.Point(100, 244);
            this.dateEdit_Purchase.Width = 220;
            this.Controls.Add(this.dateEdit_Purchase);
            this.simpleButton_ok.Location = new System.Drawing.Point(160, 285);
            this.simpleButton_ok.Size = new System.Drawing.Size(75, 28);
            this.simpleButton_ok.Text = "保存";
            this.simpleButton_ok.Click += new EventHandler(this.simpleButton_ok_Click);
            this.simpleButton_cancel.Location = new System.Drawing.Point(245, 285);
            this.simpleButton_cancel.Size = new System.Drawing.Size(75, 28);
            this.simpleButton_cancel.Text = "取消";
            this.simpleButton_cancel.Click += new EventHandler(this.simpleButton_cancel_Click);
            this.Controls.Add(this.simpleButton_ok);
            this.Controls.Add(this.simpleButton_cancel);
            this.ClientSize = new System.Drawing.Size(345, 330);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "PlatformDetailedForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.PlatformDetailedForm_Load);
            this.ResumeLayout(false);
        }
    }
}
