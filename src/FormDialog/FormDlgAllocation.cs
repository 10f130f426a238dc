/*
 * A resizable dialog for finding drivers and showing them in the driver allocation card view.
 * Users can filter by agency, by work state, and by a nickname or phone-number search. All
 * searches go through searchViewData, which reads the current control values and hands them to the
 * card view's loadDriverCard. The displayed-row count is read from device config when the dialog
 * starts and written back when the close button is clicked. The one-click toggle mirrors
 * AppCore.Instance.OneClickDriverUse and, with the card view's selection callback, sets
 * OneClickDriverID and the selected-driver label; all of this is gated on the
 * ORDER_ONE_CLICK_DRIVER authority.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.FormPopup;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.Properties;
using BelleNor.CompanyUserPc.UserControl;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgAllocation : FormDlgBase
    {
        /// <summary>
        /// Starts at 5, the same as the spin editor's designer value. It is replaced by a saved
        /// config value only when that value lies within the spin editor's MinValue..MaxValue
        /// range, and it follows every spin change.
        /// </summary>
        private int m_order_row_count = 5;

        /// <summary>
        /// Agency filter whose company_id is passed to loadDriverCard. initObj resets it, and
        /// loadFromDB fills it when a positive id is chosen.
        /// </summary>
        private ObjCompany m_obj_selected_company = new ObjCompany();

        public FormDlgAllocation(Form _parent)
        {
            this.InitializeComponent();

            setBaseFormData(_parent, null, DLG_TYPE.ALLOCATION, false);
            Lanlabex.Utility.KnUtil.setDlgLocationParentCenter(_parent, this);
            // 이 컨트롤의 최대화, 최소화, 닫기 버튼 표시여부
            this.ControlBox = true;
            this.MinimizeBox = true;
            this.MaximizeBox = true;
            this.FormBorderStyle = FormBorderStyle.Sizable;
            // initMenuPanel calls selectCompany, which calls searchViewData. Here the form is not
            // shown yet, so that search returns without loading.
            initMenuPanel();
        }
        /// <summary>
        /// Writing Checked raises ctr_check_oneclick_CheckedChanged, which updates the button
        /// image, text and the app-wide flag. It is assigned only when it differs, so the handler
        /// does not run for no change.
        /// </summary>
        public void setChangeOneClick()
        {
            if (false == AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_ONE_CLICK_DRIVER))
            {
                return;
            }

            if (this.ctr_check_oneclick.Checked != AppCore.Instance.OneClickDriverUse)
            {
                this.ctr_check_oneclick.Checked = AppCore.Instance.OneClickDriverUse;
            }
        }

        /// <summary>
        /// The selection callback is registered first, so card selections reach setOneClickDriver
        /// as soon as cards exist.
        /// </summary>
        public void initMenuPanel()
        {
            // 선택된 기사 콜백
            ucCardDriverAllocationView.setCallback(onNotifySelectDriver);
            setChangeOneClick();
            selectCompany(AppCore.Instance.LoginUserCompanyID);
            // 기사 상태
            foreach (int type in Enum.GetValues(typeof(ObjDriver.STATE_TYPE)))
            {
                // Each STATE_TYPE value becomes an item keyed by its integer as text, so
                // searchViewData can parse the key back into the state number.
                Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_driver_state, type.ToString(), ObjDriver.getStateString(type));
            }
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_driver_state, ((int)ObjDriver.STATE_TYPE.RUNNING).ToString(), true);
            // 검색 종류
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_search_type, "0", "기사닉네임");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_search_type, "1", "휴대폰번호");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_search_type, "0", true);

            ModelDevice device = new ModelDevice();
            if (null != device)
            {
                // Reads the count saved for this login id and falls back to the current count. A
                // saved value outside the spin range leaves the count and the spin editor as they
                // are.
                int row_count = device.readConfigInt("DRIVER_ALLOCATION_CARD", AppCore.Instance.LoginUser.m_login_id, "order_row_count", m_order_row_count);
                if (this.ctr_spin_order_count.Properties.MinValue <= row_count && this.ctr_spin_order_count.Properties.MaxValue >= row_count)
                {
                    m_order_row_count = row_count;
                    this.ctr_spin_order_count.Value = m_order_row_count;
                }
            }
            if (false == AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_ONE_CLICK_DRIVER))
            {
                // Users without the authority cannot press the toggle; the handlers below also
                // return early for them.
                this.ctr_check_oneclick.Enabled = false;
            }
        }
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            ModelDevice device = new ModelDevice();
            if (null != device)
            {
                // The row count is saved only on this path; closing with F12 in ProcessCmdKey
                // skips it.
                device.writeConfigLong("DRIVER_ALLOCATION_CARD", AppCore.Instance.LoginUser.m_login_id, "order_row_count", m_order_row_count);
            }

            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            searchViewData();
        }
        private void searchViewData()
        {
            // Returns while the dialog is hidden, so filter changes made during setup do not load
            // cards.
            if (false == this.Visible)
            {
                return;
            }
            int driver_state = -1;
            driver_state = Lanlabex.Utility.KnUtil.parseInt32(Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_driver_state));

            bool only_order_done = false;
            only_order_done = this.ctr_check_order_state_done.Checked;

            int search_type = Lanlabex.Utility.KnUtil.parseInt32(Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_search_type));
            string search_text = this.ctr_tbx_search_text.Text;

            // Reads the spin editor directly; ctr_spin_order_count_EditValueChanged keeps
            // m_order_row_count equal to it.
            int ROW_COUNT = (int)this.ctr_spin_order_count.Value;

            ucCardDriverAllocationView.loadDriverCard(m_obj_selected_company.company_id, driver_state, only_order_done, search_type, search_text, ROW_COUNT);
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Lets base handling claim the key first; only keys the base does not take can reach
            // the F12 check.
            if (base.ProcessCmdKey(ref msg, keyData))
            {
                return true;
            }
            if (keyData == Keys.F12)
            {
                this.Close();
                return true;
            }
            return false;
        }
        private void ctr_spin_order_count_EditValueChanged(object sender, EventArgs e)
        {
            this.m_order_row_count = (int)this.ctr_spin_order_count.Value;
            // Pushes the new count into the card view without reloading; the next search uses it.
            ucCardDriverAllocationView.UC_ROW_COUNT = this.m_order_row_count;
        }
        private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Enter == e.KeyCode)
            {
                searchViewData();
            }
        }
        private void ctr_check_order_state_done_CheckedChanged(object sender, EventArgs e)
        {
            // Only sets the card view flag; cards reload on the next search.
            ucCardDriverAllocationView.UC_ONLY_DONE = this.ctr_check_order_state_done.Checked;
        }
        private void ctr_cbx_driver_state_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unlike the done-only check and the row count, a work-state change reloads at once.
            searchViewData();
        }
        #region 선택 기사
        private void ctr_check_oneclick_CheckedChanged(object sender, EventArgs e)
        {
            if (false == AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_ONE_CLICK_DRIVER))
            {
                return;
            }

            this.ctr_check_oneclick.ImageOptions.Image = (this.ctr_check_oneclick.Checked) ? Resources.apply_16x16 : Resources.deleteblack_16x16;
            this.ctr_check_oneclick.Text = (this.ctr_check_oneclick.Checked) ? "간편배차 사용중" : "간편배차 미사용";
            // Turning the toggle off clears the label and every card selection before the app-wide
            // flag is updated.
            if (false == this.ctr_check_oneclick.Checked)
            {
                // 선택기사 해제
                setOneClickDriver(0, "");
                // 선택해제
                ucCardDriverAllocationView.unselectAllCard();
            }
            AppCore.Instance.OneClickDriverUse = this.ctr_check_oneclick.Checked;
        }
        private void onNotifySelectDriver(int _driver_id, string _driver_name)
        {
            // The callback can fire before the window handle exists, when Invoke cannot be used,
            // so it is ignored then. Invoke runs the update on the UI thread and waits for it.
            if (false == this.IsHandleCreated)
            {
                return;
            }
            Invoke(
                new MethodInvoker(
                    () =>
                    {
                        setOneClickDriver(_driver_id, _driver_name);
                    }
                )
            );
        }
        /// <summary>
        /// 간편배차기사 설정
        /// </summary>
        /// <param name="_driver_id"></param>
        /// <param name="_driver_name"></param>
        private void setOneClickDriver(int _driver_id, string _driver_name)
        {
            if (false == AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_ONE_CLICK_DRIVER))
            {
                return;
            }
            string message = "대상기사 : 없음";
            // The driver id is stored only when the toggle is on and the id is positive. For
            // example, the (0, "") call made when unchecking just resets the label text.
            if (true == this.ctr_check_oneclick.Checked && 0 < _driver_id)
            {
                message = _driver_name;
                AppCore.Instance.OneClickDriverID = _driver_id;
            }
            this.ctr_label_selected_driver.Text = message;
        }
        #endregion 선택 기사
        #region 소속 선택
        private void ctr_tbx_company_select_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Search opens the agency popup; Delete clears the filter back to all agencies.
            switch (e.Button.Kind)
            {
                case ButtonPredefines.Search:
                    {
                        searchCompany();
                        break;
                    }
                case ButtonPredefines.Delete:
                    {
                        selectCompany(0);
                        break;
                    }
                default:
                    break;
            }
        }
        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Tab opens the popup, using the typed text as its filter.
            if (Keys.Enter == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                searchCompany();
            }
        }
        private void searchCompany()
        {
            string search_keyword = this.ctr_tbx_company_select.Text.Trim();
            FormPopupCompanySelect form = new FormPopupCompanySelect(this, -1, 0, 0);
            // The editor's location is relative to panel_top, which sits at the form's client
            // origin, so converting it from form coordinates places the popup over the editor.
            Point pos = this.PointToScreen(this.ctr_tbx_company_select.Location);
            form.Location = pos;
            form.setFilterInfo(search_keyword);
            // The filter changes only on OK with a company whose id is positive; cancel leaves the
            // current agency in place.
            if (DialogResult.OK == form.ShowDialog() && null != form.SelectedCompany && 0 < form.SelectedCompany.company_id)
            {
                selectCompany(form.SelectedCompany.company_id);
            }
        }
        private void selectCompany(int _company_id)
        {
            // Any non-positive id clears the agency; both this path and a real selection end by
            // reloading the cards.
            if (0 >= _company_id)
            {
                this.m_obj_selected_company.initObj();
                this.ctr_tbx_company_select.Text = "";
                searchViewData();
                return;
            }
            this.m_obj_selected_company.loadFromDB(_company_id);
            this.ctr_tbx_company_select.Text = this.m_obj_selected_company.company_name;
            searchViewData();
        }
        #endregion
    }
}
