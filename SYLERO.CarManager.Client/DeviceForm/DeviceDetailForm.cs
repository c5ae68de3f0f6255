/*
 * Edits one material record held in _currentDevice. The constructors set which controls are
 * visible or enabled, based on whether the record is new and on the logged-in user's position and
 * department. Load fills the fields and the manufacturer list, then builds one supplier row of
 * dynamic controls for each DeviceFactoryInfo. Those rows are tracked in add_control, index for
 * index with DeviceFactoryInfos. The confirm button copies fields and rows back into
 * _currentDevice, saves through DeviceTypBll and hands the saved record to the caller in
 * SelecedDevice. The upload and download buttons open a FilesForm, and the attachment list comes
 * back through its static ProgressComplated event.
 */
using DevExpress.XtraEditors;
using SYLERO.CarManager.BLL.DeviceBLLs;
using SYLERO.CarManager.BLL.FactoryBLLS;
using SYLERO.CarManager.Client.PublicCtl;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SYLERO.CarManager.BLL.AttachmentBLLS;
using Newtonsoft.Json;

namespace SYLERO.CarManager.Client.DeviceForm {
    public partial class DeviceDetailForm : XtraForm {

        /// <summary>
        /// One entry per supplier row, in creation order. Entry i is read into
        /// DeviceFactoryInfos[i] on save, and delete removes the same index from both lists.
        /// </summary>
        private List<AddControl> add_control = new List<AddControl>();
        public DeviceDetailForm(int typeId, DeviceInfo device) {
            InitializeComponent();
            _deviceTypBll = new DeviceTypBll();
            _factoryFormBLL = new FactoryFormBLLS();
            // A typeId of 0 means the device's own TypeId is used; for example, typeId 0 with
            // device.TypeId 7 gives _typeId 7. The device must not be null, because its members
            // are read here.
            _typeId = typeId == 0 ? device.TypeId : typeId;
            _currentDevice = device;
            // The location field and its label are hidden by the designer and shown only in locale
            // mode.
            if (Session.IsLocale) {
                textEdit_Location.Visible = true;
                labelControl9.Visible = true;
            }
            // A record with Id 0 or less has no attachments shown and no category choice, and the
            // early return skips the role check below.
            if (_currentDevice.Id <= 0) {
                this.materialType_comboBox.Enabled = false;
                upload_simpleButton.Visible = false;
                download_simpleButton.Visible = false;
                label1.Visible = false;
                return;
            }

            // Users with position value 5, or whose department name contains "采购", may upload
            // attachments and pick the material category.
            if (Session.LoginUser.StaffInfo.Position == 5 || Session.LoginUser.StaffInfo.Department.Contains("采购")) {
                upload_simpleButton.Visible = true;
                this.materialType_comboBox.Enabled = true;
                label1.Visible = true;
            } else {
                // For other users the download button stays visible only when files exist.
                // FilesList must not be null here, since Count is read.
                if (device.FilesList.Count <= 0) {
                    label1.Visible = false;
                    download_simpleButton.Visible = false;
                }
                upload_simpleButton.Visible = false;
                this.materialType_comboBox.Enabled = false;
            }
        }

