/*
 * Partial part of the outbound-material detail control that handles its grids, its selector fields
 * and stock checks. Inint fills the project, contract, product, factory and supplier selectors and
 * wires the supplier cell editor's events. StockMissingMessage compares each material line with
 * the stock on hand, marks the lines that are short and refreshes the grid. CheckCount tests the
 * bound rows before they are used. Event handlers keep paired selectors in step, check contract
 * numbers typed by the user and fill the position editor for the focused row.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SYLERO.CarManager.BLL;
using SYLERO.CarManager.BLL.ContractBLLS;
using SYLERO.CarManager.BLL.CutomerBLLS;
using SYLERO.CarManager.BLL.ProjManagementBLLS;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.BLL.ProductBlls;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarProductAndRepair.Model.Enum;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace SYLERO.CarManager.Client.StorageListForm.OutStorage
{
    public partial class OutStorageDetailControl : XtraUserControl
    {
        #region 生成文件有关方法
        /// <summary>
        /// 插入图片
        /// </summary>
        public void InsertPicture(string RangeName, Microsoft.Office.Interop.Excel._Worksheet sheet, string PicturePath)
        {
            // The picture goes at the range's left edge, 5 points above its top, with a fixed size
            // of 70 by 25 points.
            Microsoft.Office.Interop.Excel.Range range = sheet.get_Range(RangeName, Type.Missing);
            range.Select();
            float Left = Convert.ToSingle(range.Top - 5);
            float Top = Convert.ToSingle(range.MergeArea.Width);
            float Width = Convert.ToSingle(range.Height);
            float Height = Convert.ToSingle(range.Width);
            float ImgLeft = Convert.ToSingle(range.Left);
            // Any failure from AddPicture, such as a bad path, is swallowed, so no picture is
            // added and no error is shown.
            try
            {
                sheet.Shapes.AddPicture(PicturePath, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoCTrue, ImgLeft, Left, 70F, 25F);
            }
            catch (Exception)
            {
            }

        }
        #endregion

        #region 材料出库导出打印处理

        #region 实时库存
        public void RealtimeStockVisible(bool flag)
        {
            // Shows or hides the real-time stock column that StockMissingMessage fills.
            gridColumn11.Visible = flag;
        }
        #endregion
        #region 单价
        public void HidePrice(bool flag = false)
        {
            // The flag is inverted: true hides the unit-price column, and the default false shows
            // it.
            gridColumn5.Visible = flag == false ? true : false;
        }
        #endregion
        #region 金额
        public void HideAmount(bool flag = false)
        {
            // Like HidePrice: true hides the amount column, and the default false shows it.
            gridColumn7.Visible = flag == false ? true : false;
        }
        #endregion

        #region 验证库存-----2017_06_21
        public void StockMissingMessage(OutStorageInfo stock)
        {
            // The argument is used only for this null check; the lines checked come from
            // _outStorages.
            if (stock == null)
                return;
            foreach (var item in _outStorages.OutMaterials)
            {
                // Lines for the same DeviceId are summed, so their combined demand is tested
                // against one stock figure. For example, two lines of 3 and 4 with a margin of 6
                // give Scout 7, and both lines are marked short.
                List<OutMaterialInfo> InfoT = _outStorages.OutMaterials.FindAll(p => p.DeviceId == item.DeviceId);
                int Scout = 0;
                if (InfoT.Count > 1)
                {
                    foreach (var item2 in InfoT)
                        Scout += item2.Num;
                }
                else
                {
                    Scout = item.Num;
                }
                // The margin is queried once per line, so a device that appears on several lines
                // is queried several times.
                int stockInt = _IqBll.SearchStorageMargin(item.DeviceId);
                item.RealtimeStock = stockInt;
                item.bRealtimeStock = true;
                if (Scout > stockInt)
                {
                    // stockOut is only ever set to true here; a later call with enough stock does
                    // not clear it.
                    stockOut = true;
                    item.bRealtimeStock = false;
                }
                else
                {
                    continue;
                }
            }
            // The grid is redrawn so it shows the new RealtimeStock values and short-stock flags.
            this.gridControl.RefreshDataSource();

        }
        #endregion

        #endregion

        #region 方法

        public bool CheckCount()
        {
            List<OutMaterialInfo> list = new List<OutMaterialInfo>();
            // If the data source is not a List<OutMaterialInfo>, the cast gives null and the check
            // fails.
            list = this.gridControl.DataSource as List<OutMaterialInfo>;
            if (list == null || list.Count <= 0)
                return false;
            for (int i = 0; i < list.Count; i++)
            {
                // A single line with a quantity of zero or less rejects the whole list.
                if (list[i].Num <= 0)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// 填充控件
        /// </summary>
        public void Inint()
        {
            this.projects = new ProjectManagementBLL().GetProjectInfosOfNoConcluded();
            // The name and number selectors share one list, so in WinForms they share a binding
            // position and move together.
            this.comboBox_ProjectName.DataSource = this.projects;
            this.comboBox_ProjectNo.DataSource = this.projects;
            this.comboBox_ProjectName.DisplayMember = "ProjectName";
            this.comboBox_ProjectNo.DisplayMember = "ProjectNo";
            this.comboBox_ContractNo.DataSource = ContractBLL.GetAllContractInfosOfNoConcluded();
            this.comboBox_ContractNo.DisplayMember = "No";
            int total = 0;
            // Page 1 with a page size of Int32.MaxValue fetches every product; concluded ones are
            // then filtered out in memory.
            this.productionBuffers = ProductBLL.GetProductionDevicesOfProductor(1, Int32.MaxValue, "", out total).FindAll(p => p.Status != ProjectStatusEnum.Concluded);
            comboBox_ProductNo.DataSource = comboBox_ProductName.DataSource = this.productionBuffers;
            comboBox_ProductNo.DisplayMember = "ProductNo";
            comboBox_ProductName.DisplayMember = "ProductName";

            if (this.comboBox_ProjectName.Items.Count > 0)
            {
                // Clearing both selections means no project is chosen until the user picks one.
                this.comboBox_ProjectName.SelectedIndex = -1;
                this.comboBox_ProjectNo.SelectedIndex = -1;
            }
            if (Session.IsLocale)
            {
                // The factory list is replaced only when Session.IsLocale is true; otherwise it
                // keeps its designer items.
                this.comboBoxEdit_Factory.Items.Clear();
                this.comboBoxEdit_Factory.Items.AddRange(new object[] { "示例甲公司", "示例乙公司" });
            }
            int totalCount = 0;
            this.repositoryItemComboBox1.Items.Clear();
            //获取供应商列表      
            var supplierInfos = new CustomerFormBLL().QueryByKeyWord(1, Int32.MaxValue, "", out totalCount);
            foreach (SYLERO.CarManager.Model.CustomerInfo supplier in supplierInfos)
            {
                // Suppliers are appended to allCusTomerInfos without clearing it first, while the
                // editor's items were cleared above.
                allCusTomerInfos.Add(supplier);
                this.repositoryItemComboBox1.AutoComplete = false;
                repositoryItemComboBox1.Items.Add(supplier);
            }
            // Each call adds these handlers again, so running Inint twice makes every event fire
            // them twice.
            repositoryItemComboBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.RepositoryItemComboBox1_KeyUp);
            repositoryItemComboBox1.SelectedIndexChanged += new EventHandler(ComboBoxEdit_SelectedIndexChanged);
            repositoryItemComboBox1.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(repositoryItemComboBox1_ParseEditValue);
            dateEdit_ApplicatDate.Text = DateTime.Now.ToShortDateString();
        }


        /// <summary>
        /// 判断输入的合同在数据库库是否存在
        /// </summary>
        private void comboBox_ContractNo_Leave(object sender, EventArgs e)
        {
            //获取合同的输入
            var contens = comboBox_ContractNo.Text;
            // An empty contract field is accepted without a lookup.
            if (string.IsNullOrEmpty(contens))
            {
                return;
            }
            else
            {
                ContractInfo result = new ContractInfo();
                //查询数据库中是否存在该合同信息               
                result = ContractBLL.GetAllContractInfosOfNoConcluded().Find(p => p.No.Equals(contens));
                if (result == null)
                {
                    var x = XtraMessageBox.Show("合同号为系统中不存在的合同，是否继续", "提示", MessageBoxButtons.YesNo);
                    if (x == DialogResult.No)
                    {
                        // Answering No clears the field; answering Yes keeps the number the user
                        // typed.
                        comboBox_ContractNo.Text = "";
                    }
                    else
                    {

                    }

                }
            }
        }
        private void gridView_MasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            // Every detail level of the master grid is shown with gridView1.
            e.DefaultView = this.gridView1;
        }
        private void gridView1_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            GridView realGridView = this.gridControl.FocusedView as GridView;
            // The row is read from the master gridView's focused row, not from realGridView.
            var model = gridView.GetRow(gridView.FocusedRowHandle) as OutMaterialInfo;
            var position_device_list = _inventoryQueryBLL.GetPositionOfDeviceStoreInfosByDeviceId(model.DeviceId);//通过该物料的编码在库存中查找该物料的仓位信息
            this.repositoryItemComboBox2.AutoComplete = false;
            // The position list is rebuilt from current stock every time a cell starts editing.
            this.repositoryItemComboBox2.Items.Clear();
            position_device_list.ForEach(s =>
            {
                // A null position is turned into an empty string before the entry is wrapped for
                // the combo box.
                if (string.IsNullOrEmpty(s.Position)) s.Position = "";
                this.repositoryItemComboBox2.Items.Add(new
                    ComboxStaffInfo()
                {
                    PostionInfo = s
                });

            }
                );
        }

        /// <summary>
        /// 打开文件
        /// </summary>
        /// <param name="fileName"></param>
        private void ExcelDocViewer(string fileName)
        {
            try
            {
                // Opens the file with the program the shell associates with it; any error is
                // ignored.
                Process.Start(fileName);
            }
            catch
            {
            }
        }
        #endregion

        #region 触发事件

        /// <summary>
        /// 鼠标点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridControl_Click(object sender, EventArgs e)
        {
            // Tells the owner that this control was clicked, passing itself as the argument.
            if (this.Selectioned != null)
                this.Selectioned(this);
        }
        /// <summary>
        /// 产品编码改变时产品名称发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_ProductNo_SelectedValueChanged(object sender, EventArgs e)
        {
            // Both product selectors use the same list, so the same item object selects the
            // matching row.
            this.comboBox_ProductName.SelectedItem = comboBox_ProductNo.SelectedItem;
        }
        /// <summary>
        /// 产品名称改变时产品编码发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_ProductName_SelectedValueChanged(object sender, EventArgs e)
        {
            // Mirror of the handler above, so that either selector can drive the other.
            this.comboBox_ProductNo.SelectedItem = comboBox_ProductName.SelectedItem;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Only managed designer components are released, and only on an explicit Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
