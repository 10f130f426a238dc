// Stand-in for DevExpress (DevExpress.LookAndFeel, DevExpress.Skins): skin settings that do nothing.
using System;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public class UserLookAndFeel
    {
        static readonly UserLookAndFeel s_default = new UserLookAndFeel();

        public static UserLookAndFeel Default { get { return s_default; } }

        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public string SkinName { get; set; } = "DevExpress Style";

        /// <summary>
        /// Only records the name and leaves Style as it is, where DevExpress also switches the
        /// style to Skin.
        /// </summary>
        public void SetSkinStyle(string skinName) { this.SkinName = skinName; }
        public void SetDefaultStyle() { }
        public void SetFlatStyle() { this.Style = LookAndFeelStyle.Flat; }
        public void SetUltraFlatStyle() { this.Style = LookAndFeelStyle.UltraFlat; }
        public void SetStyle3D() { this.Style = LookAndFeelStyle.Style3D; }
    }
}
