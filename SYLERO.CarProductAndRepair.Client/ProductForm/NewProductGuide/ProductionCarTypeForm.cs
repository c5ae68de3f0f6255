/*
 * First step of creating a production project: three radio buttons choose a new platform car, an
 * existing car or none. Next opens ProductionDetailForm for an empty ProductionInfo, with
 * IsHaveCar and IsExist set from that choice.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SYLERO.CarProductAndRepair.Client.ProductForm.NewProductGuide
{
    /// <summary>
    /// 新建生产项目向导：先选平台车情况，再打开生产项目编辑
    /// </summary>
    public class ProductionCarTypeForm : Form
    {
        private RadioButton radioButton_new;
        private RadioButton radioButton_exist;
        private RadioButton radioButton_none;
        private SimpleButton simpleButton_next;

        public ProductionCarTypeForm()
        {
            InitializeComponent();
        }

        private void simpleButton_next_Click(object sender, EventArgs e)
        {
            var form = new ProductionDetailForm();
            form.SetProductionInfo(new SYLERO.CarProductAndRepair.Model.ProductionInfo());
            form.IsHaveCar = !radioButton_none.Checked;
            form.IsExist = radioButton_exist.Checked;
            // The wizard is hidden while the detail form runs modally, then closed once it
            // returns, so it ends whatever the outcome.
            Hide();
            form.ShowDialog();
            Close();
        }

        private void InitializeComponent()
        {
            this.radioButton_new = new RadioButton();
            this.radioButton_exist = new RadioButton();
            this.radioButton_none = new RadioButton();
            this.simpleButton_next = new SimpleButton();
            this.SuspendLayout();
            this.radioButton_new.Location = new System.Drawing.Point(30, 20);
            this.radioButton_new.Size = new System.Drawing.Size(250, 24);
            this.radioButton_new.Text = "新平台车（选择平台型号）";
            this.radioButton_new.Checked = true;
            this.radioButton_exist.Location = new System.Drawing.Point(30, 50);
            this.radioButton_exist.Size = new System.Drawing.Size(250, 24);
            this.radioButton_exist.Text = "已有车辆（选择车号）";
            this.radioButton_none.Location = new System.Drawing.Point(30, 80);
            this.radioButton_none.Size = new System.Drawing.Size(250, 24);
            this.radioButton_none.Text = "无平台车";
            this.simpleButton_next.Location = new System.Drawing.Point(205, 115);
            this.simpleButton_next.Size = new System.Drawing.Size(75, 28);
            this.simpleButton_next.Text = "下一步";
            this.simpleButton_next.Click += new EventHandler(this.simpleButton_next_Click);
            this.ClientSize = new System.Drawing.Size(300, 155);
            this.Controls.Add(this.radioButton_new);
            this.Controls.Add(this.radioButton_exist);
            this.Controls.Add(this.radioButton_none);
            this.Controls.Add(this.simpleButton_next);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ProductionCarTypeForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "新建生产项目";
            this.ResumeLayout(false);
        }
    }
}
