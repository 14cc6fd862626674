extern alias server;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using server::SaleService;
using SolvaDex.AlneLix;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SolvaDex.Tests
{
    /// <summary>
    /// Each test gets the stand-in server at the App.config address, on a fresh copy of the seed,
    /// and a logged-in session (the seed user), as Fm_Login leaves it.
    /// </summary>
    public abstract class ServerTest : IDisposable
    {
        private readonly ServiceHost host;
        protected readonly SaleServiceSoapClient Server = new SaleServiceSoapClient();
        protected string status, mesg;

        protected ServerTest()
        {
            host = SaleServiceHost.Start(SaleServiceHost.UrlFor(18741),
                System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.xml"));
            FormCommon.VerifyCode = "1,1,SolvaDex";
            FormCurrentUser.IsLogin = true;
            FormCurrentUser.UserName = "管理员";
        }

        public void Dispose()
        {
            Server.Abort();
            host.Close();
        }
    }

    /// <summary>
    /// Runs form code on its own STA thread with a message loop, and answers the modal windows
    /// (message boxes, dialogs) that it opens.
    /// </summary>
    public sealed class Ui
    {
        private readonly List<KeyValuePair<Type, Func<Form, bool, bool>>> handlers = new List<KeyValuePair<Type, Func<Form, bool, bool>>>();
        private readonly Queue<DialogResult> answers = new Queue<DialogResult>();
        private readonly HashSet<Form> seen = new HashSet<Form>();
        private Exception failure;
        private int unanswered;
        /// <summary>The texts of the message boxes shown, in order.</summary>
        public readonly List<string> Messages = new List<string>();

        /// <summary>The next window of type T shown (that fits when) is handed to act.</summary>
        public Ui On<T>(Action<T> act, Func<T, bool> when = null) where T : Form
        {
            handlers.Add(new KeyValuePair<Type, Func<Form, bool, bool>>(typeof(T), (f, run) =>
            {
                if (run) act((T)f);
                return when == null || when((T)f);
            }));
            return this;
        }

        /// <summary>The next message box is answered with result; others with OK.</summary>
        public Ui Answer(DialogResult result)
        {
            answers.Enqueue(result);
            return this;
        }

        public void Run(Action body)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                WindowsFormsSynchronizationContext.AutoInstall = false; // as Program.Main does
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) => Tick();
                timer.Start();
                try { body(); }
                catch (Exception e) { error = e; }
                finally { timer.Dispose(); }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(TimeSpan.FromSeconds(60))) throw new TimeoutException("form code did not return");
            error = failure ?? error;
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        private void Tick()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Visible || seen.Contains(form)) continue;
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    seen.Add(form);
                    Messages.Add((string)text.GetValue(form));
                    form.DialogResult = answers.Count > 0 ? answers.Dequeue() : DialogResult.OK;
                    continue;
                }
                KeyValuePair<Type, Func<Form, bool, bool>> h = handlers.FirstOrDefault(x => x.Key.IsInstanceOfType(form) && x.Value(form, false));
                if (h.Key != null)
                {
                    seen.Add(form);
                    handlers.Remove(h);
                    // Posted, not run inside Tick, so that windows the handler opens are answered too.
                    form.BeginInvoke((Action)(() =>
                    {
                        try { h.Value(form, true); }
                        catch (Exception e) { failure = failure ?? e; form.Close(); }
                    }));
                }
                // A modal window that nothing answers would block the test: it fails instead.
                if (form.Modal && !seen.Contains(form) && ++unanswered > 50)
                {
                    failure = failure ?? new InvalidOperationException("unanswered window: " + form.GetType().FullName + " " + form.Text);
                    form.Close();
                }
            }
        }

        /// <summary>Double-clicks a row of a grid as a user does.</summary>
        public static void DoubleClickRow(DevExpress.XtraGrid.GridControl gc, int row)
        {
            DataGridView grid = gc.Controls.OfType<DataGridView>().First();
            ((DevExpress.XtraGrid.Views.Grid.GridView)gc.MainView).FocusedRowHandle = row;
            Call(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, row));
        }

        /// <summary>Answers a file dialog with path, as a user types it and presses Save / Open.</summary>
        public static void FileDialog(Form dialog, string path)
        {
            List<Control> all = new List<Control>();
            for (int i = -1; i < all.Count; i++) all.AddRange((i < 0 ? dialog : all[i]).Controls.Cast<Control>());
            all.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.Text != "").Text = path;
            all.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
        }

        public static bool IsFileDialog(Form form)
        {
            return form.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm";
        }

        /// <summary>A private field of a form (its designer's controls).</summary>
        public static T Get<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Calls a private method of a form, such as a button's click handler.</summary>
        public static object Call(object owner, string name, params object[] args)
        {
            MethodInfo m = null;
            for (Type t = owner.GetType(); m == null; t = t.BaseType)
                m = t.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly);
            try { return m.Invoke(owner, args); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }
    }
}
