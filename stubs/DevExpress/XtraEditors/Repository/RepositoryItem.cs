// Stand-in for DevExpress.XtraEditors.Repository (DevExpress WinForms is not served here): the settings of
// an editor, shared by a standalone editor (its Properties) and by grid columns (ColumnEdit), and the events
// they carry; a grid raises them for its cells' editors through the Raise… methods.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            AutoHeight = true;
        }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool AutoHeight { get; set; }
        private bool readOnly;
        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnPropertiesChanged(); }
        }
        public AppearanceObject Appearance { get; private set; }
        public void BeginInit() { }
        public void EndInit() { }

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
