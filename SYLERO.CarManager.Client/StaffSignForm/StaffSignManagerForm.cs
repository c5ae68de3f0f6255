/*
 * Lets the user sign with the mouse on a white bitmap that the picture box shows directly.
 * Pressing records a start point, each move with the left button held draws a segment and
 * repaints, Clear paints it white again, and OK closes the form with the drawing kept in
 * SavedBitmap.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SYLERO.CarManager.Client.StaffSignForm
{
    /// <summary>
    /// 手写签名：按住鼠标左键在白板上书写
    /// </summary>
    public class StaffSignManagerForm : XtraForm
    {
        private Point _lastPoint;

        /// <summary>
        /// 签名图片
        /// </summary>
        public Bitmap SavedBitmap { get; private set; }

        public StaffSignManagerForm()
        {
            InitializeComponent();
            // Must come after InitializeComponent, which creates the picture box; the bitmap takes
            // its 400 by 150 size.
            SavedBitmap = new Bitmap(pictureBox_Sign.Width, pictureBox_Sign.Height);
            ClearSign();
            pictureBox_Sign.Image = SavedBitmap;
        }

        private void ClearSign()
        {
            using (Graphics g = Graphics.FromImage(SavedBitmap))
                g.Clear(Color.White);
            pictureBox_Sign.Invalidate();
        }

        private void pictureBox_Sign_MouseDown(object sender, MouseEventArgs e)
        {
            _lastPoint = e.Location;
        }

        private void pictureBox_Sign_MouseMove(object sender, MouseEventArgs e)
        {
            // Moves without the left button held draw nothing.
            if (e.Button != MouseButtons.Left)
                return;
            using (Graphics g = Graphics.FromImage(SavedBitmap))
            using (Pen pen = new Pen(Color.Black, 2))
                g.DrawLine(pen, _lastPoint, e.Location);
            // Each segment starts where the last ended, so moves join into one stroke.
            _lastPoint = e.Location;
            pictureBox_Sign.Invalidate();
        }

        private void simpleButton_Clear_Click(object sender, EventArgs e)
        {
            ClearSign();
        }

        private void simpleButton_OK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.pictureBox_Sign = new System.Windows.Forms.PictureBox();
            this.simpleButton_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_OK = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // pictureBox_Sign
            // 
            this.pictureBox_Sign.Location = new System.Drawing.Point(10, 10);
            this.pictureBox_Sign.Name = "pictureBox_Sign";
            this.pictureBox_Sign.Size = new System.Drawing.Size(400, 150);
            this.pictureBox_Sign.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_Sign_MouseDown);
            this.pictureBox_Sign.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox_Sign_MouseMove);
            // 
            // simpleButton_Clear
            // 
            this.simpleButton_Clear.Location = new System.Drawing.Point(250, 170);
            this.simpleButton_Clear.Name = "simpleButton_Clear";
            this.simpleButton_Clear.Size = new System.Drawing.Size(75, 24);
            this.simpleButton_Clear.Text = "清除";
            this.simpleButton_Clear.Click += new System.EventHandler(this.simpleButton_Clear_Click);
            // 
            // simpleButton_OK
            // 
            this.simpleButton_OK.Location = new System.Drawing.Point(335, 170);
            this.simpleButton_OK.Name = "simpleButton_OK";
            this.simpleButton_OK.Size = new System.Drawing.Size(75, 24);
            this.simpleButton_OK.Text = "确定";
            this.simpleButton_OK.Click += new System.EventHandler(this.simpleButton_OK_Click);
            // 
            // StaffSignManagerForm
            // 
            this.ClientSize = new System.Drawing.Size(420, 205);
            this.Controls.Add(this.pictureBox_Sign);
            this.Controls.Add(this.simpleButton_Clear);
            this.Controls.Add(this.simpleButton_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "StaffSignManagerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "手写签名";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox pictureBox_Sign;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Clear;
        private DevExpress.XtraEditors.SimpleButton simpleButton_OK;
    }
}
