// Stand-in for DevExpress (DevExpress.XtraEditors): a one-line text editor holding a TextBox.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        public TextEdit()
        {
            Control editor = CreateEditor();
            SetInnerControl(editor);
            editor.TextChanged += OnEditorTextChanged;
            editor.KeyDown += OnEditorKeyDown;
            OnPropertiesChanged();
        }

        protected virtual Control CreateEditor() { return new TextBox(); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }

        public event SpinEventHandler Spin;

        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        // The inner TextBox (null when the editor shows another control).
        protected TextBoxBase TextBox { get { return this.InnerControl as TextBoxBase; } }
        public TextBoxBase MaskBox { get { return this.TextBox; } }

        public override string Text
        {
            get { return this.InnerControl != null ? this.InnerControl.Text : base.Text; }
            set { if (this.InnerControl == null) base.Text = value; else this.EditValue = value; }
        }

        public int SelectionStart { get { return this.TextBox != null ? this.TextBox.SelectionStart : 0; } set { if (this.TextBox != null) this.TextBox.SelectionStart = value; } }
        public int SelectionLength { get { return this.TextBox != null ? this.TextBox.SelectionLength : 0; } set { if (this.TextBox != null) this.TextBox.SelectionLength = value; } }
        public string SelectedText { get { return this.TextBox != null ? this.TextBox.SelectedText : string.Empty; } set { if (this.TextBox != null) this.TextBox.SelectedText = value; } }

        public void Select(int start, int length) { if (this.TextBox != null) this.TextBox.Select(start, length); }
        public override void SelectAll() { if (this.TextBox != null) this.TextBox.SelectAll(); }
        public void DeselectAll() { if (this.TextBox != null) this.TextBox.DeselectAll(); }
        public void ScrollToCaret() { if (this.TextBox != null) this.TextBox.ScrollToCaret(); }
        public void Copy() { if (this.TextBox != null) this.TextBox.Copy(); }
        public void Paste() { if (this.TextBox != null) this.TextBox.Paste(); }
        public void Cut() { if (this.TextBox != null) this.TextBox.Cut(); }

        void OnEditorTextChanged(object sender, EventArgs e)
        {
            if (!this.IsUpdatingInner) OnEditorValueChangedByUser();
            OnTextChanged(e);
        }

        // The user changed the inner control: take its value.
        protected virtual void OnEditorValueChangedByUser()
        {
            SetEditValue(this.InnerControl.Text, false);
        }

        protected override void UpdateInnerFromValue()
        {
            this.InnerControl.Text = FormatEditValue(this.EditValue);
        }

        // The text shown for a value: the numeric mask when it is the display format, else the display format.
        protected virtual string FormatEditValue(object value)
        {
            IFormattable formattable = value as IFormattable;
            // Only a numeric mask with an EditMask changes the text, and only when a value is
            // shown; typed input is never checked against the mask in this stub, unlike
            // DevExpress, where the mask limits what can be entered.
            if (formattable != null && this.Properties.Mask.MaskType == MaskType.Numeric && !string.IsNullOrEmpty(this.Properties.Mask.EditMask))
            {
                try { return formattable.ToString(this.Properties.Mask.EditMask, CultureInfo.CurrentCulture); }
                catch (FormatException) { }
            }
            return this.Properties.GetDisplayText(value);
        }

        // Up/Down on a numeric editor spins the value unless a Spin handler handles it.
        void OnEditorKeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode != Keys.Up && e.KeyCode != Keys.Down) || this.Properties.Mask.MaskType != MaskType.Numeric) return;
            SpinEventArgs spin = new SpinEventArgs(e.KeyCode == Keys.Up);
            if (this.Spin != null) this.Spin(this, spin);
            e.Handled = true;
            if (spin.Handled || this.Properties.ReadOnly) return;
            decimal number;
            decimal.TryParse(this.Text.Replace(",", string.Empty), NumberStyles.Any, CultureInfo.CurrentCulture, out number);
            this.EditValue = spin.IsSpinUp ? number + 1 : number - 1;
        }

        protected internal override void OnPropertiesChanged()
        {
            RepositoryItemTextEdit p = this.Properties;
            TextBox box = this.InnerControl as TextBox;
            if (box == null || p == null) return;
            box.ReadOnly = p.ReadOnly;
            // A MaxLength of zero or less becomes the TextBox limit of 32767 characters here,
            // while DevExpress treats zero as no limit.
            box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            box.UseSystemPasswordChar = p.UseSystemPasswordChar;
            box.PasswordChar = p.PasswordChar;
            box.CharacterCasing = p.CharacterCasing;
            HorzAlignment align = p.Appearance.TextOptions.HAlignment;
            box.TextAlign = align == HorzAlignment.Center ? HorizontalAlignment.Center : align == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            if (p.Appearance.Options.UseFont) box.Font = p.Appearance.Font;
            if (p.Appearance.Options.UseForeColor) box.ForeColor = p.Appearance.ForeColor;
            if (p.Appearance.Options.UseBackColor && !p.Appearance.BackColor.IsEmpty) box.BackColor = p.Appearance.BackColor;
        }
    }

    public class MemoEdit : TextEdit
    {
        protected override Control CreateEditor() { return new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical }; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }

        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }

        public string[] Lines { get { return this.TextBox.Lines; } set { this.EditValue = string.Join(Environment.NewLine, value); } }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            TextBox box = this.InnerControl as TextBox;
            if (box == null || this.Properties == null) return;
            box.WordWrap = this.Properties.WordWrap;
            box.ScrollBars = this.Properties.ScrollBars;
        }
    }
}
