/*
 * A base form for company delivery-setup sub-forms. The owning form supplies a
 * SubFormCallbackFunc, and the getSelected methods call it to ask for the company, shop group or
 * shop currently selected there. selectObject opens a matching picker popup and returns the chosen
 * ID, or 0. Subclasses must override loadSettingData, because the base version throws.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Lanlabex.Utility;


using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.Controller;
using BelleNor.CompanyUserPc.FormPopup;

namespace BelleNor.CompanyUserPc.FormSub
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public class FormSubCompanyDeliverySetupBase : XtraForm
    {
        /// <summary>
        /// Passed to the owner's callback to say which current selection it should return; each
        /// getSelected method sends one value.
        /// </summary>
        public enum SUB_FORM_CALLBACK_TYPE
        {
            SELECTED_COMPANY,
            SELECTED_COMPANY_SHOP_GROUP,
            SELECTED_SHOP
        }

        /// <summary>
        /// Implemented by the owner, which returns the requested selection as an object; the
        /// getters turn null or an object of another type into null.
        /// </summary>
        public delegate object SubFormCallbackFunc(SUB_FORM_CALLBACK_TYPE _type);
        /// <summary>
        /// Stays null when the parameterless constructor is used, and then every getter returns
        /// null.
        /// </summary>
        SubFormCallbackFunc m_subform_callback = null;

        /// ******************************************************************************************************
        /// 생성자, 소멸자
        /// ******************************************************************************************************
        #region 생성자, 소멸자

        public FormSubCompanyDeliverySetupBase()
        {
            InitializeComponent();
        }

        public FormSubCompanyDeliverySetupBase(SubFormCallbackFunc _dlg_callback)
        {
            InitializeComponent();
            m_subform_callback = _dlg_callback;
        }

        #endregion /// 생성자, 소멸자

        /// ******************************************************************************************************
        /// Protected, private 메서드
        /// ******************************************************************************************************
        #region Protected, private 메서드

        protected Object.ObjCompany getSelectedCompany()
        {
            // ?.Invoke gives null when no callback is set. The check uses exact GetType equality,
            // so an instance of a class derived from ObjCompany is also treated as no selection.
            object _ret = m_subform_callback?.Invoke(SUB_FORM_CALLBACK_TYPE.SELECTED_COMPANY);
            if (_ret != null && _ret.GetType() == typeof(Object.ObjCompany))
            {
                return (Object.ObjCompany)_ret;
            }
            return null;
        }

        protected Object.ObjShopManagementGroup getSelectedShopGroup()
        {
            // Same exact-type rule as getSelectedCompany, applied to ObjShopManagementGroup.
            object _ret = m_subform_callback?.Invoke(SUB_FORM_CALLBACK_TYPE.SELECTED_COMPANY_SHOP_GROUP);
            if (_ret != null && _ret.GetType() == typeof(Object.ObjShopManagementGroup))
            {
                return (Object.ObjShopManagementGroup)_ret;
            }
            return null;
        }

        protected Object.ObjShop getSelectedShop()
        {
            // Same exact-type rule, applied to ObjShop.
            object _ret = m_subform_callback?.Invoke(SUB_FORM_CALLBACK_TYPE.SELECTED_SHOP);
            if (_ret != null && _ret.GetType() == typeof(Object.ObjShop))
            {
                return (Object.ObjShop)_ret;
            }
            return null;
        }

        /// <summary>
        /// _owner_control_pos is in this form's client coordinates and is converted to screen
        /// coordinates to place the picker. _company_id is used only by the shop-group case.
        /// </summary>
        protected int selectObject(int _company_id, ControllerDeliverySetupBase.SETTING_TYPE _setting_type, Point _owner_control_pos)
		{
			switch (_setting_type)
			{
				case ControllerDeliverySetupBase.SETTING_TYPE.COMPANY:
					FormPopupCompanySelect frm_company = new FormPopupCompanySelect(this, -1, 0, 0);
					var _frm_company_pos = this.PointToScreen(_owner_control_pos);
					frm_company.Location = _frm_company_pos;
					// A company_id of 0 or less counts as no selection, so control goes on to
					// break and return 0.
					if (DialogResult.OK == frm_company.ShowDialog() && frm_company.SelectedCompany != null && 0 < frm_company.SelectedCompany.company_id)
					{
						return frm_company.SelectedCompany.company_id;
					}
				break;
				case ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
					FormPopupShopManagementGroupSelect frm_shop_group = new FormPopupShopManagementGroupSelect(this, null);
					var _frm_shop_group_pos = this.PointToScreen(_owner_control_pos);
					frm_shop_group.Location = _frm_shop_group_pos;
					if (frm_shop_group != null)
					{
						// The group list is filtered by the company ID passed in by the caller.
						frm_shop_group.loadObjList(_company_id);
						if (DialogResult.OK == frm_shop_group.ShowDialog() && frm_shop_group.m_selected_row != null)
						{
							return KnUtil.getDataRowInt32(frm_shop_group.m_selected_row, "group_id");
						}
					}
				break;
				case ControllerDeliverySetupBase.SETTING_TYPE.SHOP:
					FormPopupShopSelect frm_shop = new FormPopupShopSelect(this, null, true, false);
					var _frm_shop_pos = this.PointToScreen(_owner_control_pos);
					frm_shop.Location = _frm_shop_pos;
					if (frm_shop != null)
					{
						// Unlike the group case, this ignores _company_id and loads shops for the
						// logged-in user's company, using search type ALL, empty search text and
						// state RUNNING.
						frm_shop.loadObjList(AppMain.AppCore.Instance.LoginUserCompanyID, FormPopupShopSelect.SHOP_SEARCH_TYPE.ALL, "", Object.ObjShop.STATE_TYPE.RUNNING);
						if (DialogResult.OK == frm_shop.ShowDialog() && frm_shop._selectedRow != null)
						{
							return KnUtil.getDataRowInt32(frm_shop._selectedRow, "shop_id");
						}
					}
				break;
			}
			// Reached when the user cancels, when nothing is selected, and for any SETTING_TYPE
			// that has no case above.
			return 0;
		}
        #endregion /// Protected, private 메서드

        /// ******************************************************************************************************
        /// Abstract, Virtual 함수
        /// ******************************************************************************************************
        #region Abstract, Virtual 함수
        public virtual void loadSettingData(ControllerDeliverySetupBase.SETTING_TYPE _sel_setting_type)
		{
            // Acts as an abstract method: a subclass must override it without calling base, or the
            // call throws.
            throw new NotImplementedException("need orverriding loadSettingData()");
		}
		#endregion /// Abstract, Virtual 함수

		#region InitializeComponent
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.SuspendLayout();

			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(400, 300);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "FormSubCompanyDeliverySetupBase";
			this.Text = "FormSubDeliverySetupBase";

			this.ResumeLayout(false);
		}

		#endregion InitializeComponent
	}
}
