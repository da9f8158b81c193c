using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Answers the modal windows (message boxes, dialogs) that a job opens while a test drives it,
    /// as a user would: a UI timer finds each new modal form, records its text and clicks a button.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Runs action on this thread; every modal form opened meanwhile gets answer(form) called on it
        /// (default: click its button "确定"/"OK"/"是"/"Yes", else close it). Returns each form's text.
        /// </summary>
        public static List<string> Answering(Action action, Func<Form, bool> answer = null)
        {
            List<string> shown = new List<string>();
            HashSet<Form> before = new HashSet<Form>();
            foreach (Form f in OpenForms()) before.Add(f);
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form f in new List<Form>(OpenForms()))
                {
                    if (before.Contains(f) || !f.Visible || !f.Modal) continue;
                    before.Add(f);
                    shown.Add(TextOf(f));
                    if (answer == null || !answer(f)) Click(f, "确定", "OK", "是", "Yes");
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return shown;
        }

        public static IEnumerable<Form> OpenForms()
        {
            while (true)
            {
                try
                {
                    List<Form> list = new List<Form>();
                    foreach (Form f in Application.OpenForms) list.Add(f);
                    return list;
                }
                catch (InvalidOperationException)
                {
                    // A job's own thread opened or closed a window meanwhile: copy again.
                }
            }
        }

        /// <summary>The caption and every label or text in the form.</summary>
        public static string TextOf(Control c)
        {
            string s = c.Text;
            // Mono's message box draws its message itself, from this field.
            System.Reflection.FieldInfo message = c.GetType().GetField("msgbox_text",
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            if (message != null) s += "\n" + message.GetValue(c);
            foreach (Control child in c.Controls) s += "\n" + TextOf(child);
            return s;
        }

        /// <summary>Clicks the first button whose text is one of texts; closes the form when none is.</summary>
        public static void Click(Form f, params string[] texts)
        {
            foreach (string t in texts)
            {
                Button b = Find<Button>(f, t);
                if (b != null) { b.PerformClick(); return; }
            }
            f.Close();
        }

        public static T Find<T>(Control c, string text) where T : Control
        {
            foreach (Control child in c.Controls)
            {
                if (child is T && child.Text.Replace("&", "").StartsWith(text)) return (T)child;
                T found = Find<T>(child, text);
                if (found != null) return found;
            }
            return null;
        }
    }
}