        /// <summary>
        /// Unlike the other constructor, this one always takes the type from the device. For an
        /// existing record it also always shows the attachment label and leaves the download button
        /// at its designer default.
        /// </summary>
        public DeviceDetailForm(DeviceInfo device) {
            InitializeComponent();
            _currentDevice = device;
            _deviceTypBll = new DeviceTypBll();
            _factoryFormBLL = new FactoryFormBLLS();
            _typeId = device.TypeId;

            // Load later refills these fields from the same _currentDevice.
            textEdit_name.Text = device.Name;
            textEdit_no.Text = device.No;
            textEdit_model.Text = device.Model;
            textEdit_Brand.Text = device.Brand;
            textEdit_Unit.Text = device.Unit;
            textEdit_describe.Text = device.Describe;
            textEdit_Location.Text = device.ExtendEx;
            richTextBox_Main.Text = device.MainParameter;
            this.comboBox_FactoryName.Text = device.ManufacturerName;
            textEdit_SellModel.Text = device.SellModel;
            textEdit_SellName.Text = device.SellName;
            _typeId = device.TypeId;
            if (Session.IsLocale) {
                textEdit_Location.Visible = true;
                labelControl9.Visible = true;
            }
            if (_currentDevice.Id <= 0) {
                this.materialType_comboBox.Enabled = false;
                upload_simpleButton.Visible = false;
                download_simpleButton.Visible = false;
                label1.Visible = false;
            } else {

                if (Session.LoginUser.StaffInfo.Position == 5 || Session.LoginUser.StaffInfo.Department.Contains("采购")) {
                    upload_simpleButton.Visible = true;
                    this.materialType_comboBox.Enabled = true;
                } else {
                    upload_simpleButton.Visible = false;
                    this.materialType_comboBox.Enabled = false;
                }
                label1.Visible = true;
            }
        }

        /// <summary>
        /// 刷新物料事件
        /// </summary>
        public event EventHandler RefeshDevice;

        /// <summary>
        /// 从其他地方选中的物料记录
        /// </summary>
        public DeviceInfo SelecedDevice { get; set; }

        /// <summary>
        /// 当前物料信息
        /// </summary>
        private DeviceInfo _currentDevice;



        /// <summary>
        /// 取消操作
        /// </summary>
        public bool IsCancel { get; set; }


        /// <summary>
        /// Fetches every factory as one page of size int.MaxValue with no keyword. The record's
        /// fields then overwrite whatever the constructors put in the controls.
        /// </summary>
        private void DeviceDetailForm_Load(object sender, EventArgs e) {
            int totals = 0;
            List<FactoryInfo> factorys = new FactoryFormBLLS().QueryByKeyWord(1, int.MaxValue, null, out totals);
            textEdit_name.Text = _currentDevice.Name;
            textEdit_no.Text = _currentDevice.No;
            textEdit_model.Text = _currentDevice.Model;
            textEdit_Brand.Text = _currentDevice.Brand;
            textEdit_Unit.Text = _currentDevice.Unit;
            textEdit_describe.Text = _currentDevice.Describe;
            textEdit_Location.Text = _currentDevice.ExtendEx;
            richTextBox_Main.Text = _currentDevice.MainParameter;
            comboBox_FactoryName.Text = _currentDevice.ManufacturerName;
            textEdit_SellName.Text = _currentDevice.SellName;
            textEdit_SellModel.Text = _currentDevice.SellModel;
            this.materialType_comboBox.Text = _currentDevice.Category;
            // Items are added after the text is set, and the selection is then matched by
            // ManufacturerId, so the selected factory depends on the Id and not on the name.
            comboBox_FactoryName.Items.AddRange(factorys.ToArray());
            comboBox_FactoryName.DisplayMember = "FactoryName";
            comboBox_FactoryName.SelectedItem = factorys.FirstOrDefault(fc => fc.Id == _currentDevice.ManufacturerId);


            // Re-applies the locale rule so both visibility states are set explicitly on every
            // load.
            if (Session.IsLocale) {
                textEdit_Location.Visible = true;
                labelControl9.Visible = true;
            } else {
                textEdit_Location.Visible = false;
                labelControl9.Visible = false;
            }

            // Pads the supplier list to at least three entries so three supplier rows are always
            // drawn. A null list is replaced by an empty one before padding.
            if (_currentDevice.DeviceFactoryInfos == null)
                _currentDevice.DeviceFactoryInfos = new List<DeviceFactoryInfo>();
            while (_currentDevice.DeviceFactoryInfos.Count < 3)
                _currentDevice.DeviceFactoryInfos.Add(new DeviceFactoryInfo());
            // Builds one row for each entry, so at least three rows appear; each row pushes the
            // controls below it down by 30 pixels.
            CreateFactroyInfo(_currentDevice.DeviceFactoryInfos);
        }


