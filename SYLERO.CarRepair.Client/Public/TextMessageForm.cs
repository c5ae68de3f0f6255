/*
 * Dialog that asks for a non-empty text reason. The constructor fills the box and uses the title
 * for both the label and the window caption. OK stores the text in Reason and clears IsCancel
 * before closing. The Close button, or closing the window any other way, leaves IsCancel true, so
 * callers check IsCancel before reading Reason.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SYLERO.CarRepair.Client.Public
{
    public class TextMessageForm : Form
    {
        private SimpleButton ButtonEdit_ok;
        private SimpleButton ButtonEdit_cancel;
        private System.Windows.Forms.RichTextBox richTextBox;
        private Label label1;
        private IContainer components = null;

        private string m_reason;

        public string Reason
        {
            get { return m_reason; }
            set { m_reason = value; }
        }

        /// <summary>
        /// Set to true by the constructor and cleared only by OK, so any other way of closing
        /// counts as a cancel.
        /// </summary>
        private bool m_isCancel;

        public bool IsCancel
        {
            get { return m_isCancel; }
        }

        /// <summary>
        /// Hands out the box itself, so callers can read or change it directly.
        /// </summary>
        public System.Windows.Forms.RichTextBox RichTextBox
        {
            get { return richTextBox; }
            set { richTextBox = value; }
        }
        

        public TextMessageForm(string text, string title)
        {
            InitializeComponent();
            m_reason = text;
            richTextBox.Text = m_reason;
            label1.Text = title;
            this.Text = title;
            m_isCancel = true;
        }

        private void ButtonEdit_cancel_Click(object sender, EventArgs e)
        {
            m_isCancel = true;
            Close();
        }

        private void ButtonEdit_ok_Click(object sender, EventArgs e)
        {
            // Empty text keeps the dialog open with a warning and puts focus back in the box; the
            // designer limits input to 200 characters.
            if (string.IsNullOrEmpty(richTextBox.Text))
            {
                XtraMessageBox.Show("请输入打回理由!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                richTextBox.Focus();
            }
            else
            {
                m_reason = richTextBox.Text;
                m_isCancel = false;
                Close();
            }
        }

        private void TextMessageForm_Load(object sender, EventArgs e)
        {
            // Copies m_reason into the box again, so a Reason set after construction but before
            // the form is shown replaces the constructor text.
            richTextBox.Text = m_reason;
        }

        private void TextMessageForm_FormClosing(object sender, FormClosingEventArgs e)
        { }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TextMessageForm));
            this.ButtonEdit_ok = new SimpleButton();
            this.ButtonEdit_cancel = new SimpleButton();
            this.richTextBox = new System.Windows.Forms.RichTextBox();
            this.label1 = new Label();
            this.SuspendLayout();
            // 
            // ButtonEdit_ok
            // 
            this.ButtonEdit_ok.Location = new Point(193, 147);
            this.ButtonEdit_ok.Name = "ButtonEdit_ok";
            this.ButtonEdit_ok.Size = new Size(75, 23);
            this.ButtonEdit_ok.TabIndex = 1;
            this.ButtonEdit_ok.Text = "确认";
            this.ButtonEdit_ok.Click += new EventHandler(this.ButtonEdit_ok_Click);
            // 
            // ButtonEdit_cancel
            // 
            this.ButtonEdit_cancel.Location = new Point(332, 147);
            this.ButtonEdit_cancel.Name = "ButtonEdit_cancel";
            this.ButtonEdit_cancel.Size = new Size(75, 23);
            this.ButtonEdit_cancel.TabIndex = 1;
            this.ButtonEdit_cancel.Text = "关闭";
            this.ButtonEdit_cancel.Click += new EventHandler(this.ButtonEdit_cancel_Click);
            // 
            // richTextBox
            // 
            this.richTextBox.Location = new Point(12, 33);
            this.richTextBox.MaxLength = 200;
            this.richTextBox.Name = "richTextBox";
            this.richTextBox.Size = new Size(573, 96);
            this.richTextBox.TabIndex = 0;
            this.richTextBox.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(53, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "文本消息";
            // 
            // TextMessageForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(597, 182);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ButtonEdit_cancel);
            this.Controls.Add(this.ButtonEdit_ok);
            this.Controls.Add(this.richTextBox);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TextMessageForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "文本消息";
            this.FormClosing += new FormClosingEventHandler(this.TextMessageForm_FormClosing);
            this.Load += new EventHandler(this.TextMessageForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
