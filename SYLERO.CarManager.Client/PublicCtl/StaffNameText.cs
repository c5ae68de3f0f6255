/*
 * Text box that turns a typed staff name into a StaffInfo when Enter is pressed or focus leaves.
 * It stores the result in Staffer and raises SelecteItemChanged.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarManager.BLL.UserBLLS;
using SYLERO.CarManager.Model;

namespace SYLERO.CarManager.Client.PublicCtl
{
    /// <summary>
    /// 员工姓名输入框：回车或离开时按姓名查找员工并选中
    /// </summary>
    public class StaffNameText : TextEdit
    {
        /// <summary>
        /// 选中员工委托
        /// </summary>
        public delegate void SelecteItemEventHandler(StaffInfo staff);

        /// <summary>
        /// 选中员工事件
        /// </summary>
        public event SelecteItemEventHandler SelecteItemChanged;

        /// <summary>
        /// 选中的员工
        /// </summary>
        public StaffInfo Staffer { get; set; }

        /// <summary>
        /// 为true时只作普通文本输入，不查找员工
        /// </summary>
        public bool IsSearch { get; set; }

        /// <summary>
        /// 空值提示
        /// </summary>
        public string NullValuePrompt
        {
            get { return Properties.NullValuePrompt; }
            set { Properties.NullValuePrompt = value; }
        }

        /// <summary>
        /// 水印
        /// </summary>
        public string Watermark
        {
            // Sets the same prompt as NullValuePrompt and has no getter.
            set { Properties.NullValuePrompt = value; }
        }

        /// <summary>
        /// 是否未选中员工
        /// </summary>
        public bool IsEmptyStaff()
        {
            // A staffer with Id 0 or less counts as none, the same as null.
            return Staffer == null || Staffer.Id <= 0;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Enter)
                SearchStaff();
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            SearchStaff();
        }

        /// <summary>
        /// 按输入的姓名查找员工，同名优先
        /// </summary>
        private void SearchStaff()
        {
            // Lookup is skipped when IsSearch is true, when the box is read-only, or when the text
            // is blank after trimming.
            if (IsSearch || ReadOnly || string.IsNullOrEmpty(Text.Trim()))
                return;
            // Enter followed by leaving would search twice; this stops the second query while the
            // text still matches the chosen staffer.
            if (Staffer != null && Staffer.Name == Text.Trim())
                return;
            var staffs = new StaffListFormBLL().GetStaffInfoByName(Text.Trim());
            // When nothing is found, Staffer and the text keep their current values and no event
            // is raised.
            if (staffs == null || staffs.Count == 0)
                return;
            // An exact name wins, else the first result. Typing "Ab" with results "Abc" and "Ab"
            // picks "Ab"; with only "Abc" it picks that, and the box then shows "Abc".
            Staffer = staffs.Find(s => s.Name == Text.Trim()) ?? staffs[0];
            Text = Staffer.Name;
            if (SelecteItemChanged != null)
                SelecteItemChanged(Staffer);
        }
    }
}
