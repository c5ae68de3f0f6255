namespace SYLERO.CarManager.Client.StorageListForm.Borrow
{
	partial class BorrowMainForm
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BorrowMainForm));
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.deviceTree = new SYLERO.CarManager.Client.PublicCtl.DeviceTree();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.close_simpleButton = new DevExpress.XtraEditors.SimpleButton();
			this.print_simpleButton = new DevExpress.XtraEditors.SimpleButton();
			this.export_simpleButton = new DevExpress.XtraEditors.SimpleButton();
			this.submit_simpleButton = new DevExpress.XtraEditors.SimpleButton();
			this.save_simpleButton = new DevExpress.XtraEditors.SimpleButton();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.deviceTree);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
			this.splitContainer1.Size = new System.Drawing.Size(1037, 578);
			this.splitContainer1.SplitterDistance = 331;
			this.splitContainer1.TabIndex = 0;
			// 
			// deviceTree
			// 
			this.deviceTree.Dock = System.Windows.Forms.DockStyle.Fill;
			this.deviceTree.Header = "物料类型";
			this.deviceTree.IsCanChecked = false;
			this.deviceTree.Location = new System.Drawing.Point(0, 0);
			this.deviceTree.Name = "deviceTree";
			this.deviceTree.Size = new System.Drawing.Size(331, 578);
			this.deviceTree.TabIndex = 0;
			this.deviceTree.treeSource = null;
			this.deviceTree.TreeNodeDoubleClick += new SYLERO.CarManager.Client.PublicCtl.DeviceTree.TreeNodeDoubleClickHandel(this.deviceTree_TreeNodeDoubleClick);
			// 
			// splitContainer2
			// 
			this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.splitContainer2.Location = new System.Drawing.Point(0, 0);
			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.Controls.Add(this.close_simpleButton);
			this.splitContainer2.Panel2.Controls.Add(this.print_simpleButton);
			this.splitContainer2.Panel2.Controls.Add(this.export_simpleButton);
			this.splitContainer2.Panel2.Controls.Add(this.submit_simpleButton);
			this.splitContainer2.Panel2.Controls.Add(this.save_simpleButton);
			this.splitContainer2.Size = new System.Drawing.Size(702, 578);
			this.splitContainer2.SplitterDistance = 527;
			this.splitContainer2.TabIndex = 0;
			// 
			// close_simpleButton
			// 
			this.close_simpleButton.Location = new System.Drawing.Point(170, 13);
			this.close_simpleButton.Name = "close_simpleButton";
			this.close_simpleButton.Size = new System.Drawing.Size(75, 23);
			this.close_simpleButton.TabIndex = 1;
			this.close_simpleButton.Text = "关闭(&C)";
			this.close_simpleButton.Click += new System.EventHandler(this.close_simpleButton_Click);
			// 
			// print_simpleButton
			// 
			this.print_simpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.print_simpleButton.Location = new System.Drawing.Point(536, 13);
			this.print_simpleButton.Name = "print_simpleButton";
			this.print_simpleButton.Size = new System.Drawing.Size(75, 23);
			this.print_simpleButton.TabIndex = 2;
			this.print_simpleButton.Text = "打印(&P)";
			this.print_simpleButton.Click += new System.EventHandler(this.print_simpleButton_Click);
			// 
			// export_simpleButton
			// 
			this.export_simpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.export_simpleButton.Location = new System.Drawing.Point(617, 13);
			this.export_simpleButton.Name = "export_simpleButton";
			this.export_simpleButton.Size = new System.Drawing.Size(75, 23);
			this.export_simpleButton.TabIndex = 3;
			this.export_simpleButton.Text = "导出(&E)";
			this.export_simpleButton.Click += new System.EventHandler(this.export_simpleButton_Click);
			// 
			// submit_simpleButton
			// 
			this.submit_simpleButton.Location = new System.Drawing.Point(89, 13);
			this.submit_simpleButton.Name = "submit_simpleButton";
			this.submit_simpleButton.Size = new System.Drawing.Size(75, 23);
			this.submit_simpleButton.TabIndex = 4;
			this.submit_simpleButton.Text = "提交(&R)";
			this.submit_simpleButton.Click += new System.EventHandler(this.submit_simpleButton_Click);
			// 
			// save_simpleButton
			// 
			this.save_simpleButton.Location = new System.Drawing.Point(8, 13);
			this.save_simpleButton.Name = "save_simpleButton";
			this.save_simpleButton.Size = new System.Drawing.Size(75, 23);
			this.save_simpleButton.TabIndex = 5;
			this.save_simpleButton.Text = "保存(&S)";
			this.save_simpleButton.Click += new System.EventHandler(this.save_simpleButton_Click);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
			// 
			// BorrowMainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1037, 578);
			this.Controls.Add(this.splitContainer1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "BorrowMainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "借料单";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BorrowMainForm_FormClosed);
			this.Load += new System.EventHandler(this.BorrowMainForm_Load);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.splitContainer2.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
			this.splitContainer2.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.SplitContainer splitContainer1;
		private SYLERO.CarManager.Client.PublicCtl.DeviceTree deviceTree;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.SplitContainer splitContainer2;
		private DevExpress.XtraEditors.SimpleButton close_simpleButton;
		private DevExpress.XtraEditors.SimpleButton print_simpleButton;
		private DevExpress.XtraEditors.SimpleButton export_simpleButton;
		private DevExpress.XtraEditors.SimpleButton submit_simpleButton;
		private DevExpress.XtraEditors.SimpleButton save_simpleButton;
	}
}
