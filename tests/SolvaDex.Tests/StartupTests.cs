using System.Windows.Forms;
using Xunit;

namespace SolvaDex.Tests
{
    public class StartupTests : ServerTest
    {
        [Fact]
        public void J3_Login_RefusedIsToldAndRetried_GoodOneSetsTheSession()
        {
            FormCurrentUser.IsLogin = false;
            FormCommon.VerifyCode = "";
            Ui ui = new Ui();
            ui.Run(() =>
            {
                using (Fm_Login f = new Fm_Login())
                {
                    f.Show();
                    Ui.Get<TextBox>(f, "txt_LoginName").Text = "admin";
                    Ui.Get<TextBox>(f, "txt_PassWord").Text = "wrong";
                    Ui.Get<Button>(f, "btnOK").PerformClick();
                    Assert.False(FormCurrentUser.IsLogin);
                    Assert.True(f.Visible);
                    Ui.Get<TextBox>(f, "txt_PassWord").Text = "123456";
                    Ui.Get<Button>(f, "btnOK").PerformClick();
                    Assert.Equal(DialogResult.OK, f.DialogResult);
                }
            });
            Assert.Single(ui.Messages);
            Assert.Contains("用户名或密码错误", ui.Messages[0]);
            Assert.True(FormCurrentUser.IsLogin);
            Assert.Equal("管理员", FormCurrentUser.UserName);
            Assert.Equal("1,1,SolvaDex", FormCommon.VerifyCode);
        }
    }
}
