using System.Collections;
using System.Collections.Generic;
using System.Linq;
using SYLERO.CarManager.BLL.UserBLLS;
using SYLERO.CarManager.Client.PublicCtl;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;

namespace SYLERO.CarManager.Client.UserForm
{
    /// <summary>
    /// 账号管理
    /// </summary>
    public class UserListForm : ListForm
    {
        private UserListFormBLL _userListFormBLL = new UserListFormBLL();

        public UserListForm()
        {
            InitializeComponent();
        }

        protected override IList Query(int pageIndex, int pageSize, string keyword, out int total)
        {
            return _userListFormBLL.QueryByKeyWord(pageIndex, pageSize, keyword, out total);
        }

        protected override void AddNew()
        {
            new UserDetailedForm { BtnFunc = BtnFunctionType.Add }.ShowDialog();
        }

        protected override void Edit(object row)
        {
            new UserDetailedForm { BtnFunc = BtnFunctionType.Edit, UserInfo = (UserInfo)row }.ShowDialog();
        }

        protected override bool Delete(List<object> rows)
        {
            var result = _userListFormBLL.DeleteUserInfo(rows.Cast<UserInfo>().ToList());
            return result != null && result.result == 1;
        }

        private void InitializeComponent()
        {
            this.gridColumn_UserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MobilePhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Phone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Email = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_UserName.Caption = "用户名";
            this.gridColumn_UserName.FieldName = "UserName";
            this.gridColumn_UserName.VisibleIndex = 0;
            this.gridColumn_PersonName.Caption = "姓名";
            this.gridColumn_PersonName.FieldName = "PersonName";
            this.gridColumn_PersonName.VisibleIndex = 1;
            this.gridColumn_MobilePhone.Caption = "手机";
            this.gridColumn_MobilePhone.FieldName = "MobilePhone";
            this.gridColumn_MobilePhone.VisibleIndex = 2;
            this.gridColumn_Phone.Caption = "电话";
            this.gridColumn_Phone.FieldName = "Phone";
            this.gridColumn_Phone.VisibleIndex = 3;
            this.gridColumn_Email.Caption = "邮箱";
            this.gridColumn_Email.FieldName = "Email";
            this.gridColumn_Email.VisibleIndex = 4;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_UserName, this.gridColumn_PersonName, this.gridColumn_MobilePhone, this.gridColumn_Phone, this.gridColumn_Email});
            this.Name = "UserListForm";
            this.Text = "账号管理";
        }

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_UserName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PersonName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MobilePhone;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Phone;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Email;
    }
}
