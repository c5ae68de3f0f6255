// Stand-in for DevExpress.LookAndFeel (DevExpress WinForms is not served here): look-and-feel
// settings are kept and ignored; controls draw in the Windows Forms style.
namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Skin }

    public class UserLookAndFeel
    {
        public UserLookAndFeel()
        {
            UseDefaultLookAndFeel = true;
            Style = LookAndFeelStyle.Skin;
        }
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; }
    }
}
