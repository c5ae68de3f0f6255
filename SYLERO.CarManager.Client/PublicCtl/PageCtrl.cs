/*
 * PageCtrl is a paging bar that keeps the page size, the current page and the record count, and
 * derives the page count from them. The host calls SetPageCtrl to load state without raising
 * events. The navigator buttons, the page-size combo and the page-number box change the page, and
 * then raise CurrentPageChange so the host can reload. SetFormLable writes the state back into the
 * labels and the editors. Writing the page box raises its TextChanged handler again, so the
 * handlers compare the old and new index to avoid raising the event twice.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SYLERO.CarManager.Client.PublicCtl
{
    public partial class PageCtrl : XtraUserControl
    {
        /// <summary>
        /// These defaults match the designer values: page size "25", page "1", and the labels
        /// "共0条记录" and "/0".
        /// </summary>
        int pageSize = 25;
        int pageIndex = 1;
        int recordCount = 0;

        public int Pagesize
        {
            get { return pageSize; }
            set { pageSize = value; }
        }

        /// <summary>
        /// 当前页
        /// </summary>
        public int PageIndex
        {
            get { return pageIndex; }
            set { pageIndex = value; }
        }

        /// <summary>
        /// 总共页数
        /// </summary>
        public int TotlePage
        {
            get { return this.GetPageCount(); }
        }

        /// <summary>
        /// 修改总记录数
        /// </summary>
        public int RecordCount
        {
            set
            {
                // Every button is enabled again before the new count is stored. DrawControl then
                // disables whichever buttons the new state rules out.
                SetFormCtrlEnable();
                recordCount = value;
            }
            get { return recordCount; }
        }
        public bool IsSmall
        {
            set
            {
                // Only true has an effect. Setting false does not restore the original widths.
                if (value)
                {
                    lable_TotalCount.Width = 80;
                    dataNavigator1.Location = new System.Drawing.Point(280, 2);
                    dataNavigator1.Width = 90;
                }
            }
        }


        /// <summary>
        /// 修改页索引事件
        /// </summary>
        public event EventHandler CurrentPageChange;

        public PageCtrl()
        {
            InitializeComponent();
        }


        /// <summary>
        /// 获取总页数
        /// </summary>
        private int GetPageCount()
        {
            // A zero page size returns 0 and avoids a divide by zero.
            if (Pagesize == 0)
            {
                return 0;
            }
            else
            {
                int countPage = 1;
                // This is ceiling division. For example, 50 records at 25 per page give 2 pages,
                // 51 records give 3, and 0 records give 0.
                if (RecordCount % Pagesize == 0)
                {
                    countPage = RecordCount / Pagesize;
                }
                else
                {
                    countPage = RecordCount / Pagesize + 1;
                }

                return countPage;
            }
        }

        /// <summary>
        /// 设置页面控件状态
        /// </summary>
        private void SetFormCtrlEnable()
        {
            this.dataNavigator1.Buttons.CustomButtons[0].Enabled = true;
            this.dataNavigator1.Buttons.CustomButtons[1].Enabled = true;
            this.dataNavigator1.Buttons.CustomButtons[2].Enabled = true;
            this.dataNavigator1.Buttons.CustomButtons[3].Enabled = true;
        }
        /// <summary>
        /// 导航条项目单击事件
        /// </summary>
        private void dataNavigator1_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The button tags 0 to 3 come from the custom buttons in the designer: 0 is first, 1
            // is previous, 2 is next and 3 is last.
            switch (int.Parse(e.Button.Tag.ToString()))
            {
                case 0:
                    this.PageIndex = 1;
                    break;
                case 1:
                    this.PageIndex = Math.Max(1, this.PageIndex - 1);
                    break;
                case 2:
                    // Next never goes past the last page. Previous (case 1) never goes below 1.
                    this.PageIndex = Math.Min(this.TotlePage, this.PageIndex + 1);
                    break;
                case 3:
                    this.PageIndex = GetPageCount();
                    break;
            }
            // The event is raised before the labels are refreshed, so the host's reload runs with
            // the new PageIndex but with the old label text.
            this.DrawControl(true);
            this.SetFormLable();
        }

        /// <summary>
        /// 设置页面导航条按钮状态
        /// </summary>
        private void DrawControl(bool callEvent)
        {

            // The event comes before the button states are set. If the handler calls SetPageCtrl,
            // the checks below use the record count it stored.
            if (callEvent && CurrentPageChange != null)
            {
                CurrentPageChange(this, null);
            }

            this.SetFormCtrlEnable();
            // With 0 or 1 record there is at most one page, so all four buttons are disabled.
            if (recordCount <= 1)
            {
                this.dataNavigator1.Buttons.CustomButtons[0].Enabled = false;
                this.dataNavigator1.Buttons.CustomButtons[1].Enabled = false;
                this.dataNavigator1.Buttons.CustomButtons[2].Enabled = false;
                this.dataNavigator1.Buttons.CustomButtons[3].Enabled = false;
            }
            else
            {
                // First and previous are disabled on page 1. Next and last are disabled on the
                // last page. With a single page, both pairs are disabled.
                if (pageIndex <= 1)
                {
                    this.dataNavigator1.Buttons.CustomButtons[0].Enabled = false;
                    this.dataNavigator1.Buttons.CustomButtons[1].Enabled = false;
                }

                if (pageIndex >= this.TotlePage)
                {
                    this.dataNavigator1.Buttons.CustomButtons[2].Enabled = false;
                    this.dataNavigator1.Buttons.CustomButtons[3].Enabled = false;
                }
            }
        }

        /// <summary>
        /// 重绘控件
        /// </summary>
        /// <param name="count">记录总数</param>
        private void DrawControl(int count)
        {
            // This goes through the RecordCount setter, which re-enables all buttons before
            // DrawControl(false) sets their final state without raising the event.
            this.RecordCount = count;
            this.DrawControl(false);
            this.SetFormLable();
        }

        /// <summary>
        /// 设置lable控件值
        /// </summary>
        private void SetFormLable()
        {
            this.lable_TotalCount.Text = string.Format("共{0}条记录", RecordCount);
            this.label_TotalPage.Text = string.Format("/{0}", TotlePage);
            // Setting this text raises text_PageIndex_TextChanged. Because the value equals
            // PageIndex, that handler does not raise CurrentPageChange again.
            text_PageIndex.Text = this.PageIndex.ToString();
            pageSizeCombox.SelectedItem = this.Pagesize.ToString();
        }

        private void pageSizeCombox_SelectedValueChanged(object sender, EventArgs e)
        {
            Pagesize = int.Parse(pageSizeCombox.SelectedItem.ToString());
            // pageIndex is reset before SetFormLable, so the page box handler sees no change.
            // CurrentPageChange is then raised once, by DrawControl(true).
            pageIndex = 1;
            this.SetFormLable();
            this.DrawControl(true);
        }

        private void text_PageIndex_TextChanged(object sender, EventArgs e)
        {
            int index;
            // Text that is not a whole number, such as an empty box, is ignored and the current
            // page is kept.
            if (!int.TryParse(text_PageIndex.Text.Trim(), out index))
                return;
            // The change is detected before clamping. With 3 pages on page 2, typing 9 marks a
            // change and then clamps the index to 3. With no records, TotlePage is 0, so any index
            // becomes 1.
            bool c = false;
            if (PageIndex != index)
                c = true;
            PageIndex = index;
            // This clamps the index to the range from 1 to the last page.
            PageIndex = Math.Max(1, Math.Min(TotlePage, PageIndex));
            // This writes the clamped value back into the box.
            this.SetFormLable();
            if (c)
                this.DrawControl(true);
        }

        /// <summary>
        /// 设置页面控件
        /// </summary>
        public void SetPageCtrl(int currentPageIndex, int pageSize, int recordTotal)
        {
            // The fields are written directly. DrawControl(int) passes false, so CurrentPageChange
            // is not raised and a handler of that event can call this method after loading a page.
            this.pageIndex = currentPageIndex;
            this.recordCount = recordTotal;
            this.Pagesize = pageSize;
            this.DrawControl(recordTotal);
        }


    }
}
