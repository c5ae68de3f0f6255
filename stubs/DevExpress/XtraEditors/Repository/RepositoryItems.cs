// Stand-in for DevExpress.XtraEditors.Repository (DevExpress WinForms is not served here): the settings of
// each editor kind. A standalone editor reads them (Properties); a grid raises their events for its cells
// through the Raise… methods.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;
        private char passwordChar;
        public RepositoryItemTextEdit()
        {
            Mask = new MaskProperties();
            DisplayFormat = new FormatInfo();
            EditFormat = new FormatInfo();
            NullValuePrompt = "";
        }
        public int MaxLength
        {
            get { return maxLength; }
            set { maxLength = value; OnPropertiesChanged(); }
        }
        public char PasswordChar
        {
            get { return passwordChar; }
            set { passwordChar = value; OnPropertiesChanged(); }
        }
        public MaskProperties Mask { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            Buttons.Default = new EditorButton();
            Buttons.Add(Buttons.Default);
        }
        public event ButtonPressedEventHandler ButtonClick;
        public EditorButtonCollection Buttons { get; private set; }
        public BorderStyles BorderStyle { get; set; }
        public TextEditStyles TextEditStyle { get; set; }
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (ButtonClick != null) ButtonClick(sender, e);
        }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemDateEdit()
        {
            CalendarTimeProperties = new RepositoryItemTimeEdit();
            AppearanceDropDown = new AppearanceObject();
        }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; private set; }
        public AppearanceObject AppearanceDropDown { get; private set; }
        public DateTime MinValue { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MaxValue { get; set; }
        public bool IsFloatValue { get; set; }
    }

    public class RepositoryItemImageEdit : RepositoryItemButtonEdit
    {
    }

    // The items of a combo box; a ComboBoxEdit shows them in its drop-down list.
    public class ComboBoxItemCollection : Collection<object>
    {
        public event EventHandler Changed;
        public void AddRange(ICollection items)
        {
            foreach (var item in items) Items.Add(item);
            OnChanged();
        }
        protected override void InsertItem(int index, object item)
        {
            base.InsertItem(index, item);
            OnChanged();
        }
        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnChanged();
        }
        protected override void SetItem(int index, object item)
        {
            base.SetItem(index, item);
            OnChanged();
        }
        protected override void ClearItems()
        {
            base.ClearItems();
            OnChanged();
        }
        private void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox()
        {
            Items = new ComboBoxItemCollection();
            AutoComplete = true;
        }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        public ComboBoxItemCollection Items { get; private set; }
        public bool AutoComplete { get; set; }
        public bool UseCtrlScroll { get; set; }
        internal void RaiseSelectedIndexChanged(object sender, EventArgs e)
        {
            if (SelectedIndexChanged != null) SelectedIndexChanged(sender, e);
        }
        internal void RaiseSelectedValueChanged(object sender, EventArgs e)
        {
            if (SelectedValueChanged != null) SelectedValueChanged(sender, e);
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
    }
}
