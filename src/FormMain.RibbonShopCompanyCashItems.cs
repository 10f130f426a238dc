/*
 * Ribbon click handlers for the main form's shop, company, user, cash, tax, notice and system
 * menus. Most handlers first ask the logged-in user, read from the AppMain.AppCore singleton,
 * whether it holds one authority type; when it does not, the handler does nothing and shows no
 * message. Past that gate, a handler either passes a view type to showFormView or builds a dialog
 * or popup, usually owned by this form. It then shows that window modeless with Show or modal with
 * ShowDialog. The program setup and open-view-save handlers have no authority gate.
 */
using System;
using System.Dynamic;
using System.Windows;
using System.Windows.Forms;
using Lanlabex.Utility;
using System.Linq;
using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.FormPopup;
using BelleNor.CompanyUserPc.FormView;
using BelleNor.CompanyUserPc.Object;


namespace BelleNor.CompanyUserPc
{ 
    public partial class FormMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {	 
        /// <summary>
        /// Opens the batch VAN request popup when the user holds SHOP_CARD_REQUEST, the same
        /// authority that gates the VAN management list below, so granting one grants both.
        /// </summary>
        private void btn_shop_van_batch_request_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CARD_REQUEST) == true)
			{
				// The popup is built without an owner and shown with Show, so it is modeless: this
				// handler returns at once and the popup can stay open while the ribbon is used.
				var popup = new FormPopupBatchVanRequest();
				popup.Show();
			}
		}

        /// <summary>
        /// Routes to the shop VAN request list view through showFormView, under the same
        /// SHOP_CARD_REQUEST check as the batch popup.
        /// </summary>
        private void btn_shop_van_management_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CARD_REQUEST) == true)
			{
				showFormView(FormViewBase.VIEW_TYPE.SHOP_VAN_REQUEST_LIST);
			}
		}

        private void btn_shop_group_setup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_GROUP_SETUP) == true)
			{
				// The group setup dialog gets this form as its constructor argument, and
				// ShowDialog blocks this handler until the dialog closes.
				var dlg = new FormDlgShopManagementGroup(this);
				dlg.ShowDialog();
			}
		}

        private void btn_shop_franchise_menu_setup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_FC_MENU_SETUP) == true)
			{
				var dlg = new FormDlgShopFranchiseMenuSetup(this);
				dlg.ShowDialog();
			}
		}

        private void btn_shop_order_setup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			// This handler is gated by SHOP_CASH_TONGJANG, the authority that also opens the shop
			// cash point list, not by a setup-specific authority.
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CASH_TONGJANG) == true)
			{
				ShopOrderSetupDialog.Show();
			}
        }

        private void btn_shop_delivery_combination_setup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_DELIVERY_SETUP) == true)
			{
				var dlg = new FormDlgCompanyDeliveryCombinationSetup(this);
				// The search tab and the target are set before ShowDialog, so the dialog opens on
				// its shop list tab for the logged-in user's company. The company-side handler
				// below uses the same dialog with the COMPANY_LIST tab instead.
				dlg.setSelectedObject(FormDlgCompanyDeliveryCombinationSetup.SEARCH_TAB_INDEX_TYPE.SHOP_LIST, AppMain.AppCore.Instance.LoginUserCompanyID, 0);
				dlg.ShowDialog();
			}
		}

        /// <summary>
        /// Works through an already open shop list view instead of opening a dialog itself, because
        /// the order registration setup is reached from a shop chosen in that list.
        /// </summary>
        private void btn_shop_order_registration_setup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CALL_SETUP) == true)
			{
				var formView_list = getFormViewFromType(FormViewBase.VIEW_TYPE.SHOP_LIST, true);
				// With more than one shop list open, the code cannot tell which list's selected
				// shop is meant. The message asks the user to right-click in the wanted list
				// instead, and the handler stops.
				if (formView_list.Count > 1)
				{
					KnDevexpressFunc.showMessage("두개 이상의 상점목록이 열려 있습니다. 해당 목록에서 직접 마우스 우클릭으로 이용해 주십시오.", MessageBoxIcon.Information);
					return;
				}
				else if (formView_list == null || formView_list.Count <= 0)
				{
					KnDevexpressFunc.showMessage("먼저 상점목록에서 설정하실 상점을 선택 해 주십시오", MessageBoxIcon.Information);
					return;
				}

				// Each element is cast to FormViewShopList by the foreach, so the views returned
				// for SHOP_LIST must be of that type. Only the first view whose window handle
				// exists opens the setup dialog. If none has a handle yet, nothing happens.
				foreach (FormViewShopList item in formView_list)
				{
					if (item.IsHandleCreated == true)
					{
						item.showDlgShopOrderRegistrationSetup();
						break;
					}
				}
			}
		}

        private void btn_shop_add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_ADD) == true)
			{
				int idx = 0;
				if (idx <= 0 && AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_ADD) == false){return;}

				// The dialog gets onChangeShopObject as its change callback, so this form hears
				// about edits made in it. It also gets idx, which stays 0 in this handler. Show
				// keeps the dialog modeless.
				var dlg = new FormDlgShop(this, new FormDlgShop.OnChangeObjectDelegate(onChangeShopObject), idx);
				dlg.Show();
			}
		}

        private void btn_shop_excel_upload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			// Excel upload shares the SHOP_OBJ_ADD authority with the single shop add button
			// above.
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_ADD) == true)
			{
				FormPopupExcelUpload form = new FormPopupExcelUpload(ObjExcelUpload.EXCEL_UPLOAD_TYPE.SHOP);
				// CenterScreen places the popup on the screen centre rather than over this form,
				// since no owner is passed.
				form.StartPosition = FormStartPosition.CenterScreen;
				form.ShowDialog();
			}
		}

        /// <summary>
        /// The company user list, authority setup and PC certify handlers each check their own
        /// authority type and differ only in the view type they route to.
        /// </summary>
        private void btn_company_user_list_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_USER_OBJ_LIST) == true)
			{
				showFormView(FormViewBase.VIEW_TYPE.COMPANY_USER_LIST);
			}
		}

        private void btn_company_user_authority_setup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_USER_AUTHORITY_SETUP) == true)
			{
				showFormView(FormViewBase.VIEW_TYPE.COMPANY_USER_AUTHORITY_SETUP);
			}
		}

        private void btn_company_user_certify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_USER_CERTIFY_SETUP) == true)
			{
				showFormView(FormViewBase.VIEW_TYPE.COMPANY_USER_PC_CERTIFY_LIST);
			}
		}

        private void btn_company_user_add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_USER_OBJ_ADD) == true)
			{
				int idx = 0;
				if (idx <= 0 && AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_USER_OBJ_ADD) == false) { return; }

				// Same pattern as the shop add handler: the user dialog is modeless, gets idx 0,
				// and reports changes back through onChangeCompanyUserObject.
				FormDlgCompanyUser dlg = new FormDlgCompanyUser(this, new FormDlgCompanyUser.OnChangeObjectDelegate(onChangeCompanyUserObject), idx);
				dlg.Show();
			}
		}

        private void btn_company_list_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_LIST) == true)
			{
				showFormView(FormViewBase.VIEW_TYPE.COMPANY_LIST);
			}
		}

        private void btn_company_work_report_list_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_REPORT_LIST) == true)
			{
				showFormView(FormViewBase.VIEW_TYPE.COMPANY_WORK_REPORT_LIST);
			}
		}

        private void btn_position_management_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_POSITION_MANAGEMENT) == true)
			{
				FormDlgLocateUserPointManagement dlg = new FormDlgLocateUserPointManagement(this);
				dlg.Show();
			}
		}

        private void btn_company_delivery_combination_setup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_DELIVERY_SETUP) == true)
			{
				var dlg = new FormDlgCompanyDeliveryCombinationSetup(this);
				// Uses the same dialog as the shop delivery combination handler, but preset to the
				// COMPANY_LIST tab and checked against COMPANY_DELIVERY_SETUP instead of
				// SHOP_DELIVERY_SETUP.
				dlg.setSelectedObject(FormDlgCompanyDeliveryCombinationSetup.SEARCH_TAB_INDEX_TYPE.COMPANY_LIST, AppMain.AppCore.Instance.LoginUserCompanyID, 0);
				dlg.ShowDialog();
			}
		}

        private void btn_company_share_setup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CALL_SHARE_SETUP) == true)
			{
				// The share setup dialog is bound to the logged-in user's company ID at
				// construction, so it always edits that company.
				var dlg = new FormDlgCompanyOrderShareSetup(this, AppMain.AppCore.Instance.LoginUserCompanyID);
				dlg.ShowDialog();
			}
		}

        private void btn_company_cash_deduct_private_setting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_DEDUCT_PRIVATE_LIST) == true)
			{
				showFormView(FormViewBase.VIEW_TYPE.VIEW_COMPANY_CASH_DEDUCT_PRIVATE_SETTING);
			}
		}

        private void btn_company_add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_ADD) == true)
			{
				int idx = 0;
				if (idx <= 0 && AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_ADD) == false) { return; }

				// The company dialog follows the same modeless, idx 0 pattern, with
				// onChangeCompanyObject as its change callback.
				FormDlgCompany dlg = new FormDlgCompany(this, new FormDlgCompany.OnChangeObjectDelegate(onChangeCompanyObject), idx);
				dlg.Show();
			}
		}

        private void btn_biz_company_list_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			// Needs two things: COMPANY_OBJ_LIST, the same authority as the plain company list,
			// and an authority level of at least 45. For example, a user at level 44 with that
			// authority gets no view, while one at level 45 does.
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_LIST) == true && AppMain.AppCore.Instance.LoginUser.m_authority_level_id >= 45)
			{
				showFormView(FormViewBase.VIEW_TYPE.BIZ_COMPANY_LIST);
			}
		}

        private void btn_cash_move_company_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			// Both conditions must hold: the user needs COMPANY_CASH_EDIT, and the logged-in
			// company must have its SUB_COMPANY_CHARGE config flag set. A user with the authority
			// still gets nothing when the company flag is off.
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_EDIT) == true && AppMain.AppCore.Instance.LoginCompanyObj.getCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.SUB_COMPANY_CHARGE) == true)
			{
				// The second constructor argument is 0 here and in the shop and driver cash
				// dialogs below.
				var dlg = new FormDlgCompanyCashMove(this, 0);
				dlg.ShowDialog();
			}
		}

        private void btn_shop_charge_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CASH_EDIT) == true)
			{
				var dlg = new FormDlgShopCashMove(this, 0);
				dlg.ShowDialog();
			}
		}

        private void btn_driver_charge_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_CASH_EDIT) == true)
			{
				var dlg = new FormDlgDriverCharge(this, 0);
				dlg.ShowDialog();
			}
		}

        private void btn_cash_move_shop_to_driver_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			// Shop-to-driver cash move is gated by DRIVER_CASH_EDIT, the same authority as driver
			// charge, not by a shop cash authority.
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_CASH_EDIT) == true)
			{
				// Unlike the other cash dialogs, this one takes two trailing arguments, both
				// passed as 0.
				var dlg = new FormDlgDriverCashMove(this, 0, 0);
				dlg.ShowDialog();
			}
		}

        private void btn_company_cash_point_request_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_REQUEST) == true)
			{
				var dlg = new FormDlgCompanyCashPointRequest(this);
				dlg.ShowDialog();
			}
		}

        private void btn_company_cash_point_list_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			// COMPANY_CASH_TONGJANG opens both the company cash point list and the company cash
			// point report below.
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_TONGJANG) == true)
			{
				showFormView(FormViewBase.VIEW_TYPE.COMPANY_CASH_POINT_LIST);
			}
		}

        private void btn_shop_cash_point_list_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CASH_TONGJANG) == true)
			{
				showFormView(FormViewBase.VIEW_TYPE.SHOP_CASH_POINT_LIST);
			}
		}

        private void btn_driver_cash_point_list_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_CASH_TONGJANG) == true)
			{
				showFormView(FormViewBase.VIEW_TYPE.DRIVER_CASH_POINT_LIST);
			}
		}

        private void btn_company_cash_point_report_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_TONGJANG) == true)
			{
				showFormView(FormViewBase.VIEW_TYPE.COMPANY_CASH_POINT_REPORT);
			}
		}

        private void btn_company_cash_point_request_list_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_REQUEST_LIST) == true)
			{
				showFormView(FormViewBase.VIEW_TYPE.CASH_POINT_REQUEST_LIST);
			}
		}

        private void btn_tax_report_shop_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			// COMPANY_TAX_REPORT gates five views: the shop and driver tax reports, both
			// employment insurance lists and the driver accident insurance summary.
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_TAX_REPORT) == true)
			{
				showFormView(FormViewBase.VIEW_TYPE.COMPANY_TAX_REPORT_SHOP);
			}
		}

        private void btn_tax_report_driver_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_TAX_REPORT) == true)
			{
				showFormView(FormViewBase.VIEW_TYPE.COMPANY_TAX_REPORT_DRIVER);
			}
		}
        private void btn_employment_insurance_permanent_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_TAX_REPORT) == true)
			{
				showFormView(FormViewBase.VIEW_TYPE.PERMANENT_EMPLOYEE_LIST);
			}
		}
        private void btn_employment_insurance_temporary_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_TAX_REPORT) == true)
			{
				showFormView(FormViewBase.VIEW_TYPE.TEMPORARY_EMPLOYEE_LIST);
			}
		}
        private void btn_driver_accident_insurance_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_TAX_REPORT) == true)
			{
				showFormView(FormViewBase.VIEW_TYPE.MONTHLY_SUMMARY_DRIVER_ACCIDENT_INSURANCE);
			}
		}

        private void btn_notice_driver_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_DRIVER_LIST) == true)
			{
				showFormView(FormViewBase.VIEW_TYPE.NOTICE_DRIVER_LIST);
			}
		}

        private void btn_notice_shop_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_SHOP_LIST) == true)
			{
				showFormView(FormViewBase.VIEW_TYPE.NOTICE_SHOP_LIST);
			}
		}

        private void btn_notice_company_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_COMPANY_LIST) == true)
			{
				showFormView(FormViewBase.VIEW_TYPE.NOTICE_COMPANY_LIST);
			}
		}

        private void btn_notice_add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			// Leaves only when the user lacks all three notice add authorities, whether company,
			// shop or driver; holding any one of them is enough to open the notice dialog.
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_COMPANY_ADD) == false && AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_SHOP_ADD) == false && AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_DRIVER_ADD) == false) { return; }

			// Called with 0 and TARGET_TYPE.NONE, so the dialog is not tied to an existing notice
			// or a preset target.
			showDlgNotice(0, ObjNoticeBoard.TARGET_TYPE.NONE);
		}

        private void btn_vitual_account_list_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.GROUP_TAB) == true)
			{
				showFormView(FormViewBase.VIEW_TYPE.VIRTUAL_ACCOUNT_LIST) ;
			}
		}

        private void btn_pg_card_pay_request_list_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.GROUP_VACCOUNT_LIST) == true)
			{
				showFormView(FormViewBase.VIEW_TYPE.PG_CARD_PAY_REQUEST_LIST);
			}
		}

        private void btn_program_setup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			// Opens without an authority check. The dialog gets onCallbackFormDlg as its callback
			// through the FormDlgBase.MyCallbackFunc delegate.
			FormDlgProgramSetup dlg = new FormDlgProgramSetup(this, new FormDlgBase.MyCallbackFunc(onCallbackFormDlg));
			// The local config is reloaded only when the dialog closes with OK; any other result
			// leaves m_program_conf as it was.
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				this.Cursor = Cursors.WaitCursor;
				// The finally block puts the cursor back to Default even if
				// loadFromLocalConfigFile throws, so the wait cursor never stays on the form.
				try
				{
					this.m_program_conf.loadFromLocalConfigFile();
				}
				finally
				{
					this.Cursor = Cursors.Default;
				}
			}

		}

        private void btn_system_operating_setup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.GROUP_PROGRAM_MANAGEMENT) == true)
			{
				var dlg = new FormDlgSystemOperatingSetup(this);
				dlg.ShowDialog();
			}
		}

        /// <summary>
        /// Calls programOpenViewSave directly with no authority check, so every logged-in user can
        /// use this button.
        /// </summary>
        private void btn_program_open_view_save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			programOpenViewSave();
		}

        private void btn_system_extern_api_setup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			// The external API setup dialog needs GROUP_SYSTEM_API, while the operating setup
			// above needs GROUP_PROGRAM_MANAGEMENT; both dialogs are modal and owned by this form.
			if (AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.GROUP_SYSTEM_API) == true)
			{
				var dlg = new FormDlgSystemExternApiSetup(this);
				dlg.ShowDialog();
			}
		}
    }
}
