/*
 * Lists vehicle configurations on the left and edits one of them in PlatformConfigControl on the
 * right. _shownConfig is the state the handlers share. ShowConfig sets it whenever a configuration
 * is loaded into the editor, RefreshConfigs uses it to restore the focus after reloading, and
 * delete acts on it. A new configuration has Id 0 until saved, and saving writes the returned Id
 * onto the saved object. The combo boxes and the first list load in the Load handler, after all
 * controls exist.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SYLERO.CarProductAndRepair.BLL.PlatformBlls;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarRepair.BLL.CarConfig;
using SYLERO.CarRepair.Client.Public;
using SYLERO.CarRepair.Model;

namespace SYLERO.CarRepair.Client.PlatformConfig
{
    /// <summary>
    /// 平台配置：车辆配置列表，选中的配置在右侧编辑（分组、产品系统）
    /// </summary>
    public class PlatformConfigForm : XtraForm
    {
        private readonly ConfigBLL _configBll = new ConfigBLL();
        private readonly TextEdit textEdit_keyword = new TextEdit();
        /// <summary>
        /// The product combo shows each item's No, and the platform combo shows Name.
        /// </summary>
        private readonly ComboBox comboBox_product = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "No" };
        private readonly ComboBox comboBox_platform = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Name" };
        private readonly GridView gridView;
        private readonly PlatformConfigControl platformConfigControl = new PlatformConfigControl { Dock = DockStyle.Fill, IsReadOnly = false, Isrepair = true };
        private PlatformConfigInfo _shownConfig;

        public PlatformConfigForm()
        {
            CommonControlHelper h = CommonControlHelper.Instance;
            gridView = h.CreatGridView();
            var gridControl = h.CreatGridControl(gridView);
            gridView.Columns.AddRange(new[] { h.CreateGridColumn("车号", "CarNo"), h.CreateGridColumn("名称", "Name"),
                h.CreateGridColumn("客户", "CustomerName"), h.CreateGridColumn("状态", "StatusStr") });
            // Each focus change loads the newly focused row into the editor. When no row is
            // focused, the null is ignored by ShowConfig.
            gridView.FocusedRowChanged += (s, e) => ShowConfig(gridView.GetFocusedRow() as PlatformConfigInfo);
            var splitContainer = new SplitContainerControl { Dock = DockStyle.Fill, SplitterPosition = 420 };
            splitContainer.Panel1.Controls.Add(gridControl);
            splitContainer.Panel2.Controls.Add(platformConfigControl);
            var panel = new Panel { Dock = DockStyle.Top, Height = 34 };
            textEdit_keyword.SetBounds(8, 6, 160, 22);
            comboBox_platform.SetBounds(240, 6, 120, 22);
            comboBox_product.SetBounds(566, 6, 160, 22);
            panel.Controls.AddRange(new Control[] { textEdit_keyword, comboBox_platform, comboBox_product,
                Button("查询", 174, (s, e) => RefreshConfigs()), Button("新增", 366, button_add_Click),
                Button("保存", 432, button_save_Click), Button("删除", 498, button_delete_Click), Button("添加产品", 732, button_addProduct_Click) });
            Controls.Add(splitContainer);
            Controls.Add(panel);
            Text = "平台配置";
            Load += (s, e) =>
            {
                // A null product list is replaced by an empty one, so the combo always has a data
                // source.
                comboBox_product.DataSource = _configBll.GetAllProductInfoOfCompleted() ?? new List<ProductionSystemInfo>();
                int total;
                // Page 1 with a page size of int.MaxValue fetches every matching platform in a
                // single page.
                comboBox_platform.DataSource = PlatformListFormBLL.QueryByKeyword(1, int.MaxValue, "", 0, out total);
                RefreshConfigs();
            };
        }

        /// <summary>
        /// All toolbar buttons share the same top and a 60 by 24 size; only the x position differs.
        /// </summary>
        private static SimpleButton Button(string text, int x, EventHandler click)
        {
            var button = new SimpleButton { Text = text };
            button.SetBounds(x, 5, 60, 24);
            button.Click += click;
            return button;
        }

        /// <summary>
        /// 刷新列表，选中右侧正在编辑的配置；已保存的配置不在列表中时（已删除或未查到），右侧显示选中的行
        /// </summary>
        private void RefreshConfigs()
        {
            int total;
            // Uses the same single-page approach, filtered by the keyword box.
            var configs = _configBll.GetPlatformCarConfigsByPage(1, int.MaxValue, textEdit_keyword.Text, 0, 0, out total);
            gridView.GridControl.DataSource = configs;
            // FindIndex returns -1 when no row has the shown Id. A null list or a null
            // _shownConfig also yields -1.
            int index = configs?.FindIndex(c => c.Id == _shownConfig?.Id) ?? -1;
            // Setting FocusedRowHandle raises FocusedRowChanged, which reloads that row into the
            // editor through ShowConfig.
            if (index >= 0)
                gridView.FocusedRowHandle = gridView.GetRowHandle(index);
            else if (_shownConfig == null || _shownConfig.Id > 0)
                ShowConfig(gridView.GetFocusedRow() as PlatformConfigInfo);
        }

        private void ShowConfig(PlatformConfigInfo config)
        {
            if (config != null)
                platformConfigControl.SetInstallPlanInfo(_shownConfig = config.Id > 0 ? _configBll.GetPlatformCarConfigById(config.Id) : config, null, false);
        }

        /// <summary>
        /// 新车辆配置属于选中的平台，名称、型号和厂家取自平台
        /// </summary>
        private void button_add_Click(object sender, EventArgs e)
        {
            var platform = comboBox_platform.SelectedItem as PlatformCarInfo;
            if (platform == null)
            {
                XtraMessageBox.Show("请先选择平台!");
                return;
            }
            // Id stays 0, which marks this configuration as new for save and refresh.
            ShowConfig(new PlatformConfigInfo { PlatformCarInfoId = platform.Id, TypeId = platform.TypeId, Name = platform.Name, Model = platform.Model,
                FactoryId = platform.FactoryId, FactoryName = platform.FactoryName });
        }

        private void button_save_Click(object sender, EventArgs e)
        {
            PlatformConfigInfo config = platformConfigControl.GetInstallPlanInfo();
            // An Id above 0 means an update. Otherwise the add returns the new Id, which is
            // written onto config, and an Id of 0 or less counts as a failure.
            bool ok = config.Id > 0 ? _configBll.ModifyPlatformCarConfig(config) : (config.Id = _configBll.AddPlatformCarConfig(config)) > 0;
            XtraMessageBox.Show(ok ? "保存成功!" : "保存失败!");
            RefreshConfigs();
        }

        private void button_delete_Click(object sender, EventArgs e)
        {
            var config = _shownConfig;
            // Deletes the configuration shown in the editor, not the focused grid row. Nothing
            // happens when none is shown or the user does not answer Yes.
            if (config == null || XtraMessageBox.Show("确认删除选中的配置吗？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            if (!_configBll.DeletePlatformCarConfig(new List<PlatformConfigInfo> { config }))
                XtraMessageBox.Show("删除失败!");
            // The list refreshes even when the delete fails.
            RefreshConfigs();
        }

        /// <summary>
        /// 把选中的产品系统加入当前配置
        /// </summary>
        private void button_addProduct_Click(object sender, EventArgs e)
        {
            var product = comboBox_product.SelectedItem as ProductionSystemInfo;
            // When nothing is selected, nothing happens. The product is converted to the type the
            // control holds, and a false return from AddProductionSystemInfo is reported as a
            // duplicate.
            if (product != null && !platformConfigControl.AddProductionSystemInfo(new ProductionSystemControlHelper().SysteamInfoConversionProductionSystemInfo(product), false))
                XtraMessageBox.Show("该产品已在配置中!");
        }
    }
}
