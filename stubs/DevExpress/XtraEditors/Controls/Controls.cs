// Stand-in for DevExpress.XtraEditors.Controls (DevExpress WinForms is not served here): editor buttons,
// their events, value conversion events and the editor localizer, kept as plain settings.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat }
    public enum ButtonPredefines { Glyph, Combo, Ellipsis, Delete, Plus, Search }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
            Caption = "";
            Visible = true;
        }
        /// <summary>
        /// Only the kind, caption and visibility are kept in this stub, and the width, image,
        /// shortcut, tooltip and other arguments are ignored, unlike DevExpress, which stores them
        /// on the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            string toolTip, object tag, object superTip, bool enableImageTransparency) : this(kind)
        {
            Caption = caption;
            Visible = visible;
        }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        // The button an editor starts with; the first AddRange (the designer's) replaces it.
        internal EditorButton Default { get; set; }
        public void AddRange(EditorButton[] buttons)
        {
            if (Count == 1 && this[0] == Default) Clear();
            foreach (var b in buttons) Add(b);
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
        /// <summary>
        /// In this stub each id gives its own enum name, such as OkButtonText, unlike DevExpress,
        /// whose default localizer gives display text.
        /// </summary>
        public virtual string GetLocalizedString(StringId id)
        {
            return id.ToString();
        }
    }
}
