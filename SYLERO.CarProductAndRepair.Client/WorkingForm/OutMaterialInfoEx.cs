/*
 * Wraps a CarManager.Model.OutMaterialInfo so it can sit in a tree: most properties read and write
 * straight through to the wrapped object, while Id, ParentId and the child list 子件集 are held on
 * the wrapper alone. Any change made through a forwarding property is therefore a change to the
 * wrapped model itself.
 */
using System.Collections.Generic;

namespace SYLERO.CarProductAndRepair.Client.WorkingForm
{
    public class OutMaterialInfoEx
    {
        public OutMaterialInfoEx()
        {
            // Both are created here so the forwarding properties and child access work on a
            // freshly built instance without a null check.
            OutMaterialInfo = new CarManager.Model.OutMaterialInfo();
            子件集 = new List<OutMaterialInfoEx>();
        }

        /// <summary>
        /// Replacing this swaps every forwarded value at once; setting it to null makes the
        /// forwarding accessors throw NullReferenceException.
        /// </summary>
        public CarManager.Model.OutMaterialInfo OutMaterialInfo { get; set; }
        public int Id { get; set; }
        /// <summary>
        /// Unlike the forwarded properties, these are kept only on the wrapper and are not carried
        /// into the wrapped model.
        /// </summary>
        public int ParentId { get; set; }
        /// <summary>
        /// 已选择
        /// </summary>
        public bool IsChoose
        {
            get
            {
                return this.OutMaterialInfo.IsChoose;
            }
            set
            {
                this.OutMaterialInfo.IsChoose = value;
            }
        }
        /// <summary>
        /// 子件集
        /// </summary>
        public List<OutMaterialInfoEx> 子件集 { get; set; }
        public string DeviceName
        {
            get { return this.OutMaterialInfo.DeviceName; }
            set { this.OutMaterialInfo.DeviceName = value; }
        }
        public int TypeId
        {
            get { return this.OutMaterialInfo.TypeId; }
            set { this.OutMaterialInfo.TypeId = value; }
        }
        public string ModelName
        {
            get { return this.OutMaterialInfo.ModelName; }
            set { this.OutMaterialInfo.ModelName = value; }
        }
        public int DeviceId
        {
            get { return this.OutMaterialInfo.DeviceId; }
            set { this.OutMaterialInfo.DeviceId = value; }
        }
        public string DeviceNo
        {
            get { return this.OutMaterialInfo.DeviceNo; }
            set { this.OutMaterialInfo.DeviceNo = value; }
        }
        public string Describe
        {
            get { return this.OutMaterialInfo.Describe; }
            set { this.OutMaterialInfo.Describe = value; }
        }
        public string Unit
        {
            get { return this.OutMaterialInfo.Unit; }
            set { this.OutMaterialInfo.Unit = value; }
        }
        public int Num
        {
            get { return this.OutMaterialInfo.Num; }
            set { this.OutMaterialInfo.Num = value; }
        }
    }
}
