/*
 * Shows one staff record for adding or editing, with a signature image. The caller sets
 * BtnFunction and, for editing, StaffInfo before the form loads; the Load handler then picks the
 * buttons and fills or clears the controls. Save validates the required fields, copies the
 * controls into StaffInfo and passes it to the business layer, whose result code decides success.
 * The signature picture is taken from a file or from a signature dialog, and its bytes go into
 * StaffInfo.SignImage. IsCancel records whether the user left through the cancel button.
 */
using DevExpress.XtraEditors;
using SYLERO.CarManager.BLL.UserBLLS;
using SYLERO.CarManager.Client.PublicCtl;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;
using System;
using System.Drawing;
using System.Windows.Forms;
using SYLERO.CarManager.Client.StaffSignForm;
using System.IO;

namespace SYLERO.CarManager.Client.StaffForm
{
    /// <summary>
    /// 职员详细信息
    /// </summary>
    public partial class StaffDetailForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Business-layer object, created once per form, that receives StaffInfo for both adding
        /// and modifying.
        /// </summary>
        StaffListFormBLL _staffListBll;

        public StaffDetailForm()
        {
            InitializeComponent();
            _staffListBll = new StaffListFormBLL();
            // Add mode fills this empty record; modify mode needs the caller to replace it with
            // the record being edited.
            StaffInfo = new StaffInfo();
            IsCancel = false;
            // When Session.IsLocale is set, the one designer-supplied branch entry is replaced by
            // two others; typed text is still accepted.
            if (Session.IsLocale)
            {
                comboBoxEdit_Branch.Items.Clear();
                comboBoxEdit_Branch.Items.Add("示例企业乙");
                comboBoxEdit_Branch.Items.Add("示例企业丙");
            }
        }

        /// <summary>
        /// 设置功能
        /// </summary>
        public BtnFunctionType BtnFunction
        {
            get;
            set;
        }

        public StaffInfo StaffInfo
        {
            get;
            set;
        }

        /// <summary>
        /// Set to true only by a confirmed cancel button. It is reset to false on load and when the
        /// closing prompt is answered No, so it can be read after the form closes.
        /// </summary>
        public bool IsCancel
        {
            get;
            set;
        }

