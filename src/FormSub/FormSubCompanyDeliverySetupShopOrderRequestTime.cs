/*
 * Lets the user view and edit the pickup request times a company, shop group or shop may offer.
 * The tab loads the selected target's settings through m_controller_request_time, shows them as 19
 * five-minute check boxes, and writes them back on save. Copy-from-other and reset-to-default
 * change the values on the server, then reload the tab. loadSettingData has to succeed before the
 * controls are enabled, so save, copy and reset can only act on a loaded target.
 */
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Controller;
using BelleNor.CompanyUserPc.Object;
using DevExpress.XtraEditors;
using Lanlabex.Utility;
using System;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormSub
{
    /// <summary>
    /// 운영설정 탭: 상점이 오더 접수 때 고를 수 있는 요청(픽업)시간 설정
    /// </summary>
    public partial class FormSubCompanyDeliverySetupShopOrderRequestTime : FormSubCompanyDeliverySetupBase
    {
        /// <summary>
        /// 대상(대리점, 상점그룹, 상점)의 요청시간 설정을 들고 있다.
        /// </summary>
        ControllerDeliveryShopOrderRequestTimeSetup m_controller_request_time = new ControllerDeliveryShopOrderRequestTimeSetup();

        /// <summary>
        /// 요청시간 체크박스와 그 플래그, 같은 순서
        /// </summary>
        private CheckEdit[] m_check_list;
        /// <summary>
        /// Each check box is matched to the enum value at the same index. Enum.GetValues returns
        /// values sorted by magnitude, so the enum needs at least as many values as there are
        /// boxes, in the same order as the boxes.
        /// </summary>
        private readonly ObjDeliveryShopOrderRequestTime.REQUEST_TIME_FLAG[] m_flag_list = (ObjDeliveryShopOrderRequestTime.REQUEST_TIME_FLAG[])Enum.GetValues(typeof(ObjDeliveryShopOrderRequestTime.REQUEST_TIME_FLAG));

        public FormSubCompanyDeliverySetupShopOrderRequestTime(Form _owner = null, SubFormCallbackFunc _callback = null)
            : base(_callback)
        {
            InitializeComponent();

            // Nineteen boxes, from 0 to 90 minutes in steps of 5; index i here pairs with
            // m_flag_list[i].
            m_check_list = new CheckEdit[] {
                ctr_check_min_0, ctr_check_min_5, ctr_check_min_10, ctr_check_min_15, ctr_check_min_20,
                ctr_check_min_25, ctr_check_min_30, ctr_check_min_35, ctr_check_min_40, ctr_check_min_45,
                ctr_check_min_50, ctr_check_min_55, ctr_check_min_60, ctr_check_min_65, ctr_check_min_70,
                ctr_check_min_75, ctr_check_min_80, ctr_check_min_85, ctr_check_min_90 };

            // Stays disabled until loadSettingData finds a valid target.
            setDlgControlEnable(false);
        }

        /// <summary>
        /// 선택 된 대상의 요청시간 설정을 읽어 보여준다. 대상이 고르지 않았으면 비운 채 둔다.
        /// </summary>
        public override void loadSettingData(ControllerDeliverySetupBase.SETTING_TYPE _sel_setting_type)
        {
            // Resetting first means that when no target matches, the controls show the reset
            // object's values instead of the previous target's.
            m_controller_request_time.initObj();

            ObjCompany obj_company = this.getSelectedCompany();
            ObjShopManagementGroup obj_shp_grp = this.getSelectedShopGroup();
            ObjShop obj_shop = this.getSelectedShop();

            // Stays false when the selection for the chosen type is missing or has an id of 0 or
            // less. In that case the controls still refresh but stay disabled.
            bool is_loaded = false;
            switch (_sel_setting_type)
            {
                case ControllerDeliverySetupBase.SETTING_TYPE.COMPANY:
                    if (null != obj_company && 0 < obj_company.company_id)
                    {
                        // A company setting takes 0 as its second id.
                        m_controller_request_time.loadSetup(_sel_setting_type, obj_company.company_id, 0);
                        is_loaded = true;
                    }
                    break;
                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    if (null != obj_shp_grp && 0 < obj_shp_grp.group_id)
                    {
                        // The group's own company_id is passed, not the company picked in the
                        // combo.
                        m_controller_request_time.loadSetup(_sel_setting_type, obj_shp_grp.company_id, obj_shp_grp.group_id);
                        is_loaded = true;
                    }
                    break;
                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP:
                    if (null != obj_company && null != obj_shop && 0 < obj_shop.shop_id)
                    {
                        // The shop setting takes the selected company's id together with the shop
                        // id.
                        m_controller_request_time.loadSetup(_sel_setting_type, obj_company.company_id, obj_shop.shop_id);
                        is_loaded = true;
                    }
                    break;
            }

            // 전체 상점 사용은 대리점 설정에만 있다.
            ctr_check_use_all_shop.Visible = ControllerDeliverySetupBase.SETTING_TYPE.COMPANY == _sel_setting_type;

            setDlgControlData();
            // Enables or disables every check box, the use-all-shop box and all three buttons as
            // one group.
            setDlgControlEnable(is_loaded);
        }

        private void setDlgControlEnable(bool _is_enable)
        {
            foreach (CheckEdit chk in m_check_list)
            {
                chk.Enabled = _is_enable;
            }
            ctr_check_use_all_shop.Enabled = _is_enable;
            ctr_btn_save.Enabled = _is_enable;
            ctr_btn_copy_from_other.Enabled = _is_enable;
            ctr_btn_set_default.Enabled = _is_enable;
        }

        private void setDlgControlData()
        {
            ObjDeliveryShopOrderRequestTime obj = m_controller_request_time.getObjShopOrderRequestTime();
            for (int i = 0; i < m_check_list.Length; i++)
            {
                m_check_list[i].Checked = obj.getReqOrderTimeFlag(m_flag_list[i]);
            }
            // Any nonzero value counts as checked.
            ctr_check_use_all_shop.Checked = 0 != obj.shop_order_request_time_use_all_shop;
        }

        private void setDlgObjectData()
        {
            ObjDeliveryShopOrderRequestTime obj = m_controller_request_time.getObjShopOrderRequestTime();
            for (int i = 0; i < m_check_list.Length; i++)
            {
                obj.setReqOrderTimeFlag(m_flag_list[i], m_check_list[i].Checked);
            }
            // Stored as 1 or 0 to match the nonzero test in setDlgControlData.
            obj.shop_order_request_time_use_all_shop = ctr_check_use_all_shop.Checked ? 1 : 0;
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            using (new KnFormWaitCursors(this))
            {
                // The check box states must be copied into the controller's object before
                // saveList. Otherwise the values last loaded would be saved instead of the user's
                // edits.
                setDlgObjectData();
                m_controller_request_time.saveList();

                KnDevexpressFunc.showMessage("선택하신 요청시간 설정을 저장 하였습니다.", MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 같은 종류(대리점, 상점그룹, 상점)의 다른 대상 설정을 복사해 온다.
        /// </summary>
        private void ctr_btn_copy_from_other_Click(object sender, EventArgs e)
        {
            ObjCompany sel_company = getSelectedCompany();
            if (sel_company == null)
            {
                KnDevexpressFunc.showMessage("먼저 대리점을 선택 해 주십시오.", MessageBoxIcon.Information);
                return;
            }

            // Uses the type the controller last loaded, not the current selection. The reload
            // after copying therefore shows the same kind of target.
            ControllerDeliverySetupBase.SETTING_TYPE setting_type = m_controller_request_time.getSettingType();

            this.Cursor = Cursors.WaitCursor;
            int sel_id = selectObject(sel_company.company_id, setting_type, ctr_btn_copy_from_other.Location);
            this.Cursor = Cursors.Default;

            // selectObject returns 0 or less when nothing was picked. For example, a return of 0
            // skips the copy entirely.
            if (0 < sel_id)
            {
                ObjProcedureResult result = m_controller_request_time.copySetupFromOther(sel_id);
                showResultAndReload(result, setting_type);
            }
        }

        private void ctr_btn_set_default_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes != KnDevexpressFunc.showMessage("요청시간 설정을 기본값으로 되돌리시겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return;
            }

            ControllerDeliverySetupBase.SETTING_TYPE setting_type = m_controller_request_time.getSettingType();
            ObjProcedureResult result = m_controller_request_time.copySetupFromDefault();
            showResultAndReload(result, setting_type);
        }

        private void showResultAndReload(ObjProcedureResult _result, ControllerDeliverySetupBase.SETTING_TYPE _setting_type)
        {
            // A null result shows no message and does not reload, so the controls keep their
            // current values.
            if (null == _result)
            {
                return;
            }

            // An empty message skips the dialog, but the reload below still runs. A message box is
            // shown as Information only when ResultCode equals RESULT_OK, and as Error otherwise.
            if (0 < _result.ResultMessage.Length)
            {
                KnDevexpressFunc.showMessage(_result.ResultMessage, ObjProcedureResult.RESULT_OK == _result.ResultCode ? MessageBoxIcon.Information : MessageBoxIcon.Error);
            }

            // 복사 된 값은 서버에 있으니 다시 읽는다.
            loadSettingData(_setting_type);
        }
    }
}
