using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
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

        /// <summary>The instance field named name of o: a form's control or item, a worker's state.</summary>
        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>Every entry shown under c: tool strip and context menu entries, with their drop-downs.</summary>
        public static IEnumerable<ToolStripItem> Entries(Control c)
        {
            IEnumerable<ToolStripItem> items = (c is ToolStrip ? ((ToolStrip)c).Items.Cast<ToolStripItem>() : new ToolStripItem[0])
                .Concat(c.ContextMenuStrip != null ? c.ContextMenuStrip.Items.Cast<ToolStripItem>() : new ToolStripItem[0]);
            return items.SelectMany(Below).Concat(c.Controls.Cast<Control>().SelectMany(Entries));
        }

        private static IEnumerable<ToolStripItem> Below(ToolStripItem i)
        {
            IEnumerable<ToolStripItem> sub = i is ToolStripDropDownItem
                ? ((ToolStripDropDownItem)i).DropDownItems.Cast<ToolStripItem>().SelectMany(Below) : new ToolStripItem[0];
            return new[] { i }.Concat(sub);
        }

        /// <summary>Clicks the entry (ribbon, bar or menu) that shows the item in root's field.</summary>
        public static void ClickItem(Control root, string field)
        {
            object item = Field<object>(root, field);
            Entries(root).First(e => e.Tag == item).PerformClick();
        }
    }
}
