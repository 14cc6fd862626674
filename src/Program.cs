/*
 * Starts the desktop client: it shows a splash screen, makes sure a client.config file exists
 * beside the executable, attempts an automatic update, then shows a login dialog. The main form
 * runs only if the login set FormCurrentUser.IsLogin. The update step never stops startup. Network
 * errors are skipped silently, and any other exception is only reported in a message box. The
 * config file is written before the update attempt and is never overwritten once it exists.
 */
using System;
using System.Windows.Forms;

namespace SolvaDex
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Mono's WCF client hangs on calls made under the WinForms synchronization context.
            WindowsFormsSynchronizationContext.AutoInstall = false;

            // Only the UI culture changes, so culture-aware controls such as calendars show
            // Chinese text while number and date formatting keep the thread's existing culture.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-Hans");  // 显示中文日历
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (DevExpress.XtraSplashScreen.SplashScreenManager.Default == null)
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(null, typeof(Fm_Splash), true, true, false, 1000);
            // Lets the splash paint before the config write and update run synchronously on this
            // thread.
            Application.DoEvents();
            WriteConfigFile();
            #region Update
            AppUpdaterC.AppUpdater u = new AppUpdaterC.AppUpdater();
            try
            {
                // The catches run from most to least specific and none rethrows, so control always
                // reaches the login step whether or not the update succeeds.
                u.Update();
            }
            catch (System.Net.WebException)
            {
                // 加载升级服务器信息错误,跳过 ;
            }
            catch (System.Xml.XmlException e)
            {
                ///  下载的版本有问题
                MessageBox.Show(string.Format("下载的升级文件有错误\n\n{0}", e.Message), "自动升级", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (NotSupportedException e)
            {
                MessageBox.Show(string.Format("升级地址配置错误\n\n{0}", e.Message), "自动升级", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ArgumentException e)
            {
                ///  下载的版本有问题
                MessageBox.Show(string.Format("下载的升级文件有错误\n\n{0}", e.Message), "自动升级", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception e)
            {
                MessageBox.Show(string.Format("升级过程中发生错误\n\n{0}", e.Message), "自动升级", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
            // The splash is closed first so it does not cover the modal login dialog.
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
            LoginSys();
            // The login outcome is read from shared state rather than from the dialog result;
            // without a login, no message loop is started.
            if (FormCurrentUser.IsLogin)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(Fm_Splash), true, true);
                Application.Run(new Fm_Main());
            }
            else
            {
                Application.Exit();
            }
        }


        /// <summary>
        /// 和服务器端连接并完成登陆过程
        /// </summary>
        private static void LoginSys()
        {
            Application.DoEvents();
            // The using block disposes the dialog once ShowDialog returns, and its DialogResult is
            // ignored.
            using (Fm_Login login = new Fm_Login())
            {
                login.ShowDialog();
            }
        }

        /// <summary>
        /// Client 的配置文件
        /// </summary>
        private static void WriteConfigFile()
        {
            string fName = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "client.config");
            // An existing file is kept as is, so the file list below reflects only what was
            // present on the first run.
            if (System.IO.File.Exists(fName)) return;
            System.IO.DirectoryInfo currentDir = new System.IO.DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            System.Xml.XmlTextWriter w = new System.Xml.XmlTextWriter(fName, System.Text.Encoding.UTF8);
            w.Formatting = System.Xml.Formatting.Indented;
            w.WriteStartDocument();
            #region 开始
            w.WriteStartElement("Config");
            w.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            w.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2001/XMLSchema");

            w.WriteElementString("ServerUrl", @"http://updates.example/Clound/Update/Server.xml");

            #region 升级日志更新
            w.WriteStartElement("UpdateFileList");

            // Only one level of subdirectories is scanned, so files nested deeper are never
            // listed.
            foreach (System.IO.DirectoryInfo subDir in currentDir.GetDirectories())
            {
                if (subDir.Exists)
                {
                    foreach (System.IO.FileInfo f in subDir.GetFiles())
                    {
                        // The extension is lower-cased before comparing, so "TOOL.EXE" matches,
                        // and the path is relative to the base directory, such as "Plugins\A.dll".
                        if (f.Extension.ToLower() == ".exe" || f.Extension.ToLower() == ".dll")
                        {
                            w.WriteStartElement("LocalFile");
                            w.WriteAttributeString("path", System.IO.Path.Combine(subDir.Name, f.Name));
                            // Every listed file gets the same baseline version no matter what its
                            // real version is.
                            w.WriteAttributeString("lastver", "1.0.0.0");
                            w.WriteEndElement();

                        }
                    }
                }
            }
            foreach (System.IO.FileInfo f in currentDir.GetFiles())
            {
                if (f.Extension.ToLower() == ".exe" || f.Extension.ToLower() == ".dll")
                {
                    w.WriteStartElement("LocalFile");
                    w.WriteAttributeString("path", f.Name);
                    w.WriteAttributeString("lastver", "1.0.0.0");
                    w.WriteEndElement();

                }
            }

            // Closes UpdateFileList. The next WriteEndElement closes the Config root.
            w.WriteEndElement();
            #endregion 升级
            w.WriteEndElement();
            #endregion 结束

            w.WriteEndDocument();
            // Closing flushes the writer and releases the file handle.
            w.Close();
        }
    }
}
