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
        private readonly List<KeyValuePair<Type, Func<Form, bool>>> handlers = new List<KeyValuePair<Type, Func<Form, bool>>>();
        private readonly Queue<DialogResult> answers = new Queue<DialogResult>();
        private readonly HashSet<Form> seen = new HashSet<Form>();
        /// <summary>The texts of the message boxes shown, in order.</summary>
        public readonly List<string> Messages = new List<string>();

        /// <summary>The next window of type T shown (that fits when) is handed to act.</summary>
        public Ui On<T>(Action<T> act, Func<T, bool> when = null) where T : Form
        {
            handlers.Add(new KeyValuePair<Type, Func<Form, bool>>(typeof(T), f =>
            {
                if (when != null && !when((T)f)) return false;
                act((T)f);
                return true;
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
            if (!thread.Join(TimeSpan.FromSeconds(120))) throw new TimeoutException("form code did not return");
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
                foreach (KeyValuePair<Type, Func<Form, bool>> h in handlers.Where(h => h.Key.IsInstanceOfType(form)).ToList())
                {
                    seen.Add(form);
                    handlers.Remove(h);
                    if (h.Value(form)) break;
                    handlers.Add(h);
                    seen.Remove(form);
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
