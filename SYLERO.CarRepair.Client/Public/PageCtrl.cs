/*
 * Implements a pager bar that tracks a 1-based page index, a page size and a record count, and
 * derives the page count from the last two. It shows these values in labels, a page-number box, a
 * page-size combo and four custom navigator buttons for first, previous, next and last. The owner
 * calls SetPageCtrl after loading data, and that redraw never raises CurrentPageChange. User
 * actions update PageIndex or Pagesize, refresh the labels and button states, and raise
 * CurrentPageChange so the owner can reload using the new values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SYLERO.CarRepair.Client.Public
{
    public class PageCtrl : UserControl
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl label_TotalPage;
        private DevExpress.XtraEditors.TextEdit text_PageIndex;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit pageSizeCombox;
        private DevExpress.XtraEditors.LabelControl lable_PageSize;
        private DevExpress.XtraEditors.SimpleButton ExportExcel;
        private DevExpress.XtraEditors.DataNavigator dataNavigator1;
        private DevExpress.XtraEditors.LabelControl lable_TotalCount;
        private IContainer components = null;

        public PageCtrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The default of 25 matches the combo's initial EditValue. The setter does not check the
        /// value, and a size of 0 makes GetPageCount return 0.
        /// </summary>
        int pageSize = 25;
        public int Pagesize
        {
            get { return pageSize; }
            set { pageSize = value; }
        }
        /// <summary>
        /// The setter does not clamp the value. The handlers clamp with Math.Max and Math.Min
        /// before or as they assign it.
        /// </summary>
        int pageIndex = 1;
        public int PageIndex
        {
            get { return pageIndex; }
            set { pageIndex = value; }
        }

        /// <summary>
        /// Recomputed on every read from RecordCount and Pagesize, so it always reflects the latest
        /// values of both.
        /// </summary>
        public int TotlePage
        {
            get
            {
                return GetPageCount();
            }
        }

        private int recordCount;
        public int RecordCount
        {
            get
            {
                return recordCount;
            }
            // Re-enables all four buttons before storing the value. The disabled states are worked
            // out again only in DrawControl(bool).
            set
            {
                SetFormCtrlEnable();
                recordCount = value;
            }
        }

        /// <summary>
        /// Ceiling division: 51 records at 25 per page give 2 full pages plus 1, so 3. Zero records
        /// give 0 pages, and a page size of 0 gives 0 instead of dividing by zero.
        /// </summary>
        private int GetPageCount()
        {
            if (this.Pagesize == 0)
            {
                return 0;
            }
            int Total = 1;
            if (this.RecordCount % this.Pagesize == 0)
            {
                Total = this.RecordCount / this.Pagesize;
            }
            else
            {
                Total = this.RecordCount / this.Pagesize + 1;
            }
            return Total;
        }

        /// <summary>
        /// Assumes the four custom buttons at indices 0 to 3, which InitializeComponent adds in
        /// first, previous, next, last order.
        /// </summary>
        private void SetFormCtrlEnable()
        {
            (this.dataNavigator1.Buttons.CustomButtons[0] as DevExpress.XtraEditors.NavigatorCustomButton).Enabled = true;
            (this.dataNavigator1.Buttons.CustomButtons[1] as DevExpress.XtraEditors.NavigatorCustomButton).Enabled = true;
            (this.dataNavigator1.Buttons.CustomButtons[2] as DevExpress.XtraEditors.NavigatorCustomButton).Enabled = true;
            (this.dataNavigator1.Buttons.CustomButtons[3] as DevExpress.XtraEditors.NavigatorCustomButton).Enabled = true;
        }

        /// <summary>
        /// Each custom button's Tag, set in InitializeComponent, picks the action: 0 first, 1
        /// previous, 2 next, 3 last.
        /// </summary>
        private void dataNavigator1_ButtonEditClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            switch (int.Parse(e.Button.Tag.ToString()))
            {
                case 0:
                    this.PageIndex = 1;
                    break;
                case 1:
                    this.PageIndex = Math.Max(1, this.PageIndex - 1);
                    break;
                case 2:
                    // At the last page this holds the index, for example page 3 of 3 gives
                    // Math.Min(3, 4) = 3.
                    this.PageIndex = Math.Min(this.TotlePage, this.PageIndex + 1);
                    break;
                case 3:
                    this.PageIndex = this.GetPageCount();
                    break;
            }
            // CurrentPageChange is raised inside this call before the button states are
            // recomputed, so the owner's handler already sees the new PageIndex.
            this.DrawControl(true);
            this.SetFormLable();
        }

        /// <summary>
        /// Enables all four buttons, then turns off those that cannot move: all when there is at
        /// most one record, first/previous on page 1, next/last on the last page.
        /// </summary>
        private void DrawControl(bool callEvent)
        {
            // The event is raised with null EventArgs, so handlers must not read e.
            if ((callEvent) && (this.CurrentPageChange != null))
            {
                this.CurrentPageChange(this, null);
            }
            this.SetFormCtrlEnable();
            // Reads the fields rather than the properties. With one record or none there is
            // nothing to move to, so every button is turned off.
            if (this.recordCount <= 1)
            {
                (this.dataNavigator1.Buttons.CustomButtons[0] as DevExpress.XtraEditors.NavigatorCustomButton).Enabled = false;
                (this.dataNavigator1.Buttons.CustomButtons[1] as DevExpress.XtraEditors.NavigatorCustomButton).Enabled = false;
                (this.dataNavigator1.Buttons.CustomButtons[2] as DevExpress.XtraEditors.NavigatorCustomButton).Enabled = false;
                (this.dataNavigator1.Buttons.CustomButtons[3] as DevExpress.XtraEditors.NavigatorCustomButton).Enabled = false;
            }
            else if (this.pageIndex <= 1)
            {
                (this.dataNavigator1.Buttons.CustomButtons[0] as DevExpress.XtraEditors.NavigatorCustomButton).Enabled = false;
                (this.dataNavigator1.Buttons.CustomButtons[1] as DevExpress.XtraEditors.NavigatorCustomButton).Enabled = false;
            }
            else if (this.pageIndex >= this.TotlePage)
            {
                (this.dataNavigator1.Buttons.CustomButtons[2] as DevExpress.XtraEditors.NavigatorCustomButton).Enabled = false;
                (this.dataNavigator1.Buttons.CustomButtons[3] as DevExpress.XtraEditors.NavigatorCustomButton).Enabled = false;
            }
        }

        /// <summary>
        /// Refreshes state from a new record count without raising CurrentPageChange, so the
        /// owner's own reload does not trigger another reload.
        /// </summary>
        private void DrawControl(int count)
        {
            this.RecordCount = count;
            this.DrawControl(false);
            this.SetFormLable();
        }

        private void SetFormLable()
        {
            this.lable_TotalCount.Text = string.Format("共{0}条记录", this.RecordCount.ToString());
            // TotlePage is derived again here, so the label follows any change to Pagesize or
            // RecordCount.
            this.label_TotalPage.Text = string.Format("/{0}", this.TotlePage.ToString());
            // Writing the box fires text_PageIndex_TextChanged, which re-reads this same value.
            this.text_PageIndex.Text = this.PageIndex.ToString();
            this.pageSizeCombox.SelectedItem = this.Pagesize.ToString();
        }

        /// <summary>
        /// A new page size can leave the old index beyond the last page, so paging restarts at 1
        /// before the owner reloads.
        /// </summary>
        private void pageSizeCombox_SelectedValueChanged(object sender, EventArgs e)
        {
            // Every listed item is a numeric string (25, 30, 50 or 100), so the parse succeeds for
            // them.
            this.Pagesize = int.Parse(this.pageSizeCombox.SelectedItem.ToString());
            // Set on the field before SetFormLable writes "1" into the box. The text handler then
            // finds PageIndex already 1 and raises no second event.
            this.pageIndex = 1;
            this.SetFormLable();
            this.DrawControl(true);
        }

        private void text_PageIndex_TextChanged(object sender, EventArgs e)
        {
            int inputIndex;
            // The numeric mask keeps the box to digits. An empty or unparsable entry returns early
            // and leaves PageIndex unchanged.
            if (!int.TryParse(this.text_PageIndex.Text.Trim(), out inputIndex))
                return;
            bool changed = false;
            // Only a real change raises CurrentPageChange; SetFormLable writes this box again,
            // which fires this handler with an unchanged value.
            if (this.PageIndex != inputIndex)
                changed = true;
            this.PageIndex = inputIndex;
            //如果输入数据大于总页数
            this.PageIndex = Math.Max(1, Math.Min(this.TotlePage, this.PageIndex));
            this.SetFormLable();
            if(changed)
            this.DrawControl(true);
        }

        /// <summary>
        /// Sender is this control. It is raised after a navigator click, after a page-size change,
        /// or after a typed page that differs from the current index.
        /// </summary>
        public event EventHandler CurrentPageChange;

        /// <summary>
        /// Sets the fields directly instead of through the properties, then redraws once through
        /// DrawControl(int).
        /// </summary>
        public void SetPageCtrl(int currentPageIndex, int pageSize, int recordTotal)
        {
            // The index is stored without clamping, so the caller must pass a page that exists for
            // the given size and total.
            this.pageIndex = currentPageIndex;
            this.recordCount = recordTotal;
            // Assigned before the redraw so that TotlePage in DrawControl and SetFormLable uses
            // the new size.
            this.Pagesize = pageSize;
            this.DrawControl(recordTotal);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Left-docked controls lay out in reverse of the order they are added, so
        /// lable_TotalCount, added last, sits at the far left. The order of CustomButtons fixes the
        /// indices that SetFormCtrlEnable and DrawControl rely on.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label_TotalPage = new DevExpress.XtraEditors.LabelControl();
            this.text_PageIndex = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pageSizeCombox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lable_PageSize = new DevExpress.XtraEditors.LabelControl();
            this.ExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.dataNavigator1 = new DevExpress.XtraEditors.DataNavigator();
            this.lable_TotalCount = new DevExpress.XtraEditors.LabelControl();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.text_PageIndex.Properties)).BeginInit();
            ((ISupportInitialize)(this.pageSizeCombox.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label_TotalPage);
            this.panelControl1.Controls.Add(this.text_PageIndex);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.pageSizeCombox);
            this.panelControl1.Controls.Add(this.lable_PageSize);
            this.panelControl1.Controls.Add(this.ExportExcel);
            this.panelControl1.Controls.Add(this.dataNavigator1);
            this.panelControl1.Controls.Add(this.lable_TotalCount);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(725, 25);
            this.panelControl1.TabIndex = 3;
            // 
            // label_TotalPage
            // 
            this.label_TotalPage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.label_TotalPage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label_TotalPage.Dock = DockStyle.Left;
            this.label_TotalPage.Location = new Point(269, 2);
            this.label_TotalPage.Name = "label_TotalPage";
            this.label_TotalPage.Size = new Size(19, 21);
            this.label_TotalPage.TabIndex = 12;
            this.label_TotalPage.Text = "/0";
            // 
            // text_PageIndex
            // 
            this.text_PageIndex.Dock = DockStyle.Left;
            this.text_PageIndex.EditValue = "1";
            this.text_PageIndex.Location = new Point(239, 2);
            this.text_PageIndex.Name = "text_PageIndex";
            this.text_PageIndex.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.text_PageIndex.Properties.Mask.EditMask = "########0";
            this.text_PageIndex.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.text_PageIndex.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.text_PageIndex.Size = new Size(30, 20);
            this.text_PageIndex.TabIndex = 11;
            this.text_PageIndex.TextChanged += new EventHandler(this.text_PageIndex_TextChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Dock = DockStyle.Left;
            this.labelControl2.Location = new Point(167, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(72, 21);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "条，当前页：";
            // 
            // pageSizeCombox
            // 
            this.pageSizeCombox.Dock = DockStyle.Left;
            this.pageSizeCombox.EditValue = "25";
            this.pageSizeCombox.Location = new Point(117, 2);
            this.pageSizeCombox.Name = "pageSizeCombox";
            this.pageSizeCombox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pageSizeCombox.Properties.Items.AddRange(new object[] {
                "25",
                "30",
                "50",
                "100"});
            this.pageSizeCombox.Size = new Size(50, 20);
            this.pageSizeCombox.TabIndex = 9;
            this.pageSizeCombox.SelectedValueChanged += new EventHandler(this.pageSizeCombox_SelectedValueChanged);
            // 
            // lable_PageSize
            // 
            this.lable_PageSize.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lable_PageSize.Dock = DockStyle.Left;
            this.lable_PageSize.Location = new Point(93, 2);
            this.lable_PageSize.Name = "lable_PageSize";
            this.lable_PageSize.Size = new Size(24, 21);
            this.lable_PageSize.TabIndex = 8;
            this.lable_PageSize.Text = "每页";
            // 
            // ExportExcel
            // 
            this.ExportExcel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.ExportExcel.Dock = DockStyle.Right;
            this.ExportExcel.Location = new Point(648, 2);
            this.ExportExcel.Name = "ExportExcel";
            this.ExportExcel.Size = new Size(75, 21);
            this.ExportExcel.TabIndex = 7;
            this.ExportExcel.Text = "导出";
            this.ExportExcel.Visible = false;
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dataNavigator1.Buttons.Append.Visible = false;
            this.dataNavigator1.Buttons.CancelEdit.Visible = false;
            this.dataNavigator1.Buttons.EndEdit.Visible = false;
            this.dataNavigator1.Buttons.First.Visible = false;
            this.dataNavigator1.Buttons.Last.Visible = false;
            this.dataNavigator1.Buttons.Next.Visible = false;
            this.dataNavigator1.Buttons.NextPage.Visible = false;
            this.dataNavigator1.Buttons.Prev.Visible = false;
            this.dataNavigator1.Buttons.PrevPage.Visible = false;
            this.dataNavigator1.Buttons.Remove.Visible = false;
            this.dataNavigator1.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
                new DevExpress.XtraEditors.NavigatorCustomButton(-1, 0, true, true, "", 0),
                new DevExpress.XtraEditors.NavigatorCustomButton(-1, 2, true, true, "", 1),
                new DevExpress.XtraEditors.NavigatorCustomButton(-1, 3, true, true, "", 2),
                new DevExpress.XtraEditors.NavigatorCustomButton(-1, 5, true, true, "", 3)});
            this.dataNavigator1.Location = new Point(324, 2);
            this.dataNavigator1.Name = "dataNavigator1";
            this.dataNavigator1.Size = new Size(172, 21);
            this.dataNavigator1.TabIndex = 6;
            this.dataNavigator1.Text = "dataNavigator1";
            this.dataNavigator1.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.dataNavigator1_ButtonEditClick);
            // 
            // lable_TotalCount
            // 
            this.lable_TotalCount.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lable_TotalCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lable_TotalCount.Dock = DockStyle.Left;
            this.lable_TotalCount.Location = new Point(2, 2);
            this.lable_TotalCount.Name = "lable_TotalCount";
            this.lable_TotalCount.Size = new Size(91, 21);
            this.lable_TotalCount.TabIndex = 0;
            this.lable_TotalCount.Text = "共0条记录";
            // 
            // PageCtrl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "PageCtrl";
            this.Size = new Size(725, 25);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.text_PageIndex.Properties)).EndInit();
            ((ISupportInitialize)(this.pageSizeCombox.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
