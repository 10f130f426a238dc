// Stand-in for DevExpress (DevExpress.XtraEditors): message and input boxes on Windows Forms dialogs.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class XtraMessageBoxArgs
    {
        public XtraMessageBoxArgs() { this.Buttons = new[] { DialogResult.OK }; }
        public XtraMessageBoxArgs(IWin32Window owner, string text, string caption, DialogResult[] buttons, Icon icon, int defaultButtonIndex)
        {
            this.Owner = owner; this.Text = text; this.Caption = caption; this.Buttons = buttons; this.Icon = icon; this.DefaultButtonIndex = defaultButtonIndex;
        }

        public IWin32Window Owner { get; set; }
        public string Text { get; set; }
        public string Caption { get; set; }
        public DialogResult[] Buttons { get; set; }
        public Icon Icon { get; set; }
        public int DefaultButtonIndex { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public DefaultBoolean DoNotShowAgainCheckBoxVisible { get; set; }
    }

    public static class XtraMessageBox
    {
        public static bool AllowHtmlText { get; set; }
        public static bool SmartTextWrap { get; set; }

        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(text, caption, buttons, icon, defaultButton); }
        public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, text); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return MessageBox.Show(owner, text, caption); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(owner, text, caption, buttons); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton); }

        public static DialogResult Show(XtraMessageBoxArgs args)
        {
            // Only the standard Windows Forms button sets can be shown, so the given buttons are
            // mapped to the nearest one: {Yes, No} gives YesNo, while {OK, Retry} gives
            // RetryCancel with a Cancel button that was not asked for; DevExpress shows exactly
            // the buttons listed.
            HashSet<DialogResult> set = new HashSet<DialogResult>(args.Buttons ?? new[] { DialogResult.OK });
            MessageBoxButtons buttons =
                set.Contains(DialogResult.Abort) ? MessageBoxButtons.AbortRetryIgnore :
                set.Contains(DialogResult.Yes) && set.Contains(DialogResult.Cancel) ? MessageBoxButtons.YesNoCancel :
                set.Contains(DialogResult.Yes) ? MessageBoxButtons.YesNo :
                set.Contains(DialogResult.Retry) ? MessageBoxButtons.RetryCancel :
                set.Contains(DialogResult.Cancel) ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK;
            // An icon other than the listed system icons is shown as the Information icon rather
            // than as itself.
            MessageBoxIcon icon =
                args.Icon == null ? MessageBoxIcon.None :
                args.Icon == SystemIcons.Error || args.Icon == SystemIcons.Hand ? MessageBoxIcon.Error :
                args.Icon == SystemIcons.Warning || args.Icon == SystemIcons.Exclamation ? MessageBoxIcon.Warning :
                args.Icon == SystemIcons.Question ? MessageBoxIcon.Question : MessageBoxIcon.Information;
            MessageBoxDefaultButton defaultButton = args.DefaultButtonIndex == 1 ? MessageBoxDefaultButton.Button2 : args.DefaultButtonIndex == 2 ? MessageBoxDefaultButton.Button3 : MessageBoxDefaultButton.Button1;
            // HTML text is not rendered in this stub: with AllowHtmlText set, the tags are
            // stripped to plain text, and the static AllowHtmlText and SmartTextWrap and
            // DoNotShowAgainCheckBoxVisible have no effect.
            string text = args.AllowHtmlText == DefaultBoolean.True ? StripTags(args.Text) : args.Text;
            return args.Owner != null
                ? MessageBox.Show(args.Owner, text, args.Caption ?? string.Empty, buttons, icon, defaultButton)
                : MessageBox.Show(text, args.Caption ?? string.Empty, buttons, icon, defaultButton);
        }

        // Drops the <tags> of an HTML-formatted text, turning <br> into a line break.
        static string StripTags(string text)
        {
            if (string.IsNullOrEmpty(text)) return text;
            text = System.Text.RegularExpressions.Regex.Replace(text, "<br\\s*/?>", Environment.NewLine, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            return System.Text.RegularExpressions.Regex.Replace(text, "<[^>]+>", string.Empty);
        }
    }

    public class XtraInputBoxArgs
    {
        public XtraInputBoxArgs() { }
        public XtraInputBoxArgs(IWin32Window owner, string prompt, string caption, object defaultResponse)
        {
            this.Owner = owner; this.Prompt = prompt; this.Caption = caption; this.DefaultResponse = defaultResponse;
        }

        public IWin32Window Owner { get; set; }
        public string Prompt { get; set; }
        public string Caption { get; set; }
        public object DefaultResponse { get; set; }
        public BaseEdit Editor { get; set; }
        public int DefaultButtonIndex { get; set; }
    }

    public static class XtraInputBox
    {
        public static string Show(string prompt, string title, string defaultResponse)
        {
            object result = Show(new XtraInputBoxArgs(null, prompt, title, defaultResponse));
            return result == null ? string.Empty : result.ToString();
        }

        public static string Show(IWin32Window owner, string prompt, string title, string defaultResponse)
        {
            object result = Show(new XtraInputBoxArgs(owner, prompt, title, defaultResponse));
            return result == null ? string.Empty : result.ToString();
        }

        // Shows the prompt, the editor and OK/Cancel; answers the editor's value, or null when cancelled.
        public static object Show(XtraInputBoxArgs args)
        {
            BaseEdit editor = args.Editor ?? new TextEdit();
            if (args.DefaultResponse != null && (args.Editor == null || editor is TextEdit && !(editor is ComboBoxEdit))) editor.EditValue = args.DefaultResponse;
            using (Form form = new Form())
            {
                form.Text = args.Caption ?? string.Empty;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = args.Owner != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                form.ClientSize = new Size(360, 120);
                Label prompt = new Label { Text = args.Prompt ?? string.Empty, Location = new Point(12, 12), Size = new Size(336, 20) };
                editor.Location = new Point(12, 38);
                editor.Size = new Size(336, 22);
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(192, 80), Size = new Size(75, 26) };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(273, 80), Size = new Size(75, 26) };
                form.Controls.AddRange(new Control[] { prompt, editor, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                form.ActiveControl = args.DefaultButtonIndex == 1 ? (Control)cancel : editor;
                DialogResult result = args.Owner != null ? form.ShowDialog(args.Owner) : form.ShowDialog();
                form.Controls.Remove(editor);
                return result == DialogResult.OK ? editor.EditValue : null;
            }
        }
    }

    public class XtraFolderBrowserDialog : System.ComponentModel.Component
    {
        public XtraFolderBrowserDialog() { }
        public XtraFolderBrowserDialog(System.ComponentModel.IContainer container) { if (container != null) container.Add(this); }

        public string SelectedPath { get; set; }
        public string Description { get; set; }
        public string Title { get; set; }
        public bool ShowNewFolderButton { get; set; } = true;
        public Environment.SpecialFolder RootFolder { get; set; } = Environment.SpecialFolder.Desktop;

        public DialogResult ShowDialog() { return ShowDialog(null); }

        public DialogResult ShowDialog(IWin32Window owner)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.SelectedPath = this.SelectedPath;
                dialog.Description = this.Description ?? this.Title ?? string.Empty;
                dialog.ShowNewFolderButton = this.ShowNewFolderButton;
                dialog.RootFolder = this.RootFolder;
                DialogResult result = owner != null ? dialog.ShowDialog(owner) : dialog.ShowDialog();
                if (result == DialogResult.OK) this.SelectedPath = dialog.SelectedPath;
                return result;
            }
        }
    }
}
