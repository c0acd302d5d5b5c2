using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WhatsRobo.Tests
{
    /// <summary>
    /// Runs the tests' window work on one UI thread, answers the program's dialogs through the
    /// stand-ins' test hooks, and reaches the forms' private members.
    /// </summary>
    public static class Ui
    {
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        private const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>The text of every dialog shown, in order.</summary>
        public static readonly List<string> Shown = new List<string>();

        /// <summary>The answer to a dialog's text: "Yes"/"No", or the value typed in an input box.</summary>
        public static Func<string, string> Reply = text => "No";

        static Ui()
        {
            rzUtils.rzDialogs.Answer = Answer;
            System.Windows.MessageBox.Answer = text => Answer(text) == "Yes" ? System.Windows.MessageBoxResult.Yes : System.Windows.MessageBoxResult.No;
            var thread = new Thread(() =>
            {
                // An exception in a handler reaches the test instead of Mono's exception window.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
                foreach (var action in work.GetConsumingEnumerable()) action();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>Forgets the dialogs shown and answers "No" again; each test class calls it.</summary>
        public static void Reset()
        {
            Shown.Clear();
            Reply = text => "No";
        }

        private static string Answer(string text)
        {
            Shown.Add(text);
            return Reply(text);
        }

        /// <summary>Runs action on the UI thread and waits for it; its exception is rethrown here.</summary>
        public static void Run(Action action)
        {
            ExceptionDispatchInfo error = null;
            using (var done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try { action(); }
                    catch (Exception e) { error = ExceptionDispatchInfo.Capture(e is TargetInvocationException ? e.InnerException : e); }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            error?.Throw();
        }

        /// <summary>Pumps the window messages until condition holds.</summary>
        public static void Until(Func<bool> condition, int timeoutMs = 60000)
        {
            var waited = Stopwatch.StartNew();
            while (!condition())
            {
                if (waited.ElapsedMilliseconds > timeoutMs) throw new TimeoutException();
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Runs act on the first shown form of type T, once the code under test opens it modally.</summary>
        public static void WhenShown<T>(Action<T> act) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        /// <summary>Answers a file dialog with path once it is shown (Mono's dialog, reached through its fields).</summary>
        public static void AnswerFileDialog(FileDialog dialog, string path)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                var fileName = Get<ComboBox>(dialog, "fileNameComboBox");
                if (fileName.FindForm()?.Visible != true) return;
                timer.Dispose();
                fileName.Text = path;
                Get<Button>(dialog, "openSaveButton").PerformClick();
            };
            timer.Start();
        }

        public static T Get<T>(object target, string name)
        {
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, all);
                if (field != null) return (T)field.GetValue(target);
            }
            throw new MissingFieldException(name);
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, all).Invoke(target, args);
        }

        /// <summary>Runs an event handler of target as the control would.</summary>
        public static void Click(object target, string handler)
        {
            Call(target, handler, null, EventArgs.Empty);
        }

        /// <summary>A Main as Program starts it, loaded but with no browser pane; the licence notice is forgotten.</summary>
        public static Main NewMain()
        {
            Syncfusion.Licensing.SyncfusionLicenseProvider.RegisterLicense("YOUR-SYNCFUSION-LICENSE-KEY");
            var main = new Main();
            Click(main, "Main_Load");
            Shown.Clear();
            return main;
        }
    }
}
