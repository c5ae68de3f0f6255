// Stand-in for DevExpress.XtraEditors.Controls (DevExpress WinForms is not served here): editor buttons,
// their events, value conversion events and the editor localizer, kept as plain settings.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Combo, Ellipsis, Delete, OK, Plus, Minus, Redo, Undo, Left, Right, Up, Down, Close, Search, Clear, DropDown }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
            Caption = "";
            Enabled = true;
            Visible = true;
            Appearance = new SerializableAppearanceObject();
        }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            string toolTip, object tag, object superTip, bool enableImageTransparency) : this(kind)
        {
            Caption = caption;
            Width = width;
            Enabled = enabled;
            Visible = visible;
            IsLeft = isLeft;
            Image = image;
            Appearance = appearance;
            ToolTip = toolTip;
            Tag = tag;
        }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public bool IsLeft { get; set; }
        public Image Image { get; set; }
        public SerializableAppearanceObject Appearance { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }

        // The text drawn on the button when it has no caption or image.
        internal string Glyph
        {
            get
            {
                if (!string.IsNullOrEmpty(Caption)) return Caption;
                switch (Kind)
                {
                    case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: return "▼";
                    case ButtonPredefines.Delete: case ButtonPredefines.Close: case ButtonPredefines.Clear: return "×";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.Search: return "?";
                    case ButtonPredefines.OK: return "OK";
                    default: return "…";
                }
            }
        }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public event EventHandler Changed;
        // The button an editor starts with; the first AddRange (the designer's) replaces it.
        internal EditorButton Default { get; set; }
        public void AddRange(EditorButton[] buttons)
        {
            if (Count == 1 && this[0] == Default) Clear();
            foreach (var b in buttons) Add(b);
        }
        protected override void InsertItem(int index, EditorButton item)
        {
            base.InsertItem(index, item);
            OnChanged();
        }
        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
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

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);

    public enum StringId
    {
        OkButtonText, CancelButtonText, YesButtonText, NoButtonText, AbortButtonText, RetryButtonText, IgnoreButtonText,
        TextEditMenuUndo, TextEditMenuCut, TextEditMenuCopy, TextEditMenuPaste, TextEditMenuDelete, TextEditMenuSelectAll,
        PictureEditMenuCut, PictureEditMenuCopy, PictureEditMenuPaste, PictureEditMenuDelete, PictureEditMenuLoad, PictureEditMenuSave
    }

    // The editor strings: the active localizer is kept as a plain setting.
    public class Localizer
    {
        private static Localizer active = new Localizer();
        public static Localizer Active
        {
            get { return active; }
            set { active = value ?? new Localizer(); }
        }
        public virtual string GetLocalizedString(StringId id)
        {
            return id.ToString();
        }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        public event EventHandler Changed;
        public void AddRange(RadioGroupItem[] items)
        {
            foreach (var item in items) Items.Add(item);
            OnChanged();
        }
        protected override void InsertItem(int index, RadioGroupItem item)
        {
            base.InsertItem(index, item);
            OnChanged();
        }
        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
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
}
