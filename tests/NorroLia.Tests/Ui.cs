using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The tests share one display and one serial port.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NorroLia.Tests
{
    /// <summary>
    /// A temporary working directory with its own copy of the sample settings file, as the program
    /// is started from the folder that holds it.
    /// </summary>
    public class Workspace : IDisposable
    {
        readonly string previous = Environment.CurrentDirectory;
        public readonly string Dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        public string SettingsFile { get { return Path.Combine(Dir, "ProgrammerSettings.xml"); } }

        public Workspace()
        {
            Directory.CreateDirectory(Dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ProgrammerSettings.xml"), SettingsFile);
            Environment.CurrentDirectory = Dir;
            // Each start of the program begins with no file chosen by Set XML Path.
            Properties.Settings.Default["FileName"] = "";
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = previous;
            Directory.Delete(Dir, true);
        }
    }

    /// <summary>
    /// Reaches the forms' private controls and handlers, and answers the modal dialogs they open.
    /// </summary>
    static class Ui
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object owner, string field)
        {
            Type type = owner.GetType();
            while (type.GetField(field, Members) == null)
                type = type.BaseType;
            return (T)type.GetField(field, Members).GetValue(owner);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, Members).Invoke(owner, args);
        }

        /// <summary>
        /// Calls an event handler of a menu item that the designer hides.
        /// </summary>
        public static void Invoke(object owner, string handler)
        {
            Call(owner, handler, owner, EventArgs.Empty);
        }

        /// <summary>
        /// Runs open and hands each modal form that it shows, in order, to the next handler, which
        /// runs from that form's own message loop and must close it. A modal form with no handler
        /// left is cancelled and fails the test, so that nothing hangs.
        /// </summary>
        public static void Modal(Action open, params Action<Form>[] handlers)
        {
            var seen = new HashSet<Form>();
            var failures = new List<Exception>();
            int next = 0;
            var clock = System.Diagnostics.Stopwatch.StartNew();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    if (clock.Elapsed.TotalSeconds > 30)
                    {
                        foreach (Form left in seen.Where(f => f.Visible))
                        {
                            failures.Add(new Exception("Dialog left open: " + left.Text));
                            left.DialogResult = DialogResult.Cancel;
                        }
                        return;
                    }
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
                    if (top == null)
                        return;
                    seen.Add(top);
                    if (next == handlers.Length)
                    {
                        failures.Add(new Exception("Unexpected dialog: " + top.Text));
                        top.DialogResult = DialogResult.Cancel;
                        return;
                    }
                    Action<Form> handler = handlers[next++];
                    top.BeginInvoke((Action)(() =>
                    {
                        try { handler(top); }
                        catch (Exception ex) { failures.Add(ex); top.Close(); }
                    }));
                };
                timer.Start();
                open();
            }
            if (failures.Count > 0)
                throw new AggregateException(failures);
            Assert.Equal(handlers.Length, next);
        }

        /// <summary>
        /// Closes a message box with the given answer and keeps its text.
        /// </summary>
        public static Action<Form> Answer(List<string> messages, DialogResult answer = DialogResult.OK)
        {
            return box =>
            {
                messages.Add(Get<string>(box, "msgbox_text"));
                box.DialogResult = answer;
            };
        }
    }
}
