/*
 * Builds DevExpress labels, text boxes, grid views, grid columns and system-info panels with fixed
 * layout defaults for production screens. Grid views and columns come from CommonControlHelper,
 * and panels come from ProductionSystemControlHelper. The shared instance keeps no state, so every
 * call returns new controls.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarRepair.Client.Public;

namespace SYLERO.CarProductAndRepair.Client.PublicControl
{
    /// <summary>
    /// 生产界面控件生成帮助类
    /// </summary>
    public class ProductionFormHelper
    {
        /// <summary>
        /// 共享实例
        /// </summary>
        public static ProductionFormHelper Instance { get; } = new ProductionFormHelper();

        /// <summary>
        /// 创建文本标签
        /// </summary>
        public LabelControl CreateLabelControl(string text, int x, int y, int width)
        {
            var label = new LabelControl();
            // Turning auto-size off lets the given width and the fixed 21-pixel height below take
            // effect.
            label.AutoSizeMode = LabelAutoSizeMode.None;
            label.Text = text;
            label.Anchor = AnchorStyles.None;
            label.Location = new Point(x, y);
            label.Size = new Size(width, 21);
            return label;
        }

        /// <summary>
        /// 创建文本框
        /// </summary>
        public TextEdit CreateTextbox(string text, int x, int y, int width, bool readOnly)
        {
            var textBox = new TextEdit();
            textBox.Anchor = AnchorStyles.None;
            textBox.Location = new Point(x, y);
            textBox.Width = width;
            textBox.Text = text;
            textBox.ReadOnly = readOnly;
            return textBox;
        }

        /// <summary>
        /// 创建表格视图
        /// </summary>
        public GridView CreatGridView()
        {
            return CommonControlHelper.Instance.CreatGridView();
        }

        /// <summary>
        /// 创建表格列
        /// </summary>
        /// <param name="caption">列标题</param>
        /// <param name="fieldName">绑定字段</param>
        /// <param name="width">列宽，0为默认</param>
        /// <param name="visible">是否显示</param>
        public GridColumn CreateGridColumn(string caption, string fieldName, int width = 0, bool visible = true)
        {
            // A width of 0 is forwarded unchanged to the shared helper, and visibility is applied
            // to the column it returns.
            var column = CommonControlHelper.Instance.CreateGridColumn(caption, fieldName, false, width);
            column.Visible = visible;
            return column;
        }

        /// <summary>
        /// 创建系统信息面板，有上一版本时标出变更
        /// </summary>
        /// <param name="newSystem">当前版本</param>
        /// <param name="oldSystem">上一版本</param>
        /// <param name="type">0:不比较 1:新增 2:修改</param>
        public Panel CreateSystemInfoPanel(SystemInfo newSystem, SystemInfo oldSystem, int type = 0, bool isTitleCenter = false)
        {
            var helper = new ProductionSystemControlHelper();
            // Converts a production SystemInfo into the repair module's platform type, then sets
            // No and a reference back to the source object on the result.
            CarRepair.Model.PlatformSystemInfo Convert(SystemInfo system)
            {
                var info = helper.SysteamInfoConversionPlatformSystemInfo(system);
                info.No = system.No;
                info.SystemInfo = system;
                return info;
            }
            int height;
            // The old version is converted only when present, so a null oldSystem reaches the
            // helper as null; the panel height returned through out is discarded.
            return helper.CreateSystemInfoPanel(Convert(newSystem), out height, true, oldSystem == null ? null : Convert(oldSystem), type, isTitleCenter);
        }
    }
}
