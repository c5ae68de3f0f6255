/*
 * Lets the user record materials returned against an outbound slip. The grid on the left lists the
 * outbound slip's materials, and double-clicking a row copies it into the embedded return control.
 * Save and Submit then turn that control's contents into an inbound record through InStorageBLL.
 * The constructor loads both slips into the control before the form is shown. Save rebuilds
 * InStorageInfo from the control, while Submit validates the input, saves, and then submits. Every
 * close goes through a confirmation prompt and then raises the static WindowsClosed handler.
 */
using DevExpress.XtraEditors;
using SYLERO.CarManager.BLL.InStorageBLLS;
using SYLERO.CarManager.Client.BorrowDeviceForm.Return;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;
using Newtonsoft.Json;
using System;
using System.Windows.Forms;

namespace SYLERO.CarManager.Client.StorageListForm.Return
{
    public partial class ReturnMainForm : Form
    {
        /// <summary>
        /// 退出之后事件
        /// </summary>
        public static EventHandler WindowsClosed;
        /// <summary>
        /// Created in the constructor and shared by Save and the submit handler.
        /// </summary>
        private InStorageBLL _inStorageBLL;

        /// <summary>
        /// 入库单
        /// </summary>
        InStorageInfo _instorages = new InStorageInfo();
        /// <summary>
        /// 出库单
        /// </summary>
        OutStorageInfo _outStorages = new OutStorageInfo();
        /// <summary>
        /// inStrog may be null when no inbound record exists yet, so the Load handler checks for
        /// null before reading its status.
        /// </summary>
        public ReturnMainForm(OutStorageInfo outStrog, InStorageInfo inStrog)
        {
            // Must run first, because the grid and returnInfoControl1 used below are created here.
            InitializeComponent();
            _inStorageBLL = new InStorageBLL();
            //这是当前出库的出库单
            _outStorages = outStrog;

            OutStorageInfo = _outStorages;//这是出库单
            //如果不为空 那这就是该出库单已经产生的入库单，那么要在界面中显示出来
            _instorages = inStrog;

            InStorageInfo = _instorages;//所以这是一个入库单
            //把出库的其他的信息填入返回信息列表中
            gridControl_BorrowDevice.DataSource = OutStorageInfo.OutMaterials;
            // Grid columns bind to DeviceNo, DeviceName, ModelName, Num, ReturnNum and Unit on
            // each OutMaterials item.
            gridControl_BorrowDevice.RefreshDataSource();
            //实体操作
            returnInfoControl1.SetReturnInfo(InStorageInfo, OutStorageInfo);
            // The designer leaves the Save button enabled, so the control starts enabled; calling
            // SetEnable later changes only the buttons, not the control.
            returnInfoControl1.SetEnable(simpleButton_Save.Enabled);
        }


        /// <summary>
        /// 入库单
        /// </summary>
        public InStorageInfo InStorageInfo { get; set; }
        /// <summary>
        /// 出库单
        /// </summary>
        public OutStorageInfo OutStorageInfo { get; set; }

