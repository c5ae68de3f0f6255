/*
 * Abstract DevExpress form whose subclasses must supply a parameterless Update method.
 */
using DevExpress.XtraEditors;

namespace SYLERO.CarManager.Model
{
    public abstract class Observer : DevExpress.XtraEditors.XtraForm
    {
        public abstract void Update();
    }
}
