// Stand-in for the DevExpress XtraMessageBox, XtraMessageBoxArgs, XtraMessageShowingArgs and MessageButtonCollection types, written from this program's calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Shows a real message box. For tests only: when AutoAnswer has a value nothing is shown; the text is added to
    /// Shown and AutoAnswer is returned. Nothing in the program sets AutoAnswer.
    /// </summary>
    public static class XtraMessageBox
    {
        public static DialogResult? AutoAnswer;
        public static readonly List<string> Shown = new List<string>();

        /// <summary>
        /// AllowHtmlText is stored and never read in this stub, so tags show as plain text;
        /// DevExpress formats HTML tags in the message when it is on.
        /// </summary>
        public static bool AllowHtmlText { get; set; }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            if (AutoAnswer.HasValue)
            {
                Shown.Add(text);
                return AutoAnswer.Value;
            }
            // Without AutoAnswer this overload shows the standard Windows Forms message box, not
            // the skinned DevExpress box that the library shows.
            return MessageBox.Show(text, caption, buttons, icon);
        }

        /// <summary>Shows the box in an own form, so the Showing handler can change its font and buttons.</summary>
        public static DialogResult Show(XtraMessageBoxArgs args)
        {
            using (MessageForm form = new MessageForm(args))
            {
                args.RaiseShowing(new XtraMessageShowingArgs(form, form.Buttons));
                form.ApplyAppearance();
                if (AutoAnswer.HasValue)
                {
                    Shown.Add(args.Text);
                    return AutoAnswer.Value;
                }
                // The Owner, Icon and BeepSound of the args are not used by this stub: the dialog
                // gets no owner, no icon and no sound, unlike the DevExpress box.
                return form.ShowDialog();
            }
        }

        private sealed class MessageForm : XtraForm
        {
            private readonly Label label;
            private readonly FlowLayoutPanel buttonPanel;

            internal MessageForm(XtraMessageBoxArgs args)
            {
                Buttons = new MessageButtonCollection();
                Text = args.Caption ?? string.Empty;
                FormBorderStyle = FormBorderStyle.FixedDialog;
                StartPosition = FormStartPosition.CenterScreen;
                MaximizeBox = false;
                MinimizeBox = false;
                ShowInTaskbar = false;
                AutoSize = true;
                AutoSizeMode = AutoSizeMode.GrowAndShrink;
                Padding = new Padding(12);

                TableLayoutPanel table = new TableLayoutPanel { AutoSize = true, ColumnCount = 1, RowCount = 2, Dock = DockStyle.Fill };
                label = new Label { AutoSize = true, Text = args.Text ?? string.Empty, MaximumSize = new Size(800, 0), Margin = new Padding(3, 3, 3, 12) };
                buttonPanel = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.LeftToRight, Anchor = AnchorStyles.Right, WrapContents = false };
                DialogResult[] results = args.Buttons != null && args.Buttons.Length > 0 ? args.Buttons : new[] { DialogResult.OK };
                foreach (DialogResult r in results)
                {
                    SimpleButton b = new SimpleButton { Text = ButtonText(r), DialogResult = r, Size = new Size(80, 28) };
                    Buttons.Add(r, b);
                    buttonPanel.Controls.Add(b);
                }
                if (args.DefaultButtonIndex >= 0 && args.DefaultButtonIndex < results.Length) AcceptButton = Buttons[results[args.DefaultButtonIndex]];
                table.Controls.Add(label, 0, 0);
                table.Controls.Add(buttonPanel, 0, 1);
                Controls.Add(table);
            }

            internal MessageButtonCollection Buttons { get; private set; }

            internal void ApplyAppearance()
            {
                if (Appearance.Font != null) label.Font = Appearance.Font;
            }

            private static string ButtonText(DialogResult r)
            {
                switch (r)
                {
                    case DialogResult.OK: return "OK";
                    case DialogResult.Cancel: return "Cancel";
                    case DialogResult.Abort: return "Abort";
                    case DialogResult.Retry: return "Retry";
                    case DialogResult.Ignore: return "Ignore";
                    case DialogResult.Yes: return "Yes";
                    case DialogResult.No: return "No";
                    default: return r.ToString();
                }
            }
        }
    }

    public class XtraMessageBoxArgs
    {
        public XtraMessageBoxArgs()
        {
        }

        public XtraMessageBoxArgs(IWin32Window owner, string text, string caption, DialogResult[] buttons, Icon icon,
            Image image, int defaultButtonIndex, DefaultBoolean allowHtmlText, MessageBeepSound beepSound)
        {
            Owner = owner;
            Text = text;
            Caption = caption;
            Buttons = buttons;
            Icon = icon;
            DefaultButtonIndex = defaultButtonIndex;
            AllowHtmlText = allowHtmlText;
            BeepSound = beepSound;
        }

        public IWin32Window Owner { get; set; }
        public string Text { get; set; }
        public string Caption { get; set; }
        public DialogResult[] Buttons { get; set; }
        public Icon Icon { get; set; }
        public int DefaultButtonIndex { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public MessageBeepSound BeepSound { get; set; }

        public event EventHandler<XtraMessageShowingArgs> Showing;

        internal void RaiseShowing(XtraMessageShowingArgs e)
        {
            EventHandler<XtraMessageShowingArgs> h = Showing;
            if (h != null) h(this, e);
        }
    }

    public class XtraMessageShowingArgs : EventArgs
    {
        public XtraMessageShowingArgs(XtraForm form, MessageButtonCollection buttons)
        {
            Form = form;
            Buttons = buttons;
        }

        public XtraForm Form { get; private set; }
        public MessageButtonCollection Buttons { get; private set; }
    }

    /// <summary>The buttons of a message box by their result.</summary>
    public class MessageButtonCollection
    {
        private readonly Dictionary<DialogResult, SimpleButton> buttons = new Dictionary<DialogResult, SimpleButton>();

        public SimpleButton this[DialogResult result]
        {
            get { SimpleButton b; return buttons.TryGetValue(result, out b) ? b : null; }
        }

        internal void Add(DialogResult result, SimpleButton button)
        {
            buttons[result] = button;
        }
    }
}
