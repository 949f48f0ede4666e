using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SolreNex.Tests
{
    /// <summary>
    /// Answers the modal forms (message boxes and results forms) that open while it lives: each
    /// form is handed once to the test's handler, which must close it. No test hangs on a box.
    /// </summary>
    internal sealed class Dialogs : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 50 };
        private readonly HashSet<Form> seen = new HashSet<Form>();
        public readonly List<string> Messages = new List<string>();

        public Dialogs(Action<Form> handle)
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!form.Modal || !form.Visible || !seen.Add(form))
                        continue;
                    if (IsMessageBox(form))
                        Messages.Add(MessageText(form));
                    handle(form);
                }
            };
            timer.Start();
        }

        /// <summary>Closes every box with OK or, for a question, with the given answer.</summary>
        public Dialogs(DialogResult answer = DialogResult.OK) : this(form => form.DialogResult = answer) { }

        public static bool IsMessageBox(Form form)
        {
            return form.GetType().Name == "MessageBoxForm";
        }

        private static string MessageText(Form box)
        {
            return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    /// <summary>
    /// A working folder with copies of the databases that the build made, so that the program's
    /// relative paths (the databases, Reports) reach the copies and not the build's own files.
    /// </summary>
    internal static class Workspace
    {
        public static string Enter()
        {
            string dir = Path.Combine(Path.GetTempPath(), "solrenex-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            foreach (string name in new[] { "System.Interop.Data.NET4.dll", "custom-passages.db" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name), Path.Combine(dir, name));
            Directory.SetCurrentDirectory(dir);
            return dir;
        }
    }
}
