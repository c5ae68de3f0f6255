namespace SYLERO.CarProductAndRepair.Client.PublicControl
{
    /// <summary>
    /// 分页控件（与设备库存客户端的分页控件相同）
    /// </summary>
    public class PageCtrl : SYLERO.CarManager.Client.PublicCtl.PageCtrl
    {
    }
}
