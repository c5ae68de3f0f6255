/*
 * Window that hosts PurchaseExportUserControl across its whole client area, centered on screen.
 */
using DevExpress.XtraEditors;

namespace SYLERO.CarManager.Client.PurchasePlanForm
{
    /// <summary>
    /// 要货计划导出
    /// </summary>
    public class PurchaseExportForm : XtraForm
    {
        public PurchaseExportForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.purchaseExportUserControl1 = new SYLERO.CarManager.Client.PurchasePlanForm.PurchaseExportUserControl();
            this.SuspendLayout();
            // 
            // purchaseExportUserControl1
            // 
            this.purchaseExportUserControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.purchaseExportUserControl1.Name = "purchaseExportUserControl1";
            // 
            // PurchaseExportForm
            // 
            this.ClientSize = new System.Drawing.Size(1100, 600);
            this.Controls.Add(this.purchaseExportUserControl1);
            this.Name = "PurchaseExportForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "要货计划导出";
            this.ResumeLayout(false);
        }

        private PurchaseExportUserControl purchaseExportUserControl1;
    }
}
