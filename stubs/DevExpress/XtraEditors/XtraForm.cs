// Stand-in for DevExpress (DevExpress.XtraEditors): form and user-control bases on Windows Forms.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class FormIconOptions
    {
        readonly Form m_owner;
        public FormIconOptions(Form owner) { this.m_owner = owner; }
        public Icon Icon { get { return this.m_owner.Icon; } set { this.m_owner.Icon = value; } }
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public bool ShowIcon { get { return this.m_owner.ShowIcon; } set { this.m_owner.ShowIcon = value; } }
    }

    public enum FormBorderEffect { Default, None, Shadow, Glow }

    /// <summary>
    /// Skins, border effects, HtmlText, the MDI settings and CloseBox are only stored in this stub
    /// and none of them changes the window, unlike DevExpress.
    /// </summary>
    public class XtraForm : Form
    {
        public XtraForm()
        {
            this.Appearance = new AppearanceObject();
            this.LookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel();
            this.IconOptions = new FormIconOptions(this);
        }

        public AppearanceObject Appearance { get; private set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }
        public FormIconOptions IconOptions { get; private set; }
        public FormBorderEffect FormBorderEffect { get; set; }
        public bool ShowMdiChildCaptionInParentTitle { get; set; }
        public bool AllowFormSkin { get; set; }
        public bool AllowMdiBar { get; set; }
        public bool CloseBox { get; set; } = true;
        public string HtmlText { get; set; }

        // Mono's ShowDialog disables every open form before its modal loop, also the forms placed
        // inside the dialog (TopLevel false), which Windows leaves enabled: those are enabled again.
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            System.Reflection.MethodBase caller = new System.Diagnostics.StackFrame(2).GetMethod();
            if (!this.TopLevel && !this.Enabled && caller != null && caller.Name == "ShowDialog" && caller.DeclaringType == typeof(Form))
            {
                this.Enabled = true;
            }
        }
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl()
        {
            this.Appearance = new AppearanceObject();
            this.LookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel();
        }

        public AppearanceObject Appearance { get; private set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl()
        {
            this.Appearance = new AppearanceObject();
            this.LookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel();
            this.AutoScroll = true;
        }

        public AppearanceObject Appearance { get; private set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }
        public bool AllowTouchScroll { get; set; }
        public bool AlwaysScrollActiveControlIntoView { get; set; }
        public bool FireScrollEventOnMouseWheel { get; set; }
    }
}
