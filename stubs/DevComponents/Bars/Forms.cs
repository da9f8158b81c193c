// Stand-in for the UI control suite (DevComponents DotNetBar): the form bases (plain WinForms forms
// here), the balloon, the message box, super tooltips and the predefined colour schemes.
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar.Rendering;

namespace DevComponents.DotNetBar
{
    // A form shown or hidden from another thread changes on its own thread, as a window does on
    // Windows; Mono would wait for ever.
    // Hiding a modal form ends its ShowDialog; Windows then enables again the forms the dialog
    // disabled, Mono only when the dialog closes (the progress window refuses to): here it is done
    // on hiding, from Mono's own list of those forms.
    public class Office2007Form : Form
    {
        protected override void SetVisibleCore(bool value)
        {
            if (IsHandleCreated && InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate { SetVisibleCore(value); }));
                return;
            }
            base.SetVisibleCore(value);
            FieldInfo field = typeof(Form).GetField("disabled_by_showdialog", BindingFlags.Instance | BindingFlags.NonPublic);
            if (value || !Modal || field == null)
                return;
            IList disabled = (IList)field.GetValue(this);
            foreach (Form f in disabled)
                f.Enabled = true;
            disabled.Clear();
        }
    }

    public class Office2007RibbonForm : Office2007Form
    {
    }

    public class Balloon : Form
    {
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public eBallonStyle Style { get; set; }

        // Shows the balloon without blocking, just below the shown entry of the item. The stand-in
        // leaves closing it to the user and the form's own code.
        public void Show(BaseItem referenceItem, bool autoClose)
        {
            if (referenceItem != null)
            {
                foreach (ToolStripItem view in referenceItem.Views)
                {
                    if (view.Owner == null || !view.Owner.Visible)
                        continue;
                    StartPosition = FormStartPosition.Manual;
                    Location = view.Owner.PointToScreen(new Point(view.Bounds.Left, view.Bounds.Bottom));
                    break;
                }
            }
            Show();
        }
    }

    // Shows a message box and returns the user's answer.
    public static class MessageBoxEx
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption)
        {
            return MessageBox.Show(owner, text, caption);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(owner, text, caption, buttons);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }
    }

    // The item's shown entries get the tooltip's header and body as their tool tip.
    public class SuperTooltip : Component
    {
        public string LicenseKey { get; set; }

        public void SetSuperTooltip(BaseItem item, SuperTooltipInfo info)
        {
            item.TooltipText = info == null ? null : info.Text;
            item.Refresh();
        }
    }

    public class SuperTooltipInfo
    {
        public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage, eTooltipColor color, bool headerVisible, bool footerVisible, Size customSize)
        {
            Text = headerVisible && !string.IsNullOrEmpty(headerText) ? headerText + "\n" + bodyText : bodyText;
        }

        internal string Text { get; private set; }
    }

    // The chosen scheme becomes the global renderer's colour table; the stand-in controls keep
    // their plain WinForms colours.
    public static class RibbonPredefinedColorSchemes
    {
        public static void ChangeOffice2007ColorTable(Control form, eOffice2007ColorScheme scheme, Color baseColor)
        {
            GlobalManager.SetColorScheme(scheme);
        }
    }
}
