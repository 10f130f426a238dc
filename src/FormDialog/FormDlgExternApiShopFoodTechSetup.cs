/*
 * Dialog that links one shop to a remote ordering platform in three steps: search the platform's
 * stores by business number or a typed store name, register the chosen result as the shop's
 * mapping, then cancel it or, as a fallback, force-remove it locally. The shop and mapping objects
 * passed in are shared state that every handler reads. After any successful remote call and
 * database save, the mapping is reloaded into that same instance and
 * setDlgControlDataFoodTechUseInfo recomputes which controls are enabled. Search results live in a
 * lazily created DataTable behind the grid, and registration turns the focused row back into a
 * mapping object.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.Controller;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Object;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using BelleNor.CompanyUserPc.Properties;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgExternApiShopFoodTechSetup : FormDlgBase
    {
        /// <summary>
        /// Supplies the displayed shop details, the shop_id used for every save and reload, and the
        /// coordinates sent on registration; when null, setDlgControlData stops before filling
        /// anything.
        /// </summary>
        private ObjShop m_obj_shop;
        /// <summary>
        /// Current mapping for the shop; SHOP_YN "Y" is read as "in use". Handlers call loadFromDB
        /// on this same instance instead of replacing it, so the reference held by the caller sees
        /// the reloaded values.
        /// </summary>
        private ObjExternApiShopFoodTechMapping m_obj_foodtech_mapping;

        private ControllerExternApiFoodTech m_controller_foodtech = new ControllerExternApiFoodTech();


        /// <summary>
        /// InitializeComponent must run first because initView and initDlgControl configure
        /// controls that it creates.
        /// </summary>
        public FormDlgExternApiShopFoodTechSetup(Form _parent, ObjShop _obj_shop, ObjExternApiShopFoodTechMapping _obj_foodtech_mapping)
        {
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.TYPE_NORMAL, false);
            m_obj_shop = _obj_shop;
            m_obj_foodtech_mapping = _obj_foodtech_mapping;

            initView();
            initDlgControl();

        }

        /// <summary>
        /// The field names given here must match the columns created by
        /// ObjExternApiShopFoodTechMapping.makeTableSchema, because the grid binds columns to
        /// DataTable columns by name; the link_platform_cd column gets its display text from
        /// gridView_CustomColumnDisplayText.
        /// </summary>
        private void initView()
        {

            GridView gv = (GridView)this.gridControl.MainView;
            KnDevexpressFunc.gridviewSetCommonStyle(gv, this.Font);
            if (gv != null)
            {
                KnDevexpressFunc.gridviewColumnClearAll(gv);
                KnDevexpressFunc.gridviewColumnAdd(gv, "연동플렛폼", "link_platform_cd", 90, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gv, "매장코드", "SHOP_CODE", 150, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gv, "매장명", "SHOP_NM", 150, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gv, "대표자명", "REP_NM", 70, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gv, "전화번호", "SHOP_TEL", 110, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gv, "주소", "SHOP_ADDR1", 150, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gv, "상세주소1", "SHOP_ADDR2", 150, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gv, "상세주소2", "SHOP_ADDR3", 150, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
            }
        }

        #region dlg control

        /// <summary>
        /// The combo holds a single item with key "0". Search and registration read this key back
        /// through parseInt32, so they always send platform code 0.
        /// </summary>
        private void initDlgControl()
        {
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_link_platform_cd, "0", "한빛퀵");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_link_platform_cd, "0", true); // 푸드테크를 위한 고정값

            setDlgControlData();
        }

        /// <summary>
        /// On the first call the grid has no DataSource, so a table with the mapping schema is
        /// built and attached. Later calls return that same table, which lets the search handler
        /// clear and refill it in place.
        /// </summary>
        private DataTable getGridViewDataSource()
        {
            DataTable dt = (DataTable)gridControl.DataSource;
            if (dt == null)
            {
                dt = new DataTable();
                if (dt != null)
                {
                    ObjExternApiShopFoodTechMapping.makeTableSchema(ref dt);
                    gridControl.SetDataSourceAllowNullAndReadOnly(dt);
                }
            }
            return dt;
        }

        /// <summary>
        /// Replaces the numeric platform code with its name, e.g. a cell value of "0" is parsed to
        /// 0 and passed to getLinkPlatformCodeName. Any exception is logged and the cell keeps its
        /// default text.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Skips formatting only when no row is focused and the event did not come from a
            // GridView.
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView))
                return;

            try
            {
                if (e.Column.FieldName == "link_platform_cd" && e.Value != null)
                    e.DisplayText = ControllerExternApiFoodTech.getLinkPlatformCodeName(KnUtil.parseInt32(e.Value.ToString()));
            }
            catch (Exception _ex)
            {
                KnLog.writeLog(_ex.Message);
            }
        }

        /// <summary>
        /// Copies the shop's name, phone and business number into read-only boxes. The store-name
        /// box, the only editable one, starts empty so a search uses the business number unless the
        /// user types a name.
        /// </summary>
        private void setDlgControlData()
        {
            if (m_obj_shop == null)
                return;

            ctr_tbx_shop_name.Text = m_obj_shop.shop_name;
            ctr_tbx_shop_tel_num.Text = m_obj_shop.tel_num;
            ctr_tbx_shop_biz_num.Text = m_obj_shop.biz_num;
            ctr_tbx_shop_store_name.Text = "";

            setDlgControlDataFoodTechUseInfo();
        }

        /// <summary>
        /// With a mapping whose SHOP_YN is "Y", search, the grid and registration are locked,
        /// cancel is enabled and the status shows the platform name and SHOP_CODE. Any other value
        /// reverses this and shows "not in use". With a null mapping, the enabled states set by the
        /// designer are left as they are.
        /// </summary>
        private void setDlgControlDataFoodTechUseInfo()
        {
            if (m_obj_foodtech_mapping != null)
            {
                if (m_obj_foodtech_mapping.SHOP_YN.Equals("Y"))
                {
                    KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_link_platform_cd, m_obj_foodtech_mapping.link_platform_cd.ToString(), true);
                    ctr_cbx_link_platform_cd.Enabled = false;
                    ctr_btn_shop_search.Enabled = false;
                    gridControl.Enabled = false;
                    ctr_btn_mapping_reg_req.Enabled = false;
                    ctr_btn_mapping_cancel_req.Enabled = true;
                    ctr_tbx_mapping_state_info.Text = string.Format("사용중 ( {0} : {1} )", ControllerExternApiFoodTech.getLinkPlatformCodeName(m_obj_foodtech_mapping.link_platform_cd), m_obj_foodtech_mapping.SHOP_CODE);
                }
                else
                {
                    ctr_cbx_link_platform_cd.Enabled = true;
                    ctr_btn_shop_search.Enabled = true;
                    gridControl.Enabled = true;
                    ctr_btn_mapping_reg_req.Enabled = true;
                    ctr_btn_mapping_cancel_req.Enabled = false;
                    ctr_tbx_mapping_state_info.Text = "미사용";
                }
            }
            // Force delete is disabled on every refresh; only an unaccepted cancel result turns it
            // back on.
            ctr_btn_mapping_cancel_force_req.Enabled = false;

        }
        #endregion


        #region dlg control event
        private void ctr_btn_shop_search_Click(object sender, EventArgs e)
        {
            // Both trimmed values are sent; at least one must be non-empty.
            string biz_num = ctr_tbx_shop_biz_num.Text.Trim();
            string store_name = ctr_tbx_shop_store_name.Text.Trim();

            if (biz_num.Length == 0 && store_name.Length == 0)
            {
                KnDevexpressFunc.showMessage("검색하기 위해 사업자번호 혹은 매장명이 필요합니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            int link_platform_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_link_platform_cd));
            ObjExternApiFoodTechStoreSearchRes res_search = m_controller_foodtech.requestStoreSearch(link_platform_cd, biz_num, store_name);
            // A null response ends the search with no message.
            if(res_search == null)
                return;

            if(!res_search.is_success)
            {
                if (0 < res_search.result_message.Length)
                {
                    KnDevexpressFunc.showMessage(res_search.result_message, "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    KnDevexpressFunc.showMessage("매장검색에 실패 하였습니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return;
            }
            else if (res_search.result_code != null && !res_search.result_code.Equals("0000"))
            {
                KnDevexpressFunc.showMessage(String.Format("{0} ( {1} )", res_search.result_message, res_search.result_code), "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Old results are cleared before refilling, so an empty result leaves the grid blank
            // as well as showing the notice.
            DataTable dt = getGridViewDataSource();
            dt.Clear();

            ArrayList als = res_search.res_store_list;
            if (als != null && 0 < als.Count)
            {
                foreach (ObjExternApiShopFoodTechMapping o in als)
                {
                    DataRow dr = dt.NewRow();
                    if (dr != null)
                    {
                        ObjExternApiShopFoodTechMapping.setTableData(ref dr, o);
                        dt.Rows.Add(dr);
                    }
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("푸드테크에서 검색된 매장이 없습니다. 가맹 확인 해 주십시오.", "검색결과 없음", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Registers the focused search row with the remote platform and saves it to the database
        /// only when the remote result code is "0000"; it then reloads the mapping and refreshes
        /// the controls.
        /// </summary>
        private void ctr_btn_mapping_reg_req_Click(object sender, EventArgs e)
        {
            ctr_btn_mapping_cancel_force_req.Enabled = false;

            DataRow dr = gridView.GetDataRow(gridView.FocusedRowHandle);
            if (dr == null)
            {
                KnDevexpressFunc.showMessage("먼저 매장검색 후 나온 목록에서 연결할 매장정보를 선택 해 주십시오.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ObjExternApiShopFoodTechMapping o = new ObjExternApiShopFoodTechMapping();
            o.setObj(dr);

            // An empty SHOP_CODE means the focused row holds no usable store, so nothing is sent.
            if (0 < o.SHOP_CODE.Length)
            {
                o.shop_id = m_obj_shop.shop_id;
                o.link_platform_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_link_platform_cd));

                o.CENTER_CODE = "";
                // Pads shop_id to 11 digits after an "S" prefix, e.g. shop_id 1234 gives
                // "S00000001234".
                o.VENDOR_CODE = string.Format("S{0:00000000000}", m_obj_shop.shop_id);
                o.SHOP_GPS_X = m_obj_shop.locate_crypt_x.ToString();
                o.SHOP_GPS_Y = m_obj_shop.locate_crypt_y.ToString();
                o.BNK_NM = "";
                o.ACC_NO = "";
                o.SHOP_YN = "Y";

                ObjExternApiFoodTechStoreRegRes res_search = m_controller_foodtech.requestStoreReg(o);
                if (res_search != null && res_search.is_success && res_search.result_code != null)
                {
                    if (res_search.result_code.Equals("0000"))
                    {
                        ObjProcedureResult result_db = o.saveToDB(m_obj_shop.shop_id);
                        if (ObjProcedureResult.RESULT_OK == result_db.ResultCode)
                        {
                            m_obj_foodtech_mapping.loadFromDB(m_obj_shop.shop_id);
                            setDlgControlDataFoodTechUseInfo();
                        }
                        else
                        {
                            if (!string.IsNullOrWhiteSpace(result_db.ResultMessage))
                                KnDevexpressFunc.showMessage(String.Format("{0}", result_db.ResultMessage), MessageBoxIcon.Exclamation);
                        }
                    }
                    else
                    {
                        KnDevexpressFunc.showMessage(String.Format("{0}:{1}", res_search.result_code, res_search.result_message), MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    KnDevexpressFunc.showMessage(res_search == null ? "등록시도 중 네트워크 에러가 발생하였습니다." : res_search.result_message, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("등록위한 매장코드가 잘못되었습니다. 매장검색을 다시 실행 해 주십시오.", MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Cancels the mapping remotely by sending the existing mapping with SHOP_YN "N" through
        /// the same registration request.
        /// </summary>
        private void ctr_btn_mapping_cancel_req_Click(object sender, EventArgs e)
        {
            ctr_btn_mapping_cancel_force_req.Enabled = false;

            string title = "연동해제";
            string message = "현재 상점에서 푸드테크와의 주문 연동을 해지 하시겠습니까?";

            if (DialogResult.Yes != KnDevexpressFunc.showMessage(message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;

            // This is the shared mapping object itself, not a copy, so SHOP_YN stays "N" in memory
            // even when the remote call fails; the force-delete handler relies on that state.
            ObjExternApiShopFoodTechMapping obj_cancel = m_obj_foodtech_mapping;
            obj_cancel.SHOP_YN = "N";

            ObjExternApiFoodTechStoreRegRes res_search = m_controller_foodtech.requestStoreReg(obj_cancel);
            if (res_search != null && res_search.is_success && res_search.result_code != null)
            {
                // Either code counts as accepted and leads to the local save.
                if (res_search.result_code.Equals("0000") || res_search.result_code.Equals("0115"))
                {
                    ObjProcedureResult result_db = obj_cancel.saveToDB(m_obj_shop.shop_id);
                    if (ObjProcedureResult.RESULT_OK == result_db.ResultCode)
                    {
                        m_obj_foodtech_mapping.loadFromDB(m_obj_shop.shop_id);
                        setDlgControlDataFoodTechUseInfo();
                    }
                    else
                    {
                        if (!string.IsNullOrWhiteSpace(result_db.ResultMessage))
                            KnDevexpressFunc.showMessage(String.Format("{0}", result_db.ResultMessage), MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    KnDevexpressFunc.showMessage(String.Format("{0}:{1}", res_search.result_code, res_search.result_message), MessageBoxIcon.Exclamation);
                    // For any other code, force delete becomes available so the mapping can still
                    // be removed locally.
                    ctr_btn_mapping_cancel_force_req.Enabled = true;
                }
            }
            else
            {
                KnDevexpressFunc.showMessage(res_search == null ? "해지시도 중 네트워크 에러가 발생하였습니다." : res_search.result_message, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Saves the in-memory mapping to the database without contacting the remote platform. It
        /// is reachable only after a rejected cancel, which has already set SHOP_YN to "N", so the
        /// save records the mapping as not in use.
        /// </summary>
        private void ctr_btn_mapping_cancel_force_req_Click(object sender, EventArgs e)
        {
            // A shop_id of zero or less cannot be saved against, so the handler returns without
            // action.
            if (m_obj_shop.shop_id <= 0)
                return;

            ObjProcedureResult result_db = m_obj_foodtech_mapping.saveToDB(m_obj_shop.shop_id);
            if (ObjProcedureResult.RESULT_OK == result_db.ResultCode)
            {
                m_obj_foodtech_mapping.loadFromDB(m_obj_shop.shop_id);
                setDlgControlDataFoodTechUseInfo();
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(result_db.ResultMessage))
                    KnDevexpressFunc.showMessage(String.Format("{0}", result_db.ResultMessage), MessageBoxIcon.Exclamation);
            }
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

    }
}
