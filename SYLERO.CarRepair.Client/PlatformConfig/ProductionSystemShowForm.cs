using SYLERO.CarProductAndRepair.BLL.SystemBlls;
using SYLERO.CarProductAndRepair.Client.SystemForm;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarProductAndRepair.Model.Enum;
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Collections.Generic; 

namespace SYLERO.CarRepair.Client.PlatformConfig
{
    /// <summary>
    /// 产品
    /// </summary>
    public partial class ProductionSystemShowForm : Form
    {
        private SystemBll _systemBll;
        private SystemInfo _systemInfo;
        /// <summary>
        /// 产品
        /// </summary>
        public ProductionSystemShowForm()
        {
            InitializeComponent();
            _systemBll = new SystemBll();
        }
        #region 事件
        /// <summary>
        /// 关闭按钮
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void ButtonEdit_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 设置系统信息
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="isApprove">if set to <c>true</c> [is approve].</param>
        public void SetSystemInfo(SystemInfo model, bool isApprove = true)
        {

            // model must not be null, because its Id is read.
            _systemInfo = _systemBll.GetSystemInfoById(model.Id); 
            systemShowControl.SetSystemInfo(_systemInfo, null);
        }
        /// <summary>
        /// 窗体关闭事件
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="FormClosingEventArgs" /> instance containing the event data.</param>
        private void ProductionSystemShowForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close, including through the Close button, asks for confirmation. Answering No
            // keeps the form open.
            DialogResult dr = XtraMessageBox.Show("确认退出吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.No)
            {
                e.Cancel = true;
            }
            else
            {
                e.Cancel = false;
            }
        } 
        #endregion
    }
}
