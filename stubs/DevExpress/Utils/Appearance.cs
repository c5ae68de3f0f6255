// Stand-in for DevExpress.Utils (DevExpress WinForms is not served here): appearance settings are kept and
// mostly ignored; Font, ForeColor and BackColor are applied where a control can show them.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Center }
    public enum Trimming { Default, Character }
    public enum FormatType { None, Numeric }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public Trimming Trimming { get; set; }
    }

    public class AppearanceObject
    {
        private Font font;
        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions();
        }
        public event EventHandler Changed;
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
        public Font Font
        {
            get { return font ?? System.Windows.Forms.Control.DefaultFont; }
            set { font = value; Options.UseFont = value != null; OnChanged(); }
        }
        private Color foreColor, backColor;
        private Image image;
        public Color ForeColor
        {
            get { return foreColor; }
            // Setting ForeColor or BackColor leaves the Use options unchanged in this stub, while
            // DevExpress turns the matching one on.
            set { foreColor = value; OnChanged(); }
        }
        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; OnChanged(); }
        }
        public Image Image
        {
            get { return image; }
            set { image = value; OnChanged(); }
        }
        internal void Assign(AppearanceObject source)
        {
            // Assign copies only the font, the two colors and the horizontal alignment, not the
            // image, options or other text options; DevExpress copies the whole appearance.
            font = source.font; ForeColor = source.ForeColor; BackColor = source.BackColor;
            TextOptions.HAlignment = source.TextOptions.HAlignment;
            OnChanged();
        }
        protected void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
    }
}
