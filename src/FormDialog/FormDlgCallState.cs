/*
 * Edits one company's call-state settings: it loads an ObjCompanyCallState for a chosen company,
 * shows its flags, counts and codes in the controls, and writes them back to the database on save.
 * On Load the three combo boxes are filled and defaults set, and only then is the login user's
 * company selected, so the stored keys have items to match. selectCompany loads both shared
 * objects and pushes them into the controls through setDataToControl. Saving runs the reverse copy
 * in setDataFromControl and calls saveToDB only when a company with a positive id is selected. The
 * two fields at the end hold all state between these steps.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Object;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgCallState : FormDlgBase
    {
        public FormDlgCallState(Form _parent)
        {
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.CALL_STATE, false);
            // Called after InitializeComponent, by which time the designer has set the dialog's
            // size.
            Lanlabex.Utility.KnUtil.setDlgLocationParentCenter(_parent, this);
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            // Closes without copying controls into the object or touching the database, so any
            // edits made in the dialog are dropped.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void FormDlgCallState_Load(object sender, EventArgs e)
        {
            // The keys "0", "1" and "2" are the text forms of call_state_type_cd;
            // setDataFromControl parses the selected key back into that integer.
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(combo_state_type_cd, 0.ToString(), ObjCompanyCallState.getCallStateString(0));
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(combo_state_type_cd, 1.ToString(), ObjCompanyCallState.getCallStateString(1));
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(combo_state_type_cd, 2.ToString(), ObjCompanyCallState.getCallStateString(2));
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(combo_state_type_cd, 0.ToString(), true);

            // Only multiples of 5 from 5 to 60 can be picked as the added delay; the default key
            // is "10" until a company's stored value is applied.
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(combo_delay_pickup_time_value, "5", "5 분");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(combo_delay_pickup_time_value, "10", "10 분");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(combo_delay_pickup_time_value, "15", "15 분");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(combo_delay_pickup_time_value, "20", "20 분");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(combo_delay_pickup_time_value, "25", "25 분");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(combo_delay_pickup_time_value, "30", "30 분");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(combo_delay_pickup_time_value, "35", "35 분");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(combo_delay_pickup_time_value, "40", "40 분");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(combo_delay_pickup_time_value, "45", "45 분");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(combo_delay_pickup_time_value, "50", "50 분");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(combo_delay_pickup_time_value, "55", "55 분");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(combo_delay_pickup_time_value, "60", "60 분");

            Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(combo_delay_pickup_time_value, "10", true);

            // Same scheme as the delay combo but with 18 steps, from 5 to 90 minutes.
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(combo_min_pickup_time_value, "5", "5 분");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(combo_min_pickup_time_value, "10", "10 분");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(combo_min_pickup_time_value, "15", "15 분");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(combo_min_pickup_time_value, "20", "20 분");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(combo_min_pickup_time_value, "25", "25 분");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(combo_min_pickup_time_value, "30", "30 분");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(combo_min_pickup_time_value, "35", "35 분");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(combo_min_pickup_time_value, "40", "40 분");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(combo_min_pickup_time_value, "45", "45 분");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(combo_min_pickup_time_value, "50", "50 분");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(combo_min_pickup_time_value, "55", "55 분");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(combo_min_pickup_time_value, "60", "60 분");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(combo_min_pickup_time_value, "65", "65 분");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(combo_min_pickup_time_value, "70", "70 분");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(combo_min_pickup_time_value, "75", "75 분");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(combo_min_pickup_time_value, "80", "80 분");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(combo_min_pickup_time_value, "85", "85 분");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(combo_min_pickup_time_value, "90", "90 분");

            Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(combo_min_pickup_time_value, "10", true);

            // Checking the auto radio fires its CheckedChanged, which enables the two count spin
            // edits.
            check_call_state_view_auto.Checked = true;
            check_call_state_view.Checked = false;
            // check_call_state_view starts unchecked, so setting it to false raises no
            // CheckedChanged; the group is therefore disabled here directly.
            group_call_state_view.Enabled = false;
            check_call_state_wait_list.Checked = false;

            selectCompany(AppCore.Instance.LoginUserCompanyID);

            setDataToControl();
        }

        /// <summary>
        /// Copies every field of m_obj_company_call_state into its control. Setting Checked raises
        /// the CheckedChanged handlers, so the group and the spin/combo enable states follow the
        /// loaded values whenever a value changes.
        /// </summary>
        private void setDataToControl()
        {
            check_call_state_view.Checked = m_obj_company_call_state.getCallStateFlag(ObjCompanyCallState.CALL_STATE_FLAG.STATE_VIEW);
            check_call_state_view_auto.Checked = m_obj_company_call_state.getCallStateFlag(ObjCompanyCallState.CALL_STATE_FLAG.STATE_VIEW_IS_AUTO);
            // Only the auto flag is stored; manual is always shown as its opposite so the two
            // radio boxes stay consistent.
            check_call_state_view_manual.Checked = !check_call_state_view_auto.Checked;

            check_call_state_wait_count.Checked = m_obj_company_call_state.getCallStateFlag(ObjCompanyCallState.CALL_STATE_FLAG.WAIT_COUNT_VIEW);
            check_call_state_running_count.Checked = m_obj_company_call_state.getCallStateFlag(ObjCompanyCallState.CALL_STATE_FLAG.RUNNING_COUNT_VIEW);
            check_call_state_show_min_pickup_time_msg.Checked = m_obj_company_call_state.getCallStateFlag(ObjCompanyCallState.CALL_STATE_FLAG.MIN_PICKUP_TIME_VIEW);

            check_call_state_wait_list.Checked = m_obj_company_call_state.getCallStateFlag(ObjCompanyCallState.CALL_STATE_FLAG.WAIT_CALL_LIST_ENABLE);
            check_call_state_wait_list_with_share.Checked = m_obj_company_call_state.getCallStateFlag(ObjCompanyCallState.CALL_STATE_FLAG.WAIT_CALL_LIST_WITH_SHARE);

            check_impossible_delivery.Checked = m_obj_company_call_state.getCallStateFlag(ObjCompanyCallState.CALL_STATE_FLAG.IMPOSSIBLE_DELIVERY);

            // The spin edits accept whole numbers from 0 up to 10000.
            spinedit_state_1_count.EditValue = m_obj_company_call_state.call_auto_state_1_count;
            spinedit_state_2_count.EditValue = m_obj_company_call_state.call_auto_state_2_count;

            Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(combo_state_type_cd, m_obj_company_call_state.call_state_type_cd.ToString(), true);

            // A type code of 1 means on; any other stored value shows as unchecked.
            check_use_delay_pickup_time_type_cd.Checked = (1 == m_obj_company_call_state.use_delay_pickup_time_type_cd) ? true : false;
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(combo_delay_pickup_time_value, m_obj_company_call_state.use_delay_pickup_time_value.ToString(), true);
            check_use_min_pickup_time_type_cd.Checked = (1 == m_obj_company_call_state.use_min_pickup_time_type_cd) ? true : false;
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(combo_min_pickup_time_value, m_obj_company_call_state.use_min_pickup_time_value.ToString(), true);
        }

        /// <summary>
        /// Reverse of setDataToControl; it runs at the start of each save so the object reflects
        /// the screen before the company id check.
        /// </summary>
        private void setDataFromControl()
        {
            // The id comes from the selected company, not from the loaded call state, so whatever
            // the company box currently holds is what gets saved.
            m_obj_company_call_state.company_id = m_obj_selected_company.company_id;

            m_obj_company_call_state.setCallStateFlag(ObjCompanyCallState.CALL_STATE_FLAG.STATE_VIEW, check_call_state_view.Checked);
            // Manual mode is not saved separately; it is read back as the inverse of this flag.
            m_obj_company_call_state.setCallStateFlag(ObjCompanyCallState.CALL_STATE_FLAG.STATE_VIEW_IS_AUTO, check_call_state_view_auto.Checked);

            m_obj_company_call_state.setCallStateFlag(ObjCompanyCallState.CALL_STATE_FLAG.WAIT_COUNT_VIEW, check_call_state_wait_count.Checked);
            m_obj_company_call_state.setCallStateFlag(ObjCompanyCallState.CALL_STATE_FLAG.RUNNING_COUNT_VIEW, check_call_state_running_count.Checked);
            m_obj_company_call_state.setCallStateFlag(ObjCompanyCallState.CALL_STATE_FLAG.MIN_PICKUP_TIME_VIEW, check_call_state_show_min_pickup_time_msg.Checked);

            m_obj_company_call_state.setCallStateFlag(ObjCompanyCallState.CALL_STATE_FLAG.WAIT_CALL_LIST_ENABLE, check_call_state_wait_list.Checked);
            m_obj_company_call_state.setCallStateFlag(ObjCompanyCallState.CALL_STATE_FLAG.WAIT_CALL_LIST_WITH_SHARE, check_call_state_wait_list_with_share.Checked);

            m_obj_company_call_state.setCallStateFlag(ObjCompanyCallState.CALL_STATE_FLAG.IMPOSSIBLE_DELIVERY, check_impossible_delivery.Checked);

            // A null EditValue becomes 0; otherwise the value is turned to text and parsed, e.g.
            // decimal 15 gives "15" and then 15.
            m_obj_company_call_state.call_auto_state_1_count = (spinedit_state_1_count.EditValue != null) ? Lanlabex.Utility.KnUtil.parseInt32(spinedit_state_1_count.EditValue.ToString()) : 0;
            m_obj_company_call_state.call_auto_state_2_count = (spinedit_state_2_count.EditValue != null) ? Lanlabex.Utility.KnUtil.parseInt32(spinedit_state_2_count.EditValue.ToString()) : 0;
            m_obj_company_call_state.call_state_type_cd = Lanlabex.Utility.KnUtil.parseInt32(Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemKey(combo_state_type_cd));

            // Checkboxes are stored as 1 or 0, matching the test against 1 in setDataToControl.
            m_obj_company_call_state.use_delay_pickup_time_type_cd = (check_use_delay_pickup_time_type_cd.Checked) ? 1 : 0;
            m_obj_company_call_state.use_delay_pickup_time_value = Lanlabex.Utility.KnUtil.parseInt32(Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemKey(combo_delay_pickup_time_value));
            m_obj_company_call_state.use_min_pickup_time_type_cd = (check_use_min_pickup_time_type_cd.Checked) ? 1 : 0;
            m_obj_company_call_state.use_min_pickup_time_value = Lanlabex.Utility.KnUtil.parseInt32(Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemKey(combo_min_pickup_time_value));
        }

        private void check_call_state_view_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the group leaves its controls' values intact, and setDataFromControl still
            // saves them.
            group_call_state_view.Enabled = check_call_state_view.Checked;
        }

        private void check_call_state_view_auto_CheckedChanged(object sender, EventArgs e)
        {
            // Automatic mode uses the two count thresholds, so they are editable only while auto
            // is checked.
            spinedit_state_1_count.Enabled = check_call_state_view_auto.Checked;
            spinedit_state_2_count.Enabled = check_call_state_view_auto.Checked;
        }

        private void check_call_state_view_manual_CheckedChanged(object sender, EventArgs e)
        {
            // The state type combo is editable only in manual mode; both radios share
            // RadioGroupIndex 0, so checking one unchecks the other.
            combo_state_type_cd.Enabled = check_call_state_view_manual.Checked;
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            setDataFromControl();

            // A non-positive id means no company is selected, as after Clear, and nothing is
            // written.
            if (0 < m_obj_company_call_state.company_id)
            {
                BelleNor.CompanyUserPc.Object.ObjProcedureResult rv = m_obj_company_call_state.saveToDB();
                // The result message is shown whether the save succeeded or not.
                Lanlabex.Utility.KnDevexpressFunc.showMessage(rv.ResultMessage);
                // Only a positive ResultCode closes the dialog with OK; otherwise it stays open
                // with the user's edits so they can retry.
                if (0 < rv.ResultCode)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            else
            {
                Lanlabex.Utility.KnDevexpressFunc.showMessage("저장 할 대리점이 지정 되지 않았습니다.", MessageBoxIcon.Hand);
            }
        }

        private void ctr_tbx_company_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Search:
                    {
                        searchCompany();
                    }
                    break;

                case DevExpress.XtraEditors.Controls.ButtonPredefines.Clear:
                    {
                        // Selecting id 0 resets both objects, empties the text box and reapplies
                        // the reset values to the controls.
                        selectCompany(0);
                    }
                    break;
            }
        }

        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            // Return or Tab opens the company picker using whatever text has been typed.
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                searchCompany();
            }
        }

        /// <summary>
        /// Opens the company picker filtered by the trimmed text in the company box, placed at that
        /// box's screen position. The current selection is replaced only when the picker returns OK
        /// with a non-null company whose id is positive; otherwise nothing changes.
        /// </summary>
        private void searchCompany()
        {
            string _find_string = ctr_tbx_company_select.Text.Trim();

            BelleNor.CompanyUserPc.FormPopup.FormPopupCompanySelect _popup = new BelleNor.CompanyUserPc.FormPopup.FormPopupCompanySelect(this, -1, 0, 0);
            // The box sits directly on the form, so its Location is in form client coordinates and
            // PointToScreen converts it to screen coordinates for the popup.
            System.Drawing.Point _point = this.PointToScreen(ctr_tbx_company_select.Location);
            _popup.Location = _point;
            _popup.setFilterInfo(_find_string, 1);

            if (DialogResult.OK == _popup.ShowDialog())
            {
                if ((null != _popup.SelectedCompany) && (0 < _popup.SelectedCompany.company_id))
                {
                    selectCompany(_popup.SelectedCompany.company_id);
                }
            }
        }

        /// <summary>
        /// Central place where the selected company changes; both branches end with
        /// setDataToControl so the controls always show the object just loaded or reset.
        /// </summary>
        private void selectCompany(int _company_id)
        {
            if (0 >= _company_id)
            {
                m_obj_selected_company.initObj();
                ctr_tbx_company_select.Text = "";
                m_obj_company_call_state.initObj();
                setDataToControl();
            }
            else
            {
                // The company record and its call-state settings are loaded separately, each by
                // the same id.
                m_obj_selected_company.loadFromDB(_company_id);
                ctr_tbx_company_select.Text = m_obj_selected_company.company_name;
                m_obj_company_call_state.loadFromDB(_company_id);
                setDataToControl();
            }
        }

        /// <summary>
        /// Shared by load, display and save; the same instance is reloaded or reset in place rather
        /// than replaced.
        /// </summary>
        private ObjCompanyCallState m_obj_company_call_state = new ObjCompanyCallState();

        /// <summary>
        /// Supplies the company name shown in the box and the company id used at save time.
        /// </summary>
        private ObjCompany m_obj_selected_company = new ObjCompany();
    }
}
