using System.Collections.Generic;
using System.Linq;
using SYLERO.CarManager.BLL;
using SYLERO.CarManager.BLL.FactoryBLLS;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Model;
using Xunit;
using static SYLERO.Tests.Screens;

namespace SYLERO.Tests
{
    /// <summary>
    /// Logging in through SYLERO.CarManager.BLL's UserLoginBLL, and the server's generic rules that every list rests on.
    /// </summary>
    [Collection("Server")]
    public class LoginTests
    {
        private readonly ServerFixture fixture;

        public LoginTests(ServerFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void AdminLogsInWithTokenAndFtpHost_WrongPasswordIsRefused()
        {
            var bll = new UserLoginBLL();
            var shown = new List<string>();
            // A wrong password returns -1 and shows exactly one message box. shown gathers the
            // caption of each box shown.
            Assert.Equal(-1, Dialogs.Close(() => bll.Longin(ServerFixture.AdminName, "wrong", false, false), shown));
            Assert.Single(shown);
            // A successful login returns 1 and fills Session with the user, the token and the FTP
            // host.
            Assert.Equal(1, bll.Longin(ServerFixture.AdminName, ServerFixture.AdminPassword, false, false));
            Assert.Equal(ServerFixture.AdminName, Session.LoginUser.UserName);
            Assert.False(string.IsNullOrEmpty(Session.Token));
            // The FTP host comes back from the login itself and points to the local server.
            Assert.Equal("127.0.0.1", Session.FTPHostInfo.Ip);
        }

        [Fact]
        public void FactoryIsAddedFoundByPageChangedAndDeleted()
        {
            var bll = new FactoryFormBLLS();
            // Unique names keep reruns against the same server from matching rows left by earlier
            // runs.
            string name = Unique("厂商");
            Assert.Equal(1, bll.AddFactoryfInfo(new FactoryInfo { FactoryNo = "F" + name, FactoryName = name, Contacts = "张三" }).result);
            int total;
            FactoryInfo added = bll.QueryByKeyWord(1, 10, name, out total).Single();
            // total counts every match, not only those on the page asked for.
            Assert.Equal(1, total);

            added.Contacts = "李四";
            Assert.Equal(1, bll.ModifyFactoryInfo(added).result);
            Assert.Equal("李四", bll.AdvancedQuery(new FactoryInfo { FactoryName = name }, 1, 10, out total).Single().Contacts);

            Assert.Equal(1, bll.DeleteFactoryInfo(new List<FactoryInfo> { added }).result);
            Assert.Empty(bll.QueryByKeyWord(1, 10, name, out total));
        }
    }
}
