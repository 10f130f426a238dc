/*
 * Edits the surcharge settings of one selected company. Choosing a company loads both the company
 * record and its order setup into the two member objects, and setDataToControl copies the setup
 * into the check boxes, amount, memo and unit combo. Saving runs the reverse copy in
 * setDataFromControl, rejects a missing company id, and hands the clear-all check box state to
 * saveToDB. The constructor may select a company before Load has added the combo items, so Load
 * selects the unit again and, if no company was chosen, falls back to the login user's company.
 */
using System;
using System.Windows.Forms;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.FormPopup;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgCompanyShopOrderSetup : FormDlgBase
    {
        /// <summary>
        /// The current selection, reused and reloaded in place. A company_id of 0 or less means
        /// none is selected, which both Load and the save handler check.
        /// </summary>
        ObjCompany m_obj_selected_company = new ObjCompany();
        /// <summary>
        /// Loaded for each selected company and written back on save; setDataFromControl overwrites
        /// its company_id from m_obj_selected_company.
        /// </summary>
        ObjCompanyShopOrderSetup m_obj_company_shop_order_setup = new ObjCompanyShopOrderSetup();

        public FormDlgCompanyShopOrderSetup(Form _parent, int _company_id)
        {
            InitializeComponent();
            this.setBaseFormData(_parent, null, DLG_TYPE.COMPANY_SHOP_ORDER_SETUP);

            // A non-positive id skips the lookup here, so Load later picks the login user's
            // company instead.
            if (0 < _company_id)
            {
                this.selectCompany(_company_id);
            }

            KnUtil.setDlgLocationParentCenter(null, this);
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void FormDlgCompanyShopOrderSetup_Load(object sender, EventArgs e)
        {
            // Keys "0" and "1" are the stored values of additional_cost_measure;
            // setDataFromControl parses the selected key back into an int.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_additional_cost_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_additional_cost_measure, "1", "%");

            // The items exist only from this point on, so a unit selection attempted during the
            // constructor's selectCompany is repeated here.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_additional_cost_measure, m_obj_company_shop_order_setup.additional_cost_measure.ToString());

            // Runs only when the constructor received no positive id, or when the lookup left
            // company_id at 0 or less.
            if (0 >= m_obj_selected_company.company_id)
            {
                this.selectCompany(AppCore.Instance.LoginUserCompanyID);
            }
        }

        private void setDataToControl()
        {
            ctr_chk_additional_cost_by_weather.Enabled = true;
            // For company_type_cd 1 the weather box is disabled, but its Checked value is still
            // set from the flags below and still saved.
            if (1 == m_obj_selected_company.company_type_cd)
            {
                ctr_chk_additional_cost_by_weather.Enabled = false;
            }

            ctr_chk_additional_cost.Checked              = m_obj_company_shop_order_setup.getAdditionalCostFlag(ObjCompanyShopOrderSetup.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_USE);
            ctr_chk_additional_cost_by_day.Checked       = m_obj_company_shop_order_setup.getAdditionalCostFlag(ObjCompanyShopOrderSetup.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_DAY);
            ctr_chk_additional_cost_by_time.Checked      = m_obj_company_shop_order_setup.getAdditionalCostFlag(ObjCompanyShopOrderSetup.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_TIME);
            ctr_chk_additional_cost_by_weather.Checked   = m_obj_company_shop_order_setup.getAdditionalCostFlag(ObjCompanyShopOrderSetup.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_WEATHER);
            ctr_chk_additional_cost_by_extra.Checked     = m_obj_company_shop_order_setup.getAdditionalCostFlag(ObjCompanyShopOrderSetup.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_EXTRA);
            ctr_chk_additional_cost_by_pickup.Checked    = m_obj_company_shop_order_setup.getAdditionalCostFlag(ObjCompanyShopOrderSetup.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_PICKUP);

            // The three extra-surcharge inputs are editable only while the extra box is checked,
            // the same rule its CheckedChanged handler applies. Their values are still loaded
            // either way.
            ctr_tbx_additional_cost.Enabled              = ctr_chk_additional_cost_by_extra.Checked;
            ctr_cbx_additional_cost_measure.Enabled      = ctr_chk_additional_cost_by_extra.Checked;
            ctr_tbx_additional_cost_memo.Enabled         = ctr_chk_additional_cost_by_extra.Checked;

            ctr_tbx_additional_cost.EditValue           = m_obj_company_shop_order_setup.additional_cost;
            ctr_tbx_additional_cost_memo.EditValue      = m_obj_company_shop_order_setup.additional_cost_memo;
            
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_additional_cost_measure, m_obj_company_shop_order_setup.additional_cost_measure.ToString());
        }

        private void setDataFromControl()
        {
            // Copied from the selection, so after the Delete button clears the company this is 0
            // and the save handler refuses to save.
            m_obj_company_shop_order_setup.company_id = m_obj_selected_company.company_id;

            m_obj_company_shop_order_setup.setAdditionalCostFlag(ObjCompanyShopOrderSetup.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_USE, ctr_chk_additional_cost.Checked);
            m_obj_company_shop_order_setup.setAdditionalCostFlag(ObjCompanyShopOrderSetup.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_DAY, ctr_chk_additional_cost_by_day.Checked);
            m_obj_company_shop_order_setup.setAdditionalCostFlag(ObjCompanyShopOrderSetup.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_TIME, ctr_chk_additional_cost_by_time.Checked);
            m_obj_company_shop_order_setup.setAdditionalCostFlag(ObjCompanyShopOrderSetup.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_WEATHER, ctr_chk_additional_cost_by_weather.Checked);
            m_obj_company_shop_order_setup.setAdditionalCostFlag(ObjCompanyShopOrderSetup.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_EXTRA, ctr_chk_additional_cost_by_extra.Checked);
            m_obj_company_shop_order_setup.setAdditionalCostFlag(ObjCompanyShopOrderSetup.ADDITIONAL_COST_FLAG.ADDITIONAL_COST_BY_PICKUP, ctr_chk_additional_cost_by_pickup.Checked);

            // The label beside the field says an amount of 0 disables the extra surcharge. The
            // value is saved even when the extra box is unchecked.
            m_obj_company_shop_order_setup.additional_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_additional_cost.Text);
            m_obj_company_shop_order_setup.additional_cost_memo = ctr_tbx_additional_cost_memo.Text;
            m_obj_company_shop_order_setup.additional_cost_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_additional_cost_measure));
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            setDataFromControl();
            // This check must follow setDataFromControl, because company_id is only copied there.
            if (0 >= m_obj_company_shop_order_setup.company_id)
            {
                KnDevexpressFunc.showMessage("저장 할 대리점이 선택 되지 않았습니다.", MessageBoxIcon.Error);
                return;
            }

            // The clear-all check box is not part of the setup object, so its state is passed
            // separately to saveToDB.
            ObjProcedureResult obj_proc_result = m_obj_company_shop_order_setup.saveToDB(this.ctr_chk_is_shop_cost_setup_clear.Checked);
            if (ObjProcedureResult.RESULT_OK == obj_proc_result.ResultCode)
            {
                // An empty result message falls back to a fixed text. On success the dialog closes
                // with OK; on failure it stays open so the user can retry.
                KnDevexpressFunc.showMessage(true == string.IsNullOrEmpty(obj_proc_result.ResultMessage) ? "저장되었습니다." : obj_proc_result.ResultMessage, "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                KnDevexpressFunc.showMessage(true == string.IsNullOrEmpty(obj_proc_result.ResultMessage) ? "저장에 실패했습니다." : obj_proc_result.ResultMessage, "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        private void ctr_chk_additional_cost_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void ctr_chk_additional_cost_by_extra_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling only blocks editing; the disabled inputs keep their values and
            // setDataFromControl still reads them.
            ctr_tbx_additional_cost.Enabled = ctr_chk_additional_cost_by_extra.Checked;
            ctr_cbx_additional_cost_measure.Enabled = ctr_chk_additional_cost_by_extra.Checked;
            ctr_tbx_additional_cost_memo.Enabled = ctr_chk_additional_cost_by_extra.Checked;
        }

        private void ctr_tbx_company_select_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Ellipsis opens the company search. Delete clears the selection through
            // selectCompany(0), which also reloads the settings and refreshes the controls.
            switch (e.Button.Kind)
            {
                case ButtonPredefines.Ellipsis:
                    {
                        this.searchCompany();
                        break;
                    }
                case ButtonPredefines.Delete:
                    {
                        this.selectCompany(0);
                        break;
                    }
            }
        }

        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Tab both start a search, using the current box text as the name filter.
            if (Keys.Enter == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                this.searchCompany();
            }
        }

        private void searchCompany()
        {
            string filter_company_name = ctr_tbx_company_select.Text.Trim();
            FormPopupCompanySelect form_popup_company_select = new FormPopupCompanySelect(this, -1);
            // The popup opens at the text box's screen position, so it appears over the field.
            form_popup_company_select.Location = this.PointToScreen(ctr_tbx_company_select.Location);
            form_popup_company_select.setFilterInfo(filter_company_name, 1);
            // The selection changes only when the popup returns OK with a non-null company and a
            // positive id; otherwise the current company stays.
            if (DialogResult.OK == form_popup_company_select.ShowDialog() && null != form_popup_company_select.SelectedCompany && 0 < form_popup_company_select.SelectedCompany.company_id)
            {
                this.selectCompany(form_popup_company_select.SelectedCompany.company_id);
            }
        }

        private void selectCompany(int _company_id)
        {
            // A non-positive id resets the company with initObj. The setup is then loaded for the
            // reset id, so the controls show whatever loadFromDB returns for it.
            if (0 >= _company_id)
            {
                m_obj_selected_company.initObj();
                ctr_tbx_company_select.Text = "";

                m_obj_company_shop_order_setup.loadFromDB(m_obj_selected_company.company_id);

                this.setDataToControl();

                return;
            }

            // The name is shown in the box, so a later Enter or Tab searches with that full name
            // as the filter.
            m_obj_selected_company.loadFromDB(_company_id);
            ctr_tbx_company_select.Text = m_obj_selected_company.company_name;

            m_obj_company_shop_order_setup.loadFromDB(m_obj_selected_company.company_id);

            this.setDataToControl();
        }
    }
}
