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
            // The grid row object itself is passed to the editor, not a reloaded copy.
            new UserDetailedForm { BtnFunc = BtnFunctionType.Edit, UserInfo = (UserInfo)row }.ShowDialog();
        }

        protected override bool Delete(List<object> rows)
        {
            // Every selected row must be a UserInfo, or the cast throws here.
            var result = _userListFormBLL.DeleteUserInfo(rows.Cast<UserInfo>().ToList());
            // A null result, or any result code other than 1, counts as a failed delete.
            return result != null && result.result == 1;
        }

        private void InitializeComponent()
        {
            AddColumn("UserName", "用户名");
            AddColumn("PersonName", "姓名");
            AddColumn("MobilePhone", "手机");
            AddColumn("Phone", "电话");
            AddColumn("Email", "邮箱");
            this.Name = "UserListForm";
            this.Text = "账号管理";
        }
    }
}