        /// <summary>
        /// 借料主界面双击表格双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridControl_BorrowDevice_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // The hit test only decides whether the click landed on a row; the copied row is
                // the focused one, not necessarily the row under the pointer.
                var hit = gridView_BoorwDevice.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
                if (e.Button == MouseButtons.Left && e.Clicks > 1)
                {
                    if (hit.InRow)
                    {
                        // If the focused row is not an OutMaterialInfo, temp is null, and the
                        // resulting exception is dropped by the empty catch below.
                        var temp = gridView_BoorwDevice.GetRow(gridView_BoorwDevice.FocusedRowHandle) as OutMaterialInfo;
                        returnInfoControl1.AddDevice(new Material()
                        {
                            Amount = temp.Amount,
                            Describe = temp.Describe,
                            DeviceId = temp.DeviceId,
                            DeviceName = temp.DeviceName,
                            DeviceNo = temp.DeviceNo,
                            ModelName = temp.ModelName,
                            Price = temp.Price,
                            TypeId = temp.TypeId,
                            TypeName = temp.TypeName,
                            Unit = temp.Unit,
                            OutMaterialId = temp.Id
                        });
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// 还料主界面保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton_Save_Click(object sender, EventArgs e)
        {
            int result = Save ();
            // A -1 means the control returned nothing or the create call gave no response, and no
            // message is shown.
            if (result == -1) return;
            if (result != 0)
                XtraMessageBox.Show("保存还料单失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {
                XtraMessageBox.Show("保存还料单成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.None);
                Close();
            }
        }

        /// <summary>
        /// 还料主界面提交
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton_Submit_Click(object sender, EventArgs e)
        {
            // Both checks run before the confirmation prompt, so an invalid form is never saved.
            if (!returnInfoControl1.ContentValid()) return; 
            if (!returnInfoControl1.Checked(_outStorages)) return;

            if (XtraMessageBox.Show("确定要提交吗", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            // A -1 from Save means nothing was saved, so nothing is submitted. Result 1 reports
            // a failed save.
            int result = Save(isSubmint: true);
            if (result == -1) return;
            if (result == 1)
                XtraMessageBox.Show("保存入库单失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                // The status and cleared reason are set on the object Save left in InStorageInfo,
                // just before it is passed to Submit.
                InStorageInfo.Statue = Model.Enums.StatueType.待入库;
                InStorageInfo.RebackeReason = "";
                if (!_inStorageBLL.Submit(InStorageInfo))
                    XtraMessageBox.Show("提交还料单失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                {
                    XtraMessageBox.Show("提交还料单成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.None);

                    Close();

                }
            }
        }

        //   取消还料界面
        private void simpleButton_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }


        private void simpleButton_Export_Click(object sender, EventArgs e)
        {
        }

        private void simpleButton_Print_Click(object sender, EventArgs e)
        {
        }

        private void ReturnMainForm_Load(object sender, EventArgs e)
        {
            if (_instorages != null)
            {
                // Once the record has status 已入库, the search box and grid are hidden and only the
                // return control stays visible.
                if (_instorages.Statue == Model.Enums.StatueType.已入库) splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            }
        }

        /// <summary>
        /// Returns 0 on success, 1 when modifying fails, and -1 when there is nothing to save or no
        /// create response. For example, a new slip saved with the Save button has Id 0 and an
        /// empty No, so it gets CreateReturnLocationNo, goes to SaveInStorage, and is replaced by
        /// the stored record. A negative Id matches neither branch and returns -1.
        /// </summary>
        private int Save(bool isSubmint = false)
        {
            InStorageInfo = returnInfoControl1.GetReturnInfo();
            if (InStorageInfo == null) return -1;
            CustomResult data = null;
            if (!isSubmint && string.IsNullOrEmpty(InStorageInfo.No)) InStorageInfo.No = InStorageBLL.CreateReturnLocationNo();
            else if (InStorageInfo.Statue == Model.Enums.StatueType.新建入库单 && string.IsNullOrEmpty(InStorageInfo.No)) InStorageInfo.No = InStorageBLL.CreateReturnStoragNo();
            if (InStorageInfo.Id == 0)  // 新建入库，
            {
                data = _inStorageBLL.SaveInStorage(InStorageInfo);
            }
            else if (InStorageInfo.Id > 0) // 修改入库
            {
                return _inStorageBLL.ModifyInStorage(InStorageInfo) ? 0 : 1;
            }
            if (data == null) return -1;
            // The response payload is parsed back from JSON so that later steps, such as Submit,
            // use the record as stored, including its new Id.
            InStorageInfo = JsonConvert.DeserializeObject<InStorageInfo>(data.data.ToString());
            return 0;
        }

        /// <summary>
        /// 设置按钮状态
        /// </summary>
        /// <param name="isEnable"></param>
        public void SetEnable(bool isEnable)
        {
            simpleButton_Save.Enabled = isEnable;
            simpleButton_Submit.Enabled = isEnable;
        }

        private void ReturnMainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The handler is static, so it is shared by every instance of this form.
            WindowsClosed?.Invoke(sender, e);
        }

        private void ReturnMainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Close() after a successful save or submit also passes through here, so answering No
            // keeps the form open even then.
            if (XtraMessageBox.Show("确认退出当前窗口吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                e.Cancel = true;
            else e.Cancel = false;
        }
    }
}
