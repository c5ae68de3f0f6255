// Stand-in for DevExpress.Utils (DevExpress WinForms is not served here): small settings types.
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { }
    }
}
