/*
 * Edits one device type through the EditForm base: the constructor binds the record and adds a
 * type-name field, and the base OK handler writes that field back before calling Save. Save adds
 * the type when its Id is 0 and modifies it otherwise. On a successful add it copies the returned
 * id onto the record, so the caller can read it from DeviceType afterwards.
 */
using System;
using SYLERO.CarManager.BLL.DeviceBLLs;
using SYLERO.CarManager.Client.PublicCtl;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;

namespace SYLERO.CarManager.Client.DeviceForm
{
    /// <summary>
    /// 物料类型添加、修改
    /// </summary>
    public class DeviceTypeEditForm : EditForm
    {
        private DeviceTypBll _deviceTypBll = new DeviceTypBll();

        /// <summary>
        /// 编辑的物料类型，添加成功后带有编号
        /// </summary>
        public DeviceType DeviceType { get; set; }

        /// <summary>
        /// 是否保存成功
        /// </summary>
        public bool IsSuccese { get { return IsOk; } }

        /// <summary>
        /// 在上级类型下添加
        /// </summary>
        public DeviceTypeEditForm(int parentId) : this(new DeviceType { ParentId = parentId })
        {
            // This runs after the chained constructor, so it replaces the edit title set there
            // with the add title.
            this.Text = "添加物料类型";
        }

        /// <summary>
        /// 修改类型
        /// </summary>
        public DeviceTypeEditForm(DeviceType type)
        {
            DeviceType = type;
            // Record must be set before AddField, because AddField reads the property value from
            // it.
            Record = type;
            this.Text = "修改物料类型";
            AddField("TypeName", "类型名称");
        }

        protected override bool Save()
        {
            // An Id of 0 marks a new record; the parent-id constructor always builds one that way.
            CustomResult result = DeviceType.Id == 0 ? _deviceTypBll.AddDeviceType(DeviceType) : _deviceTypBll.ModifyDeviceType(DeviceType);
            // A null result or any result code other than 1 counts as failure, and the base form
            // then shows its save-failed message.
            if (result == null || result.result != 1)
                return false;
            if (DeviceType.Id == 0)
                DeviceType.Id = Convert.ToInt32(result.data);
            return true;
        }
    }
}
