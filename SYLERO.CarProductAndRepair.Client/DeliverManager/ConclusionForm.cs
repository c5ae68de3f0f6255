/*
 * A dialog that edits the two conclusion texts of a DeliverManagerInfo and, when ShowApproe is
 * true, also asks for a choice between radioButton_Agree and radioButton_reback. The caller sets
 * DeliverManager and ShowApproe before showing it. On Load the stored texts fill both boxes, and
 * without approval the choice controls are removed. Confirm writes both texts back onto the same
 * object and sets IsAgree and result, while cancel only sets result to false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using SYLERO.CarProductAndRepair.BLL;
using SYLERO.CarProductAndRepair.Model;

namespace SYLERO.CarProductAndRepair.Client.DeliverManager
{
	public class ConclusionForm : Form
	{
		private System.Windows.Forms.RichTextBox richTextBox_reason;
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraEditors.SimpleButton button_cancel;
		private System.Windows.Forms.RichTextBox richTextBox_reback;
		private System.Windows.Forms.RadioButton radioButton_reback;
		private System.Windows.Forms.RadioButton radioButton_Agree;
		private DevExpress.XtraEditors.RadioGroup radioGroup1;
		private DevExpress.XtraEditors.SimpleButton button_sure;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The same object is read on load and overwritten on confirm, so the caller sees the edits
		/// directly; a null value throws in ConclusionForm_Load.
		/// </summary>
		public DeliverManagerInfo DeliverManager { get; set; }

		/// <summary>
		/// Confirm sets this to true or false from whichever radio button is checked; with neither
		/// checked, which is possible only when ShowApproe is false, it keeps its earlier value.
		/// </summary>
		public bool IsAgree { get; set; }


		/// <summary>
		/// 是否点击了确定按钮.
		/// </summary>
		public bool result { get; set; }

		public bool ShowApproe { get; set; }
        
		public ConclusionForm()
		{
			InitializeComponent();
		}

		private void button_sure_Click(object sender, EventArgs e)
		{
			// In approval, confirm does nothing and the form stays open until one of the two choices is picked.
			if (ShowApproe && !radioButton_Agree.Checked && !radioButton_reback.Checked)
				return;

			DeliverManager.ConclusionMark = richTextBox_reason.Text;
			// This is written even without approval: richTextBox_reback is removed from Controls
			// but still holds the loaded text, so ConclusionReback comes back unchanged.
			DeliverManager.ConclusionReback = richTextBox_reback.Text;

			if (radioButton_Agree.Checked)
			{
				IsAgree = true;
			}

			if (radioButton_reback.Checked)
			{
				IsAgree = false;
			}

			// Only this path sets result to true.
			result = true;
			Close();
		}

		private void button_cancel_Click(object sender, EventArgs e)
		{
			// Closing with the window's close box skips both handlers, so result keeps whatever
			// value it already had.
			result = false;
			Close();
		}

		private void ConclusionForm_Load(object sender, EventArgs e)
		{
			// The remarks are view-only while an approval is asked for.
			richTextBox_reason.ReadOnly = true;

			// Without the approval choice only the remarks stay editable; the choice controls are
			// dropped and the buttons move up from y=200 to 134, with the form 80 pixels shorter.
			if (!ShowApproe)
			{
				richTextBox_reason.ReadOnly = false;

				Controls.Remove(radioGroup1);
				Controls.Remove(richTextBox_reback);
				Controls.Remove(radioButton_Agree);
				Controls.Remove(radioButton_reback);

				button_sure.Location = new System.Drawing.Point(206, 134);
				button_cancel.Location = new System.Drawing.Point(327, 134);

				this.Height -= 80;
			}

			// DeliverManager must be set before the form loads; its stored texts fill both boxes.
			richTextBox_reason.Text = DeliverManager.ConclusionMark;
			richTextBox_reback.Text = DeliverManager.ConclusionReback;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConclusionForm));
			this.richTextBox_reason = new System.Windows.Forms.RichTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.button_cancel = new DevExpress.XtraEditors.SimpleButton();
			this.richTextBox_reback = new System.Windows.Forms.RichTextBox();
			this.radioButton_reback = new System.Windows.Forms.RadioButton();
			this.radioButton_Agree = new System.Windows.Forms.RadioButton();
			this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
			this.button_sure = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// richTextBox_reason
			// 
			this.richTextBox_reason.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.richTextBox_reason.Location = new System.Drawing.Point(107, 8);
			this.richTextBox_reason.Name = "richTextBox_reason";
			this.richTextBox_reason.Size = new System.Drawing.Size(482, 80);
			this.richTextBox_reason.TabIndex = 21;
			this.richTextBox_reason.Text = "";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(59, 12);
			this.label1.TabIndex = 22;
			this.label1.Text = "审核备注:";
			// 
			// button_cancel
			// 
			this.button_cancel.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.button_cancel.Location = new System.Drawing.Point(327, 200);
			this.button_cancel.Name = "button_cancel";
			this.button_cancel.Size = new System.Drawing.Size(92, 23);
			this.button_cancel.TabIndex = 28;
			this.button_cancel.Text = "取消";
			this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
			// 
			// richTextBox_reback
			// 
			this.richTextBox_reback.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.richTextBox_reback.Location = new System.Drawing.Point(107, 104);
			this.richTextBox_reback.Name = "richTextBox_reback";
			this.richTextBox_reback.Size = new System.Drawing.Size(482, 80);
			this.richTextBox_reback.TabIndex = 27;
			this.richTextBox_reback.Text = "";
			// 
			// radioButton_reback
			// 
			this.radioButton_reback.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.radioButton_reback.AutoSize = true;
			this.radioButton_reback.Location = new System.Drawing.Point(21, 151);
			this.radioButton_reback.Name = "radioButton_reback";
			this.radioButton_reback.Size = new System.Drawing.Size(47, 16);
			this.radioButton_reback.TabIndex = 26;
			this.radioButton_reback.Text = "打回";
			this.radioButton_reback.UseVisualStyleBackColor = true;
			// 
			// radioButton_Agree
			// 
			this.radioButton_Agree.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.radioButton_Agree.AutoSize = true;
			this.radioButton_Agree.Location = new System.Drawing.Point(21, 117);
			this.radioButton_Agree.Name = "radioButton_Agree";
			this.radioButton_Agree.Size = new System.Drawing.Size(47, 16);
			this.radioButton_Agree.TabIndex = 25;
			this.radioButton_Agree.Text = "通过";
			this.radioButton_Agree.UseVisualStyleBackColor = true;
			// 
			// radioGroup1
			// 
			this.radioGroup1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.radioGroup1.Location = new System.Drawing.Point(12, 104);
			this.radioGroup1.Name = "radioGroup1";
			this.radioGroup1.Size = new System.Drawing.Size(89, 80);
			this.radioGroup1.TabIndex = 24;
			// 
			// button_sure
			// 
			this.button_sure.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.button_sure.Location = new System.Drawing.Point(206, 200);
			this.button_sure.Name = "button_sure";
			this.button_sure.Size = new System.Drawing.Size(92, 23);
			this.button_sure.TabIndex = 23;
			this.button_sure.Text = "确认";
			this.button_sure.Click += new System.EventHandler(this.button_sure_Click);
			// 
			// ConclusionForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(601, 235);
			this.Controls.Add(this.button_cancel);
			this.Controls.Add(this.richTextBox_reback);
			this.Controls.Add(this.radioButton_reback);
			this.Controls.Add(this.radioButton_Agree);
			this.Controls.Add(this.radioGroup1);
			this.Controls.Add(this.button_sure);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.richTextBox_reason);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ConclusionForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "发货审核";
			this.Load += new System.EventHandler(this.ConclusionForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
