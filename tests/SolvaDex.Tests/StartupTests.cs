/*
 * Runs the application's non-public Program.Main by reflection under Ui to test startup: the
 * update check driven by client.config in the application base directory, then login, then the
 * main window. WriteClientConfig overwrites that file with a ServerUrl and an UpdateFileList of
 * LocalFile entries before a run. The login tests also reset and then check the static
 * FormCurrentUser and FormCommon.VerifyCode, which stay set after the test ends.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace SolvaDex.Tests
{
    public class StartupTests : ServerTest
    {
        static readonly string AppDir = AppDomain.CurrentDomain.BaseDirectory;
        static readonly string ClientConfig = Path.Combine(AppDir, "client.config");

        static void WriteClientConfig(string serverUrl, string localFiles = "")
        {
            // Both values are inserted as raw text, so localFiles must already be XML markup.
            File.WriteAllText(ClientConfig, "<Config><ServerUrl>" + serverUrl + "</ServerUrl><UpdateFileList>" + localFiles + "</UpdateFileList></Config>");
        }

        static void RunProgram()
        {
            // Program and Main are looked up as non-public static members, and Main is invoked
            // with no arguments.
            typeof(Fm_Main).Assembly.GetType("SolvaDex.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }

        static void LogIn(Fm_Login f, string password)
        {
            Ui.Get<TextBox>(f, "txt_LoginName").Text = "admin";
            Ui.Get<TextBox>(f, "txt_PassWord").Text = password;
            Ui.Get<Button>(f, "btnOK").PerformClick();
        }

        [Fact]
        public void Start_UnreachableUpdateIsSkipped_GoodLoginReachesTheMainWindow()
        {
            WriteClientConfig("http://127.0.0.1:1/Server.xml"); // nothing listens there
            // IsLogin is cleared so that startup shows the login form. An update source that
            // cannot be reached produces no message, and startup goes on to login and the main
            // window.
            FormCurrentUser.IsLogin = false;
            int notes = -1;
            Ui ui = new Ui()
                .On<Fm_Login>(f => LogIn(f, "123456"))
                .On<Fm_Main>(f => { notes = Ui.Get<GridView>(f, "gv").RowCount; f.Close(); });
            ui.Run(RunProgram);
            Assert.Empty(ui.Messages);
            // The main window's grid lists the two notes.
            Assert.Equal(2, notes);
        }

        [Fact]
        public void Start_BadUpdateListIsReported_CancelledLoginEndsTheProgram()
        {
            string list = Path.GetTempFileName();
            File.WriteAllText(list, "this is not xml");
            // The update list is a file URI pointing at text that is not XML, so startup reports
            // exactly one error. Cancelling the login then ends the program without a session or a
            // main window.
            WriteClientConfig(new Uri(list).AbsoluteUri);
            bool mainShown = false;
            Ui ui = new Ui()
                .On<Fm_Login>(f => Ui.Get<Button>(f, "btnCancel").PerformClick())
                .On<Fm_Main>(f => { mainShown = true; f.Close(); });
            ui.Run(RunProgram);
            File.Delete(list);
            Assert.Contains("下载的升级文件有错误", Assert.Single(ui.Messages));
            Assert.False(FormCurrentUser.IsLogin);
            Assert.False(mainShown);
        }

        [Fact]
        public void ClientConfigIsWrittenOnlyWhenAbsent()
        {
            // WriteConfigFile is private and static on Program.
            MethodInfo write = typeof(Fm_Main).Assembly.GetType("SolvaDex.Program").GetMethod("WriteConfigFile", BindingFlags.NonPublic | BindingFlags.Static);
            File.Delete(ClientConfig);
            // With the file deleted, the call writes a default config with a non-empty ServerUrl
            // and an UpdateFileList element.
            write.Invoke(null, null);
            XmlDocument doc = new XmlDocument();
            doc.Load(ClientConfig);
            Assert.False(string.IsNullOrEmpty(doc.DocumentElement["ServerUrl"].InnerText));
            Assert.NotNull(doc.DocumentElement["UpdateFileList"]);

            WriteClientConfig("file:///kept.xml");
            // When the file already exists the call leaves its content as it was.
            write.Invoke(null, null);
            Assert.Contains("file:///kept.xml", File.ReadAllText(ClientConfig));
        }

        [Fact]
        public void StartUpdates_DownloadsTheListedFilesNewerThanTheirLastver()
        {
            string server = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(server);
            File.WriteAllText(Path.Combine(server, "Server.xml"),
                "<Files><File Name=\"UpdNewer.dll\" Version=\"1.0.0.2\" Url=\"UpdNewer.dll\" /><File Name=\"UpdSame.dll\" Version=\"1.0.0.0\" Url=\"UpdSame.dll\" /></Files>");
            File.WriteAllText(Path.Combine(server, "UpdNewer.dll"), "newer");
            File.WriteAllText(Path.Combine(server, "UpdSame.dll"), "same");
            WriteClientConfig(new Uri(Path.Combine(server, "Server.xml")).AbsoluteUri,
                "<LocalFile path=\"UpdNewer.dll\" lastver=\"1.0.0.0\" /><LocalFile path=\"UpdSame.dll\" lastver=\"1.0.0.0\" />");
            try
            {
                Ui ui = new Ui().On<Fm_Login>(f => Ui.Get<Button>(f, "btnCancel").PerformClick());
                ui.Run(RunProgram);
                Assert.Empty(ui.Messages);
                Assert.Equal("newer", File.ReadAllText(Path.Combine(AppDir, "UpdNewer.dll")));
                Assert.False(File.Exists(Path.Combine(AppDir, "UpdSame.dll")));
                XmlDocument doc = new XmlDocument();
                doc.Load(ClientConfig);
                // After the download, the file's lastver in client.config is raised to the version
                // from the server list.
                Assert.Equal("1.0.0.2", ((XmlElement)doc.SelectSingleNode("//LocalFile[@path='UpdNewer.dll']")).GetAttribute("lastver"));
            }
            finally
            {
                // Deletes the downloaded file and the server folder even when an assertion fails.
                File.Delete(Path.Combine(AppDir, "UpdNewer.dll"));
                Directory.Delete(server, true);
            }
        }

        [Fact]
        public void Login_RefusedIsToldAndRetried_GoodOneSetsTheSession()
        {
            FormCurrentUser.IsLogin = false;
            FormCommon.VerifyCode = "";
            Ui ui = new Ui();
            ui.Run(() =>
            {
                using (Fm_Login f = new Fm_Login())
                {
                    f.Show();
                    // An empty login name is refused with the first message. The wrong password
                    // then gives the second message and leaves the form open.
                    Ui.Get<Button>(f, "btnOK").PerformClick();
                    LogIn(f, "wrong");
                    Assert.False(FormCurrentUser.IsLogin);
                    Assert.True(f.Visible);
                    LogIn(f, "123456");
                    Assert.Equal(DialogResult.OK, f.DialogResult);
                }
            });
            Assert.Equal(2, ui.Messages.Count);
            Assert.Equal("请输入登录名！", ui.Messages[0]);
            Assert.Contains("用户名或密码错误", ui.Messages[1]);
            Assert.True(FormCurrentUser.IsLogin);
            Assert.Equal("管理员", FormCurrentUser.UserName);
            // A good login sets IsLogin, the user's display name and the VerifyCode the server
            // calls use.
            Assert.Equal("1,1,SolvaDex", FormCommon.VerifyCode);
        }

        [Fact]
        public void MainWindow_RefreshKeepsTheFocusedNote()
        {
            new Ui().Run(() =>
            {
                using (Fm_Main f = new Fm_Main())
                {
                    f.Show();
                    GridView gv = Ui.Get<GridView>(f, "gv");
                    // Row 1 holds note 1, and after the refresh the focus is expected to be on
                    // that same note.
                    gv.FocusedRowHandle = 1;
                    Ui.Get<ToolStripButton>(f, "tsb_Refresh").PerformClick();
                    Assert.Equal("FH20240105001", gv.GetRowCellValue(gv.FocusedRowHandle, "OutboundListSN"));
                }
            });
        }
    }
}
