/*
 * Links software to an owner record through SoftWareId. The constructor builds the nested
 * SoftWareInfo up front and sets its Extend to 0, so that member is ready to fill without a null
 * check.
 */
namespace SYLERO.CarProductAndRepair.Model
{
    public class ProductionSoftWareInfo
    {
        public ProductionSoftWareInfo()
        {
            SoftWareInfo=new SoftWareInfo();
            SoftWareInfo.Extend = 0;
        }
        public int Id { get; set; }
        public int SoftWareId { get; set; }

        public string SoftWareNo { get; set; }

        public SoftWareInfo SoftWareInfo { get; set; }

        public int Extend { get; set; }
    }
}
