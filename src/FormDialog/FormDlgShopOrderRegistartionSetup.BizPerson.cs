/*
 * Part of the order-registration setup dialog that handles its secondary buttons and input guards.
 * Picking a profit-share target opens a company or driver picker, depending on the type combo, and
 * writes the choice into the shared m_company_shop_profit_share_biz_person object.
 * setDlgControlProfitShareBizPersonInfo then redraws the controls from that object, so every
 * change to it is followed by that call. Copying settings from another shop goes through a shop
 * picker whose callback, onPopupCallbackShopSelected, receives the result. Other handlers reset or
 * lock the monthly fields, find neighbouring grid rows, limit key input to digits, block spinning
 * and close the dialog.
 */
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.FormPopup;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.Properties;
using System;
using System.Data;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgShopOrderRegistartionSetup : FormDlgBase
    {   
        private void ctr_btn_copy_from_other_Click(object sender, EventArgs e)
        {
            // A shop id of zero or less means no shop is loaded, so the copy is refused with an
            // information message.
            if (m_shop_id <= 0) {
                KnDevexpressFunc.showMessage("상점 정보를 확인 할 수 없습니다.", MessageBoxIcon.Information);
                return;
            }


            FormPopupShopSelect ctrShopSelectForm =
                new FormPopupShopSelect(
                    this,
                    new FormPopupShopSelect.MyCallbackFunc(onPopupCallbackShopSelected),
                    true,
                    false
                );
            if (ctrShopSelectForm == null) return;
            // Places the picker at the screen position of groupControl4, converted from the
            // dialog's client coordinates.
            ctrShopSelectForm.Location = PointToScreen(groupControl4.Location);
            // Preloads running shops of the logged-in user's company with an empty search text, so
            // the row count can be checked before the popup opens.
            ctrShopSelectForm.loadObjList(
                AppMain.AppCore.Instance.LoginUserCompanyID,
                FormPopupShopSelect.SHOP_SEARCH_TYPE.TEL_NO,
                "",
                ObjShop.STATE_TYPE.RUNNING);
            DataTable dtShopList = ctrShopSelectForm.getLoadDataTable();
            if (dtShopList == null || dtShopList.Rows == null) return;
            // The picker opens only when at least one shop was found; with zero rows nothing is
            // shown and the handler simply ends.
            if (dtShopList.Rows.Count > 1)
                ctrShopSelectForm.ShowDialog();
            else if (dtShopList.Rows.Count == 1)
                ctrShopSelectForm.ShowDialog();
        }


        private void ctr_btn_biz_person_change_Click(object sender, EventArgs e)
        {
            // The combo key selects the picker: "COM" for companies and "DRV" for drivers; any
            // other key, including no selection, only shows a message.
            switch (KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_profit_share_biz_person_type_cd))
            {
                case "COM":
                    showBizPersonCompanySelect();
                    return;
                case "DRV":
                    showBizPersonDriverSelect();
                    return;
                default:
                    KnDevexpressFunc.showMessage("올바른 적립 대상의 타입을 선택 해 주십시오.");
                    return;
            }
        }
        private void showBizPersonCompanySelect()
        {
            // The picker is limited to franchise head-office companies and placed over the type
            // combo.
            FormPopupCompanySelect ctrCompanySelectForm = new FormPopupCompanySelect(this, -1, 0, (int)ObjCompany.COMPANY_TYPE.프랜차이즈본사)
            {
                Location = PointToScreen(this.ctr_cbx_profit_share_biz_person_type_cd.Location)
            };

            if (ctrCompanySelectForm.ShowDialog() != DialogResult.OK) return;
            // A cancelled dialog, a missing selection or an id of zero or less leaves the current
            // target unchanged.
            if (ctrCompanySelectForm.SelectedCompany == null || ctrCompanySelectForm.SelectedCompany.company_id <= 0) return;
            // Type, id and name are set together so the shared object stays consistent before the
            // controls are refreshed.
            this.m_company_shop_profit_share_biz_person.profit_share_biz_person_type_cd = "COM";
            this.m_company_shop_profit_share_biz_person.profit_share_biz_person_id = ctrCompanySelectForm.SelectedCompany.company_id;
            this.m_company_shop_profit_share_biz_person.profit_share_biz_person_name = ctrCompanySelectForm.SelectedCompany.company_name;
            setDlgControlProfitShareBizPersonInfo(this.m_company_shop_profit_share_biz_person);

        }
        private void showBizPersonDriverSelect()
        {
            // Lists only running drivers whose working state is active; the remaining flags are
            // passed to the popup as they stand.
            FormPopupDriverSelect ctrDriverSelectForm = new FormPopupDriverSelect(this, 0, 0, ObjDriver.STATE_TYPE.RUNNING, ObjDriver.WORKING_STATE.ACTIVE, false, false, true, false)
            {
                Location = PointToScreen(this.ctr_cbx_profit_share_biz_person_type_cd.Location)
            };

            if (ctrDriverSelectForm.ShowDialog() != DialogResult.OK) return;
            if (ctrDriverSelectForm.SelectedDriver == null || ctrDriverSelectForm.SelectedDriver.driver_id <= 0) return;
            this.m_company_shop_profit_share_biz_person.profit_share_biz_person_type_cd = "DRV";
            this.m_company_shop_profit_share_biz_person.profit_share_biz_person_id = ctrDriverSelectForm.SelectedDriver.driver_id;
            this.m_company_shop_profit_share_biz_person.profit_share_biz_person_name = ctrDriverSelectForm.SelectedDriver.driver_name;
            setDlgControlProfitShareBizPersonInfo(this.m_company_shop_profit_share_biz_person);
        }

        private void ctr_btn_biz_person_del_Click(object sender, EventArgs e)
        {
            // initObj resets the shared target object, and the refresh that follows clears the
            // shown target from the controls.
            this.m_company_shop_profit_share_biz_person.initObj();
            setDlgControlProfitShareBizPersonInfo(this.m_company_shop_profit_share_biz_person);
        }

        private void ClearMonthlyObject()
        {
            // All five monthly fields go back to the text "0" rather than being emptied.
            this.ctr_tbx_monthly_order_count_start.EditValue = "0";
            this.ctr_tbx_monthly_order_count_end.EditValue = "0";
            this.ctr_tbx_monthly_fee_amount.EditValue = "0";
            this.ctr_tbx_monthly_discount_per_order.EditValue = "0";
            this.ctr_tbx_monthly_discount_max.EditValue = "0";
        }
        private void SetMonthlyObjectEnabled(bool isEnabled)
        {
            this.ctr_tbx_monthly_order_count_start.Enabled = isEnabled;
            this.ctr_tbx_monthly_order_count_end.Enabled = isEnabled;
        }

        private bool TryGetPreviousRowIndex(int currentRowIndex, out int outIndex)
        {
            // Assumes adjacent handles; for example, current 3 gives 2 if GetDataRow returns a row
            // there, otherwise false and -1.
            int prevIndex = currentRowIndex - 1;
            bool result = this.gridView.GetDataRow(prevIndex) != null;
            outIndex = result ? prevIndex : -1;
            return result;
        }

        private bool TryGetNextRowIndex(int currentRowIndex, out int outIndex)
        {
            // Same test in the other direction; for example, the last row's next handle returns no
            // data row, so the result is false.
            int nextIndex = currentRowIndex + 1;
            bool result = this.gridView.GetDataRow(nextIndex) != null;
            outIndex = result ? nextIndex : -1;
            return result;
        }

        private void ctr_tbx_input_numerics_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextEdit target = sender as TextEdit;
            if (target == null) return;
            string target_name = target.Name;

            // The two listed fields also accept a decimal point; every other field shares this
            // handler with digits only.
            switch (target_name)
            {
                case "ctr_tbx_driver_fee_percent_amount":
                case "ctr_tbx_shop_cost_company_support_amount":
                    // Key code 8 is backspace and 46 is '.'; any other non-digit key is swallowed
                    // by setting Handled.
                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != (char)46)
                        e.Handled = true;
                    break;
                default:
                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                        e.Handled = true;
                    break;
            }
        }

        private void ctr_tbx_input_numerics_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            // Marking every spin event handled stops mouse-wheel and arrow-key spinning from
            // changing the numeric values.
            e.Handled = true;
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only on an explicit dispose, then lets
            // the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
