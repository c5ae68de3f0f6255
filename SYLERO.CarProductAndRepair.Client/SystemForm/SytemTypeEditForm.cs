/*
 * Dialog that creates or edits a SystemInerType. On Load, btnFunction decides the setup: 增加 shows
 * a watermark hint, and 编辑 preloads the radio choice and name from SystemInerType. Confirm
 * requires a name, writes the name and chosen type into SystemInerType (creating it if null), sets
 * IsButontOk to true and closes. Cancel sets IsButontOk to false. Results are exposed through
 * these public properties after the dialog closes.
 */
using SYLERO.CarManager.Client;
using SYLERO.CarManager.Model.Enums;
using SYLERO.CarProductAndRepair.Model;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarProductAndRepair.Client.PublicControl;

namespace SYLERO.CarProductAndRepair.Client.SystemForm
{
    public class SytemTypeEditForm : Form
    {
        private RadioGroup radioGroup1;
        private Label label1;
        private RadioButton radioButton_YJ;
        private RadioButton radioButton_RJ;
        private RadioButton radioButton_WD;
        private RadioButton radioButton_RW;
        private TextEdit textBox_TypeName;
        private Label label2;
        private SimpleButton button_sure;
        private SimpleButton button_cancel;
        private IContainer components = null;

        /// <summary>
        /// 当前要编缉的
        /// </summary>
        public SystemInerType SystemInerType { get; set; }
        /// <summary>
        /// 编辑功能
        /// </summary>
        public BtnFunctionType btnFunction { get; set; }
        /// <summary>
        /// 确认保存按钮
        /// </summary>
        public bool IsButontOk { get; set; }
        public void SetWatermarking(string content)
        {
            TextBoxTools.SetWatermark(textBox_TypeName, content);
        }
        public SytemTypeEditForm()
        {
            InitializeComponent();
        }

