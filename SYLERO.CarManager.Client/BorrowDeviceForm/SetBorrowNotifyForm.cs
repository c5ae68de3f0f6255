/*
 * Edits how many days before a borrow's due date a reminder is given. The constructor loads the
 * stored value into NotifyDays and binds the form itself as the record, with one field. Save
 * writes the value back through OutStorageBLL.
 */
using SYLERO.CarManager.BLL.OutStorageBLLS;
using SYLERO.CarManager.Client.PublicCtl;

namespace SYLERO.CarManager.Client.BorrowDeviceForm
{
    /// <summary>
    /// 借料提醒设置
    /// </summary>
    public class SetBorrowNotifyForm : EditForm
    {
        private OutStorageBLL _outStorageBLL = new OutStorageBLL();

        /// <summary>
        /// 借料到期前提醒天数
        /// </summary>
        public int NotifyDays { get; set; }

        public SetBorrowNotifyForm()
        {
            // Read before Record is set, so the field opens showing the stored value.
            NotifyDays = _outStorageBLL.GetNotifyDays();
            Record = this;
            this.Text = "借料提醒设置";
            AddField("NotifyDays", "提醒天数");
        }

        protected override bool Save()
        {
            return _outStorageBLL.SetNotifyDays(NotifyDays);
        }
    }
}
