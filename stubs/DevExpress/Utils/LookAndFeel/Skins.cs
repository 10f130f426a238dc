// Stand-in for DevExpress (DevExpress.Skins): a skin answers its colours with the system colours.
using System.Drawing;

namespace DevExpress.Skins
{
    public class SkinColors
    {
        // The colour of the name, taken from the system colours (Control, Highlight, …).
        public object this[string name]
        {
            get
            {
                Color color = Color.FromName(name);
                return color.IsKnownColor ? color : SystemColors.Control;
            }
        }

        public Color GetColor(string name) { return (Color)this[name]; }
    }

    public class Skin
    {
        public Skin() { this.Colors = new SkinColors(); }
        public SkinColors Colors { get; private set; }
    }

    public static class CommonSkins
    {
        static readonly Skin s_skin = new Skin();

        public static Skin GetSkin(DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel) { return s_skin; }
    }
}
