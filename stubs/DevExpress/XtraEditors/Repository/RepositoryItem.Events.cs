// Stand-in for DevExpress.XtraEditors.Repository (DevExpress WinForms is not served here): the events every
// editor's settings carry. A standalone editor raises them itself; a grid cell editor built from a ColumnEdit
// raises them through the public Raise… methods.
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
        public event EventHandler EditValueChanged;
        public event KeyEventHandler KeyUp;
        public event ConvertEditValueEventHandler ParseEditValue;

        // The editor a grid cell shows for these settings; it shares them, so it raises their events.
        public virtual Control CreateEditor()
        {
            return null;
        }
        protected void OnPropertiesChanged()
        {
            if (PropertiesChanged != null) PropertiesChanged(this, EventArgs.Empty);
        }
        public void RaiseClick(object sender, EventArgs e)
        {
            if (Click != null) Click(sender, e);
        }
        public void RaiseEditValueChanged(object sender, EventArgs e)
        {
            if (EditValueChanged != null) EditValueChanged(sender, e);
        }
        public void RaiseKeyUp(object sender, KeyEventArgs e)
        {
            if (KeyUp != null) KeyUp(sender, e);
        }
        public void RaiseParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (ParseEditValue != null) ParseEditValue(sender, e);
        }
    }
}
