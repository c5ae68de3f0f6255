/*
 * Builds and edits a scrolling view of one vehicle configuration: a header panel of car record
 * fields, a stack of production system panels, and a stack of grid panels, one for each
 * configuration group of equipment, documents, parameters or software. SetInstallPlanInfo rebuilds
 * all three stacks from a model. Given a history model and a non-zero change type, it also tints
 * each field, row or cell that differs. Clicks store the chosen box in SelectedGroupBox, and the
 * toolbar, context menus and public Add methods act on that box. Grids bind directly to the
 * model's lists, and GetInstallPlanInfo copies the header editors back into the same model by
 * control name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarRepair.Model;
using SYLERO.CarProductAndRepair.Client.PublicControl;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.BLL.FactoryBLLS;
using SYLERO.CarManager.BLL.CutomerBLLS;
using SYLERO.CarManager.Common;
using static SYLERO.CarManager.Common.Session;
using SYLERO.CarRepair.Model.Eunm;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarProductAndRepair.Model.Enum;
using SYLERO.CarRepair.Client.Public;

namespace SYLERO.CarRepair.Client.PlatformConfig
{
    public partial class PlatformConfigControl : UserControl
    {
        /// <summary>
        /// 选择的GroupBox
        /// </summary>
        private GroupControl SelectedGroupBox = null;

        /// <summary>
        /// 安装计划信息
        /// </summary> 
        private PlatformConfigInfo _installPlanInfo;
        /// <summary>
        /// 工厂BLL
        /// </summary>
        private FactoryFormBLLS _factoryFormBLL;
        /// <summary>
        /// 客户BLL
        /// </summary>
        private CustomerFormBLL _customerFormBLL;
        /// <summary>
        /// 构造函数
        /// </summary>
        public PlatformConfigControl()
        {
            // This must run before the field setup below and before any other member. Every method
            // here reads the panels (panel_Base, panel_Group, panel_system, panel_opare), the
            // scroll control and the two context menus that it creates.
            InitializeComponent();
            // An empty model is held until SetInstallPlanInfo replaces it. This gives the
            // add-group command and GetInstallPlanInfo an object to write into even when no model
            // has been loaded.
            this._installPlanInfo = new PlatformConfigInfo();
            // Only CreatBasePanel uses this object. It asks for every factory each time the header
            // panel is rebuilt, to fill the factory combo.
            this._factoryFormBLL = new FactoryFormBLLS();
            // Only CreatBasePanel uses this object too. It lists every customer for the customer
            // combo on each rebuild.
            this._customerFormBLL = new CustomerFormBLL();
        }

        /// <summary>
        /// The field starts as true, but an initializer does not run the property setter.
        /// panel_opare therefore keeps its initial height until IsReadOnly is assigned or
        /// SetInstallPlanInfo runs.
        /// </summary>
        bool _isReadOnly = true;

        /// <summary>
        /// The value is read while each editor and grid column is created. Changing it afterwards
        /// does not make existing editors editable or read-only. The layout must be rebuilt with
        /// SetInstallPlanInfo before the new value reaches the fields.
        /// </summary>
        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            set
            {
                // Height 0 hides the add, edit and delete group buttons. 34 is the toolbar's
                // designer height, so setting this shows or hides the toolbar without moving
                // anything else.
                panel_opare.Height = value ? 0 : 34;
                _isReadOnly = value;
            }

            
        }
        /// <summary>
        /// Only the delete menu handler reads this property, and it decides there whether grid rows
        /// may be removed. It has no effect on what is drawn or on adding rows.
        /// </summary>
        public bool Isrepair { get; set; }
        #region Event

        /// <summary>
        /// This handler is attached only to the grids of configuration groups. Production system
        /// grids use GridControl_MouseClick instead. A click inside a grid selects the group box
        /// that directly contains it.
        /// </summary>
        private void GridControl_Click(object sender, EventArgs e)
        {
            try
            {
                // Selection is only needed for editing, so clicks are ignored in read-only mode.
                if (IsReadOnly) return;
                GridControl gridControl = sender as GridControl;
                if (gridControl == null) return;
                // The grid must sit directly inside its GroupControl, as the Creat*GroupBox
                // methods place it. Any extra container level would make this null, and the click
                // would then select nothing.
                GroupControl groupBox = gridControl.Parent as GroupControl;
                if (groupBox == null) return;
                // SetSelectedBorder also stores the box in SelectedGroupBox, which the edit and
                // delete toolbar commands and the public Add methods depend on.
                SetSelectedBorder(groupBox);

            }
            catch (Exception ex)
            {
                // Only the inner exception is passed to the log. It may be null when the error has
                // no inner cause.
                LogHelper.WriteLog(LogLevelEnum.Error, "GridControl_Click()", ex.InnerException);
            }
        }

        /// <summary>
        /// 清空选择分组框
        /// </summary>
        private void ClearSelctedGroupbox()
        {
            try
            {
                // Only direct children of panel_Group are examined, and children that are not
                // GroupControls are skipped. The caption colour is the only thing this loop
                // resets.
                foreach (Object item in this.panel_Group.Controls)
                {
                    GroupControl groupBox = item as GroupControl;
                    if (groupBox == null)
                    {
                        continue;
                    }
                    groupBox.ForeColor = Color.Black;
                }
            }
            catch (Exception ex)
            {

                // Only the message text is logged here, with no context string.
                LogHelper.WriteLog(LogLevelEnum.Error, ex.Message);
            }
        }
        /// <summary>
        /// 设置选中分组框的边框
        /// </summary>
        /// <param name="group"></param>
        private void SetSelectedBorder(GroupControl group)
        {
            // Each group panel's border and every caption are reset first, so that only one group
            // appears selected.
            foreach (Object item in this.panel_Group.Controls)
            {
                // The group panels built by the Creat*GroupBox methods are Panels, each holding
                // one GroupControl, so this cast reaches each of them.
                Panel panel = item as Panel;
                if (panel == null)
                {
                    continue;
                }
                panel.BorderStyle = BorderStyle.None;
                foreach (Object groupItem in panel.Controls)
                {
                    GroupControl groupBox = groupItem as GroupControl;
                    if (groupBox == null)
                    {
                        continue;
                    }
                    groupBox.ForeColor = Color.Black;
                }


            }
            // System panels lose their border as well, but their inner group captions are not
            // reset here. GroupBox_MouseClick resets those, one system panel at a time.
            foreach (Object item in this.panel_system.Controls)
            {
                Panel panel = item as Panel;
                if (panel == null)
                {
                    continue;
                }
                panel.BorderStyle = BorderStyle.None;
            }
            // The selection is the GroupBox, and its parent Panel gets the border. Panel_Click and
            // the row add and delete commands rely on SelectedGroupBox.
            SelectedGroupBox = group; Panel gp = SelectedGroupBox.Parent as Panel;
            // If the box has no Panel parent, gp is null, and only the blue caption shows the
            // selection.
            if (gp != null)
                gp.BorderStyle = BorderStyle.FixedSingle;
            // Every caption the first loop reached was set back to black, so this box is the only
            // blue one among the group panels.
            SelectedGroupBox.ForeColor = Color.Blue;
        }
        #endregion

        #region CreatDataPanelControl

        /// <summary>
        /// 创建车辆基础信息面板
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private Panel CreatBasePanel(PlatformConfigInfo model, PlatformConfigInfo oldePlanInfo = null, int type = 0)
        {
            // The fixed height of 185 holds the title at y=10 and five field rows at y=40, 70,
            // 100, 130 and 160, each row 30 pixels below the one before.
            Panel panel_Main = CommonControlHelper.Instance.CreatPanel(185);
            // This gives the left edge of the two field columns, so that they sit roughly centred
            // in the panel.
            int width = (panel_Main.Width - 460) / 2;
            // y is the top of the current row. It moves down by 30 after each row is laid out.
            int y = 10;
            // offsetWidth is the label width, so each editor starts 90 pixels right of its label.
            // textWidth is the editor width, and the second column begins 20 pixels after the
            // first editor ends. For example, with a left edge of 250, the label sits at 250, the
            // editor at 340, the second label at 510 and the second editor at 600, which ends at
            // 750.
            int offsetWidth = 90;
            int textWidth = 150;

            // The label is created at x=32 with a width of 270, but both values are replaced below
            // once the bold text has been measured.
            DevExpress.XtraEditors.LabelControl tltle_BaseInfo = CommonControlHelper.Instance.CreateLabel("车辆档案信息", 32, y, 270);
            tltle_BaseInfo.Font = new Font("Tahoma", 9, FontStyle.Bold);
            // The bold title is measured to centre it: panel width/2 minus half the text width.
            // The extra 2 pixels stop the text from wrapping.
            Graphics gr = Graphics.FromHwnd(tltle_BaseInfo.Handle);
            SizeF size = gr.MeasureString(tltle_BaseInfo.Text, tltle_BaseInfo.Font);
            tltle_BaseInfo.Width = (int)size.Width + 2;
            tltle_BaseInfo.Location = new Point(panel_Main.Width / 2 - (int)size.Width / 2, y);

            y = y + 30;
            DevExpress.XtraEditors.LabelControl label13 = CommonControlHelper.Instance.CreateLabel("*车号：", width, y, offsetWidth);
            // The car number editor follows IsReadOnly. Its Name is the key that
            // GetInstallPlanInfo switches on, so the two strings must stay equal, or the value is
            // silently no longer read back.
            DevExpress.XtraEditors.TextEdit textBox_CarNo = CommonControlHelper.Instance.CreateTextBox(model.CarNo, label13.Location.X + offsetWidth, y, textWidth, IsReadOnly, BorderStyle.FixedSingle);
            textBox_CarNo.Name = "textBox_CarNo";
            DevExpress.XtraEditors.LabelControl label26 = CommonControlHelper.Instance.CreateLabel("车辆名称：", textBox_CarNo.Location.X + textWidth + 20, y, offsetWidth);
            // The vehicle name editor is created with true instead of IsReadOnly, so it stays
            // read-only in edit mode too. GetInstallPlanInfo still copies its text, and that
            // simply returns the loaded name.
            DevExpress.XtraEditors.TextEdit textBox_Name = CommonControlHelper.Instance.CreateTextBox(model.Name, label26.Location.X + offsetWidth, y, textWidth, true, BorderStyle.FixedSingle);
            textBox_Name.Name = "textBox_Name";

            y = y + 30;
            DevExpress.XtraEditors.LabelControl label14 = CommonControlHelper.Instance.CreateLabel("车辆型号：", width, y, offsetWidth);
            // The model editor is also fixed as read-only with true. Its text goes back to the
            // model unchanged in the same way.
            DevExpress.XtraEditors.TextEdit textBox_Model = CommonControlHelper.Instance.CreateTextBox(model.Model, label14.Location.X + offsetWidth, y, textWidth, true, BorderStyle.FixedSingle);
            textBox_Model.Name = "textBox_Model";
            DevExpress.XtraEditors.LabelControl label15 = CommonControlHelper.Instance.CreateLabel("制造厂商：", textBox_Model.Location.X + textWidth + 20, y, offsetWidth);
            // totalCount only satisfies the out parameter of the query. This method never reads
            // its value.
            int totalCount = 0;
            // All factories are loaded, with page 1 and a size of int.MaxValue, so that the
            // current one can be preselected by Id. An Id that is not found leaves the combo
            // empty.
            var listFactory = _factoryFormBLL.QueryByKeyWord(1, int.MaxValue, "", out totalCount);
            // selectfactory comes from the same list that fills the combo, so assigning it to
            // SelectedItem finds it among the items.
            var selectfactory = listFactory.FirstOrDefault(p => p.Id == model.FactoryId);
            // The combo sits at the same x and y as the read-only factory name box created on the
            // next line, and the Visible settings below choose which of the two shows.
            ComboBox textBox_Factory = CommonControlHelper.Instance.CreateComboBox(label15.Location.X + offsetWidth, y, textWidth, false);
            DevExpress.XtraEditors.TextEdit textBox_FactoryName = CommonControlHelper.Instance.CreateTextBox(model.FactoryName, label15.Location.X + offsetWidth, y, textWidth, IsReadOnly, BorderStyle.FixedSingle);
            // The editable combo and the read-only text box share a position, and only one of them
            // is visible for each mode.
            textBox_Factory.Visible = !IsReadOnly;
            textBox_FactoryName.Visible = IsReadOnly;
            // The items are the factory objects themselves, so GetInstallPlanInfo can cast
            // SelectedItem back to FactoryInfo and get both the name and the Id from one object.
            listFactory.ForEach(f => textBox_Factory.Items.Add(f));
            // A null selectfactory leaves the combo with no selection. GetInstallPlanInfo then
            // keeps the factory name and Id already stored in the model.
            textBox_Factory.SelectedItem = selectfactory;

            // DisplayMember makes the combo show each factory's FactoryName instead of the
            // object's ToString text.
            textBox_Factory.DisplayMember = "FactoryName";
            textBox_Factory.Name = "textBox_Factory";

            y = y + 30;
            DevExpress.XtraEditors.LabelControl label21 = CommonControlHelper.Instance.CreateLabel("转向架型号：", width, y, offsetWidth);
            // Unlike the editors around it, the bogie editor is created with false instead of
            // IsReadOnly.
            DevExpress.XtraEditors.TextEdit textBox_Bogie = CommonControlHelper.Instance.CreateTextBox(model.Bogie, label21.Location.X + offsetWidth, y, textWidth, false, BorderStyle.FixedSingle);
            textBox_Bogie.Name = "textBox_Bogie";
            DevExpress.XtraEditors.LabelControl label22 = CommonControlHelper.Instance.CreateLabel("出厂时间：", textBox_Bogie.Location.X + textWidth + 20, y, offsetWidth);
            // Date editors receive !IsReadOnly, which is the opposite sense of the flag passed to
            // the text boxes.
            DevExpress.XtraEditors.DateEdit textBox_DateOfProduction = CommonControlHelper.Instance.CreateDateTimePicker(label22.Location.X + offsetWidth, y, textWidth, !IsReadOnly);
            // DateTime.MinValue counts as unset and is shown as today. Saving then stores today's
            // date.
            textBox_DateOfProduction.DateTime = model.DateOfProduction == DateTime.MinValue ? DateTime.Now : model.DateOfProduction;
            textBox_DateOfProduction.Name = "textBox_DateOfProduction";

            y = y + 30;
            DevExpress.XtraEditors.LabelControl label23 = CommonControlHelper.Instance.CreateLabel("车辆构造速度：", width, y, offsetWidth);
            // The speed is formatted with the current culture, and float.Parse reads it back with
            // the same culture, so the two match. For example, 120.5 shows and reads back as
            // 120.5. The box is 40 pixels narrower to leave room for the unit label.
            DevExpress.XtraEditors.TextEdit textBox_TectonicSpeed = CommonControlHelper.Instance.CreateTextBox(string.Format("{0}", model.TectonicSpeed), label23.Location.X + offsetWidth, y, textWidth - 40, IsReadOnly, BorderStyle.FixedSingle);
            textBox_TectonicSpeed.Name = "textBox_TectonicSpeed";
            // The unit label starts where the shortened box ends. With the box at 340, it sits at
            // 340+110=450 and, being 40 wide, ends at 490, before the second column at 510.
            DevExpress.XtraEditors.LabelControl label29 = CommonControlHelper.Instance.CreateLabel("km/h", textBox_TectonicSpeed.Location.X + textWidth - 40, y, 40);
            // AutoSize is turned off so that the label keeps the 40-pixel width it was given.
            label29.AutoSize = false;
            // The second label is placed as if the box had full width, textWidth plus 20. This
            // keeps the second column of this row aligned with the rows above.
            DevExpress.XtraEditors.LabelControl label216 = CommonControlHelper.Instance.CreateLabel("最高检测速度：", textBox_TectonicSpeed.Location.X + textWidth + 20, y, offsetWidth);
            DevExpress.XtraEditors.TextEdit textBox_MaximumSpeed = CommonControlHelper.Instance.CreateTextBox(string.Format("{0}", model.MaximumSpeed), label216.Location.X + offsetWidth, y, textWidth - 40, IsReadOnly, BorderStyle.FixedSingle);
            textBox_MaximumSpeed.Name = "textBox_MaximumSpeed";
            // The maximum speed box gets its unit label by the same rule.
            DevExpress.XtraEditors.LabelControl label212 = CommonControlHelper.Instance.CreateLabel("km/h", textBox_MaximumSpeed.Location.X + textWidth - 40, y, 40);
            label212.AutoSize = false;

            y = y + 30;
            // This row shares its y with the customer row below, and only the customer row is
            // visible.
            DevExpress.XtraEditors.LabelControl lbl = CommonControlHelper.Instance.CreateLabel("标定合格证时间：", width, y, offsetWidth);
            DevExpress.XtraEditors.DateEdit _lastYearlyInspectionDate = CommonControlHelper.Instance.CreateDateTimePicker(lbl.Location.X + offsetWidth, y, textWidth, !IsReadOnly);
            // The inspection date follows the same MinValue rule as the production date.
            _lastYearlyInspectionDate.DateTime = model.LastYearlyInspectionDate == DateTime.MinValue ? DateTime.Now : model.LastYearlyInspectionDate;
            _lastYearlyInspectionDate.Name = "textBox_LastYearlyInspectionDate";
            // The inspection date editor is created and named but hidden. The customer row takes
            // its place at the same y.
            lbl.Visible = false;
            _lastYearlyInspectionDate.Visible = false;
            // All customers are loaded in the same way. A CustomerInfoId that is not found leaves
            // the combo empty.
            var listCustomer = _customerFormBLL.QueryByKeyWord(1, int.MaxValue, "", out totalCount);
            var selectItem = listCustomer.FirstOrDefault(p => p.ID == model.CustomerInfoId);
            DevExpress.XtraEditors.LabelControl labelCustomerName = CommonControlHelper.Instance.CreateLabel("客户/路局：", width, y, offsetWidth);
            // This read-only box has no Name, so GetInstallPlanInfo never reads it. In read-only
            // mode the customer stays as it was loaded.
            DevExpress.XtraEditors.TextEdit textBox_CustomerName1 = CommonControlHelper.Instance.CreateTextBox(model.CustomerName, labelCustomerName.Location.X + offsetWidth, y, textWidth, IsReadOnly, BorderStyle.FixedSingle);

            // The editable combo is named textBox_CustomerName although it is a ComboBox.
            // GetInstallPlanInfo matches that name in its ComboBox branch, not in its TextEdit
            // branch.
            ComboBox textBox_CustomerName = CommonControlHelper.Instance.CreateComboBox(labelCustomerName.Location.X + offsetWidth, y, textWidth, !IsReadOnly);
            textBox_CustomerName1.Visible = IsReadOnly;
            textBox_CustomerName.Visible = !IsReadOnly;
            // The items are the customer objects themselves, and GetInstallPlanInfo casts
            // SelectedItem back to CustomerInfo.
            listCustomer.ForEach(s => textBox_CustomerName.Items.Add(s));
            // selectItem is null when no customer matches, and the combo then shows nothing
            // selected.
            textBox_CustomerName.SelectedItem = selectItem;
            // Customers are displayed by their Name property.
            textBox_CustomerName.DisplayMember = "Name";
            textBox_CustomerName.Name = "textBox_CustomerName";
            y = y + 30;
            // Every named editor must be a direct child of panel_Main, because GetInstallPlanInfo
            // only looks one level inside each child panel of panel_Base.
            panel_Main.Controls.Add(tltle_BaseInfo);
            panel_Main.Controls.Add(label13);
            panel_Main.Controls.Add(textBox_CarNo);
            panel_Main.Controls.Add(label26);
            panel_Main.Controls.Add(textBox_Name);
            panel_Main.Controls.Add(label14);
            panel_Main.Controls.Add(textBox_Model);
            panel_Main.Controls.Add(label15);
            panel_Main.Controls.Add(textBox_Factory);
            panel_Main.Controls.Add(textBox_FactoryName);
            panel_Main.Controls.Add(label21);
            panel_Main.Controls.Add(textBox_Bogie);
            panel_Main.Controls.Add(label22);
            panel_Main.Controls.Add(textBox_DateOfProduction);
            panel_Main.Controls.Add(label23);
            panel_Main.Controls.Add(textBox_TectonicSpeed);
            panel_Main.Controls.Add(label216);
            panel_Main.Controls.Add(textBox_MaximumSpeed);
            panel_Main.Controls.Add(lbl);
            panel_Main.Controls.Add(_lastYearlyInspectionDate);
            panel_Main.Controls.Add(label29);
            panel_Main.Controls.Add(label212);
            panel_Main.Controls.Add(labelCustomerName);
            panel_Main.Controls.Add(textBox_CustomerName);
            panel_Main.Controls.Add(textBox_CustomerName1);
            #region 修改比较

            // When an older version is given, each field that differs is tinted with the colour
            // for the change type. Name and Model use Equals, so they must be non-null here.
            if (oldePlanInfo != null && !model.CarNo.Equals(oldePlanInfo.CarNo))
                textBox_CarNo.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(type);
            if (oldePlanInfo != null && !model.Name.Equals(oldePlanInfo.Name))
                textBox_Name.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(type);

            if (oldePlanInfo != null && !model.Model.Equals(oldePlanInfo.Model))
                textBox_Model.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(type);

            // FactoryName is also compared with Equals, so the new model's FactoryName must be
            // non-null too. Both the combo and the text box are tinted, because either may be the
            // visible one.
            if (oldePlanInfo != null && !model.FactoryName.Equals(oldePlanInfo.FactoryName))
            {
                textBox_Factory.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(type);
                textBox_FactoryName.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(type);
            }
            // From here on the comparisons use != or value equality, which accept null strings on
            // either side.
            if (oldePlanInfo != null && model.Bogie != oldePlanInfo.Bogie)
                textBox_Bogie.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(type);

            // DateTime values are compared exactly, time part included. A model date of MinValue,
            // shown as today, is still compared as MinValue, because the model value is used here
            // and not the editor.
            if (oldePlanInfo != null && model.DateOfProduction != oldePlanInfo.DateOfProduction)
                textBox_DateOfProduction.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(type);

            // Speeds are compared as exact float values.
            if (oldePlanInfo != null && model.TectonicSpeed != oldePlanInfo.TectonicSpeed)
                textBox_TectonicSpeed.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(type);

            if (oldePlanInfo != null && model.MaximumSpeed != oldePlanInfo.MaximumSpeed)
                textBox_MaximumSpeed.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(type);
            // The inspection editor is tinted even though it is hidden, so its colour does not
            // show.
            if (oldePlanInfo != null && model.LastYearlyInspectionDate != oldePlanInfo.LastYearlyInspectionDate)
                _lastYearlyInspectionDate.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(type);

            // Both customer editors get the colour, because only one of them is visible in each
            // mode.
            if (oldePlanInfo != null && model.CustomerName != oldePlanInfo.CustomerName)
            {
                textBox_CustomerName.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(type);
                textBox_CustomerName1.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(type);
            }
            #endregion
            // The caller adds the returned panel to panel_Base.
            return panel_Main;
        }
        /// <summary>
        /// 创建设备部件表格面板
        /// </summary>
        /// <param name="platGroup"></param>
        /// <returns></returns>
        private Panel CreatEquipMentGroupBox(PlatformConfigGorup platGroup, PlatformConfigGorup oldPlatGroup = null, int type = 0)
        {
            // The box starts at a height of 150. Its real height is set below, once the row count,
            // padding included, is known.
            GroupControl groupBox = CommonControlHelper.Instance.CreateGroupBox(platGroup.Name, 0, 0, 150);
            GridView gridView1 = CommonControlHelper.Instance.CreatGridView();
            GridControl gridControl1 = CommonControlHelper.Instance.CreatGridControl(gridView1);
            // The third argument is IsReadOnly == false, so cells can be edited only in edit mode.
            // Each FieldName must match a property of PlatformEquipmentInfo to bind, and a case
            // label in GridView1_RowCellStyle to be compared.
            GridColumn gridColumn2 = CommonControlHelper.Instance.CreateGridColumn("设备部件名称", "Name", IsReadOnly == false);
            GridColumn gridColumn3 = CommonControlHelper.Instance.CreateGridColumn("物料编号", "No", IsReadOnly == false);
            GridColumn gridColumn4 = CommonControlHelper.Instance.CreateGridColumn("型号", "Model", IsReadOnly == false);
            GridColumn gridColumn7 = CommonControlHelper.Instance.CreateGridColumn("序列号", "SerialNumber", IsReadOnly == false);
            GridColumn gridColumn8 = CommonControlHelper.Instance.CreateGridColumn("参数规格", "MainParameter", IsReadOnly == false);
            GridColumn gridColumn9 = CommonControlHelper.Instance.CreateGridColumn("服务时间", "ServiceTime", IsReadOnly == false);
            GridColumn gridColumn10 = CommonControlHelper.Instance.CreateGridColumn("设备位置", "Postion", IsReadOnly == false);
            // The order of this array is the column order on screen.
            gridView1.Columns.AddRange(new GridColumn[] { gridColumn2, gridColumn3, gridColumn4, gridColumn7, gridColumn8, gridColumn9, gridColumn10 });
            #region Event
            // The same three handlers serve every grid in this class. Each works out the row type
            // from the row objects and the old list in Tag, not from which method built the grid.
            gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GridView1_CustomDrawRowIndicator);
            gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.GridView1_RowCellStyle);

            gridView1.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.GridView1_CustomDrawColumnHeader);
            #endregion

            // Tag holds both lists and the change type, and the style handlers read them to decide
            // colours.
            CompareInfo info = new CompareInfo()
            {
                NewObject = platGroup.PlatformEquipmentInfos,
                OldObject = oldPlatGroup == null ? new List<PlatformEquipmentInfo>() : oldPlatGroup.PlatformEquipmentInfos,
                Type = type
            };
            // Tag must be set before the grid paints, because all three handlers read it on every
            // draw.
            gridView1.Tag = info;
            // Type 0 means no comparison. A positive type with no old rows means the whole group
            // is new, so the grid and frame are tinted and the skin is flattened, because a
            // skinned grid would not show BackColor.
            if (info.Type > 0)
            {
                // OldObject was set just above to a List<PlatformEquipmentInfo>. The cast gives
                // either the old rows or the empty list created for a missing old group.
                var olds = info.OldObject as List<PlatformEquipmentInfo>;
                if (olds == null || !olds.Any())
                {
                    // The chained assignment gives the grid and its group box the same colour.
                    gridControl1.BackColor = groupBox.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                    gridControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
                    gridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
                }
                // Blank rows pad the new list up to the old count, so removed rows still take up
                // space in the grid. These blanks have Id 0, so GridView1_RowCellStyle finds no
                // old match for them and leaves them uncoloured. They are also added to the
                // model's own list.
                if (platGroup.PlatformEquipmentInfos.Count < olds.Count)
                {
                    // For example, 2 new rows against 5 old rows add 5-2=3 blank rows, so the grid
                    // shows 5 rows and the height below is worked out for 5.
                    int searchCount = olds.Count - platGroup.PlatformEquipmentInfos.Count;
                    for (int i = 0; i < searchCount; i++)
                        platGroup.PlatformEquipmentInfos.Add(new PlatformEquipmentInfo());
                }

            }

            // The height allows one 21-pixel line per row plus one for the header, plus 27 for the
            // group frame. For example, 3 rows give (3+1)*21+27 = 111. In edit mode the minimum is
            // 150, which leaves room to add rows.
            int height = (platGroup.PlatformEquipmentInfos.Count() + 1) * 21 + 27; ;
            if (!IsReadOnly)
                height = height < 150 ? 150 : height;
            // The outer panel has the same height as the box, so adding its height to panel_Group
            // keeps the stack's height in step with its contents.
            Panel panel_Main = CommonControlHelper.Instance.CreatPanel(height);
            groupBox.Height = height;
            // A click in the grid selects this group through GridControl_Click, but only in edit
            // mode.
            gridControl1.Click += new EventHandler(this.GridControl_Click);
            // DataSource is the model's own list, so cell edits and the padding rows go directly
            // into the model object held in _installPlanInfo.
            gridControl1.DataSource = platGroup.PlatformEquipmentInfos;
            // gridControl1.Tag holds the group itself. The add-row and delete menu handlers read
            // it to find the type and the list to change, and the upload handlers read it for the
            // type name in the path.
            gridControl1.Tag = platGroup;
            // The shared contextMenuStrip offers the add-row and delete commands for this grid.
            gridControl1.ContextMenuStrip = this.contextMenuStrip;

            // A MouseDown on the frame itself, outside the grid, also selects the group.
            groupBox.MouseDown += new MouseEventHandler(GroupBox_MouseDown);
            groupBox.Controls.Add(gridControl1);
            // The GroupBox Tag is the group type. AddDeviceInfo, AddDocmentInfo and
            // AddSoftWareInfo check it before adding rows.
            groupBox.Tag = platGroup.Type;
            panel_Main.Controls.Add(groupBox);
            // Clicks on the outer panel go to Panel_Click, which selects the GroupControl inside
            // it.
            panel_Main.Click += new EventHandler(Panel_Click);
            return panel_Main;
        }

        /// <summary>
        /// The grid calls this for each column header it paints, and it changes only that header's
        /// colours.
        /// </summary>
        private void GridView1_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            GridView gridView = sender as GridView;
            if (gridView == null) return;
            CompareInfo info = gridView.Tag as CompareInfo;
            // If there is no comparison, headers keep their default drawing. Otherwise the headers
            // are tinted only when the old list for the grid's row type is empty.
            if (info.Type == 0) return;
            if (info == null) return;
            // Each branch tests one list type. OldObject holds one list, so at most one branch
            // applies, and an old list that has rows keeps the default header.
            if (info.OldObject is List<PlatformEquipmentInfo>)
            {
                var olds = info.OldObject as List<PlatformEquipmentInfo>;
                if (olds == null || !olds.Any())
                {
                    e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                    e.Appearance.ForeColor = Color.Black;
                    return;
                }
            }
            if (info.OldObject is List<PlatformDocmentInfo>)
            {
                var olds = info.OldObject as List<PlatformDocmentInfo>;
                if (olds == null || !olds.Any())
                {
                    e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                    e.Appearance.ForeColor = Color.Black;
                    return;
                }
            }
            if (info.OldObject is List<PlanTaskInfo>)
            {
                var olds = info.OldObject as List<PlanTaskInfo>;
                if (olds == null || !olds.Any())
                {
                    e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                    e.Appearance.ForeColor = Color.Black;
                    return;
                }
            }
            if (info.OldObject is List<PlatformParameterInfo>)
            {
                var olds = info.OldObject as List<PlatformParameterInfo>;
                if (olds == null || !olds.Any())
                {
                    e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                    e.Appearance.ForeColor = Color.Black;
                    return;
                }
            }
            if (info.OldObject is List<PlatformSoftWareInfo>)
            {
                var olds = info.OldObject as List<PlatformSoftWareInfo>;
                if (olds == null || !olds.Any())
                {
                    e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                    // The software branch comes last, so it needs no return.
                    e.Appearance.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// The grid calls this for each visible cell. The type of the row object picks the branch.
        /// Within it, the cell is coloured as part of a new group, as part of an added row or as a
        /// changed field.
        /// </summary>
        private void GridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView gridView = sender as GridView;
            if (gridView == null) return;
            RepositoryItemButtonEdit button_Item = e.Column.ColumnEdit as RepositoryItemButtonEdit;
            CompareInfo info = gridView.Tag as CompareInfo;
            if (info.Type == 0) return;
            if (info == null) return;
            // GetRow gives null for handles with no data row, and then no branch below matches.
            object obj = gridView.GetRow(e.RowHandle);
            if (obj is PlatformEquipmentInfo)
            {
                PlatformEquipmentInfo hardInfo = gridView.GetRow(e.RowHandle) as PlatformEquipmentInfo;
                var olds = info.OldObject as List<PlatformEquipmentInfo>;
                // An empty old list means the whole group is new, so every cell is tinted. This
                // matches the group colour set when the grid was built.
                if (olds == null || !olds.Any())
                {
                    e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                    return;
                }
                PlatformEquipmentInfo oldhardInfo = null;
                if (info.Type != 0)
                {
                    // Rows are matched by Id. For example, a row with Id 7 and an old row with Id
                    // 7 are compared cell by cell, while a row with Id 9 and no old Id 9 is tinted
                    // as a whole.
                    oldhardInfo = olds.FirstOrDefault(r => r.Id == hardInfo.Id);
                }
                // A row with no old row of the same Id is coloured as added only if it has a real
                // Id. Id 0 rows are padding rows or rows not yet saved, and they stay plain.
                if (oldhardInfo == null)
                {
                    if (hardInfo.Id != 0)
                        e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                    return;
                }
                // Each cell is compared field by field with the old row of the same Id. Only the
                // differing cells are coloured.
                switch (e.Column.FieldName)
                {
                    case "Name":
                        if (hardInfo.Name != oldhardInfo.Name)
                            e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                        break;
                    case "No":
                        if (hardInfo.No != oldhardInfo.No)
                            e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                        break;
                    case "Model":
                        if (hardInfo.Model != oldhardInfo.Model)
                            e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                        break;
                    case "SerialNumber":
                        if (hardInfo.SerialNumber != oldhardInfo.SerialNumber)
                            e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                        break;
                    case "MainParameter":
                        if (hardInfo.MainParameter != oldhardInfo.MainParameter)
                            e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                        break;
                    case "ServiceTime":
                        if (hardInfo.ServiceTime != oldhardInfo.ServiceTime)
                            e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                        break;
                    case "Postion":
                        if (hardInfo.Postion != oldhardInfo.Postion)
                            e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                        break;
                }


            }
            // Document rows follow the same three steps, comparing Name, TypeName, StaffName and
            // Remark. The upload and download columns have an empty FieldName, match no case and
            // keep the default colour.
            if (obj is PlatformDocmentInfo)
            {
                PlatformDocmentInfo hardInfo = gridView.GetRow(e.RowHandle) as PlatformDocmentInfo;
                var olds = info.OldObject as List<PlatformDocmentInfo>;
                if (olds == null || !olds.Any())
                {
                    e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                    return;
                }
                PlatformDocmentInfo oldhardInfo = null;
                if (info.Type != 0)
                {
                    oldhardInfo = olds.FirstOrDefault(r => r.Id == hardInfo.Id);
                }
                if (oldhardInfo == null)
                {
                    if (hardInfo.Id != 0)
                        e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                    return;
                }
                switch (e.Column.FieldName)
                {
                    case "Name":
                        if (hardInfo.Name != oldhardInfo.Name)
                            e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                        break;
                    case "TypeName":
                        if (hardInfo.TypeName != oldhardInfo.TypeName)
                            e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                        break;
                    case "StaffName":
                        if (hardInfo.StaffName != oldhardInfo.StaffName)
                            e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                        break;
                    case "Remark":
                        if (hardInfo.Remark != oldhardInfo.Remark)
                            e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                        break;
                }


            }
            // PlanTaskInfo rows use the same rule and compare Name, Describe and FileName.
            if (obj is PlanTaskInfo)
            {
                PlanTaskInfo hardInfo = gridView.GetRow(e.RowHandle) as PlanTaskInfo;
                var olds = info.OldObject as List<PlanTaskInfo>;
                if (olds == null || !olds.Any())
                {
                    e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                    return;
                }
                PlanTaskInfo oldhardInfo = null;
                if (info.Type != 0)
                {
                    oldhardInfo = olds.FirstOrDefault(r => r.Id == hardInfo.Id);
                }
                if (oldhardInfo == null)
                {
                    if (hardInfo.Id != 0)
                        e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                    return;
                }

                switch (e.Column.FieldName)
                {
                    case "Name":
                        if (hardInfo.Name != oldhardInfo.Name)
                            e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                        break;
                    case "Describe":
                        if (hardInfo.Describe != oldhardInfo.Describe)
                            e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                        break;
                    case "FileName":
                        if (hardInfo.FileName != oldhardInfo.FileName)
                            e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                        break;
                }


            }
            // Parameter rows compare seven fields. The FileName column shown in the parameter grid
            // has no case here, so it keeps the default colour.
            if (obj is PlatformParameterInfo)
            {
                PlatformParameterInfo hardInfo = gridView.GetRow(e.RowHandle) as PlatformParameterInfo;
                var olds = info.OldObject as List<PlatformParameterInfo>;
                if (olds == null || !olds.Any())
                {
                    e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                    return;
                }
                PlatformParameterInfo oldhardInfo = null;
                if (info.Type != 0)
                {
                    oldhardInfo = olds.FirstOrDefault(r => r.Id == hardInfo.Id);
                }
                if (oldhardInfo == null)
                {
                    if (hardInfo.Id != 0)
                        e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                    return;
                }
                switch (e.Column.FieldName)
                {
                    case "ProductionSystemNo":
                        if (hardInfo.ProductionSystemNo != oldhardInfo.ProductionSystemNo)
                            e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                        break;
                    case "ProductionSystemName":
                        if (hardInfo.ProductionSystemName != oldhardInfo.ProductionSystemName)
                            e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                        break;
                    case "EquipmentName":
                        if (hardInfo.EquipmentName != oldhardInfo.EquipmentName)
                            e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                        break;
                    case "EquipmentNo":
                        if (hardInfo.EquipmentNo != oldhardInfo.EquipmentNo)
                            e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                        break;
                    case "ItemName":
                        if (hardInfo.ItemName != oldhardInfo.ItemName)
                            e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                        break;
                    case "ItemValue":
                        if (hardInfo.ItemValue != oldhardInfo.ItemValue)
                            e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                        break;
                    case "Remark":
                        if (hardInfo.Remark != oldhardInfo.Remark)
                            e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                        break;

                }


            }
            // Software rows compare only Name, Describe and Version.
            if (obj is PlatformSoftWareInfo)
            {
                PlatformSoftWareInfo hardInfo = gridView.GetRow(e.RowHandle) as PlatformSoftWareInfo;
                var olds = info.OldObject as List<PlatformSoftWareInfo>;
                if (olds == null || !olds.Any())
                {
                    e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                    return;
                }
                PlatformSoftWareInfo oldhardInfo = null;
                if (info.Type != 0)
                {
                    oldhardInfo = olds.FirstOrDefault(r => r.Id == hardInfo.Id);
                }
                if (oldhardInfo == null)
                {
                    if (hardInfo.Id != 0)
                        e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                    return;
                }
                switch (e.Column.FieldName)
                {
                    case "Name":
                        if (hardInfo.Name != oldhardInfo.Name)
                            e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                        break;
                    case "Describe":
                        if (hardInfo.Describe != oldhardInfo.Describe)
                            e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                        break;
                    case "Version":
                        if (hardInfo.Version != oldhardInfo.Version)
                            e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                        break;
                }
            }
        }

        /// <summary>
        /// This runs for each indicator cell the grid paints. It writes the row number first, then
        /// applies the comparison colour.
        /// </summary>
        private void GridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Row handles start at 0, so the indicator shows handle+1 to number rows from 1.
            // Negative handles, such as group rows, are left alone.
            if (e.Info.IsRowIndicator && e.RowHandle > -1) e.Info.DisplayText = (e.RowHandle + 1).ToString();

            GridView gridView = sender as GridView;
            if (gridView == null) return;
            // The method that built the grid set its Tag to a CompareInfo.
            CompareInfo info = gridView.Tag as CompareInfo;
            // The indicator column is tinted by the same rule as the headers: only when a
            // comparison is active and the old list is empty.
            if (info.Type == 0) return;
            if (info == null) return;
            if (info.OldObject is List<PlatformEquipmentInfo>)
            {
                var olds = info.OldObject as List<PlatformEquipmentInfo>;
                if (olds == null || !olds.Any())
                {
                    e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                    e.Appearance.ForeColor = Color.Black;
                    return;
                }
            }
            // The document, plan task, parameter and software branches repeat the same
            // empty-old-list test for their own list types.
            if (info.OldObject is List<PlatformDocmentInfo>)
            {
                var olds = info.OldObject as List<PlatformDocmentInfo>;
                if (olds == null || !olds.Any())
                {
                    e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                    e.Appearance.ForeColor = Color.Black;
                    return;
                }
            }
            if (info.OldObject is List<PlanTaskInfo>)
            {
                var olds = info.OldObject as List<PlanTaskInfo>;
                if (olds == null || !olds.Any())
                {
                    e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                    e.Appearance.ForeColor = Color.Black;
                    return;
                }
            }
            if (info.OldObject is List<PlatformParameterInfo>)
            {
                var olds = info.OldObject as List<PlatformParameterInfo>;
                if (olds == null || !olds.Any())
                {
                    e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                    e.Appearance.ForeColor = Color.Black;
                    return;
                }
            }
            if (info.OldObject is List<PlatformSoftWareInfo>)
            {
                var olds = info.OldObject as List<PlatformSoftWareInfo>;
                if (olds == null || !olds.Any())
                {
                    e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                    e.Appearance.ForeColor = Color.Black;
                    return;
                }
            }
        }
        /// <summary>
        /// 分组框单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GroupBox_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // The MouseDown comes from a group frame, and SetSelectedBorder both outlines its
                // panel and stores it in SelectedGroupBox.
                var group = sender as GroupControl;
                if (group == null)
                    return;
                SetSelectedBorder(group);
            }
            catch (Exception ex)
            {
                // Only the inner exception goes to the log, as in GridControl_Click.
                LogHelper.WriteLog(LogLevelEnum.Error, "GroupBox_MouseDown()", ex.InnerException);
            }
        }
        /// <summary>
        /// 配置方案文档
        /// </summary>
        /// <param name="planGroup"></param>
        /// <returns></returns>
        private Panel CreatDocmentGroupBox(PlatformConfigGorup planGroup, PlatformConfigGorup oldPlanGroup = null, int type = 0, ProjectStatusEnum status = ProjectStatusEnum.NoStart)
        {
            // ButtonEdit_add_Click calls this with the default status of NoStart, so a newly added
            // group shows its upload column. SetInstallPlanInfo passes the model's status instead.
            GroupControl groupBox = CommonControlHelper.Instance.CreateGroupBox(planGroup.Name, 0, 0, 150);
            GridView gridView1 = CommonControlHelper.Instance.CreatGridView();
            GridControl gridControl1 = CommonControlHelper.Instance.CreatGridControl(gridView1);
            GridColumn gridColumn2 = CommonControlHelper.Instance.CreateGridColumn("文档名称", "Name", IsReadOnly == false);
            GridColumn gridColumn3 = CommonControlHelper.Instance.CreateGridColumn("文档类型", "TypeName", IsReadOnly == false);

            // The creator column passes false, so it is not editable here. The upload handler
            // fills StaffId, and AddDocmentInfo fills StaffName.
            GridColumn gridColumn6 = CommonControlHelper.Instance.CreateGridColumn("创建人", "StaffName", false);

            GridColumn gridColumn7 = CommonControlHelper.Instance.CreateGridColumn("备注", "Remark", IsReadOnly == false);

            // The two trailing columns are bound to no field. They exist only to host the upload
            // and download buttons.
            GridColumn gridColumn8 = CommonControlHelper.Instance.CreateGridColumn("", "", true);
            GridColumn gridColumn9 = CommonControlHelper.Instance.CreateGridColumn("", "", true);
            RepositoryItemButtonEdit buttonEdit = CommonControlHelper.Instance.CreateRepositoryItemButtonEditEdit("上传");
            RepositoryItemButtonEdit buttonEdit1 = CommonControlHelper.Instance.CreateRepositoryItemButtonEditEdit("下载");
            gridColumn8.MaxWidth = 75;
            gridColumn8.ColumnEdit = buttonEdit;
            // One repository item serves every row, so the handlers find their row through the
            // grid's focused row and not from the sender.
            buttonEdit.Click += ButtonEditEdit_up_doc_Click;
            // The upload column is hidden first. The status switch below is the only place that
            // shows it.
            gridColumn8.Visible = false;
            gridColumn9.MaxWidth = 75;
            gridColumn9.ColumnEdit = buttonEdit1;
            buttonEdit1.Click += ButtonEditEdit_down_doc_Click;
            // The upload column is shown only while the project is NoStart, Preparing or
            // IssuedTask. The download column is always visible.
            switch (status)
            {
                case ProjectStatusEnum.NoStart:
                case ProjectStatusEnum.Preparing:
                case ProjectStatusEnum.IssuedTask:
                    {
                        gridColumn8.Visible = true; ;
                    }
                    break;
            }

            // The columns appear in this order: name, type, creator, remark, upload, download.
            gridView1.Columns.AddRange(new GridColumn[] { gridColumn2, gridColumn3, gridColumn6, gridColumn7, gridColumn8, gridColumn9 });
            #region Event
            gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GridView1_CustomDrawRowIndicator);
            gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.GridView1_RowCellStyle);
            gridView1.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.GridView1_CustomDrawColumnHeader);
            #endregion

            // A missing old group becomes an empty document list, so the handlers always have a
            // typed list to test.
            CompareInfo info = new CompareInfo()
            {
                NewObject = planGroup.DocmentInfos,
                OldObject = oldPlanGroup == null ? new List<PlatformDocmentInfo>() : oldPlanGroup.DocmentInfos,
                Type = type
            };
            gridView1.Tag = info;
            if (info.Type > 0)
            {
                var olds = info.OldObject as List<PlatformDocmentInfo>;
                if (olds == null || !olds.Any())
                {
                    // The grid gets the same whole-group tint and flat skin as the equipment grid.
                    gridControl1.BackColor = groupBox.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                    gridControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
                    gridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
                }
                // This pads the document list with blank rows up to the old count, using the same
                // rule as the equipment grid.
                if (planGroup.DocmentInfos.Count < olds.Count)
                {
                    int searchCount = olds.Count - planGroup.DocmentInfos.Count;
                    for (int i = 0; i < searchCount; i++)
                        planGroup.DocmentInfos.Add(new PlatformDocmentInfo());
                }

            }

            // Document grids use the same sizing: (rows+1)*21+27, with at least 150 pixels when
            // editable.
            int height = (planGroup.DocmentInfos.Count() + 1) * 21 + 27;
            if (!IsReadOnly)
                height = height < 150 ? 150 : height;
            groupBox.Height = height;
            groupBox.Controls.Add(gridControl1);
            // The Tag is the group type, and AddDocmentInfo checks it before adding a row.
            groupBox.Tag = planGroup.Type;
            gridControl1.Click += new EventHandler(this.GridControl_Click);
            gridControl1.DataSource = planGroup.DocmentInfos;
            gridControl1.ContextMenuStrip = this.contextMenuStrip;
            gridControl1.Tag = planGroup;
            // The panel is created after the height is final, and it takes the same height as the
            // box.
            Panel panel_Main = CommonControlHelper.Instance.CreatPanel(height);

            panel_Main.Controls.Add(groupBox);
            panel_Main.Click += new EventHandler(Panel_Click);
            return panel_Main;


        }
        /// <summary>
        /// 上传文件事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonEditEdit_up_doc_Click(object sender, EventArgs e)
        {

            // Reading the whole form first makes sure the car number reflects what is typed now,
            // not the value that was loaded.
            PlatformConfigInfo planSolution = GetInstallPlanInfo();
            // An empty car number stops the upload with a message before any grid lookup takes
            // place.
            if (string.IsNullOrEmpty(planSolution.CarNo))
            {
                XtraMessageBox.Show("车号不能为空!");
                return;
            }
            // sender is the in-place ButtonEdit that the grid created from the repository item.
            ButtonEdit simpleButto = sender as ButtonEdit;

            // The in-place button editor sits directly on the GridControl, so its parent leads
            // back to the grid and its Tag group.
            GridControl gridControl = simpleButto.Parent as GridControl;
            // MainView is the GridView that was created together with this grid.
            GridView gridview = gridControl.MainView as GridView;
            // The focused row is taken as the row whose button was clicked.
            PlatformDocmentInfo model = gridview.GetRow(gridview.FocusedRowHandle) as PlatformDocmentInfo;
            // A non-zero DocmentId marks a row copied from the document library by AddDocmentInfo.
            // Only rows created here, with Id 0, take uploads.
            if (model.DocmentId != 0)
            {
                XtraMessageBox.Show("不可上传已存在的模板软件!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            PlatformConfigGorup platformConfigGorup = gridControl.Tag as PlatformConfigGorup;
            // Files are stored under the car number and the group type name, for example
            // "X01/Document" for car X01. For this reason an empty car number is rejected above.
            string upload_Path = planSolution.CarNo + "/" + platformConfigGorup.Type.ToString();
            // The first argument is the root folder for documents, and the second is the car and
            // group path below it. UploadForm joins the two.
            UploadForm upLoadfm = new UploadForm("/ConfigDocument", upload_Path);
            // The filter limits the file dialog to text, PDF and office files. The part before the
            // bar is the label shown to the user.
            upLoadfm.dlg_filter = "文本文件|*.txt;*.pdf;*.doc;*.docx;*.xls;*.xlsx;*.ppt;*.pptx";
            // gc gives the dialog the grid that is being edited.
            upLoadfm.gc = gridControl;
            // ShowDialog is modal, so the lines below run only after the dialog has closed.
            upLoadfm.ShowDialog();
            // The static results of UploadForm are only meaningful right after a dialog that was
            // not cancelled. Read them before any other upload dialog opens.
            if (upLoadfm.b_isCancel) return;
            // The results are written into the row object, which is an item of the group's list,
            // so they go directly into the model.
            model.FileIcon = UploadForm.s_icon;
            model.FileSize = UploadForm.s_fielSzie;
            model.Name = UploadForm.s_fileName;
            model.FTPPath = UploadForm.s_path;
            // StaffId is the logged-in staff member. GetInstallPlanInfo sets it again for every
            // document row in any case.
            model.StaffId = LoginUser.StaffInfo.Id;
        }
        /// <summary>
        /// 下载文件事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonEditEdit_down_doc_Click(object sender, EventArgs e)
        {
            // The download works on the focused row, in the same way as the upload.
            ButtonEdit simpleButto = sender as ButtonEdit;

            GridControl gridControl = simpleButto.Parent as GridControl;
            GridView gridview = gridControl.MainView as GridView;
            PlatformDocmentInfo model = gridview.GetRow(gridview.FocusedRowHandle) as PlatformDocmentInfo;
            // An empty FTPPath means nothing was uploaded for this row, so no download is started.
            if (string.IsNullOrEmpty(model.FTPPath))
            {
                XtraMessageBox.Show("FTP已不存在该文件");
                return;
            }
            // FileIcon holds the image bytes saved at upload time, and it is decoded for the
            // download window.
            System.Drawing.Bitmap icon = new System.Drawing.Bitmap(new System.IO.MemoryStream(model.FileIcon));
            // DownLoadForm receives the file size, the remote path and the decoded icon.
            DownLoadForm downLoad = new DownLoadForm(model.FileSize, model.FTPPath, icon);
            // Show is not modal, so the user can keep working and can open several download
            // windows.
            downLoad.Show();
        }
        /// <summary>
        /// 配置方案软件
        /// </summary>
        /// <param name="planGroup"></param>
        /// <returns></returns>
        private Panel CreatSoftWareGroupBox(PlatformConfigGorup planGroup, PlatformConfigGorup oldPlanGroup = null, int type = 0, ProjectStatusEnum status = ProjectStatusEnum.NoStart)
        {
            // Software groups use the same layout, comparison and status rules as document groups,
            // with software columns and handlers.
            GroupControl groupBox = CommonControlHelper.Instance.CreateGroupBox(planGroup.Name, 0, 0, 150);
            GridView gridView1 = CommonControlHelper.Instance.CreatGridView();
            GridControl gridControl1 = CommonControlHelper.Instance.CreatGridControl(gridView1);
            GridColumn gridColumn2 = CommonControlHelper.Instance.CreateGridColumn("软件名称", "Name", IsReadOnly == false);
            GridColumn gridColumn3 = CommonControlHelper.Instance.CreateGridColumn("版本", "Version", IsReadOnly == false);
            GridColumn gridColumn4 = CommonControlHelper.Instance.CreateGridColumn("描述", "Describe", IsReadOnly == false);
            GridColumn gridColumn5 = CommonControlHelper.Instance.CreateGridColumn("路径", "FTPPath", IsReadOnly == false);
            GridColumn gridColumn6 = CommonControlHelper.Instance.CreateGridColumn("", "", true);
            GridColumn gridColumn7 = CommonControlHelper.Instance.CreateGridColumn("", "", true);
            RepositoryItemButtonEdit buttonEdit = CommonControlHelper.Instance.CreateRepositoryItemButtonEditEdit("上传");
            RepositoryItemButtonEdit buttonEdit1 = CommonControlHelper.Instance.CreateRepositoryItemButtonEditEdit("下载");
            gridColumn6.MaxWidth = 75;
            gridColumn6.ColumnEdit = buttonEdit;
            // The upload and download buttons use the software handlers, which read
            // PlatformSoftWareInfo rows.
            buttonEdit.Click += ButtonEditEdit_up_Click;
            gridColumn6.Visible = false;
            gridColumn7.MaxWidth = 75;
            gridColumn7.ColumnEdit = buttonEdit1;
            buttonEdit1.Click += ButtonEditEdit_down_Click;
            // Software uploads have the same status rule: the upload button is shown only for
            // NoStart, Preparing and IssuedTask.
            switch (status)
            {
                case ProjectStatusEnum.NoStart:
                case ProjectStatusEnum.Preparing:
                case ProjectStatusEnum.IssuedTask:
                    {
                        gridColumn6.Visible = true; ;
                    }
                    break;
            }

            gridView1.Columns.AddRange(new GridColumn[] { gridColumn2, gridColumn3, gridColumn4, gridColumn6, gridColumn7 });
            #region Event
            gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GridView1_CustomDrawRowIndicator);
            gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.GridView1_RowCellStyle);
            gridView1.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.GridView1_CustomDrawColumnHeader);
            #endregion

            // The comparison uses the software lists. A missing old group again becomes an empty
            // list.
            CompareInfo info = new CompareInfo()
            {
                NewObject = planGroup.SoftWareInfos,
                OldObject = oldPlanGroup == null ? new List<PlatformSoftWareInfo>() : oldPlanGroup.SoftWareInfos,
                Type = type
            };
            gridView1.Tag = info;
            if (info.Type > 0)
            {
                var olds = info.OldObject as List<PlatformSoftWareInfo>;
                if (olds == null || !olds.Any())
                {
                    // The grid gets the same whole-group tint and flat skin as the other grids.
                    gridControl1.BackColor = groupBox.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                    gridControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
                    gridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
                }
                // This pads the software list with blank rows up to the old count, using the same
                // rule as the equipment grid.
                if (planGroup.SoftWareInfos.Count < olds.Count)
                {
                    int searchCount = olds.Count - planGroup.SoftWareInfos.Count;
                    for (int i = 0; i < searchCount; i++)
                        planGroup.SoftWareInfos.Add(new PlatformSoftWareInfo());
                }
            }
            // Software grids use the same sizing: (rows+1)*21+27, with at least 150 pixels when
            // editable.
            int height = (planGroup.SoftWareInfos.Count() + 1) * 21 + 27;
            if (!IsReadOnly)
                height = height < 150 ? 150 : height;
            groupBox.Height = height;
            groupBox.Controls.Add(gridControl1);
            // The Tag is the group type, and AddSoftWareInfo checks it before adding a row.
            groupBox.Tag = planGroup.Type;
            gridControl1.Click += new EventHandler(this.GridControl_Click);
            // The grid binds the model's software list, padding included, so cell edits go into
            // the model.
            gridControl1.DataSource = planGroup.SoftWareInfos;
            gridControl1.ContextMenuStrip = this.contextMenuStrip;
            gridControl1.Tag = planGroup;
            Panel panel_Main = CommonControlHelper.Instance.CreatPanel(height);

            panel_Main.Controls.Add(groupBox);
            panel_Main.Click += new EventHandler(Panel_Click);
            return panel_Main;
        }

        /// <summary>
        /// This handler reads the focused software row and opens a download window for its FTPPath.
        /// </summary>
        private void ButtonEditEdit_down_Click(object sender, EventArgs e)
        {
            ButtonEdit simpleButto = sender as ButtonEdit;

            GridControl gridControl = simpleButto.Parent as GridControl;
            GridView gridview = gridControl.MainView as GridView;
            PlatformSoftWareInfo model = gridview.GetRow(gridview.FocusedRowHandle) as PlatformSoftWareInfo;
            // An empty path means nothing was uploaded for this row, so the user sees a message
            // instead.
            if (string.IsNullOrEmpty(model.FTPPath))
            {
                XtraMessageBox.Show("FTP上已不存在该文件!", "提示");
                return;
            }
            // The stored icon bytes are decoded into the image shown by the download window.
            System.Drawing.Bitmap icon = new System.Drawing.Bitmap(new System.IO.MemoryStream(model.FileIcon));
            DownLoadForm downLoad = new DownLoadForm(model.FileSize, model.FTPPath, icon);
            downLoad.Show();
        }
        /// <summary>
        /// 文件上传
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonEditEdit_up_Click(object sender, EventArgs e)
        {
            // The form is read first to get the current car number, as in the document upload.
            PlatformConfigInfo planSolution = GetInstallPlanInfo();
            if (string.IsNullOrEmpty(planSolution.CarNo))
            {
                XtraMessageBox.Show("车号不能为空!");
                return;
            }
            ButtonEdit simpleButto = sender as ButtonEdit;

            GridControl gridControl = simpleButto.Parent as GridControl;
            GridView gridview = gridControl.MainView as GridView;
            PlatformSoftWareInfo model = gridview.GetRow(gridview.FocusedRowHandle) as PlatformSoftWareInfo;
            // A non-zero SoftWareId marks a row copied from the software library by
            // AddSoftWareInfo. Such rows cannot be replaced from this grid.
            if (model.SoftWareId != 0)
            {
                XtraMessageBox.Show("系统软件无法在此更改!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            PlatformConfigGorup platformConfigGorup = gridControl.Tag as PlatformConfigGorup;
            // The upload path is the car number, then a slash, then the group type name, the same
            // as for documents but under the software root.
            string upload_Path = planSolution.CarNo + "/" + platformConfigGorup.Type.ToString();
            // Software goes under its own root, separate from documents and parameters.
            UploadForm upLoadfm = new UploadForm("/ConfigSoftware", upload_Path);
            // The filter has two entries: executable and archive types first, then all files.
            upLoadfm.dlg_filter = "可选文件格式|*.exe;*.com;*.zip;*.rar;*.tar;*.arj;*.gz;|所有文件|*.*;";
            upLoadfm.gc = gridControl;
            upLoadfm.ShowDialog();
            if (upLoadfm.b_isCancel) return;
            model.FileIcon = UploadForm.s_icon;
            model.FileSize = UploadForm.s_fielSzie;
            // FileName and Name both take the uploaded file's name, so any name typed into the row
            // is replaced.
            model.FileName = UploadForm.s_fileName;
            model.FTPPath = UploadForm.s_path;
            model.Name = UploadForm.s_fileName;
        }

        /// <summary>
        /// 配置参数文档
        /// </summary>
        /// <param name="planGroup"></param>
        /// <returns></returns>
        private Panel CreatParamGroupBox(PlatformConfigGorup planGroup, PlatformConfigGorup oldPlanGroup = null, int type = 0, ProjectStatusEnum status = ProjectStatusEnum.NoStart)
        {
            // Parameter groups have ten columns: eight bound fields, then the upload and download
            // buttons.
            GroupControl groupBox = CommonControlHelper.Instance.CreateGroupBox(planGroup.Name, 0, 0, 150);
            GridView gridView1 = CommonControlHelper.Instance.CreatGridView();
            GridControl gridControl1 = CommonControlHelper.Instance.CreatGridControl(gridView1);
            GridColumn gridColumn2 = CommonControlHelper.Instance.CreateGridColumn("产品编号", "ProductionSystemNo", IsReadOnly == false);
            GridColumn gridColumn3 = CommonControlHelper.Instance.CreateGridColumn("产品名称", "ProductionSystemName", IsReadOnly == false);
            GridColumn gridColumn4 = CommonControlHelper.Instance.CreateGridColumn("设备部件名称", "EquipmentName", IsReadOnly == false);
            GridColumn gridColumn5 = CommonControlHelper.Instance.CreateGridColumn("物料编号", "EquipmentNo", IsReadOnly == false);
            GridColumn gridColumn6 = CommonControlHelper.Instance.CreateGridColumn("项目", "ItemName", IsReadOnly == false);
            GridColumn gridColumn7 = CommonControlHelper.Instance.CreateGridColumn("参数规格", "ItemValue", IsReadOnly == false);
            GridColumn gridColumn8 = CommonControlHelper.Instance.CreateGridColumn("备注", "Remark", IsReadOnly == false);
            // The FileName column is editable in edit mode, and the upload handler also fills it.
            GridColumn gridColumn9 = CommonControlHelper.Instance.CreateGridColumn("文件名", "FileName", IsReadOnly == false);
            GridColumn gridColumn10 = CommonControlHelper.Instance.CreateGridColumn("", "", true);
            GridColumn gridColumn11 = CommonControlHelper.Instance.CreateGridColumn("", "", true);
            RepositoryItemButtonEdit buttonEdit = CommonControlHelper.Instance.CreateRepositoryItemButtonEditEdit("上传");
            RepositoryItemButtonEdit buttonEdit1 = CommonControlHelper.Instance.CreateRepositoryItemButtonEditEdit("下载");
            gridColumn10.MaxWidth = 75;
            gridColumn10.ColumnEdit = buttonEdit;
            // The parameter upload and download handlers read PlatformParameterInfo rows and keep
            // the path in FilePath.
            buttonEdit.Click += ButtonEditEdit_up_param_Click;
            gridColumn10.Visible = false;

            // Parameter uploads have the same status rule: the upload button is shown only for
            // NoStart, Preparing and IssuedTask.
            switch (status)
            {
                case ProjectStatusEnum.NoStart:
                case ProjectStatusEnum.Preparing:
                case ProjectStatusEnum.IssuedTask:
                    {
                        gridColumn10.Visible = true; ;
                    }
                    break;
            }

            gridColumn11.MaxWidth = 75;
            gridColumn11.ColumnEdit = buttonEdit1;
            buttonEdit1.Click += ButtonEditEdit_down_param_Click;
            gridView1.Columns.AddRange(new GridColumn[] { gridColumn2, gridColumn3, gridColumn4, gridColumn5, gridColumn6, gridColumn7, gridColumn8, gridColumn9, gridColumn10, gridColumn11 });

            #region Event
            gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GridView1_CustomDrawRowIndicator);
            gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.GridView1_RowCellStyle);
            gridView1.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.GridView1_CustomDrawColumnHeader);
            #endregion

            CompareInfo info = new CompareInfo()
            {
                NewObject = planGroup.PlatformParameterInfos,
                OldObject = oldPlanGroup == null ? new List<PlatformParameterInfo>() : oldPlanGroup.PlatformParameterInfos,
                Type = type
            };
            // As in the other groups, the handlers read this Tag on every paint.
            gridView1.Tag = info;
            // Parameter grids use the same sizing: (rows+1)*21+27, with at least 150 pixels when
            // editable.
            int height = (planGroup.PlatformParameterInfos.Count() + 1) * 21 + 27;
            if (!IsReadOnly)
                height = height < 150 ? 150 : height;
            #region 修改比较
            if (info.Type > 0)
            {
                var olds = info.OldObject as List<PlatformParameterInfo>;
                if (olds == null || !olds.Any())
                {
                    gridControl1.BackColor = groupBox.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(info.Type);
                    gridControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
                    gridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
                }
                // This pads the parameter list with blank rows up to the old count. The height was
                // computed before this step, so it does not include the padding rows.
                if (planGroup.PlatformParameterInfos.Count < olds.Count)
                {
                    int searchCount = olds.Count - planGroup.PlatformParameterInfos.Count;
                    for (int i = 0; i < searchCount; i++)
                        planGroup.PlatformParameterInfos.Add(new PlatformParameterInfo());
                }
            }
            #endregion
            groupBox.Height = height;
            groupBox.Controls.Add(gridControl1);
            gridControl1.Click += new EventHandler(this.GridControl_Click);
            // The grid binds the model's parameter list, padding rows included.
            gridControl1.DataSource = planGroup.PlatformParameterInfos;
            gridControl1.ContextMenuStrip = this.contextMenuStrip;
            gridControl1.Tag = planGroup;
            // The Tag is the group type. None of the Add methods accepts a parameter group.
            groupBox.Tag = planGroup.Type;
            Panel panel_Main1 = CommonControlHelper.Instance.CreatPanel(height);
            panel_Main1.Controls.Add(groupBox);
            panel_Main1.Click += new EventHandler(Panel_Click);
            return panel_Main1;
        }

        /// <summary>
        /// The flow is the same as for the other uploads: read the form, check the car number, then
        /// open the dialog for the focused row.
        /// </summary>
        private void ButtonEditEdit_up_param_Click(object sender, EventArgs e)
        {
            PlatformConfigInfo planSolution = GetInstallPlanInfo();
            if (string.IsNullOrEmpty(planSolution.CarNo))
            {
                XtraMessageBox.Show("车号不能为空!");
                return;
            }
            ButtonEdit simpleButto = sender as ButtonEdit;

            GridControl gridControl = simpleButto.Parent as GridControl;
            GridView gridview = gridControl.MainView as GridView;
            PlatformParameterInfo model = gridview.GetRow(gridview.FocusedRowHandle) as PlatformParameterInfo;
            PlatformConfigGorup platformConfigGorup = gridControl.Tag as PlatformConfigGorup;
            // The upload path is the car number, then a slash, then the group type name, under the
            // parameter root. Unlike documents and software, parameter rows take an upload
            // whatever their origin.
            string upload_Path = planSolution.CarNo + "/" + platformConfigGorup.Type.ToString();
            // Parameters go under their own root.
            UploadForm upLoadfm = new UploadForm("/ConfigParameter", upload_Path);
            upLoadfm.gc = gridControl;
            // Any file type may be chosen.
            upLoadfm.dlg_filter = "所有文件|*.*;";
            upLoadfm.ShowDialog();
            if (upLoadfm.b_isCancel) return;
            model.FileIcon = UploadForm.s_icon;
            model.FileSize = UploadForm.s_fielSzie;
            model.FileName = UploadForm.s_fileName;
            // Parameter rows keep the path in FilePath, not FTPPath, and the parameter download
            // handler reads the same property.
            model.FilePath = UploadForm.s_path;
        }
        /// <summary>
        /// This handler downloads the file of the focused parameter row, using FilePath.
        /// </summary>
        private void ButtonEditEdit_down_param_Click(object sender, EventArgs e)
        {
            ButtonEdit simpleButto = sender as ButtonEdit;

            GridControl gridControl = simpleButto.Parent as GridControl;
            GridView gridview = gridControl.MainView as GridView;
            PlatformParameterInfo model = gridview.GetRow(gridview.FocusedRowHandle) as PlatformParameterInfo;
            if (string.IsNullOrEmpty(model.FilePath))
            {

                XtraMessageBox.Show("FTP已不存在该文件");
                return;
            }
            System.Drawing.Bitmap icon = new System.Drawing.Bitmap(new System.IO.MemoryStream(model.FileIcon));
            DownLoadForm downLoad = new DownLoadForm(model.FileSize, model.FilePath, icon);
            downLoad.Show();
        }

        #endregion
        #region Operate
        /// <summary>
        /// 新增子节点
        /// </summary>
        private void ButtonEdit_add_Click(object sender, EventArgs e)
        {

            // This opens the group type dialog. Its Content becomes the new group's name, and its
            // PlatGroupType picks which builder runs.
            PlatFormDeviceTypeForm platGroupTypeForm = new PlatFormDeviceTypeForm();
            // DisplayStyle with PlanType.PlatForm_Config sets up the dialog for this screen. The
            // edit command does not call it.
            platGroupTypeForm.DisplayStyle(PlanType.PlatForm_Config);
            platGroupTypeForm.ShowDialog();
            Panel panel = null;
            // The new group takes the name and type chosen in the dialog. If the type matches no
            // case, nothing is added.
            PlanGroupInfo planInfo = new PlanGroupInfo()
              {
                  Name = platGroupTypeForm.Content,
                  Type = (SYLERO.CarRepair.Model.Eunm.PlatGroupType)platGroupTypeForm.PlatGroupType
              };
            // planInfo is a PlanGroupInfo, yet it is passed where PlatformConfigGorup is expected
            // and added to PlatformConfigGorupInfos, so it must be assignable to that type.
            switch (platGroupTypeForm.PlatGroupType)
            {
                case SYLERO.CarRepair.Model.Eunm.PlatGroupType.Equipment:
                    {
                        // The group is built with no old group, type 0 and the default status, so
                        // nothing is tinted and the upload column shows.
                        panel = CreatEquipMentGroupBox(planInfo);
                    }
                    break;
                case SYLERO.CarRepair.Model.Eunm.PlatGroupType.Document:
                    {
                        panel = CreatDocmentGroupBox(planInfo);
                    }
                    break;
                case SYLERO.CarRepair.Model.Eunm.PlatGroupType.Parameter:
                    {
                        panel = CreatParamGroupBox(planInfo);
                    }
                    break;
                case SYLERO.CarRepair.Model.Eunm.PlatGroupType.SoftWare:
                    {
                        panel = CreatSoftWareGroupBox(planInfo);
                    }
                    break;
                default:
                    break;
            }
            if (panel != null)
            {
                // panel_Group is docked Top with a fixed height, so each added group panel must
                // add its own height. Otherwise it would be clipped.
                this.panel_Group.Height += panel.Height;
                this.panel_Group.Controls.Add(panel);
                // The model list gets the group only when a panel was made, which keeps panels and
                // model entries in step.
                _installPlanInfo.PlatformConfigGorupInfos.Add(planInfo);
            }

        }
        /// <summary>
        /// 修改子节点数据
        /// </summary>
        private void ButtonEdit_edite_Click(object sender, EventArgs e)
        {
            try
            {

                // The same dialog is opened, but only its Content is used, so the group's type
                // does not change.
                PlatFormDeviceTypeForm platGroupTypeForm = new PlatFormDeviceTypeForm();
                platGroupTypeForm.ShowDialog();
                // Groups are matched by caption, so two groups with the same name resolve to the
                // first one. SelectedGroupBox must be set, or the exception is logged and nothing
                // changes.
                PlatformConfigGorup eunm = _installPlanInfo.PlatformConfigGorupInfos.FirstOrDefault(f => f.Name == SelectedGroupBox.Text);
                // If no group has that caption, eunm is null and this line throws into the catch,
                // so neither name changes.
                eunm.Name = platGroupTypeForm.Content;
                // The model name and the caption must stay equal, because later edit and delete
                // lookups match on caption.
                SelectedGroupBox.Text = platGroupTypeForm.Content;

            }


            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, ex.Message);
            }


        }
        /// <summary>
        /// 删除子节点数据
        /// </summary>
        private void ButtonEdit_delete_Click(object sender, EventArgs e)
        {
            try
            {
                // Answering No leaves the layout and the model unchanged.
                if (DialogResult.No == XtraMessageBox.Show("确认删除选中项吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    return;
                Panel pa = null;
                // Every child of panel_Group must be a Panel holding GroupBoxes, or the casting
                // foreach throws. The match is again by caption.
                foreach (Panel item in this.panel_Group.Controls)
                {
                    foreach (GroupControl item1 in item.Controls)
                    {
                        if (item1.Text == SelectedGroupBox.Text)
                        {
                            pa = item;
                            break;
                        }
                    }

                }
                // The panel is removed from the layout before its model entry is removed.
                this.panel_Group.Controls.Remove(pa);
                // panel_Group does not resize itself, so its height is reduced by hand to match
                // the removed panel.
                this.panel_Group.Height -= pa.Height;
                // The model entry is found by the same caption as the panel.
                PlatformConfigGorup config = _installPlanInfo.PlatformConfigGorupInfos.FirstOrDefault(f => f.Name == SelectedGroupBox.Text);
                _installPlanInfo.PlatformConfigGorupInfos.Remove(config);
                // The selection is cleared, so commands that need SelectedGroupBox fail until
                // another group is clicked.
                SelectedGroupBox = null;

            }

            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, ex.Message);
            }

        }

        private void Panel_Click(object sender, EventArgs e)
        {
            // In read-only mode clicks select nothing.
            if (IsReadOnly) return;
            // Every child of panel_system and panel_Group must be a Panel for these casting loops.
            foreach (Panel item in this.panel_system.Controls)
            {
                item.BorderStyle = BorderStyle.None;
            }
            // The captions inside group panels are reset as well, so only one box ends up marked.
            foreach (Panel item in this.panel_Group.Controls)
            {
                item.BorderStyle = BorderStyle.None;
                foreach (Object groupItem in item.Controls)
                {
                    GroupControl groupBox = groupItem as GroupControl;
                    if (groupBox == null)
                    {
                        continue;
                    }
                    groupBox.ForeColor = Color.Black;
                }
            }
            // sender is the clicked group panel or system panel.
            Panel panel = sender as Panel;
            // The first child of a group panel is expected to be its GroupBox. Only then is the
            // box marked as selected.
            if (panel.Controls[0] is GroupControl)
            {
                GroupControl groupBox = panel.Controls[0] as GroupControl;
                SetSelectedBorder(groupBox);
            }
            // The clicked panel gets the border even when its first child is not a GroupControl.
            panel.BorderStyle = BorderStyle.FixedSingle;



        }


        /// <summary>
        /// This adds one blank row to the grid the context menu was opened on. The row has Id 0, so
        /// it stays untinted in a comparison view.
        /// </summary>
        private void 新增行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsReadOnly) return;
            ToolStripMenuItem tsmi = sender as ToolStripMenuItem;
            // The item's Owner is the strip, and SourceControl is the control the strip was opened
            // over.
            ContextMenuStrip cms = tsmi.Owner as ContextMenuStrip;
            GridControl gridControl = cms.SourceControl as GridControl;


            GridView gridView = gridControl.MainView as GridView;
            // The group in Tag gives both the type and the list to extend.
            PlatformConfigGorup lst = gridControl.Tag as PlatformConfigGorup;

            // Only the four group types add a row. Any other type adds nothing, but the view is
            // still refreshed.
            switch (lst.Type)
            {
                case SYLERO.CarRepair.Model.Eunm.PlatGroupType.Equipment:
                    {
                        lst.PlatformEquipmentInfos.Add(new PlatformEquipmentInfo());
                        // The DataSource is assigned again after the list changes, and the view is
                        // refreshed so the new blank row shows.
                        gridControl.DataSource = lst.PlatformEquipmentInfos;
                    }
                    break;
                case SYLERO.CarRepair.Model.Eunm.PlatGroupType.Document:
                    {
                        lst.DocmentInfos.Add(new PlatformDocmentInfo());
                        gridControl.DataSource = lst.DocmentInfos;
                    }
                    break;
                case SYLERO.CarRepair.Model.Eunm.PlatGroupType.Parameter:
                    {
                        lst.PlatformParameterInfos.Add(new PlatformParameterInfo());
                        gridControl.DataSource = lst.PlatformParameterInfos;
                    }
                    break;
                case SYLERO.CarRepair.Model.Eunm.PlatGroupType.SoftWare:
                    {
                        lst.SoftWareInfos.Add(new PlatformSoftWareInfo());
                        gridControl.DataSource = lst.SoftWareInfos;
                    }
                    break;
                default:
                    break;
            }

            // RefreshData makes the view read the list again, so the new row appears.
            gridView.RefreshData();
        }
        /// <summary>
        /// This handler removes either a system panel or the focused row of a grid, depending on
        /// which control the menu was opened over.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsReadOnly) return;
            ToolStripMenuItem tsmi = sender as ToolStripMenuItem;
            ContextMenuStrip cms = tsmi.Owner as ContextMenuStrip;
            if (cms.SourceControl is Panel)
            {
                // A system panel is removed from the layout and from the model's system list, and
                // the parent height shrinks to match.
                Panel panel = cms.SourceControl as Panel;
                Panel panelparent = panel.Parent as Panel;
                panelparent.Controls.Remove(panel);
                // The parent panel does not shrink by itself, so its height is reduced by the
                // removed panel's height.
                panelparent.Height -= panel.Height;
                PlatformSystemInfo lst1 = panel.Tag as PlatformSystemInfo;
                // The panel's Tag is its PlatformSystemInfo, and that object is removed from the
                // model too.
                _installPlanInfo.PlatformSystemInfos.Remove(lst1);

            }

            // Rows in grids are removed only when Isrepair is true. Panels of systems are removed
            // either way.
            if (cms.SourceControl is GridControl && Isrepair)
            {
                GridControl gridControl = cms.SourceControl as GridControl;
                GridView gridView = gridControl.MainView as GridView;
                // Config group grids carry their group in Tag. System grids have no Tag, so they
                // are told apart by their DataSource type.
                if (gridControl.Tag != null)
                {
                    PlatformConfigGorup lst = gridControl.Tag as PlatformConfigGorup;

                    // The group's type decides which list loses the focused row.
                    switch (lst.Type)
                    {
                        case SYLERO.CarRepair.Model.Eunm.PlatGroupType.Equipment:
                            {
                                // The focused row is the one that is removed.
                                PlatformEquipmentInfo equipmentinfo = gridView.GetRow(gridView.FocusedRowHandle) as PlatformEquipmentInfo;
                                lst.PlatformEquipmentInfos.Remove(equipmentinfo);
                                gridControl.DataSource = lst.PlatformEquipmentInfos;
                            }
                            break;
                        case SYLERO.CarRepair.Model.Eunm.PlatGroupType.Document:
                            {
                                PlatformDocmentInfo docinfo = gridView.GetRow(gridView.FocusedRowHandle) as PlatformDocmentInfo;
                                lst.DocmentInfos.Remove(docinfo);
                                gridControl.DataSource = lst.DocmentInfos;
                            }
                            break;
                        case SYLERO.CarRepair.Model.Eunm.PlatGroupType.Parameter:
                            {
                                PlatformParameterInfo paraminfo = gridView.GetRow(gridView.FocusedRowHandle) as PlatformParameterInfo;
                                lst.PlatformParameterInfos.Remove(paraminfo);
                                gridControl.DataSource = lst.PlatformParameterInfos;
                            }
                            break;
                        case SYLERO.CarRepair.Model.Eunm.PlatGroupType.SoftWare:
                            {
                                PlatformSoftWareInfo softwareinfo = gridView.GetRow(gridView.FocusedRowHandle) as PlatformSoftWareInfo;
                                lst.SoftWareInfos.Remove(softwareinfo);
                                gridControl.DataSource = lst.SoftWareInfos;
                            }
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // System device rows are removed from the grid's list only. The document and
                    // software branches below also update the type's own list.
                    if (gridControl.DataSource is List<PlatformSystemDeviceInfo>)
                    {
                        PlatformSystemDeviceInfo equipmentinfo = gridView.GetRow(gridView.FocusedRowHandle) as PlatformSystemDeviceInfo;
                        List<PlatformSystemDeviceInfo> lst = gridControl.DataSource as List<PlatformSystemDeviceInfo>;
                        lst.Remove(equipmentinfo);
                        gridControl.DataSource = lst;
                    }
                    if (gridControl.DataSource is List<PlatformSystemDocmentInfo>)
                    {
                        PlatformSystemDocmentInfo docinfo = gridView.GetRow(gridView.FocusedRowHandle) as PlatformSystemDocmentInfo;
                        List<PlatformSystemDocmentInfo> lst = gridControl.DataSource as List<PlatformSystemDocmentInfo>;
                        lst.Remove(docinfo);
                        gridControl.DataSource = lst;
                        // The grid list and the type's own list are kept in step, so removing from
                        // one is repeated on the other. This relies on SelectedGroupBox carrying
                        // the type info.
                        PlatformSystemInerTypeInfo platformtype = SelectedGroupBox.Tag as PlatformSystemInerTypeInfo;
                        platformtype.PlatformSystemDocmentInfos.Remove(docinfo);
                    }
                    if (gridControl.DataSource is List<PlatformSystemSoftWareInfo>)
                    {
                        PlatformSystemSoftWareInfo softwareinfo = gridView.GetRow(gridView.FocusedRowHandle) as PlatformSystemSoftWareInfo;
                        List<PlatformSystemSoftWareInfo> lst = gridControl.DataSource as List<PlatformSystemSoftWareInfo>;
                        lst.Remove(softwareinfo);
                        gridControl.DataSource = lst;
                        PlatformSystemInerTypeInfo platformtype = SelectedGroupBox.Tag as PlatformSystemInerTypeInfo;
                        platformtype.PlatformSystemSoftWareInfos.Remove(softwareinfo);
                    }

                }
                // The view is refreshed after whichever branch ran, so the removed row disappears.
                gridView.RefreshData();
            }
        }
        #endregion
        #region public
        #region xtraScrollableControl

        /// <summary>
        /// The argument is the new scroll position.
        /// </summary>
        public delegate void ScrollOverHander(int value);

        /// <summary>
        /// This event is raised on every scroll of xtraScrollableControl1.
        /// </summary>
        public event ScrollOverHander ScrollOverEvent;

        private void xtraScrollableControl1_Scroll(object sender, XtraScrollEventArgs e)
        {
            // The scroll position is raised as an event, so another copy of this control can
            // follow it with SetxtraScrollValue.
            if (ScrollOverEvent != null)
                ScrollOverEvent(e.NewValue);
        }
        #endregion

        /// <summary>
        /// 添加标题
        /// </summary>
        public void AddTitle()
        {
            // Only the title is drawn, with no fields, for screens that show just the header.
            panel_Base.Controls.Clear();
            // This panel is created only to get a width for centring the title, and it is not
            // added anywhere.
            Panel panel_Main = CommonControlHelper.Instance.CreatPanel(185);
            int width = (panel_Main.Width - 460) / 2;
            int y = 10;

            DevExpress.XtraEditors.LabelControl tltle_BaseInfo = CommonControlHelper.Instance.CreateLabel("车辆档案信息", 32, y, 270);
            tltle_BaseInfo.Font = new Font("Tahoma", 9, FontStyle.Bold);
            Graphics gr = Graphics.FromHwnd(tltle_BaseInfo.Handle);
            SizeF size = gr.MeasureString(tltle_BaseInfo.Text, tltle_BaseInfo.Font);
            tltle_BaseInfo.Width = (int)size.Width + 2;
            tltle_BaseInfo.Location = new Point(panel_Main.Width / 2 - (int)size.Width / 2, y);

            // The label goes directly into panel_Base, not inside a Panel as in
            // SetInstallPlanInfo.
            panel_Base.Controls.Add(tltle_BaseInfo);
        }

        /// <summary>
        /// 设置安装计划信息
        /// </summary>
        /// <param name="model"></param>
        /// <param name="historyPlatform">历史平台配置信息</param>
        /// <param name="isReadOnly">只读</param>
        /// <param name="type">修改类型</param>
        public void SetInstallPlanInfo(PlatformConfigInfo model, PlatformConfigInfo historyPlatform = null, bool isReadOnly = true, int type = 0)
        {
            // A null model leaves the current layout and model as they were.
            if (model == null)
                return;
            // The toolbar follows the current IsReadOnly property, not the isReadOnly argument.
            // Set IsReadOnly before calling this method.
            panel_opare.Height = IsReadOnly ? 0 : 34;
            // The model is kept by reference. Later grid edits and GetInstallPlanInfo write into
            // the caller's object.
            this._installPlanInfo = model;
            // All three stacks are cleared before they are rebuilt.
            panel_Base.Controls.Clear();
            panel_Group.Controls.Clear();
            panel_system.Controls.Clear();
            // The header is built first, with the history and change type, so its fields are
            // tinted too.
            panel_Base.Controls.Add(CreatBasePanel(model, historyPlatform, type));

            #region 初始化生产系统
            // Each production system panel gets selection and context menu handlers. Its Tag links
            // the panel back to the model for GetInstallPlanInfo and for deletion.
            model.PlatformSystemInfos.ForEach(platSystem =>
            {
                PlatformSystemInfo historyInfo = null;
                // When type is non-zero, historyPlatform must be non-null, because it is read here
                // without a check. A system with no Id match gets a null history and is drawn
                // without a comparison base.
                if (type != 0)
                    historyInfo = historyPlatform.PlatformSystemInfos.FirstOrDefault(s => s.Id == platSystem.Id);
                Panel panel;
                int height;
                // A new helper builds each system panel and reports its height through the out
                // parameter.
                ProductionSystemControlHelper csch = new ProductionSystemControlHelper();
                // The isReadOnly argument goes only to the system helper. The header and the group
                // grids follow IsReadOnly.
                panel = csch.CreateSystemInfoPanel(platSystem, out height, isReadOnly, historyInfo, type, false);
                foreach (var item in panel.Controls)
                {
                    if (!(item is GroupControl))
                        continue;
                    GroupControl gBox = item as GroupControl;
                    // A click on a system group box selects it through GroupBox_MouseClick.
                    gBox.MouseClick += new MouseEventHandler(this.GroupBox_MouseClick);
                    foreach (var item1 in gBox.Controls)
                    {
                        if (!(item1 is GridControl))
                            continue;
                        GridControl grid = item1 as GridControl;
                        // System grids use the menu that only deletes. Group grids use the menu
                        // with both add and delete.
                        grid.ContextMenuStrip = this.contextMenuStrip1;
                        // A click inside a system grid also selects its box.
                        grid.MouseClick += new MouseEventHandler(GridControl_MouseClick);
                    }
                }
                // panel_system grows by the height reported by the helper, because it does not
                // size itself.
                this.panel_system.Height += height;
                // The panel itself uses contextMenuStrip, whose delete command removes the whole
                // system panel when opened over it.
                panel.ContextMenuStrip = this.contextMenuStrip;
                // The Tag links the panel to its model system, and both GetInstallPlanInfo and the
                // delete command read it.
                panel.Tag = platSystem;
                panel.Click += new System.EventHandler(this.Panel_Click);
                this.panel_system.Controls.Add(panel);
            }
            #endregion
            );

            // The groups are then built in model order, each by the builder for its type.
            model.PlatformConfigGorupInfos.ForEach(platGroup =>
            {

                Panel pa = null;
                PlatformConfigGorup gr = null;
                // This has the same rule as the systems above: a non-zero type needs
                // historyPlatform. A group with no matching Id gets a null old group, which the
                // Creat*GroupBox methods treat as an empty old list.
                if (type != 0)
                    gr = historyPlatform.PlatformConfigGorupInfos.FirstOrDefault(g => g.Id == platGroup.Id);
                switch (platGroup.Type)
                {
                    case SYLERO.CarRepair.Model.Eunm.PlatGroupType.Equipment:
                        {
                            // Equipment groups take no status, because they have no upload column.
                            pa = CreatEquipMentGroupBox(platGroup, gr, type);
                        }
                        break;
                    case SYLERO.CarRepair.Model.Eunm.PlatGroupType.Document:
                        {
                            // The other three group types pass model.Status, which decides whether
                            // the upload column shows.
                            pa = CreatDocmentGroupBox(platGroup, gr, type, model.Status);
                        }
                        break;
                    case SYLERO.CarRepair.Model.Eunm.PlatGroupType.Parameter:
                        {
                            pa = CreatParamGroupBox(platGroup, gr, type, model.Status);
                        }
                        break;
                    case SYLERO.CarRepair.Model.Eunm.PlatGroupType.SoftWare:
                        {
                            pa = CreatSoftWareGroupBox(platGroup, gr, type, model.Status);
                        }
                        break;
                    default:
                        break;
                }
                // A group with an unknown type gets no panel but stays in the model list.
                if (pa != null)
                {
                    this.panel_Group.Height += pa.Height;
                    this.panel_Group.Controls.Add(pa);
                }

            });
        }

        /// <summary>
        /// This handler serves grids inside system panels.
        /// </summary>
        private void GridControl_MouseClick(object sender, MouseEventArgs e)
        {
            var gridControl = sender as GridControl;
            if (gridControl == null) return;
            var groupBox = gridControl.Parent as GroupControl;
            if (groupBox == null) return;
            // Clicking a system grid selects its enclosing group, the same as clicking the box.
            GroupBox_MouseClick(groupBox, null);
        }

        private void GroupBox_MouseClick(object sender, MouseEventArgs e)
        {
            // This selection path is used for system group boxes.
            GroupControl groupBox = sender as GroupControl;
            if (groupBox == null)
                return;
            //清除其他控件的选中状态
            Panel panel = groupBox.Parent as Panel;
            if (panel == null) return;
            foreach (Object item in panel.Controls)
            {
                GroupControl item1 = item as GroupControl;
                if (item1 == null)
                    continue;
                item1.ForeColor = Color.Black;
            }
            // For system groups the selection is set without the panel border. Only sibling boxes
            // in the same panel are reset.
            this.SelectedGroupBox = groupBox;
            groupBox.ForeColor = Color.Blue;
        }

        /// <summary>
        /// 增加生产系统信息
        /// </summary>
        /// <param name="platSystem"></param>
        /// <param name="isReadOnly"></param>
        /// <returns></returns>
        public bool AddProductionSystemInfo(PlatformSystemInfo platSystem, bool isReadOnly = true)
        {
            try
            {
                // A null system is rejected with false.
                if (platSystem == null)
                    return false;
                // A system with a non-empty No that is already present is rejected. Systems with
                // an empty No can repeat.
                if (!string.IsNullOrEmpty(platSystem.No) && this._installPlanInfo.PlatformSystemInfos.FirstOrDefault(s => s.No == platSystem.No) != null) return false;
                // The system is added to the model before its panel is built, so it is kept even
                // if building the panel fails.
                this._installPlanInfo.PlatformSystemInfos.Add(platSystem);
                // CreateSystemInfoPanel fills in height.
                int height = 0;
                ProductionSystemControlHelper csch = new ProductionSystemControlHelper();
                // The panel is built with no history and the default type, so nothing on it is
                // tinted.
                Panel panel = csch.CreateSystemInfoPanel(platSystem, out height, isReadOnly);
                foreach (var item in panel.Controls)
                {
                    if (!(item is GroupControl))
                        continue;
                    GroupControl gBox = item as GroupControl;
                    // The wiring is the same as in SetInstallPlanInfo: box clicks select, grid
                    // clicks select the box, and the grids use contextMenuStrip1.
                    gBox.MouseClick += new MouseEventHandler(this.GroupBox_MouseClick);
                    foreach (var item1 in gBox.Controls)
                    {
                        if (!(item1 is GridControl))
                            continue;
                        GridControl grid = item1 as GridControl;
                        grid.ContextMenuStrip = this.contextMenuStrip1;
                        grid.MouseClick += new MouseEventHandler(GridControl_MouseClick);
                    }
                }
                panel.Click += new System.EventHandler(this.Panel_Click);
                panel.ContextMenuStrip = this.contextMenuStrip;
                // The Tag ties the panel to the system for GetInstallPlanInfo and for the delete
                // command.
                panel.Tag = platSystem;
                // The height is reported by CreateSystemInfoPanel through its out parameter.
                this.panel_system.Height += height;
                this.panel_system.Controls.Add(panel);
                // true means the system was added to both the model and the layout.
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 增加设备信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool AddDeviceInfo(DeviceInfo model)
        {
            try
            {
                // The Tag of a config group is its PlatGroupType. A null selection or another Tag
                // type throws, which is logged and returns false.
                if ((PlatGroupType)SelectedGroupBox.Tag != PlatGroupType.Equipment) return false;
                // The first child of the box must be its grid, as the builders place it.
                GridControl gridControl1 = (GridControl)SelectedGroupBox.Controls[0];
                if (gridControl1.DataSource is List<PlatformEquipmentInfo>)
                {
                    var info = gridControl1.DataSource as List<PlatformEquipmentInfo>;
                    if (info == null)
                        info = new List<PlatformEquipmentInfo>();
                    // DataContent keeps the whole device object, and DeviceId links the row to it.
                    // The row Id stays 0, so a comparison view does not tint it as added.
                    PlatformEquipmentInfo sparepart = new PlatformEquipmentInfo()
                    {
                        DataContent = model,
                        DeviceId = model.Id,
                        Model = model.Model,
                        Name = model.Name,
                        No = model.No,


                    };
                    info.Add(sparepart);
                    // The list is assigned again, and refreshed below, so the new row appears.
                    gridControl1.DataSource = info;
                }
                if (gridControl1.DataSource is List<PlatformSystemDeviceInfo>)
                {
                    var info = gridControl1.DataSource as List<PlatformSystemDeviceInfo>;
                    if (info == null)
                        info = new List<PlatformSystemDeviceInfo>();
                    // System device rows copy the brand, unit and extension as well as the
                    // identity fields.
                    PlatformSystemDeviceInfo newObj = new PlatformSystemDeviceInfo()
                    {
                        Brand = model.Brand,
                        DeviceId = model.Id,
                        DeviceModel = model.Model,
                        DeviceName = model.Name,
                        DeviceNo = model.No,
                        ExtendEx = model.ExtendEx,
                        Unit = model.Unit,
                    };
                    info.Add(newObj);
                    gridControl1.DataSource = info;
                }
                // RefreshDataSource makes the grid read again whichever list was changed.
                gridControl1.RefreshDataSource();
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, ex.Message);
                return false;
            }
        }
        /// <summary>
        /// 增加文档信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool AddDocmentInfo(DocumentInfo model)
        {
            try
            {
                // The grid is read before the Tag test, so a box whose first child is not a grid
                // throws, and the method returns false.
                GridControl gridControl1 = (GridControl)SelectedGroupBox.Controls[0];
                // The Tag is tested before casting, because system groups carry a
                // PlatformSystemInerTypeInfo instead.
                if (SelectedGroupBox.Tag is PlatGroupType && (PlatGroupType)SelectedGroupBox.Tag == PlatGroupType.Document)
                {
                    if (gridControl1.DataSource is List<PlatformDocmentInfo>)
                    {
                        var info = gridControl1.DataSource as List<PlatformDocmentInfo>;
                        if (info == null)
                            info = new List<PlatformDocmentInfo>();
                        // DocmentId links the row to the library document. When model.Id is
                        // non-zero, the upload handler later refuses to upload into this row.
                        PlatformDocmentInfo sparepart = new PlatformDocmentInfo()
                        {
                            DocmentId = model.Id,
                            FileIcon = model.FileIcon,
                            FileSize = model.FileSize,
                            FTPPath = model.FTPPath,
                            Name = model.Name,
                            Remark = model.Remark,
                            OperaString = model.OperaString,
                            StaffId = model.StaffId,
                            TypeId = model.TypeId,
                            StaffName = model.StaffName,
                            UpTime = model.UpTime,
                            TypeName=model.TypeName
                        };
                        info.Add(sparepart);
                        gridControl1.DataSource = info;

                    }

                }
                if (gridControl1.DataSource is List<PlatformSystemDocmentInfo>)
                {
                    // For system groups the Tag is the type info, whose own document list must
                    // also receive the row.
                    PlatformSystemInerTypeInfo type = SelectedGroupBox.Tag as PlatformSystemInerTypeInfo;
                    var info = gridControl1.DataSource as List<PlatformSystemDocmentInfo>;
                    if (info == null)
                        info = new List<PlatformSystemDocmentInfo>();
                    PlatformSystemDocmentInfo sparepart = new PlatformSystemDocmentInfo()
                    {
                        DocmmentId = model.Id,
                        FileIcon = model.FileIcon,
                        FileSize = model.FileSize,
                        FTPPath = model.FTPPath,
                        Name = model.Name,
                        Remark = model.Remark,
                        OperaString = model.OperaString,
                        StaffId = model.StaffId,
                        TypeId = model.TypeId,
                        StaffName = model.StaffName,
                        UpTime = model.UpTime,
                    TypeName=model.TypeName

                    };
                    info.Add(sparepart);
                    // The new row is also added to the type's own document list, so it is saved
                    // with the system.
                    type.PlatformSystemDocmentInfos.Add(sparepart);
                    gridControl1.DataSource = info;
                }
                gridControl1.RefreshDataSource();
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, ex.Message);
                return false;
            }
        }
        /// <summary>
        /// This adds a library software item to the selected group's grid, in the same way as
        /// AddDocmentInfo. A software config group gets a PlatformSoftWareInfo row. A system group
        /// gets a PlatformSystemSoftWareInfo row that also goes into the type's list. The method
        /// returns false when anything throws, including when nothing is selected.
        /// </summary>
        public bool AddSoftWareInfo(SoftWareInfo model)
        {
            try
            {
                GridControl gridControl1 = (GridControl)SelectedGroupBox.Controls[0];
                // The Tag is tested before casting, because system groups carry a
                // PlatformSystemInerTypeInfo instead.
                if (SelectedGroupBox.Tag is PlatGroupType && (PlatGroupType)SelectedGroupBox.Tag == PlatGroupType.SoftWare)
                {
                    if (gridControl1.DataSource is List<PlatformSoftWareInfo>)
                    {
                        var info = gridControl1.DataSource as List<PlatformSoftWareInfo>;
                        if (info == null)
                            info = new List<PlatformSoftWareInfo>();
                        // Because SoftWareId is set from the library object,
                        // ButtonEditEdit_up_Click refuses to upload over this row when that Id is
                        // non-zero.
                        PlatformSoftWareInfo sparepart = new PlatformSoftWareInfo()
                        {
                            Describe = model.Describe,
                            FileIcon = model.FileIcon,
                            Extend = model.Extend,
                            FileSize = model.FileSize,
                            FTPPath=model.FTPPath,
                            Maintenancer = model.Maintenancer,
                            MobilePhone = model.MobilePhone,
                            Name = model.Name,
                            OperaString = model.OperaString,
                            OperaTime = model.OperaTime,
                            Phone = model.Phone,
                            SoftWareId = model.Id,
                            StaffId = model.StaffId,
                            StaffName = model.StaffName,
                            TypeId = model.TypeId,
                            TypeName = model.TypeName,
                            Version = model.Version
                        };
                        info.Add(sparepart);
                        gridControl1.DataSource = info;

                    }

                }
                if (gridControl1.DataSource is List<PlatformSystemSoftWareInfo>)
                {
                    PlatformSystemInerTypeInfo type = SelectedGroupBox.Tag as PlatformSystemInerTypeInfo;
                    var info = gridControl1.DataSource as List<PlatformSystemSoftWareInfo>;
                    if (info == null)
                        info = new List<PlatformSystemSoftWareInfo>();
                    // System software rows copy the same set of fields.
                    PlatformSystemSoftWareInfo sparepart = new PlatformSystemSoftWareInfo
                    {
                        Describe = model.Describe,
                        FileIcon = model.FileIcon,
                        Extend = model.Extend,
                        FileSize = model.FileSize,
                        FTPPath = model.FTPPath,
                        Maintenancer = model.Maintenancer,
                        MobilePhone = model.MobilePhone,
                        Name = model.Name,
                        OperaString = model.OperaString,
                        OperaTime = model.OperaTime,
                        Phone = model.Phone,
                        SoftWareId = model.Id,
                        StaffId = model.StaffId,
                        StaffName = model.StaffName,
                        TypeId = model.TypeId,
                        TypeName = model.TypeName,
                        Version = model.Version
                    };
                    info.Add(sparepart);
                    // The new row is also added to the type's own software list, so it is saved
                    // with the system.
                    type.PlatformSystemSoftWareInfos.Add(sparepart);
                    gridControl1.DataSource = info;
                }
                gridControl1.RefreshDataSource();
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(LogLevelEnum.Error, ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 获取安装计划信息
        /// </summary>
        /// <returns></returns>
        public PlatformConfigInfo GetInstallPlanInfo()
        {
            // The upload dialog reports its result through static fields, which stay set between
            // dialogs.
            string fileName = UploadForm.s_fileName;
            string path = UploadForm.s_path;
            long fileSize = UploadForm.s_fielSzie;
            byte[] fileIcon = UploadForm.s_icon;
            #region 对基础值一一赋值

            // Each child of panel_Base is expected to be the Panel that CreatBasePanel built, and
            // its editors are matched by Name.
            foreach (var item in this.panel_Base.Controls)
            {
                Panel panel = item as Panel;

                foreach (var item1 in panel.Controls)
                {
                    // Text, combo and date editors are handled in three separate branches.
                    // Controls whose Name matches no case fall to default and are ignored.
                    if (item1 is TextEdit)
                    {
                        TextEdit txt = item1 as TextEdit;
                        if (txt == null)
                        {
                            continue;
                        }
                        switch (txt.Name)
                        {
                            case "textBox_Name":
                                // The name box is read-only, so this returns the loaded name
                                // unchanged.
                                this._installPlanInfo.Name = txt.Text;
                                break;

                            case "textBox_CarNo":
                                // CarNo comes from the editor, so the upload handlers call this
                                // method to get the current car number before they build a path.
                                this._installPlanInfo.CarNo = txt.Text;
                                break;


                            case "textBox_Model":
                                this._installPlanInfo.Model = txt.Text;
                                break;

                            case "textBox_Bogie":
                                this._installPlanInfo.Bogie = txt.Text;
                                break;

                            case "textBox_TectonicSpeed":
                                // float.Parse throws on empty or non-numeric text.
                                // GetInstallPlanInfo is also called before every upload, so a bad
                                // speed value stops the upload as well.
                                this._installPlanInfo.TectonicSpeed = float.Parse(txt.Text);
                                break;
                            case "textBox_MaximumSpeed":
                                // The maximum speed is parsed by the same rule.
                                this._installPlanInfo.MaximumSpeed = float.Parse(txt.Text);
                                break;
                            default:
                                break;
                        }

                    }
                    // The factory and customer combos exist only in edit mode. A combo with no
                    // selection leaves the stored name and Id as they are.
                    if (item1 is ComboBox)
                    {
                        ComboBox comboBox = item1 as ComboBox;
                        if (comboBox == null)
                        {
                            continue;
                        }
                        switch (comboBox.Name)
                        {
                            case "textBox_Factory":
                                FactoryInfo eunm = comboBox.SelectedItem as FactoryInfo;
                                if (eunm == null)
                                {
                                    // This continue skips to the next control, which also leaves
                                    // out the rest of this switch.
                                    continue;
                                }
                                // The name and the Id come from the same selected object, so they
                                // always agree.
                                this._installPlanInfo.FactoryName = eunm.FactoryName;

                                this._installPlanInfo.FactoryId = eunm.Id;

                                break;
                            case "textBox_CustomerName":
                                CustomerInfo customer = comboBox.SelectedItem as CustomerInfo;
                                if (customer == null)
                                {
                                    continue;
                                }
                                this._installPlanInfo.CustomerName = customer.Name;

                                // The customer name and Id likewise come from one selected object.
                                this._installPlanInfo.CustomerInfoId = customer.ID;
                                break;

                            default:
                                break;
                        }

                    }
                    // Date editors are read even when they are hidden.
                    if (item1 is DateEdit)
                    {
                        DateEdit time = item1 as DateEdit;
                        if (time == null)
                        {
                            continue;
                        }
                        switch (time.Name)
                        {

                            case "textBox_DateOfProduction":
                                this._installPlanInfo.DateOfProduction = time.DateTime;
                                break;
                            case "textBox_LastYearlyInspectionDate":
                                // The hidden inspection editor still returns a value: the loaded
                                // date, or today if the loaded date was MinValue. Saving therefore
                                // replaces MinValue with today's date.
                                this._installPlanInfo.LastYearlyInspectionDate = time.DateTime;
                                break;
                            default:
                                break;
                        }

                    }
                }
                #endregion
            }
            // Only the No text box of each system panel is read back. Other fields live in the
            // bound objects.
            foreach (Panel item in panel_system.Controls)
            {
                // Panels without a PlatformSystemInfo Tag are skipped.
                PlatformSystemInfo info = item.Tag as PlatformSystemInfo;
                if (info == null) continue;
                foreach (Object item1 in item.Controls)
                {
                    if (item1 is TextEdit)
                    {
                        TextEdit txt = item1 as TextEdit;
                        // The No editor is found by its Name, which the helper that built the
                        // panel set.
                        if (txt.Name == "textBox_No")
                            info.No = txt.Text;

                    }
                }
            }
            // Every parameter and document row is stamped with the logged-in staff member each
            // time the model is read, including rows loaded from history.
            foreach (PlatformConfigGorup platGroup in this._installPlanInfo.PlatformConfigGorupInfos)
            {
                foreach (PlatformParameterInfo info in platGroup.PlatformParameterInfos)
                {
                    // Parameter rows get DefineStaffId, while document rows get StaffId.
                    info.DefineStaffId = LoginUser.StaffInfo.Id;
                }
                foreach (PlatformDocmentInfo info in platGroup.DocmentInfos)
                {
                    info.StaffId = LoginUser.StaffInfo.Id;
                }
            }
            // The object returned is the one held since SetInstallPlanInfo, so repeated calls
            // return the same reference.
            return this._installPlanInfo;
        }

        /// <summary>
        /// 设置滚动条进度
        /// </summary>
        /// <param name="value"></param>
        public void SetxtraScrollValue(int value)
        {
            // The value must lie within the vertical scroll range, or the setter throws.
            this.xtraScrollableControl1.VerticalScroll.Value = value;
        }
        #endregion


    }
}
