// Stand-in for DevExpress.XtraEditors.Repository (DevExpress WinForms is not served here): the events every
// editor's settings carry. A grid raises them for its cells' editors through the Raise… methods.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem
    {
        public object Tag { get; set; }
        public event EventHandler PropertiesChanged;
        public event EventHandler Click;
        public event KeyEventHandler KeyUp;
        public event ConvertEditValueEventHandler ParseEditValue;

        protected void OnPropertiesChanged()
        {
            if (PropertiesChanged != null) PropertiesChanged(this, EventArgs.Empty);
        }
        internal void RaiseClick(object sender, EventArgs e)
        {
            if (Click != null) Click(sender, e);
        }
        internal void RaiseKeyUp(object sender, KeyEventArgs e)
        {
            if (KeyUp != null) KeyUp(sender, e);
        }
    }
}
