namespace SYLERO.CarRepair.Client.RepairService.Report
{
    /// <summary>
    /// 等待窗体
    /// </summary>
    public class WaitForm2 : DevExpress.XtraWaitForm.WaitForm
    {
    }
}
