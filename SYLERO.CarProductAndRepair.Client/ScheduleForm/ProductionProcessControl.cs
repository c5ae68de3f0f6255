/*
 * Shows one process node as three centered labels stacked at the top of a bordered box. Its
 * properties read and write the label texts and the control's own background directly, with no
 * separate copies.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SYLERO.CarProductAndRepair.Client.ScheduleForm
{
    /// <summary>
    /// 流程节点：显示流程名称、操作人和所属模块，背景色标出节点状态
    /// </summary>
    public class ProductionProcessControl : UserControl
    {
        private readonly Label label_Progress;
        private readonly Label label_Opear;
        private readonly Label label_Model;

        public ProductionProcessControl()
        {
            label_Model = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 20, TextAlign = ContentAlignment.MiddleCenter };
            label_Opear = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 20, TextAlign = ContentAlignment.MiddleCenter };
            label_Progress = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 24, TextAlign = ContentAlignment.MiddleCenter };
            // The bold font is derived from the control's Font at construction, so it keeps that
            // font's family and size.
            label_Progress.Font = new Font(Font, FontStyle.Bold);
            BorderStyle = BorderStyle.FixedSingle;
            // Top-docked controls are laid out from the last one added, so the progress name ends
            // up on top, the operator below it and the module at the bottom.
            Controls.Add(label_Model);
            Controls.Add(label_Opear);
            Controls.Add(label_Progress);
        }

        /// <summary>
        /// 流程名称
        /// </summary>
        public string ProgressName
        {
            get { return label_Progress.Text; }
            set { label_Progress.Text = value; }
        }

        /// <summary>
        /// 操作人
        /// </summary>
        public string OpearName
        {
            get { return label_Opear.Text; }
            set { label_Opear.Text = value; }
        }

        /// <summary>
        /// 所属模块
        /// </summary>
        public string Model
        {
            get { return label_Model.Text; }
            set { label_Model.Text = value; }
        }

        /// <summary>
        /// 节点背景色
        /// </summary>
        public Color LableBackColor
        {
            // Colors the whole control, and the labels show it because they set no back color of
            // their own.
            get { return BackColor; }
            set { BackColor = value; }
        }
    }
}
