// Stand-in for DevExpress WinForms editors (not served here). PENDING: the other part of the stand-in owns
// these types (DevExpress.XtraEditors, .Repository, .Controls); these minimal copies only let the grid
// compile on its own and go at merge. The grid uses: RepositoryItemButtonEdit.RaiseButtonClick, .Buttons[i]
// and EditorButton.Caption, RepositoryItemComboBox.Items (enumerated), new ButtonPressedEventArgs(EditorButton)
// and new ButtonEdit() as the sender (its Parent is the GridControl, as the code's handlers expect).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButton
    {
        public string Caption { get; set; }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemButtonEdit : RepositoryItem
    {
        public RepositoryItemButtonEdit() { Buttons = new List<EditorButton> { new EditorButton() }; }
        public List<EditorButton> Buttons { get; private set; }
        public event ButtonPressedEventHandler ButtonClick;
        public event EventHandler Click;
        public void RaiseButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (Click != null) Click(sender, EventArgs.Empty);
            if (ButtonClick != null) ButtonClick(sender, e);
        }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox() { Items = new ArrayList(); }
        public ArrayList Items { get; private set; }
    }
}

namespace DevExpress.XtraEditors
{
    public class ButtonEdit : TextBox
    {
    }
}
