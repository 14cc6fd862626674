/*
 * Process-wide login state that forms read, for example through FormBase.CurrentUserName.
 */
namespace SolvaDex
{
    /// <summary>
    /// 当前登录用户
    /// </summary>
    public static class FormCurrentUser
    {
        public static bool IsLogin = false;
        public static int UserID = 0;
        public static string UserName = "";
        public static int UserType = 0;
    }
}
