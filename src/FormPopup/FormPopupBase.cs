/*
 * Shared base for the popup forms: the constructor shows the application brand icon,
 * setBaseFormData applies the fixed popup style against an owner and turns on double buffering,
 * and Escape closes any derived popup.
 */
using BelleNor.CompanyUserPc.AppMain;
using DevExpress.XtraEditors;
using Lanlabex.Utility;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormPopup
{
    /// <summary>
    /// 팝업 기본 폼
    /// </summary>
    public partial class FormPopupBase : XtraForm
    {
        public FormPopupBase()
        {
            InitializeComponent();
            // Overrides the designer's ShowIcon = false so the brand icon assigned next is
            // actually shown.
            ShowIcon = true;
            Icon = AppCore.Instance.AppBrandIcon;
        }

        protected void setBaseFormData(Form _owner)
        {
            KnDegine.setFormFixedPopupStyle(this, _owner);
            this.DoubleBuffered = true;
        }

        //=== ESC
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
