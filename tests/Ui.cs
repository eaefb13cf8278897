using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DataBuster.Tests
{
    // Runs the tests' WinForms work on one thread, as the program runs it, and answers its modal dialogs.
    public static class Ui
    {
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Ui()
        {
            var thread = new Thread(() => { foreach (var action in work.GetConsumingEnumerable()) action(); });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action action)
        {
            Exception failure = null;
            using (var done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try { action(); }
                    catch (Exception e) { failure = e; }
                    finally { done.Set(); }
                });
                if (!done.Wait(TimeSpan.FromSeconds(60))) throw new TimeoutException("the UI work did not end");
            }
            if (failure != null) throw new Exception("UI work failed", failure);
        }

        // Calls a form's private member, so that the program's own handler runs.
        public static object Call(object target, string name, params object[] args)
        {
            var method = target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            try { return method.Invoke(target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        public static T Get<T>(object target, string name)
        {
            var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            var field = target.GetType().GetField(name, flags);
            return (T)(field != null ? field.GetValue(target) : target.GetType().GetProperty(name, flags).GetValue(target));
        }

        // Answers the next modal dialog that opens (a message box, an input box) by pressing the button with this text,
        // after typing the text into its text box where one is given; returns the texts the dialogs showed.
        public static System.Collections.Generic.List<string> Answer(params string[] buttons)
        {
            var shown = new System.Collections.Generic.List<string>();
            var queue = new System.Collections.Generic.Queue<string>(buttons);
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                if (queue.Count == 0) { timer.Stop(); return; }
                Form dialog = null;
                foreach (Form f in Application.OpenForms)
                    if (f.Modal && f.Visible) dialog = f;
                if (dialog == null) return;
                var message = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic); // Mono's MessageBox draws its text
                shown.Add(dialog.Text + ": " + (message != null ? message.GetValue(dialog) + " " : "") + AllText(dialog));
                var answer = queue.Dequeue().Split('|');
                if (answer.Length > 1) ((Control)Find<ComboBox>(dialog, null, c => c.DropDownStyle == ComboBoxStyle.DropDown) ?? Find<TextBox>(dialog, null)).Text = answer[1];
                var button = Find<Button>(dialog, answer[0]);
                if (button != null) button.PerformClick();
                else dialog.Close();
            };
            timer.Start();
            return shown;
        }

        // Makes a new database through Menu > Database > New, answering its save dialog and message; returns its path.
        public static string NewDatabase(frmMain main)
        {
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "db-" + System.IO.Path.GetRandomFileName() + ".cdb");
            Answer("Save|" + path, "OK");
            Call(main, "MenuItem17_Click", main, EventArgs.Empty);
            return path;
        }

        static string AllText(Control c)
        {
            string text = c is Form ? "" : c.Text + " ";
            foreach (Control child in c.Controls) text += AllText(child);
            return text;
        }

        public static T Find<T>(Control parent, string text, Func<T, bool> match = null) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T && (text == null || c.Text.Replace("&", "") == text) && (match == null || match((T)c))) return (T)c;
                var found = Find<T>(c, text, match);
                if (found != null) return found;
            }
            return null;
        }

        // Runs `work` on the form of type T that `show` opens as a dialog (e.g. a menu handler calling ShowDialog), then
        // closes that form; a failure in `work` fails the caller.
        public static void OnDialog<T>(Action show, Action<T> work) where T : Form
        {
            Exception failure = null;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T form = null;
                foreach (Form f in Application.OpenForms)
                    if (f is T && f.Visible) form = (T)f;
                if (form == null) return;
                timer.Stop();
                try { work(form); }
                catch (Exception ex) { failure = ex; }
                form.Close();
            };
            timer.Start();
            show();
            timer.Stop();
            if (failure != null) throw new Exception(typeof(T).Name + " failed", failure);
        }
    }
}
