namespace SYLERO.CarProductAndRepair.Client.DeliverManager
{
	partial class VoidApproveForm
	{
		private System.ComponentModel.IContainer components = null;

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
			this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
			this.button_cancel = new DevExpress.XtraEditors.SimpleButton();
			this.richTextBox1 = new System.Windows.Forms.RichTextBox();
			this.radioButton_reback = new System.Windows.Forms.RadioButton();
			this.radioButton_Agree = new System.Windows.Forms.RadioButton();
			this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
			this.button_sure = new DevExpress.XtraEditors.SimpleButton();
			this.label1 = new System.Windows.Forms.Label();
			this.richTextBox_reason = new System.Windows.Forms.RichTextBox();
			this.deliverDetailControl1 = new DeliverDetailControl();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			this.splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// splitContainerControl1
			// 
			this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
			this.splitContainerControl1.Horizontal = false;
			this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
			this.splitContainerControl1.Name = "splitContainerControl1";
			this.splitContainerControl1.Panel1.Controls.Add(this.deliverDetailControl1);
			this.splitContainerControl1.Panel1.Text = "Panel1";
			this.splitContainerControl1.Panel2.Controls.Add(this.button_cancel);
			this.splitContainerControl1.Panel2.Controls.Add(this.richTextBox1);
			this.splitContainerControl1.Panel2.Controls.Add(this.radioButton_reback);
			this.splitContainerControl1.Panel2.Controls.Add(this.radioButton_Agree);
			this.splitContainerControl1.Panel2.Controls.Add(this.radioGroup1);
			this.splitContainerControl1.Panel2.Controls.Add(this.button_sure);
			this.splitContainerControl1.Panel2.Controls.Add(this.label1);
			this.splitContainerControl1.Panel2.Controls.Add(this.richTextBox_reason);
			this.splitContainerControl1.Panel2.Text = "Panel2";
			this.splitContainerControl1.Size = new System.Drawing.Size(684, 761);
			this.splitContainerControl1.SplitterPosition = 190;
			this.splitContainerControl1.TabIndex = 3;
			this.splitContainerControl1.Text = "splitContainerControl1";
			// 
			// button_cancel
			// 
			this.button_cancel.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.button_cancel.Location = new System.Drawing.Point(584, 144);
			this.button_cancel.Name = "button_cancel";
			this.button_cancel.Size = new System.Drawing.Size(92, 23);
			this.button_cancel.TabIndex = 28;
			this.button_cancel.Text = "取消";
			this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
			// 
			// richTextBox1
			// 
			this.richTextBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.richTextBox1.Location = new System.Drawing.Point(111, 97);
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.Size = new System.Drawing.Size(467, 80);
			this.richTextBox1.TabIndex = 27;
			this.richTextBox1.Text = "";
			// 
			// radioButton_reback
			// 
			this.radioButton_reback.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.radioButton_reback.AutoSize = true;
			this.radioButton_reback.Location = new System.Drawing.Point(20, 144);
			this.radioButton_reback.Name = "radioButton_reback";
			this.radioButton_reback.Size = new System.Drawing.Size(73, 18);
			this.radioButton_reback.TabIndex = 26;
			this.radioButton_reback.Text = "打回修改";
			this.radioButton_reback.UseVisualStyleBackColor = true;
			// 
			// radioButton_Agree
			// 
			this.radioButton_Agree.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.radioButton_Agree.AutoSize = true;
			this.radioButton_Agree.Location = new System.Drawing.Point(20, 110);
			this.radioButton_Agree.Name = "radioButton_Agree";
			this.radioButton_Agree.Size = new System.Drawing.Size(49, 18);
			this.radioButton_Agree.TabIndex = 25;
			this.radioButton_Agree.Text = "通过";
			this.radioButton_Agree.UseVisualStyleBackColor = true;
			// 
			// radioGroup1
			// 
			this.radioGroup1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.radioGroup1.Location = new System.Drawing.Point(16, 97);
			this.radioGroup1.Name = "radioGroup1";
			this.radioGroup1.Size = new System.Drawing.Size(89, 80);
			this.radioGroup1.TabIndex = 24;
			// 
			// button_sure
			// 
			this.button_sure.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.button_sure.Location = new System.Drawing.Point(584, 110);
			this.button_sure.Name = "button_sure";
			this.button_sure.Size = new System.Drawing.Size(92, 23);
			this.button_sure.TabIndex = 23;
			this.button_sure.Text = "确认";
			this.button_sure.Click += new System.EventHandler(this.button_sure_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(15, 44);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(67, 14);
			this.label1.TabIndex = 22;
			this.label1.Text = "作废原因：";
			// 
			// richTextBox_reason
			// 
			this.richTextBox_reason.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.richTextBox_reason.Location = new System.Drawing.Point(93, 11);
			this.richTextBox_reason.Name = "richTextBox_reason";
			this.richTextBox_reason.Size = new System.Drawing.Size(583, 80);
			this.richTextBox_reason.TabIndex = 20;
			this.richTextBox_reason.Text = "";
			// 
			// deliverDetailControl1
			// 
			this.deliverDetailControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.deliverDetailControl1.IsShowButton = false;
			this.deliverDetailControl1.Location = new System.Drawing.Point(0, 0);
			this.deliverDetailControl1.Name = "deliverDetailControl1";
			this.deliverDetailControl1.Size = new System.Drawing.Size(684, 566);
			this.deliverDetailControl1.TabIndex = 0;
			// 
			// VoidApproveForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(684, 761);
			this.Controls.Add(this.splitContainerControl1);
			this.Name = "VoidApproveForm";
			this.Text = "发货任务作废审批";
			this.Load += new System.EventHandler(this.VoidApproveForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		private DeliverDetailControl deliverDetailControl1;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RichTextBox richTextBox_reason;
		private DevExpress.XtraEditors.SimpleButton button_cancel;
		private System.Windows.Forms.RichTextBox richTextBox1;
		private System.Windows.Forms.RadioButton radioButton_reback;
		private System.Windows.Forms.RadioButton radioButton_Agree;
		private DevExpress.XtraEditors.RadioGroup radioGroup1;
		private DevExpress.XtraEditors.SimpleButton button_sure;
	}
}
