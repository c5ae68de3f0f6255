using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SYLERO.CarProductAndRepair.Client.DeliverManager
{
    partial class DeliverManagerControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.xtraScrollableControl3 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.label_Knot = new SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl();
            this.label6 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label_Checked = new SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl();
            this.label4 = new System.Windows.Forms.Label();
            this.label_Deliver = new SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl();
            this.label10 = new System.Windows.Forms.Label();
            this.label_OutStore = new SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl();
            this.label2 = new System.Windows.Forms.Label();
            this.label_approve = new SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl();
            this.label1 = new System.Windows.Forms.Label();
            this.label_Submit = new SYLERO.CarProductAndRepair.Client.ScheduleForm.ProductionProcessControl();
            this.deliverDetailControl1 = new SYLERO.CarProductAndRepair.Client.DeliverManager.DeliverDetailControl();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.xtraScrollableControl3.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.IsSplitterFixed = true;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            this.splitContainerControl2.Panel1.Controls.Add(this.panel1);
            this.splitContainerControl2.Panel1.MinSize = 110;
            this.splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.Controls.Add(this.deliverDetailControl1);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(1330, 792);
            this.splitContainerControl2.SplitterPosition = 170;
            this.splitContainerControl2.TabIndex = 3;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.xtraScrollableControl3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(170, 792);
            this.panel1.TabIndex = 0;
            // 
            // xtraScrollableControl3
            // 
            this.xtraScrollableControl3.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.xtraScrollableControl3.Appearance.Options.UseBackColor = true;
            this.xtraScrollableControl3.Controls.Add(this.label5);
            this.xtraScrollableControl3.Controls.Add(this.label3);
            this.xtraScrollableControl3.Controls.Add(this.label_Knot);
            this.xtraScrollableControl3.Controls.Add(this.label6);
            this.xtraScrollableControl3.Controls.Add(this.panel6);
            this.xtraScrollableControl3.Controls.Add(this.label4);
            this.xtraScrollableControl3.Controls.Add(this.label_Deliver);
            this.xtraScrollableControl3.Controls.Add(this.label10);
            this.xtraScrollableControl3.Controls.Add(this.label_OutStore);
            this.xtraScrollableControl3.Controls.Add(this.label2);
            this.xtraScrollableControl3.Controls.Add(this.label_approve);
            this.xtraScrollableControl3.Controls.Add(this.label1);
            this.xtraScrollableControl3.Controls.Add(this.label_Submit);
            this.xtraScrollableControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl3.FireScrollEventOnMouseWheel = true;
            this.xtraScrollableControl3.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl3.Name = "xtraScrollableControl3";
            this.xtraScrollableControl3.Size = new System.Drawing.Size(170, 792);
            this.xtraScrollableControl3.TabIndex = 3;
            // 
            // label_Knot
            // 
            this.label_Knot.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_Knot.LableBackColor = System.Drawing.Color.White;
            this.label_Knot.Location = new System.Drawing.Point(0, 580);
            this.label_Knot.MinimumSize = new System.Drawing.Size(120, 35);
            this.label_Knot.Model = "模块：产品管理->发货任务管理";
            this.label_Knot.Name = "label_Knot";
            this.label_Knot.OpearName = "操作:管理员";
            this.label_Knot.ProgressName = "发货审核";
            this.label_Knot.Size = new System.Drawing.Size(170, 85);
            this.label_Knot.TabIndex = 92;
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(0, 549);
            this.label6.MinimumSize = new System.Drawing.Size(120, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(170, 31);
            this.label6.TabIndex = 85;
            this.label6.Text = "↓";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label_Checked);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 464);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(170, 85);
            this.panel6.TabIndex = 84;
            // 
            // label_Checked
            // 
            this.label_Checked.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Checked.LableBackColor = System.Drawing.Color.White;
            this.label_Checked.Location = new System.Drawing.Point(0, 0);
            this.label_Checked.MinimumSize = new System.Drawing.Size(140, 41);
            this.label_Checked.Model = "产品管理->发货任务管理";
            this.label_Checked.Name = "label_Checked";
            this.label_Checked.OpearName = "操作：发货人员";
            this.label_Checked.ProgressName = "签收";
            this.label_Checked.Size = new System.Drawing.Size(170, 85);
            this.label_Checked.TabIndex = 65;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(0, 433);
            this.label4.MinimumSize = new System.Drawing.Size(120, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(170, 31);
            this.label4.TabIndex = 83;
            this.label4.Text = "↓";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Deliver
            // 
            this.label_Deliver.BackColor = System.Drawing.SystemColors.Control;
            this.label_Deliver.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_Deliver.LableBackColor = System.Drawing.Color.White;
            this.label_Deliver.Location = new System.Drawing.Point(0, 348);
            this.label_Deliver.MinimumSize = new System.Drawing.Size(140, 41);
            this.label_Deliver.Model = "模块：产品管理->发货任务管理";
            this.label_Deliver.Name = "label_Deliver";
            this.label_Deliver.OpearName = "操作：发货人员";
            this.label_Deliver.ProgressName = "发货";
            this.label_Deliver.Size = new System.Drawing.Size(170, 85);
            this.label_Deliver.TabIndex = 52;
            // 
            // label10
            // 
            this.label10.Dock = System.Windows.Forms.DockStyle.Top;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(0, 317);
            this.label10.MinimumSize = new System.Drawing.Size(120, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(170, 31);
            this.label10.TabIndex = 51;
            this.label10.Text = "↓";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_OutStore
            // 
            this.label_OutStore.BackColor = System.Drawing.SystemColors.Control;
            this.label_OutStore.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_OutStore.LableBackColor = System.Drawing.Color.White;
            this.label_OutStore.Location = new System.Drawing.Point(0, 232);
            this.label_OutStore.MinimumSize = new System.Drawing.Size(140, 41);
            this.label_OutStore.Model = "模块：库存管理->出库审核";
            this.label_OutStore.Name = "label_OutStore";
            this.label_OutStore.OpearName = "操作：库管员";
            this.label_OutStore.ProgressName = "审核出库";
            this.label_OutStore.Size = new System.Drawing.Size(170, 85);
            this.label_OutStore.TabIndex = 50;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(0, 201);
            this.label2.MinimumSize = new System.Drawing.Size(120, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(170, 31);
            this.label2.TabIndex = 49;
            this.label2.Text = "↓";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_approve
            // 
            this.label_approve.BackColor = System.Drawing.SystemColors.Control;
            this.label_approve.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_approve.LableBackColor = System.Drawing.Color.White;
            this.label_approve.Location = new System.Drawing.Point(0, 116);
            this.label_approve.MinimumSize = new System.Drawing.Size(140, 41);
            this.label_approve.Model = "模块：产品管理->发货任务管理";
            this.label_approve.Name = "label_approve";
            this.label_approve.OpearName = "操作：管理员";
            this.label_approve.ProgressName = "发货任务审批";
            this.label_approve.Size = new System.Drawing.Size(170, 85);
            this.label_approve.TabIndex = 48;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(0, 85);
            this.label1.MinimumSize = new System.Drawing.Size(120, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(170, 31);
            this.label1.TabIndex = 47;
            this.label1.Text = "↓";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Submit
            // 
            this.label_Submit.BackColor = System.Drawing.SystemColors.Control;
            this.label_Submit.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_Submit.LableBackColor = System.Drawing.Color.White;
            this.label_Submit.Location = new System.Drawing.Point(0, 0);
            this.label_Submit.MinimumSize = new System.Drawing.Size(0, 41);
            this.label_Submit.Model = "模块：产品管理->发货任务管理";
            this.label_Submit.Name = "label_Submit";
            this.label_Submit.OpearName = "操作：提报人";
            this.label_Submit.ProgressName = "发货任务提交";
            this.label_Submit.Size = new System.Drawing.Size(170, 85);
            this.label_Submit.TabIndex = 46;
            // 
            // deliverDetailControl1
            // 
            this.deliverDetailControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deliverDetailControl1.Location = new System.Drawing.Point(0, 0);
            this.deliverDetailControl1.Name = "deliverDetailControl1";
            this.deliverDetailControl1.Size = new System.Drawing.Size(1155, 792);
            this.deliverDetailControl1.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(92, 94);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 14);
            this.label3.TabIndex = 93;
            this.label3.Text = "审批";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(94, 558);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 14);
            this.label5.TabIndex = 94;
            this.label5.Text = "审核";
            // 
            // DeliverManagerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl2);
            this.Name = "DeliverManagerControl";
            this.Size = new System.Drawing.Size(1330, 792);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.xtraScrollableControl3.ResumeLayout(false);
            this.xtraScrollableControl3.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private SplitContainerControl splitContainerControl2;
        private Panel panel1;
        private XtraScrollableControl xtraScrollableControl3;
        private ScheduleForm.ProductionProcessControl label_Knot;
        private Label label6;
        private Panel panel6;
        private Label label3;
        private ScheduleForm.ProductionProcessControl label_Checked;
        private Label label4;
        private ScheduleForm.ProductionProcessControl label_Deliver;
        private Label label10;
        private ScheduleForm.ProductionProcessControl label_OutStore;
        private Label label2;
        private ScheduleForm.ProductionProcessControl label_approve;
        private Label label1;
        private ScheduleForm.ProductionProcessControl label_Submit;
        private DeliverDetailControl deliverDetailControl1;
        private Label label5;
    }
}
