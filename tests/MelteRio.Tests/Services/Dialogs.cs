using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace MelteRio.Tests.Services
{
    /// <summary>
    /// Runs code that opens modal windows: each window that is shown goes to <c>act</c> (which answers
    /// it and says whether it did); the others (message boxes) are noted by their text and closed.
    /// </summary>
    internal static class Dialogs
    {
        public static List<string> Run(Action run, Func<Form, bool> act = null)
        {
            var others = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToArray())
                {
                    if (act != null && act(form))
                        continue;
                    others.Add(Text(form));
                    form.Close();
                }
                timer.Start();
            };
            timer.Start();
            try
            {
                run();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return others;
        }

        /// <summary>
        /// The texts a window shows: its controls' (the program's message window) or, for Mono's
        /// message box, which paints its text itself, that text.
        /// </summary>
        public static string Text(Control window)
        {
            var painted = window.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(window) as string;
            return painted ?? string.Join(" ", Descendants(window).Select(c => c.Text).Where(t => t != ""));
        }

        /// <summary> Answers a file dialog (the window Mono shows for it) with this file; false for any other window. </summary>
        public static bool AnswerFile(Form form, string file)
        {
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            if (!(form.GetType().GetField("owner", flags)?.GetValue(form) is FileDialog dialog)) return false;
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(dialog)).Text = file;
            ((Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(dialog)).PerformClick();
            return true;
        }

        private static IEnumerable<Control> Descendants(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
    }
}