        /// <summary>
        /// 取消操作
        /// </summary>
        private void simpleButton_Cancel_Click(object sender, EventArgs e)
        {
            // Answering No leaves the form open and IsCancel unchanged.
            if (XtraMessageBox.Show("确认退出当前窗口吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            IsCancel = true;
            this.Close();
        }

        /// <summary>
        /// 保存操作
        /// </summary>
        private void simpleButton_Save_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("确认进行该项操作吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            // BtnFunction selects the save path; a value other than AddNew or Modify makes Save do
            // nothing after the confirmation.
            if (BtnFunction == BtnFunctionType.AddNew)
            {
                // ContentIsEmpty has already shown a warning when it returns true, so nothing more
                // is shown here.
                if (!ContentIsEmpty())
                {
                    //添加数据
                    if (AddNew())
                    {
                        // A failed AddNew shows no message and leaves the form open with its
                        // values.
                        DialogResult r = XtraMessageBox.Show("添加员工成功!\n\n是否继续添加员工?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (r == DialogResult.Yes)
                        {
                            // Clearup resets the controls, and a fresh StaffInfo is used for the
                            // next add so no values carry over to it.
                            StaffInfo = new StaffInfo();
                            Clearup();
                            // This is the only place the event is raised, and its sender and
                            // arguments are both null.
                            RefeshDevice?.Invoke(null, null);
                            return;
                        }
                        else
                        {
                            this.Close();
                        }
                    }
                }
            }
            else if (BtnFunction == BtnFunctionType.Modify)
            {
                // Edit does not change BtnFunction, so a record opened for modifying always saves
                // through Modify.
                if (!ContentIsEmpty())
                {
                    //修改用户信息
                    if (Modify())
                    {
                        XtraMessageBox.Show("修改员工信息成功...", "提示", MessageBoxButtons.OK, MessageBoxIcon.None);
                    }
                    else
                    {
                        XtraMessageBox.Show("修改员工信息失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // The form closes only when Modify succeeded. A failure shows a message and
                    // keeps the form open.
                    this.Close();
                }
            }
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void StaffDetailForm_Load(object sender, EventArgs e)
        {
            // The list reuses this form, so each opening starts uncancelled.
            IsCancel = false;
            // Focus starts on Cancel, so Enter does not trigger Save or Edit straight away.
            simpleButton_Cancel.Focus();
            phoneFormat_CellPhone.Watermark = "[必填项]";
            if (BtnFunction == BtnFunctionType.AddNew)
            {
                // Save and Edit sit at the same position, so exactly one of them is shown at a
                // time.
                simpleButton_Edit.Hide();
                simpleButton_Save.Show();
                button1.Visible = true;
                this.Clearup();
                this.EnableControl();
            }
            if (BtnFunction == BtnFunctionType.Modify)
            {
                simpleButton_Save.Hide();
                simpleButton_Edit.Show();
                button1.Visible = false;
                // SetItemText reads StaffInfo, so it must hold the record before loading. The
                // controls then stay disabled until Edit is clicked.
                this.SetItemText();
                this.EnableControl(false);
            }
        }
        /// <summary>
        /// 判断用户信息是否为空
        /// </summary>
        private bool ContentIsEmpty()
        {
            // The checks run in a fixed order: number, name, mobile phone, department, position.
            // The first missing field stops the check and returns true.
            if (string.IsNullOrEmpty(textEdit_No.Text))
            {
                XtraMessageBox.Show("请填写员工编号!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textEdit_No.Focus();
                return true;
            }
            if (string.IsNullOrEmpty(textEdit_Name.Text))
            {
                XtraMessageBox.Show("请填写姓名!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textEdit_No.Focus();
                return true;
            }
            if (string.IsNullOrEmpty(phoneFormat_CellPhone.Text))
            {
                XtraMessageBox.Show("请填写手机号码!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                phoneFormat_CellPhone.Focus();
                return true;
            }
            if (string.IsNullOrEmpty(comboBoxEdit_Department.Text))
            {
                XtraMessageBox.Show("请选择或填写部门!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textEdit_No.Focus();
                return true;
            }
            if (string.IsNullOrEmpty(comboBoxEdit_Position.Text))
            {
                XtraMessageBox.Show("请选择岗位!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textEdit_No.Focus();
                return true;
            }
            // The method is not only a check: an empty age becomes "0" and an empty birthday
            // becomes 1 January 1970 before saving.
            if (string.IsNullOrEmpty(textEdit_Age.Text))
            {
                textEdit_Age.Text = "0";
            }
            if (string.IsNullOrEmpty(dateEdit_Birthday.Text))
            {
                dateEdit_Birthday.Value = DateTime.Parse("1970/1/1");
            }
            return false;
        }
        /// <summary>
        /// 编辑用户信息
        /// </summary>
        private void simpleButton_Edit_Click(object sender, EventArgs e)
        {
            // This enables the same controls as EnableControl(true) and also shows the file
            // chooser button.
            simpleButton_Edit.Hide();
            simpleButton_Save.Show();
            textEdit_No.Enabled = true;
            textEdit_Name.Enabled = true;
            comboBoxEdit_Gender.Enabled = true;
            comboBoxEdit_Branch.Enabled = true;
            comboBoxEdit_Department.Enabled = true;
            comboBoxEdit_Position.Enabled = true;
            textEdit_QQ.Enabled = true;
            dateEdit_Birthday.Enabled = true;
            textEdit_Age.Enabled = true;
            comboBoxEdit_NativePlace.Enabled = true;
            phoneFormat_Telphone.Enabled = true;
            phoneFormat_CellPhone.Enabled = true;
            textEdit_WeChat.Enabled = true;
            numberTextBox_Email.Enabled = true;
            button1.Visible = true;
        }

        /// <summary>
        /// 增
        /// </summary>
        private bool AddNew()
        {
            // Fills the form's own StaffInfo object; the text fields are trimmed, except the phone
            // and email fields.
            StaffInfo.No = textEdit_No.Text.Trim();
            StaffInfo.Name = textEdit_Name.Text.Trim();
            // Gender and Position are stored as list indexes rather than text, so they are -1 when
            // no list item is selected. Branch, Department and NativePlace keep the typed text.
            StaffInfo.Gender = comboBoxEdit_Gender.SelectedIndex;
            StaffInfo.Branch = comboBoxEdit_Branch.Text.Trim();
            StaffInfo.Department = comboBoxEdit_Department.Text.Trim();
            StaffInfo.Position = comboBoxEdit_Position.SelectedIndex;
            StaffInfo.QQ = textEdit_QQ.Text.Trim();
            int age = 0;
            // Unparsable text leaves age at 0. Because ContentIsEmpty turns empty text into "0"
            // first, the text is never empty here, so Age is always assigned when this runs from
            // Save.
            int.TryParse(textEdit_Age.Text.Trim(), out age);
            if (age != 0 || textEdit_Age.Text != "")
            {
                StaffInfo.Age = age;
            }
            StaffInfo.BirthDay = dateEdit_Birthday.Value;
            StaffInfo.NativePlace = comboBoxEdit_NativePlace.Text.Trim();
            StaffInfo.Phone = phoneFormat_Telphone.Text;
            StaffInfo.MobilePhone = phoneFormat_CellPhone.Text;
            StaffInfo.WeiXin = textEdit_WeChat.Text.Trim();
            StaffInfo.Email = numberTextBox_Email.Text;
            // A result code of 1 means success; any other value is treated as failure.
            CustomResult result = _staffListBll.AddStaffInfo(StaffInfo);
            if (result.result == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 改
        /// </summary>
        private bool Modify()
        {
            // Each compare-then-assign ends with the field equal to the control's value, and
            // StaffInfo changes in place before the business-layer call. If the save fails, the
            // object still holds the edited values.
            if (this.textEdit_No.Text.Trim() != this.StaffInfo.No)
            {
                this.StaffInfo.No = this.textEdit_No.Text.Trim();
            }
            if (this.textEdit_Name.Text.Trim() != this.StaffInfo.Name)
            {
                this.StaffInfo.Name = this.textEdit_Name.Text.Trim();
            }
            if (this.textEdit_QQ.Text.Trim() != this.StaffInfo.QQ)
            {
                this.StaffInfo.QQ = this.textEdit_QQ.Text.Trim();
            }
            if (this.phoneFormat_Telphone.Text != this.StaffInfo.Phone)
            {
                this.StaffInfo.Phone = this.phoneFormat_Telphone.Text;
            }
            if (this.phoneFormat_CellPhone.Text != this.StaffInfo.MobilePhone)
            {
                this.StaffInfo.MobilePhone = this.phoneFormat_CellPhone.Text;
            }
            if (this.textEdit_WeChat.Text.Trim() != this.StaffInfo.WeiXin)
            {
                this.StaffInfo.WeiXin = this.textEdit_WeChat.Text.Trim();
            }
            if (this.numberTextBox_Email.Text != this.StaffInfo.Email)
            {
                this.StaffInfo.Email = this.numberTextBox_Email.Text;
            }
            int age = 0;
            int.TryParse(this.textEdit_Age.Text.Trim(), out age);
            // The condition is false only when both values are 0, so Age always ends equal to the
            // parsed value, with 0 for empty or unparsable text.
            if (age != StaffInfo.Age || age != 0)
            {
                this.StaffInfo.Age = age;
            }
            if (this.comboBoxEdit_Branch.Text.Trim() != this.StaffInfo.Branch)
            {
                this.StaffInfo.Branch = this.comboBoxEdit_Branch.Text.Trim();
            }
            if (this.comboBoxEdit_Department.Text.Trim() != this.StaffInfo.Department)
            {
                this.StaffInfo.Department = this.comboBoxEdit_Department.Text.Trim();
            }
            if (this.comboBoxEdit_Gender.SelectedIndex != this.StaffInfo.Gender)
            {
                this.StaffInfo.Gender = this.comboBoxEdit_Gender.SelectedIndex;
            }
            if (this.comboBoxEdit_NativePlace.Text.Trim() != this.StaffInfo.NativePlace)
            {
                this.StaffInfo.NativePlace = this.comboBoxEdit_NativePlace.Text.Trim();
            }
            if (this.comboBoxEdit_Position.SelectedIndex != this.StaffInfo.Position)
            {
                this.StaffInfo.Position = this.comboBoxEdit_Position.SelectedIndex;
            }
            if (this.dateEdit_Birthday.Value != this.StaffInfo.BirthDay)
            {
                this.StaffInfo.BirthDay = this.dateEdit_Birthday.Value;
            }
            CustomResult result = _staffListBll.ModifyStaffInfo(StaffInfo);
            if (result.result == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// 计算年龄
        /// </summary>
        private void dateEdit_Birthday_Validated(object sender, EventArgs e)
        {
            // A future date shows an error and returns focus to the picker without touching the
            // age.
            if (dateEdit_Birthday.Value > DateTime.Now)
            {
                XtraMessageBox.Show("出生日期错误,请选择正确的日期", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                dateEdit_Birthday.Focus();
                return;
            }
            else
            {
                // The age is total days divided by 365 and then truncated. For example, 3653 days
                // gives 10.008, which becomes "10".
                TimeSpan d = DateTime.Now - this.dateEdit_Birthday.Value;
                double age = d.TotalDays;
                age = age / 365;
                this.textEdit_Age.Text = ((int)age).ToString();
            }
        }

        private void Clearup()
        {
            // Clears every input and the signature picture; StaffInfo itself is not cleared here.
            textEdit_No.Text = "";
            textEdit_Name.Text = "";
            comboBoxEdit_Gender.Text = "";
            comboBoxEdit_Branch.Text = "";
            comboBoxEdit_Department.Text = "";
            comboBoxEdit_Position.Text = "";
            textEdit_QQ.Text = "";
            dateEdit_Birthday.Text = "";
            textEdit_Age.Text = "";
            comboBoxEdit_NativePlace.Text = "";
            phoneFormat_Telphone.Text = "";
            phoneFormat_CellPhone.Text = "";
            textEdit_WeChat.Text = "";
            numberTextBox_Email.Text = "";
            this.pictureBox1.Image = null;
        }
        /// <summary>
        /// 把数据填充到TextEidt框中
        /// </summary>
        private void SetItemText(bool isSet = true)
        {
            // Copies StaffInfo into the controls. The birthday is taken without its time of day.
            textEdit_No.Text = StaffInfo.No;
            textEdit_Name.Text = StaffInfo.Name;
            textEdit_QQ.Text = StaffInfo.QQ;
            textEdit_Age.Text = StaffInfo.Age.ToString();
            phoneFormat_CellPhone.Text = StaffInfo.MobilePhone;
            phoneFormat_Telphone.Text = StaffInfo.Phone;
            textEdit_WeChat.Text = StaffInfo.WeiXin;
            numberTextBox_Email.Text = StaffInfo.Email;
            dateEdit_Birthday.Value = StaffInfo.BirthDay.Date;
            // ComboBox.SelectedIndex accepts only -1 up to the item count minus one, so a stored
            // Gender outside -1..1 or Position outside -1..7 throws.
            comboBoxEdit_Gender.SelectedIndex = StaffInfo.Gender;
            comboBoxEdit_Position.SelectedIndex = StaffInfo.Position;
            comboBoxEdit_Branch.Text = StaffInfo.Branch;
            comboBoxEdit_Department.Text = StaffInfo.Department;
            comboBoxEdit_NativePlace.Text = StaffInfo.NativePlace;
            // Without a stored signature, the picture box keeps whatever image it already has.
            if (StaffInfo.SignImage != null)
            {
                this.pictureBox1.Image = CommonHelper.Instance.byteArrayToImage(StaffInfo.SignImage);
            }
        }

        /// <summary>
        /// 设置控件是否可编辑
        /// </summary>
        private void EnableControl(bool isSet = true)
        {
            // true enables editing, which is used in add mode; false gives the read-only view used
            // when modify mode first loads. The picture buttons are not touched.
            textEdit_No.Enabled = isSet;
            textEdit_Name.Enabled = isSet;
            comboBoxEdit_Gender.Enabled = isSet;
            comboBoxEdit_Branch.Enabled = isSet;
            comboBoxEdit_Department.Enabled = isSet;
            comboBoxEdit_Position.Enabled = isSet;
            textEdit_QQ.Enabled = isSet;
            dateEdit_Birthday.Enabled = isSet;
            textEdit_Age.Enabled = isSet;
            comboBoxEdit_NativePlace.Enabled = isSet;
            phoneFormat_Telphone.Enabled = isSet;
            phoneFormat_CellPhone.Enabled = isSet;
            textEdit_WeChat.Enabled = isSet;
            numberTextBox_Email.Enabled = isSet;
        }

        /// <summary>
        /// Raised after a successful add when the user chooses to add another.
        /// </summary>
        public event EventHandler RefeshDevice;

        private void button2_Click(object sender, EventArgs e)
        {
            // The signature dialog's SavedBitmap replaces both the shown picture and the stored
            // bytes once the dialog closes.
            StaffSignManagerForm form = new StaffSignManagerForm();
            form.ShowDialog();
            this.pictureBox1.Image = form.SavedBitmap;
            this.StaffInfo.SignImage = CommonHelper.Instance.getImageByte(form.SavedBitmap);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from the dialog, the file read or the image decoding ends the
                // handler without a message, leaving the picture and SignImage unchanged.
                OpenFileDialog dialog = new OpenFileDialog();
                if (dialog.ShowDialog() == DialogResult.Cancel) return;
                // The limits are 125 KB and 50 by 50 pixels; a null return means only the size
                // limit was exceeded.
                Image image = ValidateImage(dialog.FileName, 125, 50, 50);
                if (image == null)
                {
                    XtraMessageBox.Show("图片大小超过125Kb!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                pictureBox1.Image = image;
                this.StaffInfo.SignImage = CommonHelper.Instance.getImageByte(image);
            }
            catch { }
        }


        /// <summary>
        /// Returns a new image scaled to exactly outSize. GetThumbnailImage takes a null abort
        /// callback and IntPtr.Zero as its required extra arguments.
        /// </summary>
        public static Image GetOutputSizeImage(Image imgSource, System.Drawing.Size outSize)
        {
            Image result = imgSource.GetThumbnailImage(outSize.Width, outSize.Height, null, System.IntPtr.Zero);
            return result;
        }

        public static Image ValidateImage(string file, int MAX_FILE_SIZE, int MAX_WIDTH, int MAX_HEIGHT)
        {
            byte[] file1 = File.ReadAllBytes(file);
            // The division is done on integers before the conversion to double, so partial
            // kilobytes are dropped. For example, 128,000 bytes gives 125, which passes, while
            // 129,024 bytes gives 126, which is rejected.
            double fileSize = file1.Length / 1024;
            if (fileSize > MAX_FILE_SIZE)
            {
                return null;
            }
            else
            {
                Image bitmap = Image.FromFile(file);
                if (bitmap.Width > MAX_WIDTH || bitmap.Height > MAX_HEIGHT)
                {
                    // An image wider or taller than the limit is stretched to exactly 50 by 50,
                    // whatever its proportions; the picture box then zooms it to fit.
                    bitmap = GetOutputSizeImage(bitmap, new System.Drawing.Size(MAX_WIDTH, MAX_HEIGHT));
                }
                return bitmap;
            }
        }

        private void StaffDetailForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Answering No cancels the close and sets IsCancel back to false, undoing the true
            // that the cancel button set just before calling Close.
            if (XtraMessageBox.Show("确认关闭当前窗口吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                IsCancel = false;
                e.Cancel = true;
                return;
            }
            // A confirmed close keeps IsCancel as the cancel button left it, so a close after a
            // successful save is not reported as a cancel.
            e.Cancel = false;
        }
    }
}
