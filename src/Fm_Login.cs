/*
 * Login dialog that sends the configured company number and check code, with the typed name and
 * password, to the server. On success it fills FormCurrentUser, builds FormCommon.VerifyCode and
 * closes with OK; failures keep the dialog open.
 */
using IxsaZo.Portal.Facilities;
using System;
using System.Configuration;
using System.Windows.Forms;

namespace SolvaDex
{
    /// <summary>
    /// 登录窗体：成功时设置 FormCurrentUser 和 FormCommon.VerifyCode，并以 DialogResult.OK 关闭
    /// </summary>
    public partial class Fm_Login : FormBase
    {
        public Fm_Login()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string loginName = txt_LoginName.Text.Trim();
            if (loginName == "")
            {
                MessageBox.Show("请输入登录名！");
                txt_LoginName.Focus();
                return;
            }

            // 公司编号和校验码来自 App.config 的 appSettings
            int memberID = SafeConvert.ToInt32(ConfigurationManager.AppSettings["MemberID"]);
            // Missing settings are not rejected here; MemberID falls back to 0 through
            // SafeConvert.
            string verifyCode = ConfigurationManager.AppSettings["VerifyCode"] ?? "";

            string userName;
            int userType;
            int userID;
            try
            {
                // The password goes out untrimmed, unlike the login name; a positive ID means
                // success, anything else is a refusal explained by x_return_mesg.
                userID = ASClient.UserLogin(out userName, out userType, out x_return_status, out x_return_mesg,
                    memberID, verifyCode, loginName, txt_PassWord.Text);
            }
            catch (Exception ex)
            {
                // A connection error leaves the dialog open for another try.
                MessageBox.Show("无法连接服务器：" + ex.Message);
                return;
            }

            if (userID > 0)
            {
                FormCurrentUser.IsLogin = true;
                FormCurrentUser.UserID = userID;
                FormCurrentUser.UserName = userName;
                FormCurrentUser.UserType = userType;
                // 以后每次调用服务端都传递这个用户信息
                FormCommon.VerifyCode = string.Format("{0},{1},{2}", memberID, userID, verifyCode);
                // For member 12, user 7 and code X, VerifyCode is "12,7,X"; Fm_Main passes it with
                // each request.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show("登录失败：" + x_return_mesg);
                // Only the password is cleared, so the login name stays for the retry.
                txt_PassWord.Text = "";
                txt_PassWord.Focus();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            FormCurrentUser.IsLogin = false;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
