// Stand-in for DevExpress.XtraEditors.Mask (DevExpress WinForms is not served here): mask settings of a
// text editor; a Numeric mask lets only numbers be typed, the other settings are kept.
namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, RegEx }

    public class MaskProperties
    {
        public MaskProperties()
        {
            PlaceHolder = '_';
            SaveLiteral = true;
            ShowPlaceHolders = true;
            EditMask = "";
        }
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
        public bool BeepOnError { get; set; }
        public char PlaceHolder { get; set; }
        public bool SaveLiteral { get; set; }
        public bool ShowPlaceHolders { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}
