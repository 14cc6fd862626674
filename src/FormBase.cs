/*
 * Base form that other forms inherit for a sale-service client created on first use, shared status
 * and message fields that service calls fill through out parameters, the logged-in user name, and
 * showing or closing the splash wait form.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using SolvaDex.AlneLix;

namespace SolvaDex
{
    /// <summary>
    /// 所有窗体的基类：服务端连接、调用返回信息、当前用户和等待窗体
    /// </summary>
    public class FormBase : Form
    {
        private SaleServiceSoapClient _ASClient;

        /// <summary>
        /// 调用返回的状态和信息
        /// </summary>
        protected string x_return_status = "";
        protected string x_return_mesg = "";

        /// <summary>
        /// 服务端客户端（App.config 中的 AlneLix.SaleServiceSoap 终结点）
        /// </summary>
        protected SaleServiceSoapClient ASClient
        {
            get
            {
                // Each form instance creates one client and reuses it on later calls.
                if (_ASClient == null) _ASClient = new SaleServiceSoapClient();
                return _ASClient;
            }
        }

        /// <summary>
        /// 当前登录用户名
        /// </summary>
        protected string CurrentUserName
        {
            get { return FormCurrentUser.UserName; }
        }

        protected void ShowSplashForm()
        {
            // A splash that is already showing is left alone, so nested calls do not open a second
            // one.
            if (SplashScreenManager.Default == null)
                SplashScreenManager.ShowForm(typeof(Fm_Splash), true, true);
        }

        protected void CloseSplashForm()
        {
            SplashScreenManager.CloseForm();
        }
    }
}
