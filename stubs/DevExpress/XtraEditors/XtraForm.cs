// Stand-in for DevExpress.XtraEditors (DevExpress WinForms is not served here): built on Windows Forms.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
    }
}
