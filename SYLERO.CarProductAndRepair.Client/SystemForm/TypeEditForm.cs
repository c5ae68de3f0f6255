/*
 * Dialog for entering a type name. The caller sets TypeName, btnFunction and LabelVisible before
 * showing it, and reads TypeName and IsButontOk after it closes. On Load, btnFunction picks the
 * tip text and colour. LabelVisible alone decides at the end of Load whether the tip is shown.
 * Both buttons record the choice in IsButontOk and close the form.
 */
using SYLERO.CarManager.Model.Enums;
using SYLERO.CarProductAndRepair.Client.PublicControl;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SYLERO.CarProductAndRepair.Client.SystemForm
{
    /// <summary>
    /// 类型编辑工具窗口
    /// </summary>
    public partial class TypeEditForm : Form
    {
        /// <summary>
        /// 上级节点名称
        /// </summary>
        public string TypeName
        {
            // Reads the editor's live text, so after closing it holds what the user typed.
            get
            {
                return this.textBox_TypeName.Text;
            }
            set 
            {
                this.textBox_TypeName.Text = value;
            }
        }
        /// <summary>
        /// 当前按钮被 触发类型
        /// </summary>
        public BtnFunctionType btnFunction { get; set; }

        public string Label_type
        {
            set { label_type.Text = value; }
        }




        /// <summary>
        /// 默认是不显示
        /// </summary>
        public bool LabelVisible { get; set; }   
     
         /// <summary>
        /// 确定按钮是否被点击
        /// </summary>
        public bool IsButontOk { get; set; }

        public TypeEditForm()
        {
            InitializeComponent();
            // The tip stays hidden unless a caller sets this to true before Load runs.
            this.LabelVisible = false;
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            this.IsButontOk = true;
            // Set before Close so the caller can read the result after the form closes.
            this.Close();
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.IsButontOk = false;
            this.Close();
        }


        /// <summary>
        /// 设置水印
        /// </summary>
        /// <param name="content"></param>
        public void SetWatermarking(string content)
        {
            TextBoxTools.SetWatermark(this.textBox_TypeName, content);
        }

        private void TypeEditForm_Load(object sender, EventArgs e)
        {
            switch (this.btnFunction)
            { 
                case BtnFunctionType.add:
                    // TypeName is read here, before the box may be cleared below, so the tip shows
                    // the value the caller passed in; empty text gives the top-level message, and
                    // any other text is appended to the prefix.
                    if (TypeName=="")
                    { 
                        this.label_Tip.Text = "该节点为顶级节点";
                    }
                    else 
                        this.label_Tip.Text = "当前节点为:" + TypeName;
                    this.label_Tip.ForeColor = System.Drawing.Color.Tomato;
                    // Builds a font from the current one, keeping its family and size and adding
                    // Bold to its style.
                    this.label_Tip.Font = new System.Drawing.Font(this.label_Tip.Font, this.label_Tip.Font.Style | System.Drawing.FontStyle.Bold);   
                    // Callers showing the tip pass the parent's name in TypeName; the box itself starts empty.
                    // The modify callers that leave btnFunction at its default keep the name they set.
                    if (this.LabelVisible)
                        this.textBox_TypeName.Text = string.Empty;
                    SetWatermarking("请在此输入 [新增] 类型名称");//小水印
                    break;
                case BtnFunctionType.edit:
                    this.label_Tip.Text = "当前编辑节点节点为:" + TypeName;
                    this.label_Tip.ForeColor = System.Drawing.Color.LightSeaGreen;
                    this.label_Tip.Font = new System.Drawing.Font(this.label_Tip.Font, this.label_Tip.Font.Style | System.Drawing.FontStyle.Bold);
                    break;
                default:
                    // When LabelVisible is true, the check after the switch shows the tip again.
                    this.label_Tip.Hide();
                    break;
            }            

            if (!this.LabelVisible)
                this.label_Tip.Hide();
            else
                this.label_Tip.Show();
        }     
    }
}
