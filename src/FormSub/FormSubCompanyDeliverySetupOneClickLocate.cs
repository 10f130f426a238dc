/*
 * Shows and edits one-click dispatch areas and one surcharge with its unit for the selected
 * company, shop group or shop. Each area has a name, delivery cost, ARS number, memo and order.
 * loadSettingData has the controller field load the target's setup. setDlgControlData then
 * rebuilds the grid table and the surcharge controls from the controller's objects, so the
 * controller, not the grid, holds the state. Add and delete edit the controller's list and redraw,
 * and the two save buttons send the list and the surcharge separately. Copy-from-other and
 * reset-to-default end in showResultAndReload.
 */
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Controller;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Object;
using DevExpress.XtraGrid.Views.Base;
using Lanlabex.Utility;
using System;
using System.Data;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormSub
{
    /// <summary>
    /// 운영설정 탭: 원클릭 배차 지역(지역명, 배달요금)과 원클릭 할증요금
    /// </summary>
    public partial class FormSubCompanyDeliverySetupOneClickLocate : FormSubCompanyDeliverySetupBase
    {
        /// <summary>
        /// 대상(대리점, 상점그룹, 상점)의 원클릭 지역 목록과 할증요금을 들고 있다. 그리드는 그 목록을 보여줄 뿐이다.
        /// </summary>
        ControllerOneclickDeliveryLocateSetup m_controller_oneclick = new ControllerOneclickDeliveryLocateSetup();

        /// <summary>
        /// The unit combo and grid columns are built, and then every action button starts disabled.
        /// Nothing can be edited or saved until loadSettingData finds a valid target.
        /// </summary>
        public FormSubCompanyDeliverySetupOneClickLocate(Form _owner = null, SubFormCallbackFunc _callback = null)
            : base(_callback)
        {
            InitializeComponent();

            // The surcharge save handler parses the selected key back to an int, so these keys
            // must stay numeric: "0" shows 원 and "1" shows %.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_additional_cost_measure, "0", "원");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_additional_cost_measure, "1", "%");
            // 원 is only the starting choice; setDlgControlData reselects the unit by the loaded
            // measure.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_additional_cost_measure, "0", true);

            initGridView();
            setDlgControlEnable(false);
        }

        private void initGridView()
        {
            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);
            KnDevexpressFunc.gridviewColumnClearAll(gridView);
            // These field names bind to the table that getGridViewDataSource builds with
            // ObjOneclickDeliveryLocate.makeTableSchema. A column shows data only if that schema
            // has a column of the same name.
            KnDevexpressFunc.gridviewColumnAdd(gridView, "순서", "view_seq", 50, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "지역명", "locate_name", 160, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "배달요금", "delivery_cost", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "ARS번호", "ars_number", 90, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "메모", "memo", 180, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
        }

        /// <summary>
        /// The bound table is created on first use and the same one is returned afterwards, so
        /// callers can clear and refill it without rebinding the grid.
        /// </summary>
        private DataTable getGridViewDataSource()
        {
            DataTable table = (DataTable)gridControl.DataSource;
            if (null == table)
            {
                table = new DataTable();
                ObjOneclickDeliveryLocate.makeTableSchema(ref table);
                gridControl.SetDataSourceAllowNullAndReadOnly(table);
            }
            return table;
        }

        /// <summary>
        /// 선택 된 대상의 원클릭 지역 목록과 할증요금을 읽어 보여준다.
        /// </summary>
        public override void loadSettingData(ControllerDeliverySetupBase.SETTING_TYPE _sel_setting_type)
        {
            // Because of this reset, when no case below loads, the grid and surcharge are filled
            // from the reset controller rather than from the previous target.
            m_controller_oneclick.initObj();

            ObjCompany obj_company = this.getSelectedCompany();
            ObjShopManagementGroup obj_shp_grp = this.getSelectedShopGroup();
            ObjShop obj_shop = this.getSelectedShop();

            bool is_loaded = false;
            // A case loads only when the needed id is positive. For example, SHOP with shop_id 0
            // leaves is_loaded false and the buttons disabled. The group case takes the company id
            // from the group object itself, while the shop case takes it from the selected
            // company.
            switch (_sel_setting_type)
            {
                case ControllerDeliverySetupBase.SETTING_TYPE.COMPANY:
                    if (null != obj_company && 0 < obj_company.company_id)
                    {
                        m_controller_oneclick.loadSetup(_sel_setting_type, obj_company.company_id, 0);
                        is_loaded = true;
                    }
                    break;
                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    if (null != obj_shp_grp && 0 < obj_shp_grp.group_id)
                    {
                        m_controller_oneclick.loadSetup(_sel_setting_type, obj_shp_grp.company_id, obj_shp_grp.group_id);
                        is_loaded = true;
                    }
                    break;
                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP:
                    if (null != obj_company && null != obj_shop && 0 < obj_shop.shop_id)
                    {
                        m_controller_oneclick.loadSetup(_sel_setting_type, obj_company.company_id, obj_shop.shop_id);
                        is_loaded = true;
                    }
                    break;
            }

            // This runs even when nothing loaded, so the grid never keeps the previous target's
            // rows.
            setDlgControlData();
            setDlgControlEnable(is_loaded);
            // 대리점에는 기본값이 없다.
            ctr_btn_set_default.Enabled = is_loaded && ControllerDeliverySetupBase.SETTING_TYPE.COMPANY != _sel_setting_type;
        }

        /// <summary>
        /// All action buttons switch together, and loadSettingData then narrows the default button
        /// for companies.
        /// </summary>
        private void setDlgControlEnable(bool _is_enable)
        {
            ctr_btn_locate_add.Enabled = _is_enable;
            ctr_btn_locate_delete.Enabled = _is_enable;
            ctr_btn_save.Enabled = _is_enable;
            ctr_btn_additional_cost_save.Enabled = _is_enable;
            ctr_btn_copy_from_other.Enabled = _is_enable;
            ctr_btn_set_default.Enabled = _is_enable;
        }

        /// <summary>
        /// The grid table is cleared and refilled from the controller's list on every call, in the
        /// order getList returns. The delete handler and the focus handler read each area back from
        /// the row's source_object column.
        /// </summary>
        private void setDlgControlData()
        {
            getGridViewDataSource().Clear();
            foreach (ObjOneclickDeliveryLocate obj in m_controller_oneclick.getObjOneclickDeliveryLocateList().getList())
            {
                DataRow row = getGridViewDataSource().NewRow();
                ObjOneclickDeliveryLocate.setTableData(ref row, obj);
                getGridViewDataSource().Rows.Add(row);
            }

            ObjOneclickDeliveryAdditionalCost cost = m_controller_oneclick.getObjOneclickDeliveryAdditionalCost();
            // These controls are filled from the same surcharge object that the surcharge save
            // handler writes back into.
            ctr_tbx_additional_cost.Text = cost.m_oneclick_additional_cost.ToString();
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_additional_cost_measure, cost.m_oneclick_additional_cost_measure.ToString(), true);
        }

        private void setEditControlData(ObjOneclickDeliveryLocate _obj)
        {
            ctr_tbx_locate_name.Text = _obj.locate_name;
            ctr_tbx_delivery_cost.Text = _obj.delivery_cost.ToString();
            ctr_tbx_memo.Text = _obj.memo;
            ctr_tbx_ars_number.Text = _obj.ars_number;
            ctr_tbx_view_seq.Text = _obj.view_seq.ToString();
        }

        /// <summary>
        /// The focused row's area is copied into the edit boxes, where it can be changed and added
        /// again. A row without a source object leaves the boxes unchanged.
        /// </summary>
        private void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow row = gridView.GetDataRow(e.FocusedRowHandle);
            ObjOneclickDeliveryLocate obj = null == row ? null : row["source_object"] as ObjOneclickDeliveryLocate;
            if (null != obj)
            {
                setEditControlData(obj);
            }
        }

        /// <summary>
        /// 같은 지역명이 있으면 그 값을 바꾸고, 없으면 목록에 더한다. 저장은 [저장] 버튼에서 한다.
        /// </summary>
        private void ctr_btn_locate_add_Click(object sender, EventArgs e)
        {
            // A fresh object is built from the edit boxes; the focused row's object is not edited
            // in place.
            ObjOneclickDeliveryLocate obj = new ObjOneclickDeliveryLocate();
            obj.initObj();
            obj.locate_name = ctr_tbx_locate_name.Text.Trim();
            // Delivery cost goes through money-format parsing, while the view order is a plain
            // integer parse of the trimmed text.
            obj.delivery_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_delivery_cost.Text);
            obj.memo = ctr_tbx_memo.Text.Trim();
            obj.ars_number = ctr_tbx_ars_number.Text.Trim();
            obj.view_seq = KnUtil.parseInt32(ctr_tbx_view_seq.Text.Trim());

            // A non-null message means the area failed its checks, so the warning is shown and the
            // list is left unchanged.
            string message = obj.getSaveValidCheckMessage();
            if (null != message)
            {
                KnDevexpressFunc.showMessage(message, MessageBoxIcon.Warning);
                return;
            }

            m_controller_oneclick.getObjOneclickDeliveryLocateList().addObj(obj);
            setDlgControlData();
        }

        private void ctr_btn_locate_delete_Click(object sender, EventArgs e)
        {
            // Only the focused row is deleted; if no row is focused, or the row has no source
            // object, the user is asked to pick one.
            DataRow row = gridView.GetDataRow(gridView.FocusedRowHandle);
            ObjOneclickDeliveryLocate obj = null == row ? null : row["source_object"] as ObjOneclickDeliveryLocate;
            if (null == obj)
            {
                KnDevexpressFunc.showMessage("삭제 할 지역을 선택 해 주십시오.", MessageBoxIcon.Information);
                return;
            }

            m_controller_oneclick.getObjOneclickDeliveryLocateList().delObj(obj);
            setDlgControlData();
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            // The wait cursor lasts only while the list is saved and the confirmation is shown.
            using (new KnFormWaitCursors(this))
            {
                // 목록은 바뀐 것이 있을 때만 저장 된다.
                m_controller_oneclick.saveList();

                KnDevexpressFunc.showMessage("원클릭 배차 지역을 저장 하였습니다.", MessageBoxIcon.Information);
            }
        }

        private void ctr_btn_additional_cost_save_Click(object sender, EventArgs e)
        {
            // saveOneclickLocateAdditionalCost takes no arguments, so the edited amount and unit
            // must first be written into the controller's surcharge object.
            ObjOneclickDeliveryAdditionalCost cost = m_controller_oneclick.getObjOneclickDeliveryAdditionalCost();
            cost.m_oneclick_additional_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_additional_cost.Text);
            cost.m_oneclick_additional_cost_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_additional_cost_measure));

            using (new KnFormWaitCursors(this))
            {
                m_controller_oneclick.saveOneclickLocateAdditionalCost();

                KnDevexpressFunc.showMessage("원클릭 할증요금을 저장 하였습니다.", MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 같은 종류(대리점, 상점그룹, 상점)의 다른 대상 설정을 복사해 온다.
        /// </summary>
        private void ctr_btn_copy_from_other_Click(object sender, EventArgs e)
        {
            // A company must be selected even for group or shop setups, because its id is passed
            // to selectObject for the choice of source.
            ObjCompany sel_company = getSelectedCompany();
            if (sel_company == null)
            {
                KnDevexpressFunc.showMessage("먼저 대리점을 선택 해 주십시오.", MessageBoxIcon.Information);
                return;
            }

            // The type comes from the controller's last load rather than from a parameter, so the
            // copy targets the same kind the form currently shows.
            ControllerDeliverySetupBase.SETTING_TYPE setting_type = m_controller_oneclick.getSettingType();

            this.Cursor = Cursors.WaitCursor;
            // A result of zero or less means nothing was picked, and nothing is copied.
            int sel_id = selectObject(sel_company.company_id, setting_type, ctr_btn_copy_from_other.Location);
            this.Cursor = Cursors.Default;

            if (0 < sel_id)
            {
                showResultAndReload(m_controller_oneclick.copySetupFromOther(sel_id), setting_type);
            }
        }

        private void ctr_btn_set_default_Click(object sender, EventArgs e)
        {
            // Only an explicit Yes goes on to reset the setup.
            if (DialogResult.Yes != KnDevexpressFunc.showMessage("원클릭 배차 설정을 기본값으로 되돌리시겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return;
            }

            ControllerDeliverySetupBase.SETTING_TYPE setting_type = m_controller_oneclick.getSettingType();
            showResultAndReload(m_controller_oneclick.copySetupFromDefault(), setting_type);
        }

        /// <summary>
        /// A null result returns without reloading. Otherwise any message is shown, as information
        /// for RESULT_OK and as an error for other codes, and the setup is reloaded in both cases.
        /// </summary>
        private void showResultAndReload(ObjProcedureResult _result, ControllerDeliverySetupBase.SETTING_TYPE _setting_type)
        {
            if (null == _result)
            {
                return;
            }

            // An empty message is not shown, but the reload below still runs.
            if (0 < _result.ResultMessage.Length)
            {
                KnDevexpressFunc.showMessage(_result.ResultMessage, ObjProcedureResult.RESULT_OK == _result.ResultCode ? MessageBoxIcon.Information : MessageBoxIcon.Error);
            }

            // 복사 된 값은 서버에 있으니 다시 읽는다.
            loadSettingData(_setting_type);
        }
    }
}
