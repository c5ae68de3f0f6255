/*
 * Edits one customer record in two modes, chosen by BtnFunction before the form loads. In add mode
 * the inputs start blank and enabled with Save showing. In detail mode they are filled from
 * CustomerInfomation and disabled, and Edit re-enables them and swaps in Save. Save asks for
 * confirmation, checks the required fields, then AddNew or Modify copies the control text into
 * CustomerInfomation and hands it to CustomerFormBLL, where a result of 1 means success. Callers
 * must set BtnFunction, and for detail mode CustomerInfomation, before the form is shown, because
 * Load reads them once.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarManager.BLL.CutomerBLLS;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;

namespace SYLERO.CarManager.Client.CustomerForm
{
    /// <summary>
    /// 添加和修改客户时的窗体
    /// </summary>
    public partial class CustomerDetailForm : XtraForm
    {
        /// <summary>
        /// Raised with null sender and args only after a successful add when the user chooses to
        /// keep adding; a detail-mode save or an add that closes the form does not raise it.
        /// </summary>
        public event EventHandler RefreshDataSource;
        private CustomerFormBLL _customerBll;
        /// <summary>
        /// Only BtnAdd and BtnDetail are acted on, by both Load and the Save click handler.
        /// </summary>
        public BtnFunctionType BtnFunction { get; set; }
        /// <summary>
        /// Starts as an empty record from the constructor. For detail mode the caller replaces it,
        /// and Modify then writes onto that same object.
        /// </summary>
        public CustomerInfo CustomerInfomation { get; set; }
        public bool IsCancel { get; set; }

        public CustomerDetailForm()
        {
            InitializeComponent();
            CustomerInfomation = new CustomerInfo();
            _customerBll = new CustomerFormBLL();
        }

        private void CustomerDetailForm_Load(object sender, EventArgs e)
        {
            // Cancel receives focus last, so focus ends up on Cancel rather than on the number
            // field.
            textEdit_No.Focus();
            // The mobile field is required like number and name; those two get their prompt from
            // the designer instead.
            phoneFormat_Cellphone.Watermark = "[必填项]";
            simpleButton_Cancel.Focus();


            // Edit and Save occupy the same spot on the form, so each mode hides one of them.
            if (BtnFunction == BtnFunctionType.BtnAdd)
            {
                simpleButton_Edit.Hide();
                simpleButton_Save.Show();
                Clearup();
                //可以编辑控件
                EnableControl();
            }
            if (BtnFunction == BtnFunctionType.BtnDetail)
            {
                simpleButton_Edit.Show();
                simpleButton_Save.Hide();
                SetItemText();
                //只读
                EnableControl(false);
            }
        }

        /// <summary>
        /// Enables the same eight inputs as EnableControl(true). BtnFunction stays BtnDetail, so
        /// the later Save goes through Modify.
        /// </summary>
        private void simpleButton_Edit_Click(object sender, EventArgs e)
        {
            simpleButton_Edit.Hide();
            simpleButton_Save.Show();
            textEdit_Address.Enabled = true;
            textEdit_Contacts.Enabled = true;
            phoneFormat_Cellphone.Enabled = true;
            textEdit_Name.Enabled = true;
            textEdit_No.Enabled = true;
            phoneFormat_TelPhone.Enabled = true;
            textEdit_QQ.Enabled = true;
            textEdit_WeChat.Enabled = true;
        }

        private void simpleButton_Save_Click(object sender, EventArgs e)
        {
            // Confirmation is asked before validation, so the user may confirm and then still get
            // a missing-field warning.
            if (XtraMessageBox.Show("确认进行该项操作吗？", "提示", MessageBoxButtons.YesNo,
               MessageBoxIcon.Question) == DialogResult.No)
                return;
            if (BtnFunction == BtnFunctionType.BtnAdd)
            {
                if (!ContentIsEmpty())
                {
                    if (AddNew())
                    {
                        if (DialogResult.Yes == XtraMessageBox.Show("添加客户信息成功!\r\n\r\n是否继续添加?", "提示", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question))
                        {
                            // Only the controls are cleared; CustomerInfomation keeps the saved
                            // values until the next AddNew overwrites all eight fields.
                            Clearup();
                            RefreshDataSource?.Invoke(null, null);
                        }
                        else
                        {
                            Close();
                        }
                    }
                }
            }
            if (BtnFunction == BtnFunctionType.BtnDetail)
            {
                if (!ContentIsEmpty())
                {
                    if (Modify())
                    {
                        XtraMessageBox.Show("修改客户信息成功!");
                        // Closes only after a successful save; Modify has already shown any
                        // failure message.
                        Close();
                    }
                }
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        private bool Modify()
        {
            // Snapshot of the eight editable fields, taken before any assignment, so both failure
            // paths can roll the record back.
            CustomerInfo original = new CustomerInfo();
            CopyFields(CustomerInfomation, original);
            try
            {
                // Fields are written onto the caller's record before saving and are restored if
                // the save fails.
                if (CustomerInfomation.Address != textEdit_Address.Text)
                    CustomerInfomation.Address = textEdit_Address.Text.Trim();
                if (CustomerInfomation.Contacts != textEdit_Contacts.Text)
                    CustomerInfomation.Contacts = textEdit_Contacts.Text.Trim();
                // The mobile number is compared and stored with dashes removed, e.g.
                // "138-0000-0000" becomes "13800000000". The landline keeps its dashes and is only
                // trimmed.
                if (CustomerInfomation.MobilePhone != phoneFormat_Cellphone.Text.Replace("-", ""))
                    CustomerInfomation.MobilePhone = phoneFormat_Cellphone.Text.Replace("-", "");
                // Comparisons use the untrimmed text while assignments trim it, so " abc " against
                // a stored "abc" counts as a change but stores the same "abc".
                if (CustomerInfomation.Name != textEdit_Name.Text)
                    CustomerInfomation.Name = textEdit_Name.Text.Trim();
                if (CustomerInfomation.Phone != phoneFormat_TelPhone.Text.Trim())
                    CustomerInfomation.Phone = phoneFormat_TelPhone.Text.Trim();
                if (CustomerInfomation.No != textEdit_No.Text)
                    CustomerInfomation.No = textEdit_No.Text.Trim();
                if (CustomerInfomation.QQ != textEdit_QQ.Text)
                    CustomerInfomation.QQ = textEdit_QQ.Text.Trim();
                if (CustomerInfomation.WeiXin != textEdit_WeChat.Text)
                    CustomerInfomation.WeiXin = textEdit_WeChat.Text.Trim();
                // Any result other than 1 counts as failure, and its msg is shown to the user.
                CustomResult c = _customerBll.ModifyFactoryInfo(CustomerInfomation);
                if (c.result == 1)
                {
                    return true;
                }
                else
                {
                    CopyFields(original, CustomerInfomation);
                    MessageBox.Show(c.msg);
                    return false;
                }
            }
            catch (Exception e)
            {
                CopyFields(original, CustomerInfomation);
                XtraMessageBox.Show(e.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }

        /// <summary>
        /// Copies only the eight fields the form edits; any other CustomerInfo properties are left
        /// alone, so the rollback in Modify covers just these.
        /// </summary>
        private static void CopyFields(CustomerInfo from, CustomerInfo to)
        {
            to.Address = from.Address;
            to.Contacts = from.Contacts;
            to.MobilePhone = from.MobilePhone;
            to.Name = from.Name;
            to.Phone = from.Phone;
            to.No = from.No;
            to.QQ = from.QQ;
            to.WeiXin = from.WeiXin;
        }

        /// <summary>
        /// 添加
        /// </summary>
        private bool AddNew()
        {
            // Unlike Modify, no snapshot is taken: after a failure CustomerInfomation keeps the
            // values just entered.
            try
            {
                CustomerInfomation.Address = textEdit_Address.Text.Trim();
                CustomerInfomation.Contacts = textEdit_Contacts.Text.Trim();
                CustomerInfomation.MobilePhone = phoneFormat_Cellphone.Text.Replace("-", "");
                CustomerInfomation.Name = textEdit_Name.Text.Trim();
                CustomerInfomation.Phone = phoneFormat_TelPhone.Text.Trim();
                CustomerInfomation.No = textEdit_No.Text.Trim();
                CustomerInfomation.QQ = textEdit_QQ.Text.Trim();
                CustomerInfomation.WeiXin = textEdit_WeChat.Text.Trim();
                // Success is judged the same way as in Modify: result 1, otherwise msg is shown.
                CustomResult c = _customerBll.AddCustomerfInfo(CustomerInfomation);
                if (c.result == 1)
                {
                    return true;
                }
                else
                {
                    MessageBox.Show(c.msg);
                    return false;
                }
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }

        /// <summary>
        /// 必填项为空Check
        /// </summary>
        private bool ContentIsEmpty()
        {
            // Stops at the first empty field, in the order number, name, mobile, showing one
            // warning and focusing that field. Returns true when anything is missing.
            if (string.IsNullOrEmpty(textEdit_No.Text))
            {
                XtraMessageBox.Show("请填写客户编号!", "提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                textEdit_No.Focus();
                return true;
            }
            if (string.IsNullOrEmpty(textEdit_Name.Text))
            {
                XtraMessageBox.Show("请填写客户名称!", "提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                textEdit_Name.Focus();
                return true;
            }
            if (string.IsNullOrEmpty(phoneFormat_Cellphone.Text))
            {
                XtraMessageBox.Show("填写手机联系方式!", "提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                phoneFormat_Cellphone.Focus();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Closing here saves nothing. In detail mode CustomerInfomation is untouched, because
        /// control text is only copied into it inside Modify.
        /// </summary>
        private void simpleButton_Cancel_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("确认退出当前窗口吗？", "提示", MessageBoxButtons.YesNo,
              MessageBoxIcon.Question) == DialogResult.No)
                return;
            Close();
        }

        /// <summary>
        /// Fills all eight inputs from CustomerInfomation. The mobile number is loaded as stored,
        /// without the dashes that saving removes.
        /// </summary>
        private void SetItemText()
        {
            textEdit_Address.Text = CustomerInfomation.Address;
            textEdit_Contacts.Text = CustomerInfomation.Contacts;
            textEdit_Name.Text = CustomerInfomation.Name;
            phoneFormat_Cellphone.Text = CustomerInfomation.MobilePhone;
            phoneFormat_TelPhone.Text = CustomerInfomation.Phone;
            textEdit_No.Text = CustomerInfomation.No;
            textEdit_QQ.Text = CustomerInfomation.QQ;
            textEdit_WeChat.Text = CustomerInfomation.WeiXin;
        }

        /// <summary>
        /// Resets only the eight input controls and leaves CustomerInfomation as it is.
        /// </summary>
        public void Clearup()
        {
            textEdit_Address.Text = "";
            textEdit_Contacts.Text = "";
            textEdit_Name.Text = "";
            textEdit_No.Text = "";
            textEdit_QQ.Text = "";
            textEdit_WeChat.Text = "";
            phoneFormat_Cellphone.Text = "";
            phoneFormat_TelPhone.Text = "";
        }

        /// <summary>
        /// Applies to the eight inputs only, not the buttons; the default true enables them for
        /// editing and false makes the form read-only.
        /// </summary>
        public void EnableControl(bool isSet = true)
        {
            textEdit_Address.Enabled = isSet;
            textEdit_Contacts.Enabled = isSet;
            phoneFormat_Cellphone.Enabled = isSet;
            textEdit_Name.Enabled = isSet;
            textEdit_No.Enabled = isSet;
            phoneFormat_TelPhone.Enabled = isSet;
            textEdit_QQ.Enabled = isSet;
            textEdit_WeChat.Enabled = isSet;
        }
    }
}
