// Stand-in for DevExpress (commercial, not served): shows a splash form on the calling UI thread without blocking.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    /// <summary>
    /// One splash form at a time: ShowForm creates the given Form type and shows it (fading and the
    /// pending time are not simulated); Default is the open one's manager, null once it is closed.
    /// </summary>
    public class SplashScreenManager
    {
        readonly Form form;

        SplashScreenManager(Form form) { this.form = form; }

        public static SplashScreenManager Default { get; private set; }

        public static void ShowForm(Type splashFormType, bool useFadeIn, bool useFadeOut)
        {
            ShowForm(null, splashFormType, useFadeIn, useFadeOut, false, 0);
        }

        public static void ShowForm(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened, int pendingTime)
        {
            if (Default != null)
            {
                if (throwExceptionIfAlreadyOpened) throw new InvalidOperationException("A splash form is already shown.");
                return;
            }
            var form = (Form)Activator.CreateInstance(splashFormType);
            if (form.StartPosition == FormStartPosition.WindowsDefaultLocation) form.StartPosition = FormStartPosition.CenterScreen;
            var manager = new SplashScreenManager(form);
            form.FormClosed += (s, e) => { if (Default == manager) Default = null; };
            Default = manager;
            if (parentForm != null) form.Show(parentForm); else form.Show();
            form.Refresh();
            Application.DoEvents();
        }

        public static void CloseForm()
        {
            var manager = Default;
            Default = null;
            if (manager == null || manager.form.IsDisposed) return;
            // Under Mono a form shown while a modal dialog is open ignores Close(); Dispose() removes it.
            Action close = () => { manager.form.Close(); manager.form.Dispose(); };
            if (manager.form.InvokeRequired) manager.form.BeginInvoke(close);
            else close();
        }
    }
}
