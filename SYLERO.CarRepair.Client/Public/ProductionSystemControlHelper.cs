/*
 * Builds a DevExpress panel showing one platform system: a centred title, header fields, then one
 * grid group per inner type (devices, software, documents), stacked vertically. When an older
 * version and a compare type are given, values that differ from that version are shaded in the
 * compare colour. Each grid keeps its CompareInfo in its view's Tag, and the shared paint handlers
 * read it back on every redraw. The download buttons open a DownLoadForm for the focused row. Two
 * converters map a SystemInfo or a ProductionSystemInfo into the PlatformSystemInfo shape the
 * panel builder takes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Drawing;
using SYLERO.CarRepair.Model;
using SYLERO.CarRepair.Model.Eunm;
using System.IO;
using SYLERO.CarProductAndRepair.Client.PublicControl;
using DevExpress.XtraGrid;
using SYLERO.CarProductAndRepair.Model;

namespace SYLERO.CarRepair.Client.Public
{
    /// <summary>
    /// Compare state is stored on each grid's Tag rather than in helper fields, so one instance can
    /// build several panels and all grids share the same handler methods.
    /// </summary>
    public class ProductionSystemControlHelper
    {
        public PlatformConfigInfo platformconfig = null;

        /// <summary>
        /// 生成系统信息控件
        /// </summary>
        /// <param name="_ProductionSystem"></param>
        /// <returns></returns>
        #region 生成系统信息控件
        /// <summary>
        /// 创建硬件型框框
        /// </summary>
        /// <param name="groupName"></param>
        /// <param name="devs"></param>
        /// <param name="compareObj"></param>
        /// <param name="groupboxheigh"></param>
        /// <returns></returns>
        private GroupControl CreatHardwareGroupBox(string groupName, List<PlatformSystemDeviceInfo> devs, CompareInfo compareObj, int x, int y, out int height, bool allowEdit = false)
        {
            // When an old list exists and the new one is shorter, IsZhanwei placeholder rows are
            // appended to devs. devs is the system's own device list, so these rows stay in the
            // model after the panel is built.
            if (compareObj.OldObject != null)
            {
                var olddevices = compareObj.OldObject as List<PlatformSystemDeviceInfo>;
                if (devs.Count < olddevices.Count)
                    for (int i = 0; i < olddevices.Count - devs.Count; i++)
                    {
                        devs.Add(new PlatformSystemDeviceInfo() { IsZhanwei = true });
                    }
            }

            // Height is 22 pixels per row plus two more row heights. For example, 4 rows
            // (placeholders included) give 22 × 6 = 132. CreateSystemInfoPanel adds this out value
            // to its running y position to place the next group.
            height = 22 * (devs.Count + 2);
            GroupControl groupControl = CommonControlHelper.Instance.CreateGroupBox(groupName, x, y, height);
            GridView gridView1 = CommonControlHelper.Instance.CreatGridView();
            // The CompareInfo is stored on the view's Tag. The three handlers hooked below read it
            // on every paint, so it must be in place before the grid is first drawn.
            gridView1.Tag = compareObj;

            gridView1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(GridView1_CustomDrawRowIndicator);
            gridView1.RowCellStyle += new RowCellStyleEventHandler(GridView1_RowCellStyle);
            gridView1.CustomDrawColumnHeader += new ColumnHeaderCustomDrawEventHandler(GridView1_CustomDrawColumnHeader);
            Tools.Instance.DrawRowIndicator(gridView1, 35);
            GridControl gridControl = CommonControlHelper.Instance.CreatGridControl(gridView1);

            gridControl.Dock = DockStyle.Fill;

            // When comparing (Type above 0) and the old system has no device list, or an empty
            // one, the whole group and grid take the compare colour. UseDefaultLookAndFeel must be
            // off, or the skin would draw over the flat back colour.
            if (compareObj.Type > 0)//比较
            {
                var olddevices = compareObj.OldObject as List<PlatformSystemDeviceInfo>;
                if (olddevices == null || !olddevices.Any())
                {
                    gridControl.BackColor = groupControl.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(compareObj.Type);
                    gridControl.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
                    gridControl.LookAndFeel.UseDefaultLookAndFeel = false;
                }
            }

            // Links the view back to its grid control so that GridControl is set on the view when
            // the paint handlers run.
            gridView1.GridControl = gridControl;
            gridView1.Name = "HardWare_gridView";
            groupControl.Controls.Add(gridControl);
           
            GridColumn colIndex = CommonControlHelper.Instance.CreateGridColumn("序列号", "No", true);
            GridColumn col1 = CommonControlHelper.Instance.CreateGridColumn("材料名称", "DeviceName");
            GridColumn col2 = CommonControlHelper.Instance.CreateGridColumn("物料编号", "DeviceNo");
            GridColumn col3 = CommonControlHelper.Instance.CreateGridColumn("型号", "DeviceModel");
            GridColumn col4 = CommonControlHelper.Instance.CreateGridColumn("品牌", "Brand", false, 90);

            // Columns appear in the order name, number, brand, model, then the row-number column.
            // RowCellStyle matches cells by FieldName, so renaming a binding here also needs the
            // matching case there.
            gridView1.Columns.AddRange(new GridColumn[] { col1, col2,col4,col3, colIndex});

            // Binds the caller's list itself, including any placeholder rows appended above.
            gridControl.DataSource = devs;
            // Only the device group is tagged with a PlatGroupType. CreateSystemInfoPanel tags
            // software and document groups with their inner-type object instead.
            groupControl.Tag = PlatGroupType.Hardware;

            return groupControl;
        }
        /// <summary>
        /// 创建软件类型框
        /// </summary>
        /// <param name="groupName"></param>
        /// <param name="devs"></param>
        /// <param name="compareObj"></param>
        /// <param name="groupboxheigh"></param>
        /// <returns></returns>
        private GroupControl CreatsoftWareGroupBox(string groupName, List<PlatformSystemSoftWareInfo> devs, CompareInfo compareObj, int x, int y, out int height)
        {
            // Same padding as the device grid. Here devs is a copy built by CreateSystemInfoPanel,
            // so placeholder rows never reach the system's own software list.
            if (compareObj.OldObject != null)
            {
                var oldsoftwares = compareObj.OldObject as List<PlatformSystemSoftWareInfo>;
                if (devs.Count < oldsoftwares.Count)
                    for (int i = 0; i < oldsoftwares.Count - devs.Count; i++)
                    {
                        devs.Add(new PlatformSystemSoftWareInfo() { IsZhanwei = true });
                    }
            }

            // Same sizing rule as the device group: 22 pixels per row plus two extra row heights,
            // returned to the caller through height.
            height = 22 * (devs.Count + 2);
            GroupControl groupControl = CommonControlHelper.Instance.CreateGroupBox(groupName, x, y, height);

            GridView gridView1 = CommonControlHelper.Instance.CreatGridView();
            // As in the device grid, the Tag carries the CompareInfo that the shared paint
            // handlers need. Without it those handlers would find no compare data.
            gridView1.Tag = compareObj;

            gridView1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(GridView1_CustomDrawRowIndicator);
            gridView1.RowCellStyle += new RowCellStyleEventHandler(GridView1_RowCellStyle);
            gridView1.CustomDrawColumnHeader += new ColumnHeaderCustomDrawEventHandler(GridView1_CustomDrawColumnHeader);
            Tools.Instance.DrawRowIndicator(gridView1, 35);

            GridControl gridControl = CommonControlHelper.Instance.CreatGridControl(gridView1);

            // A software inner type with no counterpart rows in the old system turns the whole
            // group the compare colour. CreateSystemInfoPanel always passes a list here, so an
            // empty list is the usual trigger.
            if (compareObj.Type > 0)//比较
            {
                var olddevices = compareObj.OldObject as List<PlatformSystemSoftWareInfo>;
                if (olddevices == null || !olddevices.Any())
                {
                    gridControl.BackColor = groupControl.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(compareObj.Type);
                    gridControl.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
                    gridControl.LookAndFeel.UseDefaultLookAndFeel = false;
                }
            }

            gridControl.Dock = DockStyle.Fill;
            gridControl.MainView = gridView1;
            gridControl.Name = "gridControl1";
            gridControl.TabIndex = 0;
            // The grid binds the copied list, so the bound rows include any placeholders added at
            // the top of this method.
            gridControl.DataSource = devs;
            gridControl.Height = 22 * (devs.Count + 1);
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });

            gridView1.GridControl = gridControl;
            gridView1.Name = "SoftWare_gridView";

            groupControl.Controls.Add(gridControl);

            GridColumn col1 = CommonControlHelper.Instance.CreateGridColumn("软件名称", "Name", false, 200);
            GridColumn col2 = CommonControlHelper.Instance.CreateGridColumn("版本", "Version", false, 120);
            GridColumn col3 = CommonControlHelper.Instance.CreateGridColumn("描述", "Describe");
            GridColumn col4 = CommonControlHelper.Instance.CreateGridColumn("路径", "FTPPath");
            // An unbound, captionless column hosts the button captioned 下载. AllowEdit has to stay
            // on, or the in-place button editor never activates and ButtonClick never fires.
            GridColumn col5 = CommonControlHelper.Instance.CreateGridColumn("");
            col5.OptionsColumn.AllowEdit = true;
            col5.MaxWidth = 75;
            RepositoryItemButtonEdit rib = CommonControlHelper.Instance.CreateRepositoryItemButtonEditEdit("下载");
            // The click handler finds the clicked software through the view's focused row, which
            // the click on that cell has just focused.
            rib.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(rib_ButtonEditClick);
            col5.ColumnEdit = rib;

            // Only Name, Version and Describe are compared in RowCellStyle. A change in the path
            // column or the button column is never shaded.
            gridView1.Columns.AddRange(new GridColumn[] { col1, col2, col3, col4, col5});


            return groupControl;
        }
        /// <summary>
        /// 创建文档类型框
        /// </summary>
        /// <param name="groupName"></param>
        /// <param name="devs"></param>
        /// <param name="compareObj"></param>
        /// <param name="groupboxheigh"></param>
        /// <returns></returns>
        private GroupControl CreatDocmentGroupBox(string groupName, List<PlatformSystemDocmentInfo> devs, CompareInfo compareObj, int x, int y, out int height)
        {
            // Any exception while building is logged and turned into a null result with height 0,
            // rather than reaching the caller.
            try
            {
                // Pads the document copy with IsZhanwei rows when it is shorter than the old list.
                // The copy is built by CreateSystemInfoPanel, so the system's own document list is
                // untouched.
                if (compareObj.OldObject != null)
                {
                    var olddocs = compareObj.OldObject as List<PlatformSystemDocmentInfo>;
                    if (devs.Count < olddocs.Count)
                        for (int i = 0; i < olddocs.Count - devs.Count; i++)
                        {
                            devs.Add(new PlatformSystemDocmentInfo() { IsZhanwei = true });
                        }
                }

                height = 22 * (devs.Count + 2);
                GroupControl groupControl = CommonControlHelper.Instance.CreateGroupBox(groupName, x, y, height);


                // Position, height and caption are set again after CreateGroupBox, so these values
                // apply whatever that helper set. height is recomputed with the same 22 × (rows +
                // 2) rule.
                groupControl.Location = new System.Drawing.Point(x, y);
                height = groupControl.Height = 22 * (devs.Count + 2);
                groupControl.Text = groupName;
                GridView gridView = CommonControlHelper.Instance.CreatGridView();
                // The document view carries the CompareInfo on its Tag, like the other two grids,
                // for the shared paint handlers.
                gridView.Tag = compareObj;
                gridView.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(GridView1_CustomDrawRowIndicator);
                gridView.RowCellStyle += new RowCellStyleEventHandler(GridView1_RowCellStyle);
                gridView.CustomDrawColumnHeader += new ColumnHeaderCustomDrawEventHandler(GridView1_CustomDrawColumnHeader);
                Tools.Instance.DrawRowIndicator(gridView, 35);

                GridControl gridControl = CommonControlHelper.Instance.CreatGridControl(gridView);
                // A document inner type with no old rows turns the whole group and grid the
                // compare colour, with the default look-and-feel switched off so the flat colour
                // shows.
                if (compareObj.Type > 0)//比较
                {
                    var olddevices = compareObj.OldObject as List<PlatformSystemDocmentInfo>;
                    if (olddevices == null || !olddevices.Any())
                    {
                        gridControl.BackColor = groupControl.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(compareObj.Type);
                        gridControl.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
                        gridControl.LookAndFeel.UseDefaultLookAndFeel = false;
                    }
                }

                gridControl.Dock = DockStyle.Fill;
                gridControl.MainView = gridView;
                gridControl.Name = "gridControl1";
                gridControl.TabIndex = 0;
                gridControl.DataSource = devs;
                gridControl.Height = 22 * (devs.Count + 1);
                gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });

                gridView.GridControl = gridControl;
                gridView.Name = "Docment_gridView";
                // The view is made editable so the in-place download button can activate on the
                // focused row.
                gridView.OptionsBehavior.Editable = true;

                groupControl.Controls.Add(gridControl);

                // The bindings Name, TypeName and Remark are the FieldNames that the document
                // branch of RowCellStyle compares.
                GridColumn col1 = CommonControlHelper.Instance.CreateGridColumn("文档名称", "Name", false, 150);
                GridColumn col2 = CommonControlHelper.Instance.CreateGridColumn("文档类型", "TypeName", false, 150);
                GridColumn col3 = CommonControlHelper.Instance.CreateGridColumn("文档描述", "Remark");
                var col5 = CommonControlHelper.Instance.CreateGridColumn("");
                var col6 = CommonControlHelper.Instance.CreateGridColumn("");
                col6.Visible = false;
                col5.OptionsColumn.AllowEdit = true;
                col5.MaxWidth = 75;
                var rib3 = CommonControlHelper.Instance.CreateRepositoryItemButtonEditEdit("下载");
                rib3.Tag = "Certificate";
                col5.ColumnEdit = rib3;
                // Hooked to the editor's Click rather than ButtonClick, unlike the software grid.
                // Either way the handler resolves the document from the view's focused row.
                rib3.Click += new EventHandler(Rib3_Click);

                gridView.Columns.AddRange(new GridColumn[] { col1, col2, col3, col5, col6 });

                return groupControl;
            }
            catch (Exception ex)
            {
                SYLERO.CarManager.Common.Helpers.LogHelper.WriteLog(SYLERO.CarManager.Common.Helpers.LogLevelEnum.Error, "CreatDocmentGroupBox() Error", ex);
                height = 0;
                return null;
            }
        }

        /// <summary>
        /// While the button is being edited, sender is the in-place ButtonEdit and its Parent is
        /// the hosting GridControl. From there the focused row of the main view gives the document
        /// to download.
        /// </summary>
        void Rib3_Click(object sender, EventArgs e)
        {
            var btn = sender as ButtonEdit;
            var con = btn.Parent as GridControl;
            var gridView = con.MainView as GridView;
            var doc = gridView.GetRow(gridView.FocusedRowHandle) as PlatformSystemDocmentInfo;
            if (doc == null)
                return;
            // A row with no FTP path, such as a document without an uploaded file, shows a message
            // and opens no download.
            if (string.IsNullOrEmpty(doc.FTPPath))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("FTP已不存在该文件");
                return;
            }
            // FileIcon bytes are decoded into the dialog's icon. The MemoryStream is left open,
            // which GDI+ requires for as long as the Bitmap is used.
            Bitmap bt = new Bitmap(new MemoryStream(doc.FileIcon));
            // The download form opens modeless, so several downloads can run while the panel stays
            // usable.
            DownLoadForm form = new DownLoadForm(doc.FileSize, doc.FTPPath, bt);
            form.Show();
        }

        /// <summary>
        /// Same route as the document handler: in-place editor, then its parent grid, then the
        /// focused row. Here a missing row and an empty FTP path both end in the same message.
        /// </summary>
        void rib_ButtonEditClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var btn = sender as ButtonEdit;
            GridControl c = btn.Parent as GridControl;
            GridView gridView = c.MainView as GridView;
            PlatformSystemSoftWareInfo soft = gridView.GetRow(gridView.FocusedRowHandle) as PlatformSystemSoftWareInfo;
            if (soft == null || string.IsNullOrEmpty(soft.FTPPath))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("FTP上不存在该文件!", "提示");
                return;
            }
            Bitmap bt = new Bitmap(new MemoryStream(soft.FileIcon));
            DownLoadForm form = new DownLoadForm(soft.FileSize, soft.FTPPath, bt);
            form.Show();
        }

        /// <summary>
        /// Colours the column headers when comparing and the old list for this grid is empty, using
        /// black text on the compare colour. This matches the back colour the builders give such
        /// groups, so the whole group reads as one changed block.
        /// </summary>
        private void GridView1_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            var gridView = sender as GridView;
            if (gridView == null)
                return;
            var compareobj = gridView.Tag as CompareInfo;
            if (compareobj.Type == 0)
                return;
            if (compareobj == null)
                return;
            // The is test matches an empty list but not a null OldObject. Only a present, empty
            // old list reaches the colouring here.
            if (compareobj.OldObject is List<PlatformSystemDeviceInfo>)
            {
                var olddevices = compareobj.OldObject as List<PlatformSystemDeviceInfo>;
                if (olddevices == null || !olddevices.Any())
                {
                    e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(compareobj.Type);
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                    return;
                }
            }
            if (compareobj.OldObject is List<PlatformSystemSoftWareInfo>)
            {
                var olddevices = compareobj.OldObject as List<PlatformSystemSoftWareInfo>;
                if (olddevices == null || !olddevices.Any())
                {
                    e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(compareobj.Type);
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                    return;
                }
            }
            if (compareobj.OldObject is List<PlatformSystemDocmentInfo>)
            {
                var oldobj = compareobj.OldObject as List<PlatformSystemDocmentInfo>;
                if (oldobj == null || !oldobj.Any())
                {
                    e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(compareobj.Type);
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                }
            }
        }

        /// <summary>
        /// Runs for each cell. If the old list is missing or empty, every cell gets the compare
        /// colour. Otherwise the row is matched to an old row by Id: an unmatched row with a
        /// nonzero Id is shaded whole, and a matched row shades only the cells whose field differs.
        /// </summary>
        private void GridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var gridView = sender as GridView;
            if (gridView == null)
                return;
            var risc = e.Column.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit;
            var compareobj = gridView.Tag as CompareInfo;
            if (compareobj.Type == 0)
            {
                return;
            }
            if (compareobj == null)
                return;
            // The run-time type of the bound row picks the branch, so this one handler serves the
            // device, software and document grids alike.
            var rowValue = gridView.GetRow(e.RowHandle);
            if (rowValue is PlatformSystemDeviceInfo)
            {
                var hardInfo = gridView.GetRow(e.RowHandle) as PlatformSystemDeviceInfo;
                var olddevices = compareobj.OldObject as List<PlatformSystemDeviceInfo>;
                // No old devices at all means every cell of every row is shaded, whatever its
                // values.
                if (olddevices == null || !olddevices.Any())
                {
                    e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(compareobj.Type);
                    return;
                }
                PlatformSystemDeviceInfo olddevice = null;
                if (compareobj.Type != 0)
                {
                    // Rows are matched by Id. For example, a new row with Id 7 and Brand "B",
                    // against an old row with Id 7 and Brand "A", shades only the brand cell.
                    olddevice = olddevices.FirstOrDefault(r => r.Id == hardInfo.Id);
                }
                if (olddevice == null)
                {
                    // An unmatched row is shaded whole only when its Id is nonzero. Rows with Id 0
                    // stay plain and then return without any per-field check.
                    if (hardInfo.Id != 0)
                        e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(compareobj.Type);
                    return;
                }

                // Cases must match the FieldName bindings in CreatHardwareGroupBox. No is the
                // field behind the row-number column captioned 序列号.
                switch (e.Column.FieldName)
                {
                    case "DeviceName":
                        if (hardInfo.DeviceName != olddevice.DeviceName)
                            e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(compareobj.Type);
                        break;
                    case "No":
                        if (hardInfo.No != olddevice.No)
                            e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(compareobj.Type);
                        break;
                    case "DeviceNo":
                        if (hardInfo.DeviceNo != olddevice.DeviceNo)
                            e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(compareobj.Type);
                        break;
                    case "DeviceModel":
                        if (hardInfo.DeviceModel != olddevice.DeviceModel)
                            e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(compareobj.Type);
                        break;
                    case "Brand":
                        if (hardInfo.Brand != olddevice.Brand)
                            e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(compareobj.Type);
                        break;
                }
            }
            else if (rowValue is PlatformSystemSoftWareInfo)
            {
                // Software rows follow the same steps as devices: shade everything when there are
                // no old rows, otherwise match by Id, then compare fields.
                var hardInfo = gridView.GetRow(e.RowHandle) as PlatformSystemSoftWareInfo;
                var olddevices = compareobj.OldObject as List<PlatformSystemSoftWareInfo>;
                if (olddevices == null || !olddevices.Any())
                {
                    e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(compareobj.Type);
                    return;
                }
                PlatformSystemSoftWareInfo olddevice = null;
                if (compareobj.Type != 0)
                {
                    olddevice = olddevices.FirstOrDefault(r => r.Id == hardInfo.Id);
                }
                if (olddevice == null)
                {
                    // As with devices, an unmatched software row is shaded whole only when its Id
                    // is nonzero.
                    if (hardInfo.Id != 0)
                        e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(compareobj.Type);
                    return;
                }

                // These three cases cover every compared software field. The path and button
                // columns match no case and keep their default style.
                switch (e.Column.FieldName)
                {
                    case "Name":
                        if (hardInfo.Name != olddevice.Name)
                            e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(compareobj.Type);
                        break;
                    case "Version":
                        if (hardInfo.Version != olddevice.Version)
                            e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(compareobj.Type);
                        break;
                    case "Describe":
                        if (hardInfo.Describe != olddevice.Describe)
                            e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(compareobj.Type);
                        break;
                }
            }
            else if (rowValue is PlatformSystemDocmentInfo)
            {
                // Document rows follow the same matching rules, keyed by Id against the old
                // document list.
                var hardInfo = gridView.GetRow(e.RowHandle) as PlatformSystemDocmentInfo;
                var olddocments = compareobj.OldObject as List<PlatformSystemDocmentInfo>;
                if (olddocments == null || !olddocments.Any())
                {
                    e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(compareobj.Type);
                    return;
                }
                PlatformSystemDocmentInfo olddevice = null;
                if (compareobj.Type != 0)
                {
                    olddevice = olddocments.FirstOrDefault(r => r.Id == hardInfo.Id);
                }
                if (olddevice == null)
                {
                    if (hardInfo.Id != 0)
                        e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(compareobj.Type);
                    return;
                }
                // Compares the three visible text fields. Any other column, such as the download
                // button column, matches no case.
                switch (e.Column.FieldName)
                {
                    case "Name":
                        if (hardInfo.Name != olddevice.Name)
                            e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(compareobj.Type);
                        break;
                    case "TypeName":
                        if (hardInfo.TypeName != olddevice.TypeName)
                            e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(compareobj.Type);
                        break;
                    case "Remark":
                        if (hardInfo.Remark != olddevice.Remark)
                            e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(compareobj.Type);
                        break;
                }
            }
        }


        #region RowIndicator
        /// <summary>
        /// Numbers data rows from 1 by adding 1 to the zero-based row handle. For example, handle 0
        /// shows "1". Negative handles and non-indicator cells keep their default text.
        /// </summary>
        void GridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();

            #region Compare color

            var gridView = sender as GridView;
            if (gridView == null)
                return;
            var compareobj = gridView.Tag as CompareInfo;
            if (compareobj.Type == 0)
                return;
            if (compareobj == null)
                return;
            // Same rule as the column headers: the indicator cells take the compare colour only
            // when the old list for this grid is present but empty.
            if (compareobj.OldObject is List<PlatformSystemDeviceInfo>)
            {
                var olddevices = compareobj.OldObject as List<PlatformSystemDeviceInfo>;
                if (olddevices == null || !olddevices.Any())
                {
                    e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(compareobj.Type);
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                    return;
                }
            }
            if (compareobj.OldObject is List<PlatformSystemSoftWareInfo>)
            {
                var olddevices = compareobj.OldObject as List<PlatformSystemSoftWareInfo>;
                if (olddevices == null || !olddevices.Any())
                {
                    e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(compareobj.Type);
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                    return;
                }

            }
            if (compareobj.OldObject is List<PlatformSystemDocmentInfo>)
            {
                var oldobj = compareobj.OldObject as List<PlatformSystemDocmentInfo>;
                if (oldobj == null || !oldobj.Any())
                {
                    e.Appearance.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(compareobj.Type);
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                }
            }
            #endregion
        }
        #endregion
        /// <summary>
        /// 创建系统信息panel
        /// </summary>
        /// <param name="newProductionSystem"></param>
        /// <param name="panelHeight"></param>
        /// <param name="IsReadOnly"></param>
        /// <param name="oldProductionSystem">1</param>
        /// <param name="type">0为地标  1为新增 2为修改</param>
        /// <param name="isTitleCenter"></param>
        /// <returns></returns> 
        public Panel CreateSystemInfoPanel(PlatformSystemInfo newProductionSystem, out int panelHeight, bool IsReadOnly = true, PlatformSystemInfo oldProductionSystem = null, int type = 0, bool isTitleCenter = false)
        {
            // num is the running y coordinate. It starts at 9, each header line adds 30, and each
            // group adds the height it reports. Its final value becomes both the panel height and
            // panelHeight.
            int num = 9;

            // Header layout: labels sit at x = 99, each text box is 90 to the right of its label
            // and 150 wide, and the second column starts 20 past the first box.
            var _X = 99;
            var length = 90;
            var width = 150;

            // The title is empty when No is null or SystemInfo is missing; otherwise it is the
            // system name. The bold font is set before measuring because the measured width
            // depends on it.
            LabelControl groupTitle = CommonControlHelper.Instance.CreateLabel(newProductionSystem.No == null ? "" : newProductionSystem.SystemInfo == null ? "" : newProductionSystem.SystemInfo.Name, 30, num, 270); groupTitle.Font = new Font("Tahoma", 9, FontStyle.Bold);
            //根据width来 自动布局中心
            Graphics g = Graphics.FromHwnd(groupTitle.Handle);
            // MeasureString with the final font gives the pixel width of the title. Taking
            // Graphics from the label's Handle makes the label create its window handle first.
            SizeF sizef = g.MeasureString(groupTitle.Text, groupTitle.Font);
            groupTitle.Width = (int)sizef.Width + 2;
            // Centres the title on x = 329. The width is truncated to an int before halving, so a
            // width of 121.7 gives 121 / 2 = 60, and the title starts at 269.
            groupTitle.Location = new System.Drawing.Point(329 - (int)sizef.Width / 2, num);
            num += 30;

            LabelControl label_No = CommonControlHelper.Instance.CreateLabel("产品编号:", _X, num, 70);
            // Only the product-number box follows IsReadOnly; every other header box is always
            // passed true. Following the offsets, this box starts at 99 + 90 = 189, and the
            // second-column label at 189 + 150 + 20 = 359.
            TextEdit textBox_No = CommonControlHelper.Instance.CreateTextBox(newProductionSystem != null ? newProductionSystem.No : string.Empty, label_No.Location.X + length, num, width, IsReadOnly, BorderStyle.FixedSingle); textBox_No.Name = "textBox_No";
            LabelControl label_Name = CommonControlHelper.Instance.CreateLabel("产品名称:", textBox_No.Location.X + width + 20, num, 70);
            TextEdit textBox_Name = CommonControlHelper.Instance.CreateTextBox(newProductionSystem != null ? newProductionSystem.SystemInfo == null ? "" : newProductionSystem.SystemInfo.Name : string.Empty, label_Name.Location.X + length, num, width, true, BorderStyle.FixedSingle); textBox_Name.Name = "textBox_Name";
            num += 30;

            LabelControl label_TypeModel = CommonControlHelper.Instance.CreateLabel("产品型号:", _X, num, 70);
            TextEdit textBox_TypeModel = CommonControlHelper.Instance.CreateTextBox(newProductionSystem != null ? newProductionSystem.SystemInfo == null ? "" : newProductionSystem.SystemInfo.Model : string.Empty, label_TypeModel.Location.X + length, num, width, true, BorderStyle.FixedSingle);
            LabelControl label_SystemType = CommonControlHelper.Instance.CreateLabel("产品类型:", textBox_TypeModel.Location.X + width + 20, num, 70);
            TextEdit textBox_SystemType = CommonControlHelper.Instance.CreateTextBox(newProductionSystem != null ? newProductionSystem.SystemInfo == null ? "" : newProductionSystem.SystemInfo.TypeName : string.Empty, label_SystemType.Location.X + length, num, width, true, BorderStyle.FixedSingle);
            num += 30;


            LabelControl label_DesignPerson = CommonControlHelper.Instance.CreateLabel("定义人:", _X, num, 70);
            TextEdit textBox_DesignPerson = CommonControlHelper.Instance.CreateTextBox(newProductionSystem != null ? newProductionSystem.SystemInfo == null ? "" : newProductionSystem.SystemInfo.DefinePersonName : string.Empty, label_DesignPerson.Location.X + length, num, width, true, BorderStyle.FixedSingle);
            LabelControl label_TypeUnit = CommonControlHelper.Instance.CreateLabel("厂商名称:", textBox_DesignPerson.Location.X + width + 20, num, 70);
            TextEdit textBox_TypeUnit = CommonControlHelper.Instance.CreateTextBox(newProductionSystem != null ? newProductionSystem.SystemInfo == null ? "" : newProductionSystem.SystemInfo.FactoryName : string.Empty, label_TypeUnit.Location.X + length, num, width, true, BorderStyle.FixedSingle);

            // With an old system given, each header box whose value differs from the old one is
            // painted in the compare colour for type. These checks use the new value's Equals, so
            // they need non-null new values when an old system is supplied.
            if (oldProductionSystem != null && !newProductionSystem.No.Equals(oldProductionSystem.No))
                textBox_No.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(type);
            if (oldProductionSystem != null && !newProductionSystem.SystemInfo.Name.Equals(oldProductionSystem.SystemInfo.Name))
                textBox_Name.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(type);
            // Model is null-coalesced on both sides. For the old side, this writes "" back into
            // oldProductionSystem.SystemInfo.Model, so the caller's old object is changed by this
            // check.
            if (oldProductionSystem != null && !(newProductionSystem.SystemInfo.Model ?? "").Equals((oldProductionSystem.SystemInfo.Model = oldProductionSystem.SystemInfo.Model == null ? "" : oldProductionSystem.SystemInfo.Model)))
                textBox_TypeModel.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(type);
            if (oldProductionSystem != null && !newProductionSystem.SystemInfo.TypeName.Equals(oldProductionSystem.SystemInfo.TypeName))
                textBox_SystemType.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(type);
            if (oldProductionSystem != null && !newProductionSystem.SystemInfo.DefinePersonName.Equals(oldProductionSystem.SystemInfo.DefinePersonName))
                textBox_DesignPerson.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(type);
            if (oldProductionSystem != null && !newProductionSystem.SystemInfo.FactoryName.Equals(oldProductionSystem.SystemInfo.FactoryName))
                textBox_TypeUnit.BackColor = CommonControlHelper.Instance.GetTextColorOfCompare(type);

            // One more 30-pixel line separates the header fields from the first group box.
            num += 30;
            // Every group is placed at the panel's left edge. Only the y position advances between
            // groups.
            int x = 0;
            int height = 0;

            GroupControl controlgroup = null;
            List<GroupControl> groupControls = new List<GroupControl>();


            // Each inner type yields at most one group. Groups are stacked in list order at the
            // current num, and each one pushes num down by its height.
            foreach (PlatformSystemInerTypeInfo systemtype in newProductionSystem.PlatformSystemInerTypeInfos)
            {
                controlgroup = null;
                PlatformSystemInerTypeInfo olddocs = null;
                if (oldProductionSystem != null)
                {
                    // The old counterpart is looked up only when type is nonzero. With type 0,
                    // every grid gets a null or empty OldObject, and the handlers skip all compare
                    // colouring.
                    if (type != 0)
                    {
                        olddocs = oldProductionSystem.PlatformSystemInerTypeInfos.FirstOrDefault(s => s.Id == systemtype.Id);
                    }
                }
                switch (systemtype.Type)
                {
                    case InrgroupType.硬件:
                        // The device list goes in directly rather than as a copy, so the builder's
                        // padding rows end up in systemtype.PlatformSystemDeviceInfos.
                        controlgroup = CreatHardwareGroupBox(systemtype.Name, systemtype.PlatformSystemDeviceInfos,
                        new CompareInfo() { NewObject = systemtype.PlatformSystemDeviceInfos, OldObject = olddocs == null ? null : olddocs.PlatformSystemDeviceInfos, Type = type },
                        x, num, out height);
                        break;
                    case InrgroupType.软件:
                        {
                            // Software rows are copied into a new list so the builder's padding
                            // never grows the system's own list. The row objects themselves are
                            // shared.
                            List<PlatformSystemSoftWareInfo> softwares = new List<PlatformSystemSoftWareInfo>();

                            systemtype.PlatformSystemSoftWareInfos.ForEach(s =>
                            {
                                // For a system that is not history, each software's Extend is
                                // overwritten with its own Id; history systems keep the stored
                                // Extend. The change lands on the shared row objects.
                                if (newProductionSystem != null)
                                    s.Extend = newProductionSystem.IsHistory ? s.Extend : s.Id;
                                softwares.Add(s);
                            });

                            List<PlatformSystemSoftWareInfo> oldsoftwares = new List<PlatformSystemSoftWareInfo>();

                            // The old rows go into a list even when there is no old counterpart.
                            // OldObject is then an empty list rather than null, so comparing with
                            // type above 0 shades the whole software group.
                            if (olddocs!=null)
                            olddocs.PlatformSystemSoftWareInfos.ForEach(s => oldsoftwares.Add(s));

                            controlgroup = CreatsoftWareGroupBox(systemtype.Name, softwares, new CompareInfo() { NewObject = softwares, OldObject = oldsoftwares, Type = type }, x, num, out height);
                            // The inner-type object replaces the group's Tag, so software and
                            // document groups carry their PlatformSystemInerTypeInfo, while device
                            // groups keep PlatGroupType.Hardware.
                            controlgroup.Tag = systemtype;
                        }
                        break;
                    case InrgroupType.文档:

                        // Documents are copied like software, so any padding stays out of the
                        // system's own document list.
                        List<PlatformSystemDocmentInfo> docs = new List<PlatformSystemDocmentInfo>();

                        systemtype.PlatformSystemDocmentInfos.ForEach(d =>
                        {
                            docs.Add(d);
                        });

                        List<PlatformSystemDocmentInfo> oldedocs = new List<PlatformSystemDocmentInfo>();
                        if (olddocs != null)
                        olddocs.PlatformSystemDocmentInfos.ForEach(d => oldedocs.Add(d));


                        // Document groups are built only when there is at least one document. An
                        // empty document type adds nothing and no height, whereas an empty device
                        // or software type still takes 22 × (0 + 2) = 44 pixels.
                        if (systemtype.PlatformSystemDocmentInfos.Count > 0)
                        {
                            controlgroup = CreatDocmentGroupBox(systemtype.Name, docs, new CompareInfo() { NewObject = docs, OldObject = oldedocs, Type = type }, x, num, out height);
                            controlgroup.Tag = systemtype;
                        }
                        break;
                }
                // A null group adds neither a control nor height, so the next group takes its
                // place.
                if (controlgroup != null)
                {
                    groupControls.Add(controlgroup);
                    num += height;
                }
            }


            // The panel is created with the final num as its height, and its Tag is "SystemInfo".
            Panel p = CommonControlHelper.Instance.CreatPanel(num);
            p.Tag = "SystemInfo";

            p.Controls.Add(groupTitle);

            p.Controls.Add(label_No);
            p.Controls.Add(label_Name);
            p.Controls.Add(label_TypeModel);
            p.Controls.Add(label_SystemType);
            p.Controls.Add(label_DesignPerson);
            p.Controls.Add(label_TypeUnit);
            p.Controls.Add(textBox_No);
            p.Controls.Add(textBox_Name);
            p.Controls.Add(textBox_TypeModel);
            p.Controls.Add(textBox_SystemType);
            p.Controls.Add(textBox_DesignPerson);
            p.Controls.Add(textBox_TypeUnit);

            // Group boxes are added in the order they were built, matching their top-to-bottom
            // placement.
            foreach (var item in groupControls)
            {
                p.Controls.Add(item);
            }

            // panelHeight equals the y reached after the last group, so a caller can stack the
            // next panel directly below.
            panelHeight = num;
            // As a side effect, every record is stamped with the name and the No from SystemInfo.
            // That No is not necessarily the production number shown in textBox_No.
            newProductionSystem.ProductionSystemRecodes.ForEach(r =>
            {
                r.ProductionsystemName = newProductionSystem.SystemInfo.Name;
                r.ProductionSystemNo = newProductionSystem.SystemInfo.No;
            });
            return p;
        }
        #endregion

        /// <summary>
        /// 将SystemInfo里的系统信息转换成ProductSystem里的系统信息
        /// </summary>
        /// <returns></returns>
        #region 系统信息类型相互转换
        /// <summary>
        /// SystemInfo里的系统信息转化成PlatformSystemInfo
        /// </summary>
        /// <param name="sys"></param>
        /// <returns></returns>
        public PlatformSystemInfo SysteamInfoConversionPlatformSystemInfo(SystemInfo sys)
        {
            // Builds a fresh PlatformSystemInfo from a system definition. Each definition inner
            // type becomes one PlatformSystemInerTypeInfo filled from all three of its lists:
            // devices, software and documents.
            PlatformSystemInfo psinfo = new PlatformSystemInfo();
            foreach (var systemtype in sys.SystemInerTypes)
            {
                PlatformSystemInerTypeInfo pstypeinfo = new PlatformSystemInerTypeInfo();
                foreach (var hard in systemtype.SystemDevices)
                {
                    // A device with quantity Num becomes Num separate rows, each still carrying
                    // the full Num. For example, Num = 3 yields three identical rows with Num 3,
                    // and Num 0 or less yields none.
                    for (int i = 0; i < hard.Num; i++)
                    {
                        PlatformSystemDeviceInfo pshardinfo = new PlatformSystemDeviceInfo();

                        pshardinfo.Brand = hard.Brand;
                        pshardinfo.DeviceId = hard.DeviceId;
                        pshardinfo.DeviceModel = hard.DeviceModel;
                        pshardinfo.DeviceName = hard.DeviceName;
                        pshardinfo.DeviceNo = hard.No;
                        pshardinfo.Unit = hard.Unit;
                        pshardinfo.InnerTypeId = hard.InerTypeId;
                        pshardinfo.Num = hard.Num;
                        pstypeinfo.PlatformSystemDeviceInfos.Add(pshardinfo);
                    }
                }
                foreach (var soft in systemtype.ProductionSoftWareInfos)
                {
                    PlatformSystemSoftWareInfo pssoftinfo = new PlatformSystemSoftWareInfo();
                    // Here both ProductionSoftWareId and SoftWareId take the definition's
                    // SoftWareId. The production converter below instead sets ProductionSoftWareId
                    // from the production row's own Id.
                    pssoftinfo.ProductionSoftWareId = soft.SoftWareId;
                    pssoftinfo.SoftWareId = soft.SoftWareId;
                    pssoftinfo.Describe = soft.SoftWareInfo.Describe;
                    // Extend comes from the link row itself, while the other fields come from its
                    // SoftWareInfo.
                    pssoftinfo.Extend = soft.Extend;
                    pssoftinfo.FileIcon = soft.SoftWareInfo.FileIcon;
                    pssoftinfo.FileSize = soft.SoftWareInfo.FileSize;
                    pssoftinfo.FTPPath = soft.SoftWareInfo.FTPPath;
                    pssoftinfo.IsHistory = soft.SoftWareInfo.IsHistory;
                    pssoftinfo.Maintenancer = soft.SoftWareInfo.Maintenancer;
                    pssoftinfo.MobilePhone = soft.SoftWareInfo.MobilePhone;
                    pssoftinfo.Name = soft.SoftWareInfo.Name;
                    pssoftinfo.OperaString = soft.SoftWareInfo.OperaString;
                    pssoftinfo.OperaTime = soft.SoftWareInfo.OperaTime;
                    pssoftinfo.Phone = soft.SoftWareInfo.Phone;
                    pssoftinfo.StaffId = soft.SoftWareInfo.StaffId;
                    pssoftinfo.StaffName = soft.SoftWareInfo.StaffName;
                    pssoftinfo.TypeId = soft.SoftWareInfo.TypeId;
                    pssoftinfo.TypeName = soft.SoftWareInfo.TypeName;
                    pssoftinfo.Version = soft.SoftWareInfo.Version;
                    pstypeinfo.PlatformSystemSoftWareInfos.Add(pssoftinfo);
                }
                foreach (var docment in systemtype.SystemDocments)
                {
                    PlatformSystemDocmentInfo psdocinfo = new PlatformSystemDocmentInfo();
                    // Document rows copy the link's DocmentId and InerTypeId, then take the file
                    // and descriptive fields from its DocmentInfo.
                    psdocinfo.DocmmentId = docment.DocmentId;
                    psdocinfo.InerTypeId = docment.InerTypeId;
                    psdocinfo.Extend = docment.DocmentInfo.Extend;
                    psdocinfo.FileIcon = docment.DocmentInfo.FileIcon;
                    psdocinfo.FileSize = docment.DocmentInfo.FileSize;
                    psdocinfo.FTPPath = docment.DocmentInfo.FTPPath;
                    psdocinfo.IsDelete = docment.DocmentInfo.IsDelete;
                    psdocinfo.IsHistory = docment.DocmentInfo.IsHistory;
                    psdocinfo.Name = docment.DocmentInfo.Name;
                    psdocinfo.OperaString = docment.DocmentInfo.OperaString;
                    psdocinfo.Remark = docment.DocmentInfo.Remark;
                    psdocinfo.StaffId = docment.DocmentInfo.StaffId;
                    psdocinfo.StaffName = docment.DocmentInfo.StaffName;
                    psdocinfo.TypeId = docment.DocmentInfo.TypeId;
                    psdocinfo.TypeName = docment.DocmentInfo.TypeName;
                    psdocinfo.UpTime = docment.DocmentInfo.UpTime;
                    pstypeinfo.PlatformSystemDocmentInfos.Add(psdocinfo);
                }
                // SystemId and SystemInfo are set inside the loop. A system with no inner types
                // therefore returns a PlatformSystemInfo with neither of them set.
                psinfo.SystemId = sys.Id;
                psinfo.SystemInfo = sys;
                pstypeinfo.TypeName = systemtype.TypeName;
                pstypeinfo.Type = systemtype.Type;
                pstypeinfo.Name = systemtype.Name;
                psinfo.PlatformSystemInerTypeInfos.Add(pstypeinfo);
            }
            return psinfo;
        }

        /// <summary>
        /// ProductSystemInfo类型的系统信息转换为PlatformSystemInfo
        /// </summary>
        /// <param name="sys"></param>
        /// <returns></returns>
        public PlatformSystemInfo SysteamInfoConversionProductionSystemInfo(ProductionSystemInfo sys)
        {
            // Maps a production system into the panel's shape. Header fields and collections are
            // copied over, then each production inner type is rebuilt from just the one list its
            // Type selects.
            PlatformSystemInfo psinfo = new PlatformSystemInfo();
            psinfo.AssembleChargerId = sys.AssembleChargerId;
            psinfo.AssembleChargerName = sys.AssembleChargerName;
            psinfo.SystemId = sys.SystemId;
            psinfo.ProductionId = sys.ProductionId;
            // ProductionSystemId keeps the production row's own Id, separate from SystemId, which
            // points at the system definition.
            psinfo.ProductionSystemId = sys.Id;
            psinfo.No = sys.No;
            psinfo.ProductChargerName = sys.ProductChargerName;
            psinfo.Number = sys.Number;
            psinfo.SystemInfo = sys.SystemInfo;
            psinfo.ProductStatus = sys.ProductStatus;
            psinfo.ProductionSystemRecodes = sys.ProductionSystemRecodes;
            psinfo.ProductionSystemInerTypeInfos = sys.ProductionSystemInerTypeInfos;
            psinfo.ProductChargerName = sys.ProductChargerName;
            psinfo.ProductChargerId = sys.ProductChargerId;
            foreach (var systemtype in sys.ProductionSystemInerTypeInfos)
            {
                PlatformSystemInerTypeInfo pstypeinfo = new PlatformSystemInerTypeInfo();
                pstypeinfo.Type = systemtype.Type;
                pstypeinfo.TypeName = systemtype.TypeName;
                pstypeinfo.PlatformSystemInfoId = psinfo.Id;
                // Only the list matching Type is read, so rows stored under another list of the
                // same inner type are not carried over.
                switch (systemtype.Type)
                {
                    case InrgroupType.文档:
                        foreach (var docment in systemtype.ProductionDocments)
                        {
                            PlatformSystemDocmentInfo psdocinfo = new PlatformSystemDocmentInfo();
                            psdocinfo.DocmmentId = docment.DocmentId;
                            psdocinfo.InerTypeId = pstypeinfo.Id;
                            // ProductionDocmentId keeps the link back to the production document
                            // row, while DocmmentId points at the shared document.
                            psdocinfo.ProductionDocmentId = docment.Id;
                            psdocinfo.Extend = docment.DocmentInfo.Extend;
                            psdocinfo.FileIcon = docment.DocmentInfo.FileIcon;
                            psdocinfo.FileSize = docment.DocmentInfo.FileSize;
                            psdocinfo.FTPPath = docment.DocmentInfo.FTPPath;
                            psdocinfo.IsHistory = docment.DocmentInfo.IsHistory;
                            psdocinfo.IsDelete = docment.DocmentInfo.IsDelete;
                            psdocinfo.Name = docment.DocmentInfo.Name;
                            psdocinfo.OperaString = docment.DocmentInfo.OperaString;
                            psdocinfo.Remark = docment.DocmentInfo.Remark;
                            psdocinfo.StaffId = docment.DocmentInfo.StaffId;
                            psdocinfo.StaffName = docment.DocmentInfo.StaffName;
                            psdocinfo.TypeId = docment.DocmentInfo.TypeId;
                            psdocinfo.TypeName = docment.DocmentInfo.TypeName;
                            psdocinfo.UpTime = docment.DocmentInfo.UpTime;
                            pstypeinfo.PlatformSystemDocmentInfos.Add(psdocinfo);
                        }
                        break;
                    case InrgroupType.硬件:
                        foreach (var hard in systemtype.ProductionDeviceInfos)
                        {
                            // Devices are expanded by Num as in the definition converter. Every
                            // copy gets the same ProductionDeviceId, so three copies of a device
                            // with Id 12 all carry 12.
                            for (int i = 0; i < hard.Num; i++)
                            {
                                PlatformSystemDeviceInfo pshardinfo = new PlatformSystemDeviceInfo();
                                pshardinfo.Brand = hard.Brand;
                                pshardinfo.DeviceId = hard.DeviceId;
                                pshardinfo.DeviceModel = hard.DeviceModel;
                                pshardinfo.DeviceName = hard.DeviceName;
                                pshardinfo.DeviceNo = hard.DeviceNo;
                                pshardinfo.IsOutStore = hard.IsOutStore;
                                pshardinfo.EndTime = hard.EndTime;
                                pshardinfo.Extend = hard.Extend;
                                pshardinfo.InnerTypeId = hard.InnerTypeId;
                                pshardinfo.Num = hard.Num;
                                pshardinfo.ProductionDeviceId = hard.Id;
                                pshardinfo.ProductSystemId = hard.ProductSystemId;
                                pshardinfo.StaffId = hard.StaffId;
                                pshardinfo.StaffName = hard.StaffName;
                                pshardinfo.StartTime = hard.StartTime;
                                pshardinfo.Status = hard.Status;
                                pshardinfo.StatusStr = hard.StatusStr;
                                pshardinfo.Unit = hard.Unit;
                                pstypeinfo.PlatformSystemDeviceInfos.Add(pshardinfo);
                            }
                        }
                        break;
                    case InrgroupType.软件:
                        foreach (var soft in systemtype.ProductionSoftWareInfos)
                        {
                            // Software rows keep the production row's Id as ProductionSoftWareId.
                            // Extend here comes from SoftWareInfo, not from the link row as in the
                            // definition converter.
                            PlatformSystemSoftWareInfo pssoftinfo = new PlatformSystemSoftWareInfo()
                            {
                                ProductionSoftWareId = soft.Id,
                                SoftWareId = soft.SoftWareId,
                                Describe = soft.SoftWareInfo.Describe,
                                Extend = soft.SoftWareInfo.Extend,
                                FileIcon = soft.SoftWareInfo.FileIcon,
                                FileSize = soft.SoftWareInfo.FileSize,
                                FTPPath = soft.SoftWareInfo.FTPPath,
                                Name = soft.SoftWareInfo.Name,
                                Version = soft.SoftWareInfo.Version,
                                TypeName = soft.SoftWareInfo.TypeName,
                                TypeId = soft.SoftWareInfo.TypeId,
                                StaffName = soft.SoftWareInfo.StaffName,
                                StaffId = soft.SoftWareInfo.StaffId,
                                Phone = soft.SoftWareInfo.Phone,
                                OperaTime = soft.SoftWareInfo.OperaTime,
                                OperaString = soft.SoftWareInfo.OperaString,
                                MobilePhone = soft.SoftWareInfo.MobilePhone,
                                Maintenancer = soft.SoftWareInfo.Maintenancer,
                            };
                            pstypeinfo.PlatformSystemSoftWareInfos.Add(pssoftinfo);
                        }
                        break;
                }
                // Each inner type is appended even when its selected list is empty, so the panel
                // builder still sees it.
                psinfo.PlatformSystemInerTypeInfos.Add(pstypeinfo);
            }
            return psinfo;
        }
    }
        #endregion
}
