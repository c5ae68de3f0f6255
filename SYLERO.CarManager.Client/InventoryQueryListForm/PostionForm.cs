/*
 * Edits a storage position: SetPstion binds the record and adds a read-only device name field plus
 * position and quantity fields. The form does not override Save, so confirming only writes the
 * fields back onto the in-memory record.
 */
using System.Collections.Generic;
using SYLERO.CarManager.Client.PublicCtl;
using SYLERO.CarManager.Model;

namespace SYLERO.CarManager.Client.InventoryQueryListForm
{
    /// <summary>
    /// 库位编辑：库位名称和数量
    /// </summary>
    public class PostionForm : EditForm
    {
        /// <summary>
        /// 编辑的库位
        /// </summary>
        public PositionOfDeviceStoreInfo PositionOfDeviceStoreInfo { get; set; }

        /// <summary>
        /// 设置库位及同一库存的其他库位
        /// </summary>
        public void SetPstion(PositionOfDeviceStoreInfo postion, List<PositionOfDeviceStoreInfo> postions)
        {
            PositionOfDeviceStoreInfo = postion;
            // Record must be set before AddField, because AddField reads the property value from
            // it.
            Record = postion;
            this.Text = "库位";
            AddField("DeviceName", "物料名称", true);
            AddField("Position", "库位");
            // The quantity is converted from text on OK; text that is not a number shows the base
            // form's number warning.
            AddField("Num", "数量");
        }
    }
}
