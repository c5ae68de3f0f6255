/*
 * Base dialog that builds its editors from a record's properties. A subclass sets Record and then
 * calls AddField for each property; every call stacks a label and an editor lower down and grows
 * the dialog. On OK each editor's value is converted to its property type and written back in the
 * order the fields were added, then Save is called. The form closes and sets IsOk only when every
 * conversion and the save succeed; Cancel just closes.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SYLERO.CarManager.Client.PublicCtl
{
    /// <summary>
    /// 记录编辑窗体基类：子窗体按字段添加标签和输入框，确定时写回记录并保存
    /// </summary>
    public class EditForm : XtraForm
    {
        /// <summary>
        /// Property and editor pairs in the order they were added; this order sets both the layout
        /// and the write-back order.
        /// </summary>
        private readonly List<KeyValuePair<PropertyInfo, Control>> _editors = new List<KeyValuePair<PropertyInfo, Control>>();

        /// <summary>
        /// 编辑的记录
        /// </summary>
        protected object Record;

        /// <summary>
        /// 是否确定并保存成功
        /// </summary>
        public bool IsOk { get; private set; }

        public EditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 添加记录某一属性的输入框（日期用日期框，给出选项时用下拉框，其余用文本框）
        /// </summary>
        protected void AddField(string name, string caption, bool readOnly = false, object[] items = null)
        {
            // A name that is not a public property gives null here, and the next line then throws.
            PropertyInfo property = Record.GetType().GetProperty(name);
            object value = property.GetValue(Record, null);
            // Rows are 30 pixels apart: the third field has top = 15 + 2 * 30 = 75.
            int top = 15 + _editors.Count * 30;
            Control editor;
            // Only plain DateTime gets a date box; DateTime.MinValue, an unset date, is shown as
            // today.
            if (property.PropertyType == typeof(DateTime))
                editor = new DateEdit { DateTime = (DateTime)value == DateTime.MinValue ? DateTime.Today : (DateTime)value, Enabled = !readOnly };
            else if (items != null)
            {
                var combo = new ComboBoxEdit { Enabled = !readOnly };
                combo.Properties.Items.AddRange(items);
                combo.Text = Convert.ToString(value);
                editor = combo;
            }
            else
                editor = new TextEdit { Text = Convert.ToString(value), ReadOnly = readOnly };
            editor.SetBounds(110, top, 240, 20);
            this.Controls.Add(new LabelControl { Text = caption, Location = new System.Drawing.Point(15, top + 3) });
            this.Controls.Add(editor);
            _editors.Add(new KeyValuePair<PropertyInfo, Control>(property, editor));
            // The height leaves room below the last field for the OK and Cancel buttons, which are
            // anchored to the bottom: three fields give a height of 75 + 75 = 150.
            this.ClientSize = new System.Drawing.Size(370, top + 75);
        }

        /// <summary>
        /// 保存记录，成功返回true
        /// </summary>
        protected virtual bool Save()
        {
            // By default the edited record is only changed in memory and counted as saved.
            return true;
        }

        private void simpleButton_OK_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (var item in _editors)
                {
                    // Date boxes give their DateTime; every other editor gives its trimmed text.
                    object value = item.Value is DateEdit ? (object)((DateEdit)item.Value).DateTime : item.Value.Text.Trim();
                    // Text that cannot become the property type, such as an empty string or "abc"
                    // for an int, throws FormatException. Fields written before it keep their new
                    // values.
                    item.Key.SetValue(Record, Convert.ChangeType(value, item.Key.PropertyType), null);
                }
            }
            catch (FormatException)
            {
                XtraMessageBox.Show("请输入正确的数值", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Save runs only after all fields are written, so subclasses read the updated record.
            if (!Save())
            {
                XtraMessageBox.Show("保存失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // IsOk stays false on cancel or on any failure, so callers should check it after the
            // dialog closes.
            IsOk = true;
            this.Close();
        }

        private void simpleButton_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.simpleButton_OK = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // simpleButton_OK
            // 
            this.simpleButton_OK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.simpleButton_OK.Location = new System.Drawing.Point(110, 60);
            this.simpleButton_OK.Name = "simpleButton_OK";
            this.simpleButton_OK.Size = new System.Drawing.Size(75, 24);
            this.simpleButton_OK.Text = "确定";
            this.simpleButton_OK.Click += new System.EventHandler(this.simpleButton_OK_Click);
            // 
            // simpleButton_Cancel
            // 
            this.simpleButton_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.simpleButton_Cancel.Location = new System.Drawing.Point(275, 60);
            this.simpleButton_Cancel.Name = "simpleButton_Cancel";
            this.simpleButton_Cancel.Size = new System.Drawing.Size(75, 24);
            this.simpleButton_Cancel.Text = "取消";
            this.simpleButton_Cancel.Click += new System.EventHandler(this.simpleButton_Cancel_Click);
            // 
            // EditForm
            // 
            this.ClientSize = new System.Drawing.Size(370, 95);
            this.Controls.Add(this.simpleButton_OK);
            this.Controls.Add(this.simpleButton_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "EditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton simpleButton_OK;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Cancel;
    }
}
