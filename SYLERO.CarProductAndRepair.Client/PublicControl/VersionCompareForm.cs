/*
 * Lists every stored history version of SelectedObj, which may be a SystemInfo or a
 * ProductionInfo, when the form loads. SelectedObj and the five generic columns must be set before
 * the form is shown, because the columns start with empty captions and fields. Double-clicking the
 * grid or pressing a row's view button opens the focused version: a system version is compared
 * with the current system, and a production version opens in ProductionDetailForm.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using SYLERO.CarProductAndRepair.BLL.ProductBlls;
using SYLERO.CarProductAndRepair.BLL.SystemBlls;
using SYLERO.CarProductAndRepair.Client.ProductForm;
using SYLERO.CarProductAndRepair.Client.SystemForm;
using SYLERO.CarProductAndRepair.Model;

namespace SYLERO.CarProductAndRepair.Client.PublicControl
{
    /// <summary>
    /// 历史版本列表：产品或生产项目的各个历史版本，双击查看
    /// </summary>
    public class VersionCompareForm : Form
    {
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        /// <summary>
        /// Five placeholder columns created in InitializeComponent, addressed 1-based through the
        /// setters below.
        /// </summary>
        private readonly GridColumn[] _columns = new GridColumn[5];
        private GridColumn gridColumn_button;

        /// <summary>
        /// 查看历史的对象（SystemInfo或ProductionInfo）
        /// </summary>
        public object SelectedObj { get; set; }

        public VersionCompareForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置第index（1-5）列绑定的字段
        /// </summary>
        public void SetGridColumnFieldName(string fieldName, int index)
        {
            // index is 1-based, so 1 maps to _columns[0]; 0 or anything above 5 falls outside the
            // array and throws IndexOutOfRangeException.
            _columns[index - 1].FieldName = fieldName;
        }

        /// <summary>
        /// 设置第index（1-5）列的标题
        /// </summary>
        public void SetGridColumnCaption(string caption, int index)
        {
            _columns[index - 1].Caption = caption;
        }

        /// <summary>
        /// 显示或隐藏“查看”按钮列
        /// </summary>
        public void HideOrShowColumnButton(bool visible)
        {
            gridColumn_button.Visible = visible;
        }

        private void VersionCompareForm_Load(object sender, EventArgs e)
        {
            int total;
            IList rows = null;
            var system = SelectedObj as SystemInfo;
            if (system != null)
                rows = new SystemBll().GetHistorySystemInfosBySystemId(1, int.MaxValue, "", system.Id, out total);
            var production = SelectedObj as ProductionInfo;
            if (production != null)
                rows = ProductBLL.QueryHistoryProductionsByPage(new ProductionInfo { ProductionId = production.Id }, 1, int.MaxValue, out total);
            // When SelectedObj is null or of another type, rows stays null and the grid shows
            // nothing.
            gridControl.DataSource = rows;
        }

        /// <summary>
        /// 查看选中的历史版本：产品与当前版本对比，生产项目只读显示
        /// </summary>
        private void ShowSelectedVersion()
        {
            var row = gridView.GetRow(gridView.FocusedRowHandle);
            // The row's type picks the viewer, so one method serves both kinds of history.
            var history = row as SystemInfo;
            if (history != null)
            {
                var form = new ContrastSystemForm();
                // Assumes SelectedObj is a SystemInfo, and reloads both the current and the
                // history version by id before comparing them.
                form.SetSystemInfo(new SystemBll().GetSystemInfoById(((SystemInfo)SelectedObj).Id), new SystemBll().GetHistorySystemInfoById(history.Id));
                form.ShowDialog();
            }
            var production = row as ProductionInfo;
            if (production != null)
            {
                var form = new ProductionDetailForm();
                // Falls back to the grid row itself when the history lookup by id returns null.
                form.SetProductionInfo(ProductBLL.GetHistoryProductionById(production.Id) ?? production, false);
                form.ShowDialog();
            }
        }

        private void gridControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ShowSelectedVersion();
        }

        private void button_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ShowSelectedVersion();
        }

        private void InitializeComponent()
        {
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = ProductionFormHelper.Instance.CreatGridView();
            this.SuspendLayout();
            for (int i = 0; i < _columns.Length; i++)
            {
                _columns[i] = ProductionFormHelper.Instance.CreateGridColumn("", "");
                this.gridView.Columns.Add(_columns[i]);
            }
            var button = new RepositoryItemButtonEdit();
            button.TextEditStyle = TextEditStyles.DisableTextEditor;
            button.Buttons[0].Kind = ButtonPredefines.Glyph;
            button.Buttons[0].Caption = "查看";
            button.ButtonClick += new ButtonPressedEventHandler(this.button_ButtonClick);
            this.gridColumn_button = ProductionFormHelper.Instance.CreateGridColumn("", "", 70);
            this.gridColumn_button.ColumnEdit = button;
            this.gridColumn_button.OptionsColumn.AllowEdit = true;
            this.gridView.Columns.Add(this.gridColumn_button);
            this.gridControl.MainView = this.gridView;
            this.gridControl.ViewCollection.Add(this.gridView);
            this.gridControl.Dock = DockStyle.Fill;
            this.gridControl.MouseDoubleClick += new MouseEventHandler(this.gridControl_MouseDoubleClick);
            this.ClientSize = new System.Drawing.Size(760, 420);
            this.Controls.Add(this.gridControl);
            this.Name = "VersionCompareForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "历史版本";
            this.Load += new EventHandler(this.VersionCompareForm_Load);
            this.ResumeLayout(false);
        }
    }
}
