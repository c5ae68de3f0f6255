/*
 * Shows two contracts' system lists side by side, the old one on the left and the new one on the
 * right. Callers pass each contract through its setter, which loads that side's grid and sets the
 * panel caption. Each side can be set or cleared on its own.
 */
using DevExpress.XtraEditors;
using SYLERO.CarManager.Model;

namespace SYLERO.CarManager.Client.ContractForm
{
    /// <summary>
    /// 合同对比：左边原合同、右边变更后合同的系统清单
    /// </summary>
    public class CompareContractForm : XtraForm
    {
        public CompareContractForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 原合同
        /// </summary>
        public void SetOldContractInfo(ContractInfo info)
        {
            contractSystemGrid_Old.SetContract(info);
            // A null contract blanks the caption, and SetContract also clears that side's grid.
            splitContainerControl1.Panel1.Text = info == null ? "" : "原合同：" + info.ContractNameAndNo;
        }

        /// <summary>
        /// 新合同
        /// </summary>
        public void SetNewContractInfo(ContractInfo info)
        {
            contractSystemGrid_New.SetContract(info);
            splitContainerControl1.Panel2.Text = info == null ? "" : "新合同：" + info.ContractNameAndNo;
        }

        private void InitializeComponent()
        {
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.contractSystemGrid_Old = new SYLERO.CarManager.Client.ContractForm.ContractSystemGrid();
            this.contractSystemGrid_New = new SYLERO.CarManager.Client.ContractForm.ContractSystemGrid();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.contractSystemGrid_Old);
            this.splitContainerControl1.Panel1.ShowCaption = true;
            this.splitContainerControl1.Panel2.Controls.Add(this.contractSystemGrid_New);
            this.splitContainerControl1.Panel2.ShowCaption = true;
            this.splitContainerControl1.SplitterPosition = 450;
            // 
            // contractSystemGrid_Old
            // 
            this.contractSystemGrid_Old.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contractSystemGrid_Old.Name = "contractSystemGrid_Old";
            // 
            // contractSystemGrid_New
            // 
            this.contractSystemGrid_New.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contractSystemGrid_New.Name = "contractSystemGrid_New";
            // 
            // CompareContractForm
            // 
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "CompareContractForm";
            this.Text = "合同对比";
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private ContractSystemGrid contractSystemGrid_Old;
        private ContractSystemGrid contractSystemGrid_New;
    }
}
