/*
 * Runs a dialog that adds a factory record or edits one. On load, BtnFunction picks the mode: ADD
 * clears and enables the editors and shows Save, while MODIFY fills the editors from
 * FactoryInfomation, locks them and shows Edit. Edit unlocks the editors and swaps in Save. Save
 * asks for a Yes/No confirmation, checks the required fields with ContentIsEmpty, then AddNew or
 * Modify copies the editors into the shared FactoryInfomation object and passes it to the
 * business-layer object. Cancel sets IsCancel and closes. The caller sets BtnFunction, and
 * FactoryInfomation for MODIFY, before the form loads.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SYLERO.CarManager.Client.FactoryForm {
    public partial class FactoryDetailForm : XtraForm {

        /// <summary>
        /// The record the editors read from and write into. AddNew and Modify change this object in
        /// place before saving, so a caller holding the same reference sees the edits even when the
        /// save fails.
        /// </summary>
        Model.FactoryInfo _factoryInfomation;
        public Model.FactoryInfo FactoryInfomation {
            get { return _factoryInfomation; }
            set { _factoryInfomation = value; }
        }

        /// <summary>
        /// Created once in the constructor and used for every add or modify on this form.
        /// </summary>
        BLL.FactoryBLLS.FactoryFormBLLS _factoryBll;
        /// <summary>
        /// Raised with null sender and args only after a successful add when the user chooses to
        /// keep adding. Closing after a save does not raise it.
        /// </summary>
        public event EventHandler RefreshDataSource;

        /// <summary>
        /// Selects the form's mode. Values other than ADD and MODIFY leave both buttons as designed
        /// and make Save do nothing after its confirmation.
        /// </summary>
        Model.Enums.BtnFunctionType _btnFunction;
        public Model.Enums.BtnFunctionType BtnFunction {
            get { return _btnFunction; }
            set { _btnFunction = value; }
        }
        /// <summary>
        /// True only after the user confirms Cancel. Closing through Save leaves it false.
        /// </summary>
        bool _isCancel;
        public bool IsCancel {
            get { return _isCancel; }
            set { _isCancel = value; }
        }


        /// <summary>
        /// Starts with an empty record so ADD works without the caller supplying one. The property
        /// setter can replace it before the form loads.
        /// </summary>
        public FactoryDetailForm() {
            InitializeComponent();
            _factoryInfomation = new Model.FactoryInfo();
            _factoryBll = new BLL.FactoryBLLS.FactoryFormBLLS();
            this.IsCancel = false;
        }

        private void FactoryDetailForm_Load(object sender, EventArgs e) {
            // The list reuses this form, so each opening starts uncancelled.
            this.IsCancel = false;
            this.textEdit_FactoryNo.Focus();
            //　设置焦点为取消按钮
            this.simpleButton_Cancel.Focus();

            // ADD mode blanks every editor and enables them, so fields typed on an earlier opening
            // do not carry over.
            if (this.BtnFunction == Model.Enums.BtnFunctionType.ADD) {
                this.simpleButton_Edit.Hide();
                this.simpleButton_Save.Show();
                this.Clearup();
                this.EnableControl();
            }
            // MODIFY mode shows the stored values read-only until Edit is clicked.
            if (this.BtnFunction == Model.Enums.BtnFunctionType.MODIFY) {
                this.simpleButton_Edit.Show();
                this.simpleButton_Save.Hide();
                this.SetItemText();
                this.EnableControl(false);
            }
        }

        /// <summary>
        /// Nothing is saved if the user answers No to the confirmation.
        /// </summary>
        private void simpleButton_Save_Click(object sender, EventArgs e) {
            if (XtraMessageBox.Show("确认进行该项操作吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
                return;
            }

            if (this.BtnFunction == Model.Enums.BtnFunctionType.ADD) {
                if (!this.ContentIsEmpty()) {
                    // If AddNew fails, control falls past the MODIFY check, which is false in ADD
                    // mode, so the form stays open with the entered values for another try.
                    if (this.AddNew()) {
                        if (DialogResult.Yes == XtraMessageBox.Show("添加厂商信息成功!\r\n\r\n是否继续添加?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) {
                            this.Clearup();
                            // The check is needed because the event is null when no handler is
                            // attached.
                            if(RefreshDataSource != null)
                                RefreshDataSource(null, null);
                            
                            return;
                        } else {
                            this.Close();
                            return;
                        }
                    }
                } else {
                    return;
                }
            }
            if (this.BtnFunction == Model.Enums.BtnFunctionType.MODIFY) {
                // An empty required field returns here with the form open and focus on that field.
                if (!this.ContentIsEmpty()) {
                    if (this.Modify()) {
                        XtraMessageBox.Show("修改厂商信息成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.None);
                    }
                    // The form closes after the attempt whether or not Modify succeeded. Modify
                    // reports a failure itself.
                    this.Close();
                    return;
                } else {
                    return;
                }
            }

        }

        /// <summary>
        /// Returns true at the first missing required field, after warning and focusing it, so
        /// later fields are not checked. Factory number and name are trimmed, so a value of "   "
        /// counts as empty.
        /// </summary>
        private bool ContentIsEmpty() {
            if (string.IsNullOrEmpty(this.textEdit_FactoryNo.Text.Trim())) {
                XtraMessageBox.Show("请填写厂商编号!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.textEdit_FactoryNo.Focus();
                return true;
            }
            if (string.IsNullOrEmpty(this.textEdit_FactoryName.Text.Trim())) {
                XtraMessageBox.Show("请填写厂商名称!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.textEdit_FactoryName.Focus();
                return true;
            }
            // The combo box text is not trimmed and not matched against its items. Typed text that
            // matches none of the eight items passes this check, and its SelectedIndex of -1
            // becomes the stored Type.
            if (string.IsNullOrEmpty(this.comboBoxEdit_FactoryType.Text)) {
                XtraMessageBox.Show("请选择厂商类型", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.comboBoxEdit_FactoryType.Focus();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Copies the editors into the shared record and saves it. A non-success result shows a
        /// message and returns false, and an exception shows its message and also returns false.
        /// </summary>
        private bool AddNew() {
            try {
                this.FactoryInfomation.Address = this.textEdit_FactoryAddress.Text.Trim();
                this.FactoryInfomation.Contacts = this.textEdit_Contacts.Text.Trim();
                this.FactoryInfomation.Email = this.numberTextBox_Email.Text.Trim();
                this.FactoryInfomation.FactoryName = this.textEdit_FactoryName.Text.Trim();
                this.FactoryInfomation.FactoryNo = this.textEdit_FactoryNo.Text.Trim();
                // Mobile phone and QQ are copied untrimmed. The other text fields are trimmed.
                this.FactoryInfomation.MobilePhone = this.phoneFormat_CellPhone.Text;
                this.FactoryInfomation.Phone = this.phoneFormat_Tel.Text.Trim();
                this.FactoryInfomation.QQ = this.numberTextBox_QQ.Text;
                this.FactoryInfomation.Remark = this.memoEdit_Remark.Text.Trim();
                this.FactoryInfomation.WeiXin = this.textEdit_WeiXin.Text.Trim();
                // The type is stored as the item position in the combo box (0–7 for the eight
                // items), not as its text.
                this.FactoryInfomation.Type = this.comboBoxEdit_FactoryType.SelectedIndex;
                Common.CustomResult c = this._factoryBll.AddFactoryfInfo(FactoryInfomation);
                if (c.result == (int)Model.Enums.OprationResultFlag.SUCCESS) {
                    return true;
                } else {
                    XtraMessageBox.Show("添加厂商信息失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            } catch (Exception ex) {
                XtraMessageBox.Show(ex.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// Copies the trimmed editor values into the shared record, compares each field before
        /// assigning it, then saves through the business layer. Failure shows a warning or the
        /// exception message and returns false. The record keeps the new values either way.
        /// </summary>
        private bool Modify() {
            try {
                if (this.FactoryInfomation.Address != this.textEdit_FactoryAddress.Text.Trim()) {
                    this.FactoryInfomation.Address = this.textEdit_FactoryAddress.Text.Trim();
                }
                if (this.FactoryInfomation.Contacts != this.textEdit_Contacts.Text.Trim()) {
                    this.FactoryInfomation.Contacts = this.textEdit_Contacts.Text.Trim();
                }
                if (this.FactoryInfomation.Email != this.numberTextBox_Email.Text.Trim()) {
                    this.FactoryInfomation.Email = this.numberTextBox_Email.Text.Trim();
                }
                if (this.FactoryInfomation.FactoryName != this.textEdit_FactoryName.Text.Trim()) {
                    this.FactoryInfomation.FactoryName = this.textEdit_FactoryName.Text.Trim();
                }
                if (this.FactoryInfomation.FactoryNo != this.textEdit_FactoryNo.Text.Trim()) {
                    this.FactoryInfomation.FactoryNo = this.textEdit_FactoryNo.Text.Trim();
                }
                if (this.FactoryInfomation.MobilePhone != this.phoneFormat_CellPhone.Text) {
                    this.FactoryInfomation.MobilePhone = this.phoneFormat_CellPhone.Text;
                }
                if (this.FactoryInfomation.Phone != this.phoneFormat_Tel.Text.Trim()) {
                    this.FactoryInfomation.Phone = this.phoneFormat_Tel.Text.Trim();
                }
                if (this.FactoryInfomation.QQ != this.numberTextBox_QQ.Text.Trim()) {
                    this.FactoryInfomation.QQ = this.numberTextBox_QQ.Text.Trim();
                }
                if (this.FactoryInfomation.Remark != this.memoEdit_Remark.Text.Trim()) {
                    this.FactoryInfomation.Remark = this.memoEdit_Remark.Text.Trim();
                }
                if (this.FactoryInfomation.Type != this.comboBoxEdit_FactoryType.SelectedIndex) {
                    this.FactoryInfomation.Type = this.comboBoxEdit_FactoryType.SelectedIndex;
                }
                if (this.FactoryInfomation.WeiXin != this.textEdit_WeiXin.Text.Trim()) {
                    this.FactoryInfomation.WeiXin = this.textEdit_WeiXin.Text.Trim();
                }
                Common.CustomResult c = this._factoryBll.ModifyFactoryInfo(FactoryInfomation);
                if (c.result == (int)Model.Enums.OprationResultFlag.SUCCESS) {
                    return true;
                } else {
                    XtraMessageBox.Show("修改厂商信息失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            } catch (Exception ex) {
                XtraMessageBox.Show(ex.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }
        /// <summary>
        /// Unlocks the same eleven editors that EnableControl(true) does, then replaces Edit with
        /// Save so MODIFY mode can be saved.
        /// </summary>
        private void simpleButton_Edit_Click(object sender, EventArgs e) {
            this.textEdit_Contacts.Enabled = true;
            this.numberTextBox_Email.Enabled = true;
            this.textEdit_FactoryAddress.Enabled = true;
            this.textEdit_FactoryName.Enabled = true;
            this.textEdit_FactoryNo.Enabled = true;
            this.phoneFormat_CellPhone.Enabled = true;
            this.phoneFormat_Tel.Enabled = true;
            this.numberTextBox_QQ.Enabled = true;
            this.textEdit_WeiXin.Enabled = true;
            this.memoEdit_Remark.Enabled = true;
            this.comboBoxEdit_FactoryType.Enabled = true;
            this.simpleButton_Edit.Hide();
            this.simpleButton_Save.Show();
        }

        /// <summary>
        /// Answering No keeps the form open and IsCancel unchanged.
        /// </summary>
        private void simpleButton_Cancel_Click(object sender, EventArgs e) {
            if (XtraMessageBox.Show("确认退出当前窗口吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
                return;
            }
            this.IsCancel = true;
            this.Close();
        }

        /// <summary>
        /// Copies the record into the eleven editors. It relies on FactoryInfomation having been
        /// set. Otherwise the empty record from the constructor is shown.
        /// </summary>
        private void SetItemText() {
            this.textEdit_Contacts.Text = FactoryInfomation.Contacts;
            this.numberTextBox_Email.Text = FactoryInfomation.Email;
            this.textEdit_FactoryAddress.Text = FactoryInfomation.Address;
            this.textEdit_FactoryName.Text = FactoryInfomation.FactoryName;
            this.textEdit_FactoryNo.Text = FactoryInfomation.FactoryNo;
            this.phoneFormat_CellPhone.Text = FactoryInfomation.MobilePhone;
            this.phoneFormat_Tel.Text = FactoryInfomation.Phone;
            this.numberTextBox_QQ.Text = FactoryInfomation.QQ;
            this.textEdit_WeiXin.Text = FactoryInfomation.WeiXin;
            this.memoEdit_Remark.Text = FactoryInfomation.Remark;
            // Type must be -1 to 7 here, because a ComboBox throws for an index outside its eight
            // items.
            this.comboBoxEdit_FactoryType.SelectedIndex = FactoryInfomation.Type;
        }
        /// <summary>
        /// Clears only the editors. The shared record keeps its values until the next AddNew
        /// overwrites every field.
        /// </summary>
        public void Clearup() {
            this.textEdit_Contacts.Text = "";
            this.textEdit_FactoryAddress.Text = "";
            this.textEdit_FactoryName.Text = "";
            this.textEdit_FactoryNo.Text = "";
            this.textEdit_WeiXin.Text = "";
            this.comboBoxEdit_FactoryType.Text = "";
            this.phoneFormat_CellPhone.Text = "";
            this.phoneFormat_Tel.Text = "";
            this.memoEdit_Remark.Text = "";
            this.numberTextBox_Email.Text = "";
            this.numberTextBox_QQ.Text = "";

        }
        /// <summary>
        /// 设置控件的状态为是否可以编辑状态
        /// </summary>
        /// <param name="isSet"></param>
        public void EnableControl(bool isSet=true) {
            // Only the editors are changed. Load and the Edit click show or hide the Save and Edit
            // buttons themselves.
            this.textEdit_Contacts.Enabled = isSet;
            this.numberTextBox_Email.Enabled = isSet;
            this.textEdit_FactoryAddress.Enabled= isSet;
            this.textEdit_FactoryName.Enabled = isSet;
            this.textEdit_FactoryNo.Enabled = isSet;
            this.phoneFormat_CellPhone.Enabled = isSet;
            this.phoneFormat_Tel.Enabled = isSet;
            this.numberTextBox_QQ.Enabled = isSet;
            this.textEdit_WeiXin.Enabled = isSet;
            this.memoEdit_Remark.Enabled = isSet;
            this.comboBoxEdit_FactoryType.Enabled = isSet;
        }
    }
}
