namespace SYLERO.CarProductAndRepair.Client.DeliverManager
{
	partial class VoidAplicationForm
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
			this.deliverDetailControl1 = new DeliverDetailControl();
			this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
			this.label1 = new System.Windows.Forms.Label();
			this.button_cancel = new DevExpress.XtraEditors.SimpleButton();
			this.richTextBox_reason = new System.Windows.Forms.RichTextBox();
			this.button_sure = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			this.splitContainerControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// deliverDetailControl1
			// 
			this.deliverDetailControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.deliverDetailControl1.IsShowButton = false;
			this.deliverDetailControl1.Location = new System.Drawing.Point(0, 0);
			this.deliverDetailControl1.Name = "deliverDetailControl1";
			this.deliverDetailControl1.Size = new System.Drawing.Size(684, 550);
			this.deliverDetailControl1.TabIndex = 0;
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
			this.splitContainerControl1.Panel2.Controls.Add(this.label1);
			this.splitContainerControl1.Panel2.Controls.Add(this.button_cancel);
			this.splitContainerControl1.Panel2.Controls.Add(this.richTextBox_reason);
			this.splitContainerControl1.Panel2.Controls.Add(this.button_sure);
			this.splitContainerControl1.Panel2.Text = "Panel2";
			this.splitContainerControl1.Size = new System.Drawing.Size(684, 709);
			this.splitContainerControl1.SplitterPosition = 154;
			this.splitContainerControl1.TabIndex = 2;
			this.splitContainerControl1.Text = "splitContainerControl1";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(67, 14);
			this.label1.TabIndex = 22;
			this.label1.Text = "作废原因：";
			// 
			// button_cancel
			// 
			this.button_cancel.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.button_cancel.Location = new System.Drawing.Point(317, 117);
			this.button_cancel.Name = "button_cancel";
			this.button_cancel.Size = new System.Drawing.Size(92, 23);
			this.button_cancel.TabIndex = 21;
			this.button_cancel.Text = "取消";
			this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
			// 
			// richTextBox_reason
			// 
			this.richTextBox_reason.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.richTextBox_reason.Location = new System.Drawing.Point(74, 17);
			this.richTextBox_reason.Name = "richTextBox_reason";
			this.richTextBox_reason.Size = new System.Drawing.Size(598, 80);
			this.richTextBox_reason.TabIndex = 20;
			this.richTextBox_reason.Text = "";
			// 
			// button_sure
			// 
			this.button_sure.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.button_sure.Location = new System.Drawing.Point(219, 117);
			this.button_sure.Name = "button_sure";
			this.button_sure.Size = new System.Drawing.Size(92, 23);
			this.button_sure.TabIndex = 16;
			this.button_sure.Text = "确认";
			this.button_sure.Click += new System.EventHandler(this.button_sure_Click);
			// 
			// VoidAplicationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(684, 709);
			this.Controls.Add(this.splitContainerControl1);
			this.Name = "VoidAplicationForm";
			this.Text = "发货任务作废申请";
			this.Load += new System.EventHandler(this.VoidAplicationForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private DeliverDetailControl deliverDetailControl1;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		private DevExpress.XtraEditors.SimpleButton button_cancel;
		private System.Windows.Forms.RichTextBox richTextBox_reason;
		private DevExpress.XtraEditors.SimpleButton button_sure;
		private System.Windows.Forms.Label label1;
	}
}
