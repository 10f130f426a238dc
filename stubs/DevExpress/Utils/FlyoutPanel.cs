// Stand-in for DevExpress (DevExpress.Utils): a panel that pops up over its owner (ShowPopup/HidePopup),
// with an optional strip of buttons at the top.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.Utils
{
    public delegate void FlyoutPanelButtonClickEventHandler(object sender, FlyoutPanelButtonClickEventArgs e);

    public class FlyoutPanelButtonClickEventArgs : EventArgs
    {
        public FlyoutPanelButtonClickEventArgs(IBaseButton button) { this.Button = button; }
        public IBaseButton Button { get; private set; }
    }

    public class FlyoutPanelOptions
    {
        public DevExpress.Utils.Win.PopupToolWindowAnchor AnchorType { get; set; }
        public DevExpress.Utils.Win.PopupToolWindowAnimation AnimationType { get; set; }
        public bool CloseOnOuterClick { get; set; }
        public Point Location { get; set; }
    }

    public class FlyoutPanelButtonOptions
    {
        public FlyoutPanelButtonOptions() { this.Buttons = new BaseButtonCollection(); this.ButtonPanelHeight = 28; }
        public BaseButtonCollection Buttons { get; private set; }
        public int ButtonPanelHeight { get; set; }
        public bool ShowButtonPanel { get; set; }
    }

    public class FlyoutPanel : DevExpress.XtraEditors.PanelControl
    {
        Panel m_button_panel;

        public FlyoutPanel()
        {
            this.Options = new FlyoutPanelOptions();
            this.OptionsButtonPanel = new FlyoutPanelButtonOptions();
        }

        public event FlyoutPanelButtonClickEventHandler ButtonClick;

        public FlyoutPanelOptions Options { get; private set; }
        public FlyoutPanelButtonOptions OptionsButtonPanel { get; private set; }
        public Control OwnerControl { get; set; }
        public bool IsPopupOpen { get { return this.Visible; } }

        /// <summary>
        /// Moves the panel only for TopRight, to the parent's top-right corner, and otherwise
        /// leaves it where it is; OwnerControl, Options.Location, CloseOnOuterClick and
        /// AnimationType are ignored, unlike DevExpress, which places the panel over its owner by
        /// the anchor and animates it.
        /// </summary>
        public void ShowPopup()
        {
            BuildButtonPanel();
            if (this.Options.AnchorType == DevExpress.Utils.Win.PopupToolWindowAnchor.TopRight && this.Parent != null)
                this.Location = new Point(Math.Max(0, this.Parent.ClientSize.Width - this.Width), 0);
            this.Visible = true;
            this.BringToFront();
        }

        public void HidePopup() { this.Visible = false; }
        public void HidePopup(bool immediate) { this.Visible = false; }

        /// <summary>
        /// The strip is built once, on the first ShowPopup, so buttons added, removed or changed
        /// later are never shown, unlike DevExpress, which keeps its button panel in step with the
        /// collection.
        /// </summary>
        void BuildButtonPanel()
        {
            if (this.m_button_panel != null || !this.OptionsButtonPanel.ShowButtonPanel || this.OptionsButtonPanel.Buttons.Count == 0) return;
            this.m_button_panel = new Panel { Dock = DockStyle.Top, Height = this.OptionsButtonPanel.ButtonPanelHeight };
            foreach (IBaseButton item in this.OptionsButtonPanel.Buttons)
            {
                IBaseButton baseButton = item;
                Button button = new Button { Dock = DockStyle.Right, Width = 28, Text = string.IsNullOrEmpty(baseButton.Caption) ? "x" : baseButton.Caption, Visible = baseButton.Visible, Enabled = baseButton.Enabled };
                if (baseButton.ImageOptions != null && baseButton.ImageOptions.Image != null) { button.Image = baseButton.ImageOptions.Image; button.Text = string.Empty; }
                button.Click += delegate { if (this.ButtonClick != null) this.ButtonClick(this, new FlyoutPanelButtonClickEventArgs(baseButton)); };
                this.m_button_panel.Controls.Add(button);
            }
            this.Controls.Add(this.m_button_panel);
            this.m_button_panel.SendToBack();
        }
    }

    public class FlyoutPanelControl : DevExpress.XtraEditors.PanelControl
    {
        public FlyoutPanel FlyoutPanel { get; set; }
    }

    public class PeekFormButton : IBaseButton
    {
        public PeekFormButton(string caption, bool useCaption, DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions imageOptions, DevExpress.XtraBars.Docking2010.ButtonStyle style, string toolTip, int width, bool enabled, SuperToolTip superTip, bool visible, bool isChecked, bool isLeft, object tag, int groupIndex, bool useImage)
        {
            this.Caption = caption;
            this.ImageOptions = imageOptions;
            this.ToolTip = toolTip;
            this.Enabled = enabled;
            this.Visible = visible;
            this.Checked = isChecked;
            this.Tag = tag;
        }

        public string Caption { get; set; }
        public DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions ImageOptions { get; set; }
        public string ToolTip { get; set; }
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public bool Checked { get; set; }
        public object Tag { get; set; }
    }
}