        private void button_sure_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBox_TypeName.Text))
            {
                XtraMessageBox.Show("分组名称未填写");
                return;
            }

            // In add mode a new instance is created here; in edit mode the caller's instance is
            // changed in place.
            if (SystemInerType == null) SystemInerType = new SystemInerType();

            SystemInerType.Name = textBox_TypeName.Text;
            SystemInerType.Type = GetInrgroupType();

            // Closing from the title bar skips both handlers, so IsButontOk keeps its previous
            // value, false on a fresh form.
            IsButontOk = true;

            this.Close();
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            IsButontOk = false;
            this.Close();
        }

        private void SytemTypeEditForm_Load(object sender, EventArgs e)
        {
            // Any other btnFunction value leaves the form blank.
            switch (btnFunction)
            {
                case BtnFunctionType.增加:
                    SetWatermarking("请在此输入 [新增] 类型名称");
                    break;
                case BtnFunctionType.编辑:
                    // Edit mode requires SystemInerType to be set before Load, or reading Type
                    // throws. A type matching no case leaves every radio button unchecked.
                    switch (SystemInerType.Type)
                    {
                        case InrgroupType.硬件:
                            radioButton_YJ.Checked = true;
                            break;
                        case InrgroupType.软件:
                            radioButton_RJ.Checked = true;
                            break;
                        case InrgroupType.文档:
                            radioButton_WD.Checked = true;
                            break;
                        case InrgroupType.任务:
                            radioButton_RW.Checked = true;
                            break;
                    }

                    textBox_TypeName.Text = SystemInerType.Name;
                    break;
            }
        }



        /// <summary>
        /// 获取分组类型
        /// </summary>
        /// <returns></returns>
        private InrgroupType GetInrgroupType()
        {
            // Checks run in the order 软件, 任务, 文档, with 硬件 as the fallback. Since no button is
            // checked by default, confirming a new group without choosing a type saves 硬件.
            if (radioButton_RJ.Checked) return InrgroupType.软件;
            if (radioButton_RW.Checked) return InrgroupType.任务;
            if (radioButton_WD.Checked) return InrgroupType.文档;
            return InrgroupType.硬件;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SytemTypeEditForm));
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButton_YJ = new System.Windows.Forms.RadioButton();
            this.radioButton_RJ = new System.Windows.Forms.RadioButton();
            this.radioButton_WD = new System.Windows.Forms.RadioButton();
            this.radioButton_RW = new System.Windows.Forms.RadioButton();
            this.textBox_TypeName = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.button_sure = new DevExpress.XtraEditors.SimpleButton();
            this.button_cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_TypeName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(12, 42);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Size = new System.Drawing.Size(368, 39);
            this.radioGroup1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "分组类型:";
            // 
            // radioButton_YJ
            // 
            this.radioButton_YJ.AutoSize = true;
            this.radioButton_YJ.Location = new System.Drawing.Point(34, 52);
            this.radioButton_YJ.Name = "radioButton_YJ";
            this.radioButton_YJ.Size = new System.Drawing.Size(47, 16);
            this.radioButton_YJ.TabIndex = 2;
            this.radioButton_YJ.TabStop = true;
            this.radioButton_YJ.Text = "硬件";
            this.radioButton_YJ.UseVisualStyleBackColor = true;
            // 
            // radioButton_RJ
            // 
            this.radioButton_RJ.AutoSize = true;
            this.radioButton_RJ.Location = new System.Drawing.Point(122, 52);
            this.radioButton_RJ.Name = "radioButton_RJ";
            this.radioButton_RJ.Size = new System.Drawing.Size(47, 16);
            this.radioButton_RJ.TabIndex = 3;
            this.radioButton_RJ.TabStop = true;
            this.radioButton_RJ.Text = "软件";
            this.radioButton_RJ.UseVisualStyleBackColor = true;
            // 
            // radioButton_WD
            // 
            this.radioButton_WD.AutoSize = true;
            this.radioButton_WD.Location = new System.Drawing.Point(215, 52);
            this.radioButton_WD.Name = "radioButton_WD";
            this.radioButton_WD.Size = new System.Drawing.Size(47, 16);
            this.radioButton_WD.TabIndex = 4;
            this.radioButton_WD.TabStop = true;
            this.radioButton_WD.Text = "文档";
            this.radioButton_WD.UseVisualStyleBackColor = true;
            // 
            // radioButton_RW
            // 
            this.radioButton_RW.AutoSize = true;
            this.radioButton_RW.Location = new System.Drawing.Point(308, 52);
            this.radioButton_RW.Name = "radioButton_RW";
            this.radioButton_RW.Size = new System.Drawing.Size(47, 16);
            this.radioButton_RW.TabIndex = 5;
            this.radioButton_RW.TabStop = true;
            this.radioButton_RW.Text = "任务";
            this.radioButton_RW.UseVisualStyleBackColor = true;
            // 
            // textBox_TypeName
            // 
            this.textBox_TypeName.Location = new System.Drawing.Point(12, 120);
            this.textBox_TypeName.Name = "textBox_TypeName";
            this.textBox_TypeName.Size = new System.Drawing.Size(368, 20);
            this.textBox_TypeName.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 102);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "分组名称:";
            // 
            // button_sure
            // 
            this.button_sure.Location = new System.Drawing.Point(105, 162);
            this.button_sure.Name = "button_sure";
            this.button_sure.Size = new System.Drawing.Size(75, 23);
            this.button_sure.TabIndex = 8;
            this.button_sure.Text = "确认（&S）";
            this.button_sure.Click += new System.EventHandler(this.button_sure_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(205, 162);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 9;
            this.button_cancel.Text = "取消（&C）";
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // SytemTypeEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(393, 200);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.button_sure);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox_TypeName);
            this.Controls.Add(this.radioButton_RW);
            this.Controls.Add(this.radioButton_WD);
            this.Controls.Add(this.radioButton_RJ);
            this.Controls.Add(this.radioButton_YJ);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.radioGroup1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SytemTypeEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "创建分组";
            this.Load += new System.EventHandler(this.SytemTypeEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_TypeName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
