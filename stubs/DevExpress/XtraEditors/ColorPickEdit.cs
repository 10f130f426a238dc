// Stand-in for DevExpress (DevExpress.XtraEditors): a colour editor; the arrow opens a ColorDialog,
// Color (and EditValue) hold the chosen colour, shown as the text's back colour.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Picks a colour through a Windows ColorDialog and shows it as the text box's back colour. The
    /// text turns white on dark colours. The real DevExpress ColorEdit opens its own palette popup
    /// and draws a colour swatch instead.
    /// </summary>
    public class ColorEdit : PopupBaseEdit
    {
        public ColorEdit()
        {
            this.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            base.EditValue = Color.Empty;
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemColorEdit(); }

        public new RepositoryItemColorEdit Properties { get { return (RepositoryItemColorEdit)base.Properties; } }

        public event EventHandler ColorChanged { add { this.EditValueChanged += value; } remove { this.EditValueChanged -= value; } }

        public Color Color
        {
            get
            {
                object value = this.EditValue;
                if (value is Color) return (Color)value;
                if (value is int) return Color.FromArgb((int)value);
                return Color.Empty;
            }
            set { this.EditValue = value; }
        }

        public override void ShowPopup()
        {
            if (this.Properties.ReadOnly || !this.Enabled) return;
            this.Properties.RaiseBeforePopup(this);
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = this.Color;
                this.Properties.RaisePopup(this);
                if (dialog.ShowDialog(this.FindForm()) == DialogResult.OK) this.EditValue = this.Properties.StoreColorAsInteger ? (object)dialog.Color.ToArgb() : dialog.Color;
            }
            this.Properties.RaiseCloseUp(this, new DevExpress.XtraEditors.Controls.CloseUpEventArgs(this.EditValue));
        }

        protected override string FormatEditValue(object value)
        {
            Color color = this.Color;
            return color.IsEmpty ? string.Empty : color.IsNamedColor ? color.Name : string.Format("{0}, {1}, {2}", color.R, color.G, color.B);
        }

        protected override void UpdateInnerFromValue()
        {
            base.UpdateInnerFromValue();
            Color color = this.Color;
            this.InnerControl.BackColor = color.IsEmpty || color.A == 0 ? SystemColors.Window : Color.FromArgb(255, color);
            this.InnerControl.ForeColor = color.GetBrightness() < 0.5f && !color.IsEmpty ? Color.White : SystemColors.WindowText;
        }

        protected override void OnEditorValueChangedByUser() { }
    }

    public class ColorPickEdit : ColorEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemColorPickEdit(); }

        public new RepositoryItemColorPickEdit Properties { get { return (RepositoryItemColorPickEdit)base.Properties; } }
    }
}