        private DeviceTypBll _deviceTypBll;
        private FactoryFormBLLS _factoryFormBLL;


        private int _typeId;





        /// <summary>
        /// 确定按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton_sure_Click(object sender, EventArgs e) {
            // The confirmation comes first. Code and name are checked before trimming, so a value
            // of only spaces passes the check and is stored as an empty string.
            if (XtraMessageBox.Show("确认进行新建或修改操作吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            if (string.IsNullOrEmpty(textEdit_no.Text)) {
                XtraMessageBox.Show("物料编码不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (string.IsNullOrEmpty(textEdit_name.Text)) {
                XtraMessageBox.Show("物料名称不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Padding again keeps at least three entries, so the indexed writes in the row loop
            // below stay in range.
            while (_currentDevice.DeviceFactoryInfos.Count < 3)
                _currentDevice.DeviceFactoryInfos.Add(new DeviceFactoryInfo());
            _currentDevice.No = textEdit_no.Text.Trim();
            _currentDevice.Name = textEdit_name.Text.Trim();
            _currentDevice.Brand = textEdit_Brand.Text.Trim();
            _currentDevice.Model = textEdit_model.Text.Trim();
            _currentDevice.Describe = textEdit_describe.Text.Trim();
            _currentDevice.Unit = textEdit_Unit.Text.Trim();
            _currentDevice.ExtendEx = textEdit_Location.Text.Trim();
            _currentDevice.MainParameter = richTextBox_Main.Text.Trim();
            _currentDevice.TypeId = _typeId;
            // The name is the typed text, while the Id comes only from a selected list item. Text
            // that matches no item gives ManufacturerId 0 and keeps the typed name.
            FactoryInfo temp = comboBox_FactoryName.SelectedItem as FactoryInfo;
            _currentDevice.ManufacturerName = comboBox_FactoryName.Text.Trim();
            _currentDevice.ManufacturerId = temp == null ? 0 : temp.Id;
            // The sales name and model are stored without Trim, unlike the fields above.
            _currentDevice.SellName = textEdit_SellName.Text;
            _currentDevice.SellModel = textEdit_SellModel.Text;
            _currentDevice.Category = this.materialType_comboBox.Text.Trim();
            decimal price;
            // Each row writes into the entry with the same index. A row with no supplier selected
            // uses an empty FactoryInfo, so its Id, number and name take default values. TryParse
            // leaves price at 0 on bad input: "12.5" gives 12.5, and "abc" gives 0.
            for (int i = 0, len = add_control.Count; i < len; i++) {
                _currentDevice.DeviceFactoryInfos[i].DeviceId = _currentDevice.Id;
                _currentDevice.DeviceFactoryInfos[i].DeviceName = _currentDevice.Name;
                temp = add_control[i].Combobox.SelectedItem as FactoryInfo;
                if (temp == null) {
                    temp = new FactoryInfo();
                }
                _currentDevice.DeviceFactoryInfos[i].FactoryId = temp.Id;
                _currentDevice.DeviceFactoryInfos[i].FactoryNo = temp.FactoryNo;
                _currentDevice.DeviceFactoryInfos[i].FactoryName = temp.FactoryName;
                decimal.TryParse(add_control[i].TextEdit.Text, out price);
                _currentDevice.DeviceFactoryInfos[i].Price = price;

            }
            CustomResult result;
            // For a new record, the add call returns the saved record as JSON in result.data, and
            // it replaces _currentDevice. Its attachments are then keyed to the new Id and written
            // with a second, modify call. Only Id 0 takes this branch, while the constructors
            // treat any Id of 0 or less as new.
            if (_currentDevice.Id == 0) {
                result = _deviceTypBll.AddDeviceInfo(_currentDevice);
                if (result.result != 1) {
                    XtraMessageBox.Show(string.Format("操作失败:{0}", result.msg), "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                _currentDevice = JsonConvert.DeserializeObject<DeviceInfo>(result.data.ToString());
                foreach (AttachmentInfo info in _currentDevice.FilesList)
                {
                    info.FkeyId = _currentDevice.Id.ToString();
                }
                result = _deviceTypBll.ModifyDeviceInfo(_currentDevice);
            } else
            {
                // Existing records re-key every attachment to the current Id before the single
                // modify call. This needs FilesList to be non-null.
                foreach (AttachmentInfo info in _currentDevice.FilesList)
                {
                    info.FkeyId = _currentDevice.Id.ToString();
                }
                result = _deviceTypBll.ModifyDeviceInfo(_currentDevice);
            }
            if (result.result != 1) {
                XtraMessageBox.Show(string.Format("操作失败:{0}", result.msg), "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            } else {
                XtraMessageBox.Show("操作成功!", "提示", MessageBoxButtons.OK);
                // The Id is looked up again by material code before the record is handed to the
                // caller through SelecedDevice. IsCancel stays false on this path.
                _currentDevice.Id = _deviceTypBll.GetDeviceInfoByNo(_currentDevice.No).Id;

                SelecedDevice = _currentDevice;
                Close();
            }
        }


        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton_cancel_Click(object sender, EventArgs e) {
            // Tells the caller the form was closed without saving.
            IsCancel = true;
            Close();
        }
        /// <summary>
        /// 文本框设置为空
        /// </summary>
        private void SetTextNull() {
            // Clears the main text fields only; the location, manufacturer and category fields
            // keep their values.
            textEdit_name.Text = "";
            textEdit_no.Text = "";
            textEdit_model.Text = "";
            textEdit_Brand.Text = "";
            textEdit_Unit.Text = "";
            textEdit_describe.Text = "";
            richTextBox_Main.Text = "";
            textEdit_SellModel.Text = "";
            textEdit_SellName.Text = "";
        }
        private void simpleButton_add_Click(object sender, EventArgs e) {
            // Pads to three entries, then appends a row at index count. With 3 entries the new row
            // is labelled "供应商4" and sits 4×30 pixels below the manufacturer label. The returned
            // empty entry is appended so the list stays parallel to add_control.
            while (_currentDevice.DeviceFactoryInfos.Count() < 3)
                _currentDevice.DeviceFactoryInfos.Add(new DeviceFactoryInfo());
            int count = _currentDevice.DeviceFactoryInfos.Count();
            _currentDevice.DeviceFactoryInfos.Add(CreateFactroyInfo(count,
                new DeviceFactoryInfo()));
        }

        /// <summary>
        /// In locale mode the add and remove buttons move down 30 once, matching the extra 30-pixel
        /// offset each row gets for the visible location field.
        /// </summary>
        private void CreateFactroyInfo(List<DeviceFactoryInfo> factorys) {
            int totals = 0;
            DeviceFactoryInfo di = new DeviceFactoryInfo();
            List<FactoryInfo> fa = new FactoryFormBLLS().QueryByKeyWord(1, int.MaxValue, null, out totals);
            if (Session.IsLocale) {
                Point location = simpleButton_add.Location;
                location.Y += 30;
                simpleButton_add.Location = location;
                location = simpleButton_del.Location;
                location.Y += 30;
                simpleButton_del.Location = location;
            }
            for (int i = 0; i < factorys.Count(); i++) {
                CreateFactroyInfo(i, factorys[i]);
            }
        }

        /// <summary>
        /// index comes in zero-based and is raised to the one-based row number. For example, index
        /// 0 outside locale mode gives "供应商1" at 30 pixels below the manufacturer label (Y 159 to
        /// 189), and 219 in locale mode.
        /// </summary>
        private DeviceFactoryInfo CreateFactroyInfo(int index, DeviceFactoryInfo deviceFactory) {
            int totals = 0;
            DeviceFactoryInfo newFactory = new DeviceFactoryInfo();
            List<FactoryInfo> fa = new FactoryFormBLLS().QueryByKeyWord(1, int.MaxValue, null, out totals);
            index++;
            int space = index * 30;
            if (Session.IsLocale) {
                space += 30;
            }
            LabelControl comboBox_label = new LabelControl() {
                Text = "供应商" + index
            };
            Point point = labelControl10.Location;
            point.Y += space;
            comboBox_label.Location = point;
            ComboBox combobox = new ComboBox {
                AutoCompleteSource = AutoCompleteSource.ListItems,
                AutoCompleteMode = AutoCompleteMode.SuggestAppend
            };
            fa.ForEach(factory => {
                combobox.Items.Add(factory);

            });
            combobox.DisplayMember = "FactoryName";
            // The row's supplier is preselected by FactoryId. An entry with no match, such as a
            // padding entry, shows no selection.
            combobox.SelectedItem = fa.FirstOrDefault(fc => fc.Id == deviceFactory.FactoryId);
            combobox.Size = comboBox_FactoryName.Size;
            point = comboBox_FactoryName.Location;
            point.Y += space;
            combobox.Location = point;


            LabelControl textEdit_label = new LabelControl() {
                Text = "单价",
            };
            // The price label and edit reuse the location label's and field's X positions, and the
            // manufacturer row's Y, so they line up in a second column.
            point = new Point(labelControl9.Location.X, labelControl10.Location.Y);
            point.Y += space;
            textEdit_label.Location = point;
            TextEdit textEdit = new TextEdit() {
                Size = textEdit_Location.Size
            };

            point = new Point(textEdit_Location.Location.X, labelControl10.Location.Y);
            point.Y += space;
            // "#0.00" always shows two decimals: 0 becomes "0.00" and 12.5 becomes "12.50".
            textEdit.Text = deviceFactory.Price.ToString("#0.00");
            textEdit.Location = point;

            // The row is registered before it is placed, so its position in add_control equals the
            // row index used on save and delete.
            add_control.Add(new AddControl {
                Combobox = combobox,
                Combobox_label = comboBox_label,
                TextEdit = textEdit,
                TextEdit_label = textEdit_label
            });
            panel1.Controls.Add(comboBox_label);
            panel1.Controls.Add(combobox);
            panel1.Controls.Add(textEdit_label);
            panel1.Controls.Add(textEdit);
            // Each row adds 30 pixels to the panel and moves every control below the rows down by
            // the same amount. The remove handler undoes this in the same steps.
            panel1.Height += 30;
            point = labelControl5.Location;
            point.Y += 30;
            labelControl5.Location = point;
            Point rPoint = richTextBox_Main.Location;
            rPoint.Y += 30;
            richTextBox_Main.Location = rPoint;

            rPoint = upload_simpleButton.Location;
            rPoint.Y += 30;
            upload_simpleButton.Location = rPoint;

            rPoint = label1.Location;
            rPoint.Y += 30;
            label1.Location = rPoint;

            rPoint = download_simpleButton.Location;
            rPoint.Y += 30;
            download_simpleButton.Location = rPoint;

            point = simpleButton_add.Location;
            point.Y += 30;
            simpleButton_add.Location = point;
            point = simpleButton_del.Location;
            point.Y += 30;
            simpleButton_del.Location = point;
            // Returns a fresh empty entry, not the deviceFactory passed in. The list overload
            // ignores this return value.
            return newFactory;

        }
        /// <summary>
        /// Groups the four controls of one supplier row so they can be removed together and read
        /// back on save.
        /// </summary>
        public class AddControl {
            public ComboBox Combobox { get; set; }

            public LabelControl Combobox_label { get; set; }

            public TextEdit TextEdit { get; set; }

            public LabelControl TextEdit_label { get; set; }

        }

        /// <summary>
        /// Removes only the last row, and only when it is beyond the first three. With 4 rows,
        /// index 3 is removed; with 3 rows, nothing happens. The entry and the controls go from
        /// both parallel lists at the same index, then the controls below move up 30 pixels.
        /// </summary>
        private void simpleButton_del_Click(object sender, EventArgs e) {
            int index = add_control.Count - 1;
            if (index < 3) return;
            panel1.Controls.Remove(add_control[index].Combobox);
            panel1.Controls.Remove(add_control[index].TextEdit);
            panel1.Controls.Remove(add_control[index].TextEdit_label);
            panel1.Controls.Remove(add_control[index].Combobox_label);
            _currentDevice.DeviceFactoryInfos.RemoveAt(index);
            add_control.RemoveAt(index);
            int count = (_currentDevice.DeviceFactoryInfos.Count() + 1) * 30;
            Point point = labelControl5.Location;
            point.Y -= 30;
            labelControl5.Location = point;
            Point rPoint = richTextBox_Main.Location;
            rPoint.Y -= 30;
            richTextBox_Main.Location = rPoint;
            rPoint = upload_simpleButton.Location;
            rPoint.Y -= 30;
            upload_simpleButton.Location = rPoint;
            rPoint = download_simpleButton.Location;
            rPoint.Y -= 30;
            download_simpleButton.Location = rPoint;
            rPoint = label1.Location;
            rPoint.Y -= 30;
            label1.Location = rPoint;
            point = simpleButton_add.Location;
            point.Y -= 30;
            simpleButton_add.Location = point;
            point = simpleButton_del.Location;
            point.Y -= 30;
            simpleButton_del.Location = point;
            panel1.Height -= 30;
        }

        /// <summary>
        /// Shows the assembly selector only when the third item, "子件", is chosen in the
        /// designer-hidden type combo; any other choice hides it.
        /// </summary>
        private void comboBox_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.labelControl_Assembly.Visible = false;
            this.comboBox_Assembly.Visible = false;
            if (this.comboBox_Type1.SelectedIndex == 2)
            {
                this.labelControl_Assembly.Visible = true;
                this.comboBox_Assembly.Visible = true;
            }
        }

        /// <summary>
        /// FilesForm.ProgressComplated is static. While ResultList is null the handler returns and
        /// stays subscribed. Once ResultList is set it unsubscribes and takes that list as the
        /// record's attachments.
        /// </summary>
        private void ProgressComplated(object sender, EventArgs e) {
            if (FilesForm.ResultList == null) return;
            FilesForm.ProgressComplated -= ProgressComplated;
            _currentDevice.FilesList = FilesForm.ResultList;
        }

        private void upload_simpleButton_Click(object sender, EventArgs e) {
            // A null attachment list is replaced by an empty one. The window is shown non-modally,
            // so the result arrives only through the event subscribed next.
            FilesForm files = new FilesForm(_currentDevice.FilesList == null ? new List<AttachmentInfo>() : _currentDevice.FilesList,
                _currentDevice.Id, MasterTableKey.CAR_DEVICEINFO.ToString(), MasterTableKey.CAR_DEVICEINFO, ViewState.Upload);
            files.Show();
            FilesForm.ProgressComplated += ProgressComplated;
        }

        private void download_simpleButton_Click(object sender, EventArgs e) {
            // Reloads the record's attachments from storage by table key and record Id before
            // opening the viewer in download mode.
            _currentDevice.FilesList = AttachmentBLL.Query((int)MasterTableKey.CAR_DEVICEINFO, _currentDevice.Id.ToString());
            FilesForm files = new FilesForm(_currentDevice.FilesList == null ? new List<AttachmentInfo>() : _currentDevice.FilesList,
                _currentDevice.Id, MasterTableKey.CAR_DEVICEINFO.ToString(), MasterTableKey.CAR_DEVICEINFO, ViewState.Download);
            files.Show();
            FilesForm.ProgressComplated += ProgressComplated;
        }

    }
}
