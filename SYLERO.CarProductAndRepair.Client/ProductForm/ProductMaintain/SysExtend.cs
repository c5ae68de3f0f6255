/*
 * Two SystemInfo subclasses differ only in ToString, which returns the inherited Name or Model as
 * each object's display text.
 */
using SYLERO.CarProductAndRepair.Model;
namespace SYLERO.CarProductAndRepair.Client.ProductForm.ProductMaintain
{
    public class SystemOfName : SystemInfo
    {
        public override string ToString() { return this.Name; }
    }
    public class SystemOfModel : SystemInfo
    {
        public override string ToString() { return this.Model; }
    }
}
