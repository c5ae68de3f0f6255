/*
 * Lets the user pick a repair order and view its details read-only; confirming stores the order in
 * SelectedRepair for the caller to read after the form closes. Load fills the combo box, each
 * selection change refills the fields, and confirm copies the current selection.
 */
using SYLERO.CarRepair.BLL.ReprotRepair;
using SYLERO.CarRepair.Model;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SYLERO.CarProductAndRepair.Client.DeliverManager
{
    public partial class SelectedRepairInfoForm : Form
    {
        /// <summary>
        /// 选中的返修单信息
        /// </summary>
        public RepairOrderInfo SelectedRepair { get; set; }
        public SelectedRepairInfoForm()
        {
            InitializeComponent();
            // Starts as a blank order, so after cancel the caller gets this instance, not null.
            this.SelectedRepair = new RepairOrderInfo();
        }

        private void SelectedRepairInfoForm_Load(object sender, EventArgs e)
        {
            int total = 0;
            // Page 1 with page size int.MaxValue loads every match for a fresh RepairOrderInfo
            // filter in one call; total is unused.
            this.RepairNo_comboBox.DataSource = ReportRepairBLLS.Instance.Query(new RepairOrderInfo(), 1, int.MaxValue, out total);
            this.RepairNo_comboBox.DisplayMember = "No";
        }

        private void RepairNo_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            RepairOrderInfo info = this.RepairNo_comboBox.SelectedItem as RepairOrderInfo;
            if (info == null) return;
            this.textEdit_recodeNo.Text = info.SerialNo;
            this.textEdit_customOrder.Text = info.Name;
            // Type 1 shows the name as a spare part, type 0 as a product; other types leave both
            // empty.
            this.textEdit_Beijian.Text = info.Type == 1 ? info.PlatformSystemName : string.Empty;
            this.textEdit_Model.Text = info.SysteamModel;
            this.textEdit_systemName.Text = info.Type == 0 ? info.PlatformSystemName : string.Empty;
            this.textEdit_Project.Text = info.ProjectName;
            this.textEdit_RepairDate.Text = info.ReworkDate.ToShortDateString();
            this.textEdit_checkeDate.Text = info.DeliveryDate.ToShortDateString();
            this.textEdit_customName.Text = info.CustomerName;
            this.textEdit_customTach.Text = info.Contacts;
            this.textEdit_customWay.Text = info.ContactWayOne;
            this.errorDescribe_memoEdit.Text = info.Description;
            this.errorDescribe_memoEdit.ReadOnly = true;
        }

        private void button_sure_Click(object sender, EventArgs e)
        {
            RepairOrderInfo info = this.RepairNo_comboBox.SelectedItem as RepairOrderInfo;
            // With nothing selected, confirm does nothing and the form stays open.
            if (info == null) return;
            this.SelectedRepair = info;
            this.Close();
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
