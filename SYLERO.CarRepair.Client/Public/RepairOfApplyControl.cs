/*
 * Shows one repair order in a form, lets the user edit it, and writes the edited values back into
 * a RepairOrderInfo. SetContentText loads every car, customer and staff record from the business
 * layer and selects the entries whose IDs match the order. The Load handler then locks or hides
 * parts of the form according to the status of whatever order _data holds when it runs. Choosing a
 * car reloads the product lists for that car, and leaving the car or product boxes checks the
 * typed text against the list items. GetContentValue validates the required fields, copies the
 * form into _data and returns null when a check fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using SYLERO.CarManager.BLL.CutomerBLLS;
using SYLERO.CarManager.BLL.UserBLLS;
using SYLERO.CarManager.Model;
using SYLERO.CarRepair.BLL.CarConfig;
using SYLERO.CarRepair.Model;
using DevExpress.XtraEditors;
using SYLERO.CarRepair.Model.Eunm;
using SYLERO.CarManager.Common;

namespace SYLERO.CarRepair.Client.Public
{
    /// <summary>
    /// 新建维修申请单（工务段）
    /// </summary>
    public partial class RepairOfApplyControl : UserControl
    {
        /// <summary>
        /// 维修申请单对象
        /// </summary>
        RepairOrderInfo _data;


        /// <summary>
        /// 获取列车配置BLL
        /// </summary>
        SYLERO.CarRepair.BLL.CarConfig.ConfigBLL configBll = new SYLERO.CarRepair.BLL.CarConfig.ConfigBLL();

        /// <summary>
        /// Set through the ViewMode property and read only in the Load handler, where any mode
        /// other than Edite changes the heading.
        /// </summary>
        ViewMode _vm;


        
        /// <summary>
        /// 
        /// </summary>
        public RepairOfApplyControl()
        {
            InitializeComponent();   
            // Starts with an empty order so the Load handler and GetContentValue have an object to
            // read and write before any order is supplied.
            _data = new RepairOrderInfo();
        }

        /// <summary>
        /// 填充新建维修申请单界面数据
        /// </summary>
        public RepairOrderInfo Data { set { _data = value; } }

        /// <summary>
        /// 视图模式
        /// </summary>
        public ViewMode ViewMode { set { _vm = value; } }

        /// <summary>
        /// 窗体加载完成事件（该事件用于控制窗体相关控件是否可用）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RepairOfApplyControl_Load(object sender, EventArgs e)
        {
            // labelControl1 is the large heading at the top of panel1, so only the title text
            // changes here.
            if (_vm != ViewMode.Edite)
            {
                labelControl1.Text = "维修处理单";
            }

            // Relies on the numeric order of RepairStatus: every status from Submit upward locks
            // the order fields. Delete is excluded here, so those fields stay editable, but it
            // loses both lower panels below.
            if (_data.Status >= RepairStatus.Submit && _data.Status != RepairStatus.Delete)
            {
                //故障描述
                richTextBox_note.ReadOnly = true;
                //联系方式1
                textBox_contact1.ReadOnly = true;
                //联系方式2
                textBox_contact2.ReadOnly = true;
                //客户联系人
                comboBox_contactPerson.Enabled = false;
                //客户——路局
                comboBox_customer.Enabled = false;
                //产品编号
                comboBox_productNo.Enabled = false;
                //产品名称
                comboBox_ProductName.Enabled = false;
                //车号
                comboBox_carNo.Enabled = false;
                //单号
                textBox_applyListNo.Enabled = false;
                //申请单类型
                textBox_applyName.Enabled = false;
            }

            if (_data.Status == RepairStatus.Delete)
            {
                // Setting Visible to false hides these panels whatever height SetContentText gave
                // them, so a deleted order shows only the order fields.
                panel_remark.Visible = false;
                panel_dealremark.Visible = false;
            }
        }

        /// <summary>
        /// 设置维修申请单界面内容
        /// </summary>
        /// <param name="args">维修申请单对象</param>
        public void SetContentText(RepairOrderInfo args)
        {
            try
            {
                // Stored first so that a later GetContentValue call without a source writes into
                // this same object.
                _data = args;
                // Page 1 with Int32.MaxValue as the page size asks for every record; total
                // receives each query's count and is reused by every query here.
                var total = 0;
                //车号
                var carNos = configBll.GetPassedCarConfig(1, Int32.MaxValue, String.Empty, 0, 0, out total);
                comboBox_carNo.DataSource = carNos;
                comboBox_carNo.DisplayMember = "CarNo";
                PlatformConfigInfo carInfo = carNos.FirstOrDefault(c => c.Id == args.PlatCarConfigId);
                // Setting SelectedItem raises SelectedValueChanged, whose handler reloads and
                // clears the product lists for that car. The product lists are bound again further
                // down, after this, so their selection survives.
                comboBox_carNo.SelectedItem = carInfo;

                //客户列表
                List<CustomerInfo> customerList = new List<CustomerInfo>();
                customerList = new CustomerFormBLL().QueryByKeyWord(1, Int32.MaxValue, String.Empty, out total);
                comboBox_customer.DataSource = customerList;
                comboBox_customer.DisplayMember = "Name";

                // Both combos are bound to the same list object, so through the shared
                // BindingContext they share one current position. Picking a customer also moves
                // the contact person to that customer's Contacts entry, and the reverse.
                comboBox_contactPerson.DataSource = customerList;
                comboBox_contactPerson.DisplayMember = "Contacts";
                //申请单编号
                textBox_applyListNo.Text = args.No;
                textBox_applyName.Text = args.Name;
                CustomerInfo customerInfo = customerList.FirstOrDefault(c => c.ID == args.CustomerInfoId);
                comboBox_customer.SelectedItem = customerInfo;
                // When this changes the selection, the contact handler fills the two contact boxes
                // from the customer record; the lines below then overwrite them with the values
                // stored on the order.
                comboBox_contactPerson.SelectedItem = customerInfo;
                //联系方式1
                textBox_contact1.Text = args.ContactWayOne;
                //联系方式2
                textBox_contact2.Text = args.ContactWayTwo;
                //故障描述
                richTextBox_note.Text = args.Description;
                //备注
                richTextBox_remark.Text = args.Remake;

                // Without a matching car, none of the later fields are set. The product boxes,
                // handler, plan dates and both remark panels keep their previous state, and the
                // panels stay at the zero height given in the designer.
                if (carInfo == null) return;
                //车辆配置查询对象
                carInfo = configBll.GetPlatformCarConfigById(carInfo.Id);
                if (carInfo == null) return;
                // Both product boxes share PlatformSystemInfos as their source, so number and name
                // stay in step, like the customer pair.
                comboBox_productNo.DataSource = carInfo.PlatformSystemInfos;
                comboBox_productNo.DisplayMember = "No";
                comboBox_ProductName.DataSource = carInfo.PlatformSystemInfos;
                comboBox_ProductName.DisplayMember = "SystemName";
                //产品信息匹配
                PlatformSystemInfo platSysInfo = carInfo.PlatformSystemInfos.FirstOrDefault(s => s.Id == args.PlatformSystemId);
                comboBox_ProductName.SelectedItem = platSysInfo;
                comboBox_productNo.SelectedItem = platSysInfo;

                StaffListFormBLL bll = new StaffListFormBLL();
                List<SYLERO.CarManager.Model.StaffInfo> staffList = bll.QueryByKeyWord(1, Int32.MaxValue, String.Empty, out total);
                comboBox_dealPerson.DataSource = staffList;
                comboBox_dealPerson.DisplayMember = "Name";

                SYLERO.CarManager.Model.StaffInfo dealPerson = staffList.FirstOrDefault(s => s.Id == args.DealStaffId);
                comboBox_dealPerson.SelectedItem = dealPerson;

                // DateTime.MinValue marks a date that was never set. It is shown as today, so
                // reading the form back saves today's date for an order whose dates were both
                // unset.
                dateTimePicker_planStart.Value = args.PlanDealStartDate == DateTime.MinValue ? DateTime.Now : args.PlanDealStartDate;
                dateTimePicker_planEnd.Value = args.PlanDealEndDate == DateTime.MinValue ? DateTime.Now : args.PlanDealEndDate;
                textBox_remark.Text = args.Remake;
                textBox_dealremark.Text = args.DealRemrk;


                // Both panels are collapsed first and reopened only by the status cases, so any
                // status not listed leaves both hidden.
                panel_dealremark.Height = 0;
                panel_remark.Height = 0;
                switch (args.Status)
                {
                    case RepairStatus.Submit:                       
                        panel_remark.Height = 170;                  
                        break;
                    // For example, an Assignor order shows the remark panel at 170 but disabled,
                    // and opens the processing panel at 100 for editing. Finished, Processing and
                    // Acceptance show both panels, both disabled.
                    case RepairStatus.Assignor:
                        panel_dealremark.Height = 100;
                        panel_remark.Height = 170;
                        panel_remark.Enabled = false;
                        break;
                    case RepairStatus.Delete:
                        panel_remark.Height = 170;
                        break;
                    case RepairStatus.Finished:
                        panel_dealremark.Height = 100;
                        panel_remark.Height = 170;
                        panel_remark.Enabled = false;
                        panel_dealremark.Enabled = false;
                        break;
                    case RepairStatus.Processing:
                        panel_remark.Height = 170;
                        panel_dealremark.Height = 100;
                        panel_remark.Enabled = false;
                        panel_dealremark.Enabled = false;
                        break;
                    case RepairStatus.Acceptance:
                        panel_remark.Height = 170;
                        panel_dealremark.Height = 100;
                        panel_remark.Enabled = false;
                        panel_dealremark.Enabled = false;
                        break;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 获取维修申请单界面内容
        /// </summary>
        /// <returns></returns>
        public RepairOrderInfo GetContentValue(RepairOrderInfo source = null)
        {
            // The checks run in this order and stop at the first failure with a warning and focus
            // on that field; a null result means nothing should be saved.
            if (textBox_applyName.Text == String.Empty)
            {
                XtraMessageBox.Show("申请单类型不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_applyName.Focus();
                return null;
            }
            // SelectedIndex -1 catches car text typed in that matches no list item, so the cast of
            // SelectedItem further down has a PlatformConfigInfo to read.
            if (String.IsNullOrEmpty(comboBox_carNo.Text)|| comboBox_carNo.SelectedIndex == -1)
            {
                XtraMessageBox.Show("车号不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_carNo.Focus();
                return null;
            }

            // A passed source replaces _data, so the form is written into that object and that
            // object is returned.
            if (source!=null)
                _data = source;

            //申请单编号
            _data.No = textBox_applyListNo.Text;
            _data.Name = textBox_applyName.Text;
            _data.PlatformSystemName = comboBox_ProductName.Text;

            // With no product selected, the number and id are reset to empty and 0, while
            // PlatformSystemName above keeps whatever text is in the name box.
            if (comboBox_productNo.SelectedIndex != -1)
            {
                _data.platformSystemNo = (comboBox_productNo.SelectedItem as PlatformSystemInfo).No;
                _data.PlatformSystemId = (comboBox_productNo.SelectedItem as PlatformSystemInfo).Id;
            }
            else
            {
                _data.platformSystemNo = String.Empty;
                _data.PlatformSystemId = 0;
            }

            // This check runs after No, Name and the product fields have already been written to
            // _data, so a null return still leaves those changes on the object.
            if (comboBox_customer.SelectedItem == null)
            {
                XtraMessageBox.Show("当前客户不存在,请选择或填写已录入的客户。");
                return null;
            }
           
            
            _data.CustomerName = (comboBox_customer.SelectedItem as CustomerInfo).Name;
            _data.CustomerInfoId = (comboBox_customer.SelectedItem as CustomerInfo).ID;
            // A selected contact takes its name and both numbers from the customer record and
            // ignores the text boxes; the typed name and numbers are saved only when nothing is
            // selected.
            if (comboBox_contactPerson.SelectedItem != null)
            {
                _data.Contacts = (comboBox_contactPerson.SelectedItem as CustomerInfo).Contacts;
                _data.ContactWayOne = (comboBox_contactPerson.SelectedItem as CustomerInfo).MobilePhone;
                _data.ContactWayTwo = (comboBox_contactPerson.SelectedItem as CustomerInfo).Phone;

            }
            else
            {
                _data.Contacts = comboBox_contactPerson.Text;
                _data.ContactWayOne = textBox_contact1.Text;
                _data.ContactWayTwo = textBox_contact2.Text;
            }
            _data.CarNo = (comboBox_carNo.SelectedItem as PlatformConfigInfo).CarNo;
            _data.PlatCarConfigId = (comboBox_carNo.SelectedItem as PlatformConfigInfo).Id;
            _data.Description = richTextBox_note.Text;
            _data.Remake = textBox_remark.Text;
            _data.PlanDealStartDate = dateTimePicker_planStart.Value;
            _data.PlanDealEndDate = dateTimePicker_planEnd.Value;

            // Replaces the value taken from textBox_remark just above, so Remake ends up holding
            // the richTextBox_remark text.
            _data.Remake = richTextBox_remark.Text;
            _data.DealRemrk = textBox_dealremark.Text;
            // The assignor fields are stamped only when a handler is selected: the logged-in staff
            // member from Session becomes the assignor, with the current time.
            var dealPersion = comboBox_dealPerson.SelectedItem as SYLERO.CarManager.Model.StaffInfo;
            if (dealPersion != null)
            {
                _data.DealStaffName = dealPersion.Name;
                _data.DealStaffId = dealPersion.Id;
                _data.AssignorId = Session.LoginUser.StaffInfo.Id;
                _data.AssignorName = Session.LoginUser.StaffInfo.Name;
                _data.AssignorDate = DateTime.Now;
            }
          
            return _data;
        }

        /// <summary>
        /// 选择客户下拉框变化事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_contactPerson_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null item or an index of -1 leaves both contact boxes as the user typed them.
            var customer = comboBox_contactPerson.SelectedItem as CustomerInfo;
            if (customer != null&&comboBox_contactPerson.SelectedIndex!=-1)
            {
                textBox_contact1.Text = customer.MobilePhone;
                textBox_contact2.Text = customer.Phone;
            }
        }

        /// <summary>
        /// 选择车号触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_carNo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Wired to SelectedValueChanged, so it runs when code sets the car box's DataSource or
            // SelectedItem as well as on a user's choice.
            var carNo = sender as ComboBox;
            var car = carNo.SelectedItem as PlatformConfigInfo;
            if (car != null)
            {
                //车辆配置查询对象
                car = configBll.GetPlatformCarConfigById(car.Id);
                comboBox_productNo.DataSource = car.PlatformSystemInfos;
                comboBox_productNo.DisplayMember = "No";
                // Binding a list selects its first item; clearing the selection keeps a product
                // from being preselected for the new car.
                comboBox_productNo.SelectedIndex =-1;
                comboBox_ProductName.DataSource = car.PlatformSystemInfos;
                comboBox_ProductName.DisplayMember = "SystemName";
                comboBox_ProductName.SelectedIndex =-1;
            }
        }

        private void ToolStripMenuItem_remove_Click(object sender, EventArgs e)
        {
        }      

        /// <summary>
        /// 检查车号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_carNo_Leave(object sender, EventArgs e)
        {
            // Compares the typed text with the CarNo of every list item. With no exact match, it
            // warns and returns focus to the car box, leaving the text as typed.
            string order = comboBox_carNo.Text;
            if (string.IsNullOrEmpty(order)) return;

            List<PlatformConfigInfo> list = new List<PlatformConfigInfo>();
            for (int i = 0, count = comboBox_carNo.Items.Count; i < count; i++)
            {
                list.Add(comboBox_carNo.Items[i] as PlatformConfigInfo);
            }
            List<PlatformConfigInfo> orderList = list.Where(v => v.CarNo == order).ToList();
            if (orderList.Count == 0 || orderList == null)
            {
                XtraMessageBox.Show("系统中不存在该[车号]，请重新选择。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_carNo.Focus();
            }
        }

        /// <summary>
        /// 检查产品名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_ProductName_Leave(object sender, EventArgs e)
        {
            // Same check for product names, except that a mismatch clears the selection instead of
            // refocusing.
            string order = comboBox_ProductName.Text;
            if (string.IsNullOrEmpty(order)) return;

            List<PlatformSystemInfo> list = new List<PlatformSystemInfo>();
            for (int i = 0, count = comboBox_ProductName.Items.Count; i < count; i++)
            {
                list.Add(comboBox_ProductName.Items[i] as PlatformSystemInfo);
            }
            List<PlatformSystemInfo> orderList = list.Where(v => v.SystemName == order).ToList();
            if (orderList.Count == 0 || orderList == null)
            {
                XtraMessageBox.Show("系统中不存在该[产品名称]", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_ProductName.SelectedIndex =-1;
            }
        }

        /// <summary>
        /// 检查产品编号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_productNo_Leave(object sender, EventArgs e)
        {
            // Unlike the car and name checks, empty text is not skipped here, so leaving this box
            // blank shows the warning unless some item's No is also empty. A mismatch clears the
            // selection.
            string order = comboBox_productNo.Text;

            List<PlatformSystemInfo> list = new List<PlatformSystemInfo>();
            for (int i = 0, count = comboBox_productNo.Items.Count; i < count; i++)
            {
                list.Add(comboBox_productNo.Items[i] as PlatformSystemInfo);
            }
            List<PlatformSystemInfo> orderList = list.Where(v => v.No == order).ToList();
            if (orderList.Count == 0 || orderList == null)
            {
                XtraMessageBox.Show("系统中不存在该[产品编号]", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_productNo.SelectedIndex =-1;
            }
        }
        /// <summary>
        /// 锁定或是解锁车号
        /// </summary>
        public void EnableCarNum(bool flag=true)
        {
            // Called with no argument, it unlocks the car box; passing false locks it.
            comboBox_carNo.Enabled = flag;
        }
    }
}
