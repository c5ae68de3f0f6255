/*
 * Wraps a single borderless TextBox in a UserControl; the colors are kept in fields and pushed to
 * the inner box when set, while LineColor instead requests a repaint of the control.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SYLERO.CarRepair.Client.Public
{
    public partial class LineTextBox : UserControl
    {
        private Color _linecolor = Color.Black;
        private Color _bgcolor = SystemColors.Control;
        private Color _fontcolor = Color.Black;
        public LineTextBox()
        {
            InitializeComponent();
            // Overrides the designer size and removes the border, leaving the box flat against the
            // control's background.
            textBox.Width = 300;
            textBox.Height = 16;
            textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox.BackColor = _bgcolor;
            textBox.ForeColor = _fontcolor;
        }

        /// <summary>
        /// Exposes the inner TextBox itself, so callers can change it directly, apart from the
        /// color properties.
        /// </summary>
        public TextBox txtBox
        {
            get { return textBox; }
        }

        /// <summary>
        /// 字段名
        /// </summary>
        public string DataField { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// 下划线颜色
        /// </summary>
        public Color LineColor { get { return _linecolor; } set { _linecolor = value; this.Invalidate(); } }
        /// <summary>
        /// 背景颜色
        /// </summary>
        public Color BgColor { get { return _bgcolor; } set { _bgcolor = value; textBox.BackColor = value; } }
        /// <summary>
        /// 字体颜色
        /// </summary>
        public Color FontColor { get { return _fontcolor; } set { _fontcolor = value; textBox.ForeColor = value; } }
    }
}
