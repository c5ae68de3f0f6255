/*
 * Dialog for naming a platform-config group and picking its group kind with radio buttons. Callers
 * may set Content, PlatGroupType or PlatFormConfig and call DisplayStyle or the visibility
 * properties before showing it; Load turns the preset type into a checked radio button and copies
 * Content into the text box. Confirming copies the text and the checked kind into both
 * PlatFormConfig and PlatGroupType, then closes. Every close, by either button or the window
 * itself, first asks for a Yes/No confirmation.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarRepair.Model.Eunm;

namespace SYLERO.CarRepair.Client.PlatformConfig
{
    /// <summary>
    /// 分组类别
    /// </summary>
    public partial class PlatFormDeviceTypeForm : Form
    {
        /// <summary>
        /// Holds the group name; the constructor sets it to an empty string, Load shows it and a
        /// confirmed click overwrites it with the text box value.
        /// </summary>
        private string m_content;

        /// <summary>
        /// 分组类别
        /// </summary>
        public PlatGroupType PlatGroupType
        {
            // Read by Load to pick the initially checked radio button, and rewritten by a
            // confirmed click, so after the dialog closes it holds the chosen kind.
            get { return _platGroupType; }
            set { _platGroupType = value; }
        }

        /// <summary>
        /// 平台配置分组实体
        /// </summary>
        public Model.PlatformConfigGorup PlatFormConfig { get; set; }

        /// <summary>
        /// 设备RadioBut显示隐藏
        /// </summary>
        public bool radioButtonEdit_deviceVisible
        {
            get { return this.radioButton_device.Visible; }
            set
            {
                // Only a false value moves anything: each radio button after this one shifts left
                // by 71 pixels, so the designer position 89 for the document button becomes 18. A
                // true value restores visibility but leaves the other buttons where they are.
                this.radioButton_device.Visible = value;
                if (value == false)
                {
                    // Each call with false subtracts another 71, so hiding twice shifts the later
                    // buttons twice.
                    this.radioButton_docment.Location = new Point(this.radioButton_docment.Location.X - 71, this.radioButton_docment.Location.Y);
                    this.radioButton_argument.Location = new Point(this.radioButton_argument.Location.X - 71, this.radioButton_argument.Location.Y);
                    this.radioButton_software.Location = new Point(this.radioButton_software.Location.X - 71, this.radioButton_software.Location.Y);
                    this.radioButton_Task.Location = new Point(this.radioButton_Task.Location.X - 71, this.radioButton_Task.Location.Y);
                } 
            } 
        }

        /// <summary>
        /// 文档RadioBut显示隐藏
        /// </summary>
        public bool radioButtonEdit_docmentVisible
        {
            get { return this.radioButton_docment.Visible; }
            set
            {
                this.radioButton_docment.Visible = value;
                if (value == false)
                {
                    // Only the buttons to the right of the document button shift; the device
                    // button keeps its place.
                    this.radioButton_argument.Location = new Point(this.radioButton_argument.Location.X - 71, this.radioButton_argument.Location.Y);
                    this.radioButton_software.Location = new Point(this.radioButton_software.Location.X - 71, this.radioButton_software.Location.Y);
                    this.radioButton_Task.Location = new Point(this.radioButton_Task.Location.X - 71, this.radioButton_Task.Location.Y);
                }
            }
        }

        /// <summary>
        /// 参数RadioBut显示隐藏
        /// </summary>
        public bool radioButtonEdit_argumentVisible
        {
            get { return this.radioButton_argument.Visible; }
            set
            {
                this.radioButton_argument.Visible = value;
                if (value == false)
                {
                    // Leaves only the software and task buttons to move, keeping the row packed
                    // after the argument button disappears.
                    this.radioButton_software.Location = new Point(this.radioButton_software.Location.X - 71, this.radioButton_software.Location.Y);
                    this.radioButton_Task.Location = new Point(this.radioButton_Task.Location.X - 71, this.radioButton_Task.Location.Y);
                }
            }
        }

        /// <summary>
        /// 软件RadioBut显示隐藏
        /// </summary>
        public bool radioButtonEdit_softwareVisible
        {
            get { return this.radioButton_software.Visible; }
            set
            {
                this.radioButton_software.Visible = value;
                if (value == false)
                {
                    // Task is the last button in the row, so it is the only one to shift.
                    this.radioButton_Task.Location = new Point(this.radioButton_Task.Location.X - 71, this.radioButton_Task.Location.Y);
                }
            }
        }

        public string Content { get { return m_content; } set { m_content = value; } }

        /// <summary>
        /// Starts as WorkFlow, which has no case in Load, so with no preset no radio button is
        /// checked by this code.
        /// </summary>
        PlatGroupType _platGroupType = PlatGroupType.WorkFlow;
       
        /// <summary>
        /// 构造函数
        /// </summary>
        public PlatFormDeviceTypeForm()
        {
            InitializeComponent();
            m_content = String.Empty;
            // An auto-property is null when the constructor runs, so this always creates a fresh
            // entity; callers can replace it afterwards to have an existing entity filled in.
            if (PlatFormConfig == null) PlatFormConfig = new Model.PlatformConfigGorup();
        }
        /// <summary>
        /// 显示样式
        /// </summary>
        /// <param name="style">The style.</param>
        public void DisplayStyle(PlanType style)
        {

            // Hides buttons by call rather than through the visibility properties, so no other
            // button shifts except where Task is moved explicitly.
            switch (style)
            {
                case PlanType.Argument:
                    radioButton_device.Hide();
                    radioButton_docment.Hide();
                    radioButton_argument.Hide();
                    radioButton_software.Hide();
                    // The device button still keeps its designer location (12, 12) while hidden,
                    // so Task takes the first slot and is the only visible choice.
                    radioButton_Task.Location = radioButton_device.Location;
                    break;
                case PlanType.WorkFlow:
                    break;
                case PlanType.Document:
                    radioButton_Task.Hide();
                    break;
                case PlanType.Device:
                    break;
                case PlanType.Software:
                    radioButton_software.Hide();
                    // Task takes the hidden software button's slot at X 243, directly after the
                    // argument button.
                    radioButton_Task.Location = radioButton_software.Location;
                    break;
                default:
                    break;
            }       
        }

        #region 事件
        /// <summary>
        /// 添加按钮
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void ButtonEdit_sure_Click(object sender, EventArgs e)
        {
            // Only an exactly empty string is rejected; text made of spaces passes.
            if (textBox1.Text == string.Empty)
            {
                XtraMessageBox.Show("标题分组名不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                m_content = textBox1.Text;


                PlatFormConfig.Name = m_content;


                // The checks run in sequence and each overwrites the type, so the last checked
                // button in this order wins; if none is checked, both the property and
                // PlatFormConfig.Type keep their earlier values.
                if (radioButton_device.Checked == true)
                {
                    _platGroupType = PlatGroupType.Device;
                    PlatFormConfig.Type = PlatGroupType.Device;
                }
                if (radioButton_docment.Checked == true)
                {
                    _platGroupType = PlatGroupType.Document;
                    PlatFormConfig.Type = PlatGroupType.Document;
                }

                if (radioButton_argument.Checked == true)
                {
                    _platGroupType = PlatGroupType.Argument;
                    PlatFormConfig.Type = PlatGroupType.Argument;
                }

                if (radioButton_software.Checked == true)
                {
                    _platGroupType = PlatGroupType.Software;
                    PlatFormConfig.Type = PlatGroupType.Software;
                }

                if (radioButton_Task.Checked == true)
                {
                    _platGroupType = PlatGroupType.Task;
                    PlatFormConfig.Type = PlatGroupType.Task;
                }
 
                // Close raises FormClosing, which asks for confirmation; answering No keeps the
                // dialog open, but the name and type have already been written.
                this.Close();
            }

        }
        /// <summary>
        /// 关闭按钮
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void ButtonEdit_cancel_Click(object sender, EventArgs e)
        {
            // Goes through the same confirmation as the confirm button, and leaves Content,
            // PlatGroupType and PlatFormConfig unchanged.
            Close();
        } 
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void PlatFormDeviceTypeForm_Load(object sender, EventArgs e)
        {
            // Software has no case here, so a preset Software type, like WorkFlow, leaves the
            // selection to the radio buttons' default state.
            switch (PlatGroupType)
            {
                case PlatGroupType.Device:
                    radioButton_device.Checked = true;
                    break;
                case PlatGroupType.Document:
                    radioButton_docment.Checked = true;
                    break;
                case PlatGroupType.Argument:
                    radioButton_argument.Checked = true;
                    break;
                case PlatGroupType.Task:
                    radioButton_Task.Checked = true;
                    break;
                default:
                    break;
            }
            // Runs after the switch on every load, so Content must be set before the form is shown
            // for the text box to be prefilled.
            textBox1.Text = Content;
        }

        #endregion
        /// <summary>
        /// 窗体关闭时事件
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="FormClosingEventArgs" /> instance containing the event data.</param>
        private void PlatFormDeviceTypeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asked on every close path, including after a successful confirm.
            DialogResult dr = XtraMessageBox.Show("确认退出吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.No)
            {
                // Cancelling keeps the form open; values already written by the confirm button are
                // not rolled back.
                e.Cancel = true;
            }
            else
            {
                e.Cancel = false;
            }
        }
    }
}
