// Stand-in for DevExpress.XtraEditors (DevExpress WinForms is not served here): the editors, each built on
// the nearest Windows Forms control. Text and EditValue are real; a combo box made for a grid cell shares the
// column's settings (ColumnEdit) and raises their events.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleCenter }
    public enum LabelAutoSizeMode { Default, None }

    internal static class AppearanceHelper
    {
        // Shows an appearance's font and colours on a control, now and whenever they change.
        internal static void Bind(Control control, AppearanceObject appearance)
        {
            appearance.Changed += delegate { Apply(control, appearance); };
        }
        internal static void Apply(Control control, AppearanceObject appearance)
        {
            if (appearance.Options.UseFont) control.Font = appearance.Font;
            if (!appearance.ForeColor.IsEmpty) control.ForeColor = appearance.ForeColor;
            if (appearance.BackColor.IsEmpty) return;
            try { control.BackColor = appearance.BackColor; }
            catch (ArgumentException) { } // a control that takes no transparent colour keeps its own
        }
    }

    // A flat button drawn as a bordered label: a Windows Forms button shows no text when it is under 23 pixels high.
    internal class SmallButton : Label
    {
        public SmallButton()
        {
            BackColor = SystemColors.Control;
            ForeColor = SystemColors.ControlText;
            BorderStyle = BorderStyle.FixedSingle;
            TextAlign = ContentAlignment.MiddleCenter;
            Cursor = Cursors.Default;
        }
    }

    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode;
        private BorderStyles borderStyle;
        public LabelControl()
        {
            Appearance = new AppearanceObject();
            AppearanceHelper.Bind(this, Appearance);
            AutoSize = true;
        }
        public AppearanceObject Appearance { get; private set; }
        public bool AllowHtmlString { get; set; }
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None; }
        }
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = BorderHelper.ToBorderStyle(value);
            }
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance = new AppearanceObject();
            AppearanceHelper.Bind(this, Appearance);
        }
        public AppearanceObject Appearance { get; private set; }
        public ImageLocation ImageLocation { get; set; }
        public BorderStyles ButtonStyle { get; set; }

        // Mono leaves out a caption taller than the face less its 4-pixel frame (a 20-pixel button
        // in a 9-point font): such a caption is drawn here over the whole face.
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Text.Length == 0 || Image != null || TextRenderer.MeasureText(Text, Font).Height <= ClientSize.Height - 8) return;
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }

    public class TextEdit : TextBox
    {
        private readonly RepositoryItemTextEdit properties;
        public TextEdit()
        {
            properties = CreateProperties();
            properties.PropertiesChanged += delegate { ApplyProperties(); };
            AppearanceHelper.Bind(this, properties.Appearance);
            ApplyProperties();
        }
        protected virtual RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemTextEdit();
        }
        public RepositoryItemTextEdit Properties { get { return properties; } }
        public object EditValue
        {
            get { return Text; }
            set { Text = value == null ? "" : Convert.ToString(value); }
        }
        public new bool ReadOnly
        {
            get { return properties.ReadOnly; }
            set { properties.ReadOnly = value; }
        }
        private void ApplyProperties()
        {
            base.ReadOnly = properties.ReadOnly;
            MaxLength = properties.MaxLength > 0 ? properties.MaxLength : 32767;
            PasswordChar = properties.PasswordChar;
            AppearanceHelper.Apply(this, properties.Appearance);
        }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // A numeric mask takes only digits, a decimal point and a sign.
            if (properties.Mask.MaskType == MaskType.Numeric && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)
                && e.KeyChar != '.' && e.KeyChar != '-')
                e.Handled = true;
            base.OnKeyPress(e);
        }
        // Raised by Mono, not .NET, on the editor that keeps the focus as a form is activated (see XtraForm.Activating).
        protected override void OnLeave(EventArgs e) { if (XtraForm.Activating == null) base.OnLeave(e); }
        protected override void OnValidating(System.ComponentModel.CancelEventArgs e) { if (XtraForm.Activating == null) base.OnValidating(e); }
        protected override void OnValidated(EventArgs e) { if (XtraForm.Activating == null) base.OnValidated(e); }
    }

    // The editor that a grid's button cell gives its handlers as sender (see ColumnView.InPlaceEditor).
    public class ButtonEdit : TextEdit
    {
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
        }
        protected override RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemMemoEdit();
        }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }

    public class ComboBoxEdit : ComboBox
    {
        private readonly RepositoryItemComboBox properties;
        public ComboBoxEdit() : this(null) { }
        public ComboBoxEdit(RepositoryItemComboBox properties)
        {
            this.properties = properties ?? new RepositoryItemComboBox();
            this.properties.Items.Changed += OnItemsChanged;
            this.properties.PropertiesChanged += OnPropertiesChanged;
            AppearanceHelper.Bind(this, this.properties.Appearance);
            LoadItems();
        }
        private void OnItemsChanged(object sender, EventArgs e) { LoadItems(); }
        private void OnPropertiesChanged(object sender, EventArgs e) { Enabled = !properties.ReadOnly; }
        // A grid cell's editor shares the column's settings, which outlive it: once disposed it stops following them.
        protected override void Dispose(bool disposing)
        {
            properties.Items.Changed -= OnItemsChanged;
            properties.PropertiesChanged -= OnPropertiesChanged;
            base.Dispose(disposing);
        }
        public RepositoryItemComboBox Properties { get { return properties; } }
        public object EditValue
        {
            get { return SelectedIndex >= 0 ? SelectedItem : (Text.Length == 0 ? null : Text); }
            set
            {
                int index = value == null ? -1 : Items.IndexOf(value);
                if (index >= 0) SelectedIndex = index;
                else
                {
                    SelectedIndex = -1;
                    Text = value == null ? "" : Convert.ToString(value);
                }
            }
        }
        public void ShowPopup()
        {
            DroppedDown = true;
        }
        // The list follows Properties.Items; the value stays, selected once it is among them (SelectedIndex is the
        // value's place in the list), and typed text and the caret stay as they were.
        private void LoadItems()
        {
            object value = EditValue;
            string text = Text;
            int start = SelectionStart, length = SelectionLength;
            Items.Clear();
            foreach (var item in properties.Items) Items.Add(item);
            int index = value == null ? -1 : Items.IndexOf(value);
            if (index >= 0) SelectedIndex = index;
            if (index >= 0 || Text == text) return;
            Text = text;
            Select(start, length);
        }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Without a text editor the value is only picked from the list.
            if (properties.TextEditStyle != TextEditStyles.Standard || properties.ReadOnly) e.Handled = true;
            base.OnKeyPress(e);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if ((properties.TextEditStyle != TextEditStyles.Standard || properties.ReadOnly) && e.KeyCode == Keys.Delete) e.Handled = true;
            base.OnKeyDown(e);
        }
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            properties.RaiseKeyUp(this, e);
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            properties.RaiseSelectedIndexChanged(this, e);
        }
        protected override void OnSelectedValueChanged(EventArgs e)
        {
            base.OnSelectedValueChanged(e);
            properties.RaiseSelectedValueChanged(this, e);
        }
    }

    // A date picker that can also be empty (EditValue null, Text ""), as the code expects of a date editor.
    public class DateEdit : DateTimePicker
    {
        private readonly RepositoryItemDateEdit properties;
        private bool empty;
        public DateEdit()
        {
            properties = new RepositoryItemDateEdit();
            properties.PropertiesChanged += delegate { Enabled = !properties.ReadOnly; };
            AppearanceHelper.Bind(this, properties.Appearance);
            Format = DateTimePickerFormat.Short;
            SetEmpty(true);
        }
        public RepositoryItemDateEdit Properties { get { return properties; } }
        public bool ReadOnly
        {
            get { return properties.ReadOnly; }
            set { properties.ReadOnly = value; }
        }
        public DateTime DateTime
        {
            get { return empty ? DateTime.MinValue : Value; }
            set { EditValue = value; }
        }
        public object EditValue
        {
            get { return empty ? null : (object)Value; }
            set
            {
                if (value == null || value is DBNull || (value is string && ((string)value).Trim().Length == 0))
                {
                    SetEmpty(true);
                    return;
                }
                DateTime date = Convert.ToDateTime(value);
                if (date < MinDate || date > MaxDate)
                {
                    SetEmpty(true);
                    return;
                }
                SetEmpty(false);
                Value = date;
            }
        }
        public override string Text
        {
            get { return empty ? "" : base.Text; }
            set
            {
                DateTime date;
                EditValue = DateTime.TryParse(value, out date) ? (object)date : null;
            }
        }
        private void SetEmpty(bool value)
        {
            empty = value;
            CustomFormat = " ";
            Format = value ? DateTimePickerFormat.Custom : DateTimePickerFormat.Short;
        }
        protected override void OnValueChanged(EventArgs e)
        {
            if (empty) SetEmpty(false);
            base.OnValueChanged(e);
        }
    }

    public class ProgressBarControl : ProgressBar
    {
        public int Position
        {
            get { return Value; }
            set { Value = Math.Min(Maximum, Math.Max(Minimum, value)); }
        }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text)
        {
            return Released(MessageBox.Show(text));
        }
        public static DialogResult Show(string text, string caption)
        {
            return Released(MessageBox.Show(text, caption));
        }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return Released(MessageBox.Show(text, caption, buttons));
        }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return Released(MessageBox.Show(text, caption, buttons, icon));
        }

        // Mono makes a message box an owned form of the window it opens over and never disposes it; when that
        // window is a dialog collected undisposed, Mono lays the dialog out on the finalizer thread and the
        // program dies. Once the box is closed, its owner lets it go (on .NET no form owns a message box).
        private static DialogResult Released(DialogResult result)
        {
            foreach (Form owner in Application.OpenForms)
                foreach (Form box in owner.OwnedForms)
                    if (!box.Visible)
                        owner.RemoveOwnedForm(box);
            return result;
        }
    }
}
