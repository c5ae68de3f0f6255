// Stand-in for DevExpress.XtraEditors (DevExpress WinForms is not served here): a radio group as a bordered
// panel; the code gives its groups no items, so none are shown.
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class RadioGroup : Panel
    {
        public RadioGroup()
        {
            Properties = new RepositoryItemRadioGroup();
            BorderStyle = BorderStyle.FixedSingle;
        }
        public RepositoryItemRadioGroup Properties { get; private set; }
    }
}
