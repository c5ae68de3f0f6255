// Stand-in for DevExpress.XtraEditors.Repository (DevExpress WinForms is not served here): the settings of
// an editor, shared by a standalone editor (its Properties) and by grid columns (ColumnEdit).
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem : Component, ISupportInitialize
    {
        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            AutoHeight = true;
        }
        public string Name { get; set; }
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
    }
}
