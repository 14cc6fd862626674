using System.Windows.Forms;

namespace SolvaDex
{
    /// <summary>
    /// 启动和等待窗体，由 SplashScreenManager 通过 typeof(Fm_Splash) 创建
    /// </summary>
    public partial class Fm_Splash : Form
    {
        public Fm_Splash()
        {
            InitializeComponent();
        }
    }
}
