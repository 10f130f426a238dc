// Stand-in for DevExpress (DevExpress.XtraEditors): a text editor with buttons beside the text
// (Properties.Buttons); a click raises ButtonClick.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ButtonEdit : TextEdit
    {
        readonly List<Button> m_side_buttons = new List<Button>();

        public ButtonEdit()
        {
            this.Properties.Buttons.CollectionChanged += delegate { BuildButtons(); };
            BuildButtons();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        public event ButtonPressedEventHandler ButtonClick
        {
            add { this.Properties.ButtonClick += value; }
            remove { this.Properties.ButtonClick -= value; }
        }

        public event ButtonPressedEventHandler ButtonPressed
        {
            add { this.Properties.ButtonPressed += value; }
            remove { this.Properties.ButtonPressed -= value; }
        }

        public void PerformClick(EditorButton button)
        {
            OnEditorButtonClick(button);
        }

        // A drop-down editor without an arrow among its buttons gets one.
        protected virtual EditorButton DefaultArrowButton(List<EditorButton> buttons) { return null; }

        // Whether the stand-in shows this button beside the text (a drop-down editor shows its own arrow).
        protected virtual bool ShowsButton(EditorButton button) { return button.Visible; }

        protected virtual void OnEditorButtonClick(EditorButton button)
        {
            this.Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(button));
        }

        void BuildButtons()
        {
            foreach (Button old in this.m_side_buttons)
            {
                this.Controls.Remove(old);
                old.Dispose();
            }
            this.m_side_buttons.Clear();
            if (this.Properties == null || this.InnerControl == null) return;
            List<EditorButton> buttons = new List<EditorButton>(this.Properties.Buttons);
            EditorButton arrow = DefaultArrowButton(buttons);
            if (arrow != null) buttons.Add(arrow);
            foreach (EditorButton button in buttons)
            {
                if (!ShowsButton(button)) continue;
                EditorButton editorButton = button;
                Button side = new Button();
                side.TabStop = false;
                // The stand-in paints the caption (or an arrow) itself: a narrow Button clips its own text.
                bool drawArrow = editorButton.Image == null && string.IsNullOrEmpty(editorButton.Caption) && IsArrowKind(editorButton.Kind);
                string caption = editorButton.Image == null ? editorButton.DisplayCaption : editorButton.Caption;
                side.Text = string.Empty;
                side.Paint += delegate (object sender, PaintEventArgs e)
                {
                    if (drawArrow) DrawArrow(e.Graphics, side.ClientRectangle, editorButton.Kind == ButtonPredefines.Up || editorButton.Kind == ButtonPredefines.SpinUp, side.Enabled);
                    else if (!string.IsNullOrEmpty(caption))
                        TextRenderer.DrawText(e.Graphics, caption, side.Font, side.ClientRectangle, side.Enabled ? SystemColors.ControlText : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding | TextFormatFlags.NoClipping);
                };
                side.Image = editorButton.Image;
                side.Width = editorButton.Width > 0 ? editorButton.Width : 20;
                if (!string.IsNullOrEmpty(caption) && !drawArrow && editorButton.Width <= 0) side.Width = Math.Max(20, TextRenderer.MeasureText(caption, side.Font).Width + 8);
                side.Enabled = editorButton.Enabled;
                side.Dock = editorButton.IsLeft ? DockStyle.Left : DockStyle.Right;
                side.Click += delegate { if (!this.Properties.ReadOnly || editorButton.Kind == ButtonPredefines.Glyph) OnEditorButtonClick(editorButton); };
                this.Controls.Add(side);
                this.m_side_buttons.Add(side);
            }
            this.InnerControl.BringToFront();
        }

        static bool IsArrowKind(ButtonPredefines kind)
        {
            return kind == ButtonPredefines.Combo || kind == ButtonPredefines.DropDown || kind == ButtonPredefines.Down || kind == ButtonPredefines.SpinDown || kind == ButtonPredefines.Up || kind == ButtonPredefines.SpinUp;
        }

        // A small triangle in the middle of the button.
        static void DrawArrow(Graphics g, Rectangle r, bool up, bool enabled)
        {
            int cx = r.X + r.Width / 2, cy = r.Y + r.Height / 2;
            Point[] points = up
                ? new[] { new Point(cx - 4, cy + 2), new Point(cx + 4, cy + 2), new Point(cx, cy - 2) }
                : new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) };
            g.FillPolygon(enabled ? SystemBrushes.ControlText : SystemBrushes.GrayText, points);
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (this.Properties == null || this.InnerControl == null) return;
            TextBox box = this.InnerControl as TextBox;
            if (box != null)
            {
                // The stand-in shows the text read-only for both DisableTextEditor and HideTextEditor.
                if (this.Properties.TextEditStyle != TextEditStyles.Standard) box.ReadOnly = true;
            }
        }
    }

    // A ButtonEdit whose arrow button opens a drop-down (PopupContent) under the editor.
    public class PopupBaseEdit : ButtonEdit
    {
        ToolStripDropDown m_popup;
        PopupCloseMode m_popup_close_mode;

        public PopupBaseEdit()
        {
            if (this.InnerControl is TextBox)
                this.InnerControl.Click += delegate { if (this.Properties.TextEditStyle != TextEditStyles.Standard && !this.IsPopupOpen) ShowPopup(); };
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }

        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }

        public event EventHandler Popup { add { this.Properties.Popup += value; } remove { this.Properties.Popup -= value; } }
        public event EventHandler BeforePopup { add { this.Properties.BeforePopup += value; } remove { this.Properties.BeforePopup -= value; } }
        public event CloseUpEventHandler CloseUp { add { this.Properties.CloseUp += value; } remove { this.Properties.CloseUp -= value; } }
        public event EventHandler Closed { add { this.Properties.Closed += value; } remove { this.Properties.Closed -= value; } }

        protected override EditorButton DefaultArrowButton(List<EditorButton> buttons)
        {
            foreach (EditorButton button in buttons) if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown) return null;
            return new EditorButton(ButtonPredefines.Combo);
        }

        public virtual bool IsPopupOpen { get { return this.m_popup != null && this.m_popup.Visible; } }

        protected override void OnEditorButtonClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown) ShowPopup();
            else base.OnEditorButtonClick(button);
        }

        // The control shown in the drop-down; null when the editor has none.
        protected virtual Control CreatePopupContent() { return null; }

        // The drop-down closed: take the value chosen in it.
        protected virtual void OnPopupClosed(Control content) { }

        // The value the drop-down offers when it closes (CloseUp's Value); the editor's value unless the drop-down picks one.
        protected virtual object GetPopupValue(Control content) { return this.EditValue; }

        public virtual void ShowPopup()
        {
            if (this.Properties.ReadOnly || !this.Enabled) return;
            this.Properties.RaiseBeforePopup(this);
            Control content = CreatePopupContent();
            if (content == null) return;
            this.m_popup = new ToolStripDropDown();
            this.m_popup.Padding = Padding.Empty;
            ToolStripControlHost host = new ToolStripControlHost(content);
            host.Margin = Padding.Empty;
            host.Padding = Padding.Empty;
            host.AutoSize = false;
            this.m_popup.Items.Add(host);
            this.m_popup.Closed += delegate (object sender, ToolStripDropDownClosedEventArgs e)
            {
                this.m_popup_close_mode = e.CloseReason == ToolStripDropDownCloseReason.Keyboard ? PopupCloseMode.Cancel : PopupCloseMode.Normal;
                OnPopupClosed(content);
                // Only a close from inside the drop-down (a pick) offers its value; a click outside keeps the editor's.
                bool picked = e.CloseReason == ToolStripDropDownCloseReason.CloseCalled || e.CloseReason == ToolStripDropDownCloseReason.ItemClicked;
                CloseUpEventArgs args = new CloseUpEventArgs(picked ? GetPopupValue(content) : this.EditValue) { CloseMode = this.m_popup_close_mode };
                this.Properties.RaiseCloseUp(this, args);
                if (picked && args.AcceptValue && !object.Equals(args.Value, this.EditValue)) this.EditValue = args.Value;
            };
            this.m_popup.Show(this, new Point(0, this.Height));
            // Sized once shown: a calendar takes the drop-down's font only then, and its size with it.
            host.Size = new Size(Math.Max(content.Width, this.Properties.PopupFormSize.Width > 0 ? this.Properties.PopupFormSize.Width : this.Width), content.Height);
            this.Properties.RaisePopup(this);
        }

        public virtual void ClosePopup()
        {
            if (this.m_popup != null) this.m_popup.Close();
        }

        /// <summary>
        /// CancelPopup only closes the drop-down here, so the value picked in it can still be
        /// taken, while DevExpress discards the drop-down's changes on cancel.
        /// </summary>
        public void CancelPopup() { ClosePopup(); }
    }
}
