/*
 * Lets a reviewer decide a void request for a delivery task. The constructor reloads the task by
 * Id, and Load shows its details, the requested reason and any earlier send-back note. Load
 * enables confirmation only while the task is in the 作废申请 status. On confirm, the checked radio
 * button picks the status passed to DeliveBLL.ApproveTovoid: TempStatues when sent back, 已作废 when
 * approved, with the note text passed either way.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarProductAndRepair.BLL.DeliveBlls;
using SYLERO.CarProductAndRepair.Model;
using SYLERO.CarProductAndRepair.Model.Enum;

namespace SYLERO.CarProductAndRepair.Client.DeliverManager
{
	public partial class VoidApproveForm : Form
	{
		/// <summary>
		/// 发货任务对象
		/// </summary>
		private DeliverManagerInfo _deliverManagerInfo;

		public VoidApproveForm(DeliverManagerInfo deliverManagerInfo)
		{
			InitializeComponent();

			_deliverManagerInfo = DeliveBLL.GetDeliverManagerInfoById(deliverManagerInfo.Id);
			deliverDetailControl1.IsShowButton = false;
			StartPosition = FormStartPosition.CenterScreen;
		}

		//确定
		private void button_sure_Click(object sender, EventArgs e)
		{
			try
			{
				// With neither option checked, the click does nothing and shows no message.
				if (!radioButton_Agree.Checked &&
					!radioButton_reback.Checked)
				{
					return;
				}

				if (radioButton_reback.Checked && string.IsNullOrEmpty(richTextBox1.Text))
				{
					XtraMessageBox.Show("请填写打回原因", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
					richTextBox1.Focus();
					return;
				}

				// This limit applies to both choices and counts the untrimmed text, so 201
				// characters are refused even if some of them are spaces.
				if(richTextBox1.TextLength > 200)
				{
                    XtraMessageBox.Show("请将字数控制在200字以内", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					richTextBox1.Focus();
					return;
				}

				//打回申请
				if (radioButton_reback.Checked)
				{
					if(XtraMessageBox.Show("是否确认审批打回？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
					{
						return;
					}

					// Sending back passes the status held in TempStatues, while approval below
					// passes the fixed 已作废 status.
					DeliveBLL.ApproveTovoid(_deliverManagerInfo.Id, _deliverManagerInfo.TempStatues, richTextBox1.Text.Trim());
				}

				//作废申请
				if (radioButton_Agree.Checked)
				{
					if (XtraMessageBox.Show("是否确认审核通过？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
					{
						return;
					}

					DeliveBLL.ApproveTovoid(_deliverManagerInfo.Id, DeliverStatus.已作废, richTextBox1.Text.Trim());
				}

				Close();
			}
			catch (System.Exception)
			{		
				
			}
		}

		private void VoidApproveForm_Load(object sender, EventArgs e)
		{
			deliverDetailControl1.SetDeliverManager(_deliverManagerInfo);
			
			richTextBox_reason.Text = _deliverManagerInfo.VoidReason;
			
			richTextBox1.Text = _deliverManagerInfo.VoidReback;

			button_sure.Enabled = false;
			if (_deliverManagerInfo.Statue == DeliverStatus.作废申请)
			{
				button_sure.Enabled = true;
			}
		}

		private void button_cancel_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
