// Stand-in for DevExpress (DevExpress.XtraEditors): push buttons on a Windows Forms Button.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class SimpleButtonImageOptions
    {
        readonly ButtonBase m_owner;

        public SimpleButtonImageOptions(ButtonBase owner) { this.m_owner = owner; }

        public Image Image { get { return this.m_owner.Image; } set { this.m_owner.Image = value; } }
        public ImageLocation Location { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public int ImageToTextIndent { get; set; }
        /// <summary>
        /// SvgImage, ImageList and ImageIndex are only stored in this stub, and only Image reaches
        /// the underlying button, whereas DevExpress also draws an SvgImage or an image taken from
        /// ImageList.
        /// </summary>
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public object ImageList { get; set; }
        public int ImageIndex { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
    }

    /// <summary>
    /// This stub derives from the Windows Forms Button, unlike DevExpress, whose SimpleButton comes
    /// from its own button base class, so Button members such as FlatStyle apply here.
    /// </summary>
    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            this.Appearance = new AppearanceObject();
            this.AppearanceDisabled = new AppearanceObject();
            // AppearanceDisabled, AppearanceHovered and AppearancePressed are only stored here,
            // since OnPaint applies Appearance alone, whereas DevExpress uses them when the button
            // is disabled, hovered or pressed.
            this.AppearanceHovered = new AppearanceObject();
            this.AppearancePressed = new AppearanceObject();
            this.ImageOptions = new SimpleButtonImageOptions(this);
            this.LookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel();
            this.AllowFocus = true;
        }

        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceDisabled { get; private set; }
        public AppearanceObject AppearanceHovered { get; private set; }
        public AppearanceObject AppearancePressed { get; private set; }
        public SimpleButtonImageOptions ImageOptions { get; private set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }
        public DevExpress.XtraEditors.Controls.BorderStyles ButtonStyle { get; set; }
        public DevExpress.XtraEditors.Controls.PaintStyles PaintStyle { get; set; }
        public bool AllowFocus { get; set; }
        public bool AllowHtmlDraw { get; set; }
        public bool AutoWidthInLayoutControl { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public object StyleController { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public string ToolTip { get; set; }
        public DefaultBoolean ShowFocusRectangle { get; set; }
        public object MenuManager { get; set; }

        public override Font Font
        {
            get { return this.Appearance != null && this.Appearance.Options.UseFont ? this.Appearance.Font : base.Font; }
            set { base.Font = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (this.Appearance.Options.UseBackColor && !this.Appearance.BackColor.IsEmpty && this.BackColor != this.Appearance.BackColor) this.BackColor = this.Appearance.BackColor;
            if (this.Appearance.Options.UseForeColor && !this.Appearance.ForeColor.IsEmpty && this.ForeColor != this.Appearance.ForeColor) this.ForeColor = this.Appearance.ForeColor;
            // Mono's button leaves out a caption taller than its inner area (20px buttons): draw it here.
            bool own_text = base.Text.Length > 0 && this.ClientSize.Height < this.Font.Height + 10;
            this.m_hide_text = own_text;
            try { base.OnPaint(e); }
            finally { this.m_hide_text = false; }
            if (own_text)
            {
                TextRenderer.DrawText(e.Graphics, base.Text, this.Font, this.ClientRectangle, this.Enabled ? this.ForeColor : SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding);
            }
        }

        bool m_hide_text;

        public override string Text
        {
            get { return this.m_hide_text ? string.Empty : base.Text; }
            set { base.Text = value; }
        }
    }

    // A button that stays pressed (Checked) after a click.
    public class CheckButton : SimpleButton
    {
        bool m_checked;

        public event EventHandler CheckedChanged;

        public int GroupIndex { get; set; }
        public bool AllowAllUnchecked { get; set; }

        public bool Checked
        {
            get { return this.m_checked; }
            set
            {
                if (this.m_checked == value) return;
                this.m_checked = value;
                if (value && this.GroupIndex >= 0 && this.Parent != null)
                    foreach (Control sibling in this.Parent.Controls)
                    {
                        CheckButton other = sibling as CheckButton;
                        if (other != null && other != this && other.GroupIndex == this.GroupIndex && this.GroupIndex != -1) other.Checked = false;
                    }
                this.FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard;
                Invalidate();
                if (this.CheckedChanged != null) this.CheckedChanged(this, EventArgs.Empty);
            }
        }

        public CheckButton() { this.GroupIndex = -1; }
        public CheckButton(bool check) : this() { this.Checked = check; }

        protected override void OnClick(EventArgs e)
        {
            if (!this.Checked || this.GroupIndex == -1 || this.AllowAllUnchecked) this.Checked = !this.Checked;
            base.OnClick(e);
        }
    }

    // A button with a drop-down part that shows DropDownControl (a popup menu or a control).
    public class DropDownButton : SimpleButton
    {
        public event EventHandler ArrowButtonClick;
        public event EventHandler ShowDropDownControl;

        public object DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }
        public bool DropDownArrowStyle { get; set; }
        public bool ShowArrowButton { get; set; }

        const int ArrowWidth = 16;
        bool m_arrow_pressed;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            this.m_arrow_pressed = this.DropDownControl != null && e.X >= this.Width - ArrowWidth;
            base.OnMouseDown(e);
        }

        // The arrow part at the right shows the drop-down; the rest of the button clicks.
        protected override void OnClick(EventArgs e)
        {
            if (this.m_arrow_pressed && !this.ActAsDropDown)
            {
                this.m_arrow_pressed = false;
                ShowDropDown();
                return;
            }
            base.OnClick(e);
            if (this.ActAsDropDown) ShowDropDown();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.DropDownControl == null) return;
            int x = this.Width - ArrowWidth, y = this.Height / 2;
            e.Graphics.DrawLine(SystemPens.ControlDark, x, 4, x, this.Height - 5);
            using (SolidBrush brush = new SolidBrush(this.Enabled ? SystemColors.ControlText : SystemColors.GrayText))
            {
                e.Graphics.FillPolygon(brush, new[] { new Point(x + 4, y - 2), new Point(x + 12, y - 2), new Point(x + 8, y + 2) });
            }
        }

        public void ShowDropDown()
        {
            if (this.ArrowButtonClick != null) this.ArrowButtonClick(this, EventArgs.Empty);
            if (this.ShowDropDownControl != null) this.ShowDropDownControl(this, EventArgs.Empty);
            ContextMenuStrip menu = this.DropDownControl as ContextMenuStrip;
            if (menu != null) menu.Show(this, new Point(0, this.Height));
            DevExpress.XtraBars.PopupMenu popup = this.DropDownControl as DevExpress.XtraBars.PopupMenu;
            if (popup != null) popup.ShowPopup(this.PointToScreen(new Point(0, this.Height)));
        }
    }
}
