// Stand-in for DevExpress (DevExpress.XtraEditors.Controls): a button of a ButtonEdit and its collection.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public ImageLocation Location { get; set; }
    }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { this.Kind = kind; this.Width = -1; this.Enabled = true; this.Visible = true; this.ImageOptions = new EditorButtonImageOptions(); this.Appearance = new AppearanceObject(); }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions, KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered, AppearanceObject appearancePressed, AppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
            : this(kind)
        {
            this.Caption = caption;
            this.Width = width;
            this.Enabled = enabled;
            this.Visible = visible;
            this.IsLeft = isLeft;
            if (imageOptions != null) this.ImageOptions = imageOptions;
            this.Shortcut = shortcut;
            if (appearance != null) this.Appearance = appearance;
            this.ToolTip = toolTip;
            this.Tag = tag;
        }

        internal event EventHandler Changed;

        ButtonPredefines m_kind;
        string m_caption;
        bool m_enabled;
        bool m_visible;

        public ButtonPredefines Kind { get { return this.m_kind; } set { this.m_kind = value; OnChanged(); } }
        public string Caption { get { return this.m_caption; } set { this.m_caption = value; OnChanged(); } }
        public bool Enabled { get { return this.m_enabled; } set { this.m_enabled = value; OnChanged(); } }
        public bool Visible { get { return this.m_visible; } set { this.m_visible = value; OnChanged(); } }
        public int Width { get; set; }
        public bool IsLeft { get; set; }
        public bool IsDefaultButton { get; set; }
        public EditorButtonImageOptions ImageOptions { get; set; }
        public Image Image { get { return this.ImageOptions.Image; } set { this.ImageOptions.Image = value; OnChanged(); } }
        public KeyShortcut Shortcut { get; set; }
        public AppearanceObject Appearance { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public int Index { get; internal set; }

        void OnChanged()
        {
            if (this.Changed != null) this.Changed(this, EventArgs.Empty);
        }

        // The text shown on the stand-in button.
        internal string DisplayCaption
        {
            // Predefined kinds without a caption get a text character here, such as "..." for
            // Ellipsis. Real DevExpress editor buttons draw glyph images for these kinds.
            get
            {
                if (!string.IsNullOrEmpty(this.Caption)) return this.Caption;
                switch (this.Kind)
                {
                    case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: case ButtonPredefines.SpinDown: return "\u25BE";
                    case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "\u25B4";
                    case ButtonPredefines.Left: case ButtonPredefines.SpinLeft: return "<";
                    case ButtonPredefines.Right: case ButtonPredefines.SpinRight: return ">";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "x";
                    case ButtonPredefines.OK: return "OK";
                    case ButtonPredefines.Search: return "\u2315";
                    case ButtonPredefines.Undo: return "\u21B6";
                    case ButtonPredefines.Redo: return "\u21B7";
                    case ButtonPredefines.Glyph: return string.Empty;
                    default: return "...";
                }
            }
        }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public event EventHandler CollectionChanged;

        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton button in buttons) Add(button);
        }

        public EditorButton this[ButtonPredefines kind]
        {
            get
            {
                foreach (EditorButton button in this) if (button.Kind == kind) return button;
                return null;
            }
        }

        public int VisibleCount
        {
            get
            {
                int count = 0;
                foreach (EditorButton button in this) if (button.Visible) count++;
                return count;
            }
        }

        protected override void InsertItem(int index, EditorButton item) { base.InsertItem(index, item); item.Changed += OnItemChanged; Reindex(); }
        protected override void RemoveItem(int index) { this[index].Changed -= OnItemChanged; base.RemoveItem(index); Reindex(); }
        protected override void SetItem(int index, EditorButton item) { base.SetItem(index, item); item.Changed += OnItemChanged; Reindex(); }
        protected override void ClearItems() { foreach (EditorButton b in this) b.Changed -= OnItemChanged; base.ClearItems(); Reindex(); }

        void OnItemChanged(object sender, EventArgs e) { Reindex(); }

        void Reindex()
        {
            for (int i = 0; i < this.Count; i++) this[i].Index = i;
            if (this.CollectionChanged != null) this.CollectionChanged(this, EventArgs.Empty);
        }
    }
}
