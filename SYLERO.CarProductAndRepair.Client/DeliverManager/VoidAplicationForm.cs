/*
 * Lets a user request that a delivery task be voided. The constructor reloads the task, Load fills
 * the detail control and the reason box, and the confirm button sends the trimmed reason through
 * DeliveBLL.ApplicantionToVoid. The form closes only when that call returns true.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarProductAndRepair.BLL.DeliveBlls;
using SYLERO.CarProductAndRepair.Model;

namespace SYLERO.CarProductAndRepair.Client.DeliverManager
{
	public partial class VoidAplicationForm : Form
	{
		/// <summary>
		/// 发货任务对象
		/// </summary>
		private DeliverManagerInfo _deliverManagerInfo;

		public VoidAplicationForm(DeliverManagerInfo deliverManagerInfo)
		{
			InitializeComponent();

			// Only the Id of the passed object is used; the task that is shown and submitted is
			// the one reloaded here.
			_deliverManagerInfo = DeliveBLL.GetDeliverManagerInfoById(deliverManagerInfo.Id);
			deliverDetailControl1.IsShowButton = false;
			StartPosition = FormStartPosition.CenterScreen;
		}

		private void button_cancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		//确定
		private void button_sure_Click(object sender, EventArgs e)
		{
			try
			{
				// Trimming first means a reason made only of spaces is rejected like an empty one.
				if(string.IsNullOrEmpty(richTextBox_reason.Text.Trim()))
				{
					XtraMessageBox.Show("作废申请理由不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
				
					return;
				}

				if(!DeliveBLL.ApplicantionToVoid(_deliverManagerInfo.Id, richTextBox_reason.Text.Trim()))
				{
					XtraMessageBox.Show("申请失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}

				XtraMessageBox.Show("申请成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

				Close();
			}
			catch (System.Exception)
			{		
				
			}
		}

		private void VoidAplicationForm_Load(object sender, EventArgs e)
		{
			deliverDetailControl1.SetDeliverManager(_deliverManagerInfo);
			
			richTextBox_reason.Text = _deliverManagerInfo.VoidReason;

			button_sure.Enabled = false;
			if ((int)_deliverManagerInfo.Statue <= 8)
			{
				button_sure.Enabled = true;
			}
		}

	}
}
