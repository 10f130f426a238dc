/*
 * Loads the delivery-cost settings for one selected scope (company, shop management group or shop)
 * through m_controller_delivery_cost_setup and copies them into the form's controls.
 * loadSettingData needs a selected company, group and shop, has the controller load the setup for
 * the chosen scope, clears the two change flags, and then setDlgControlData fills the controls. It
 * fills the base cost fields, the distance-cost grid, the weekday, weather and pickup surcharges,
 * and the time-band surcharge grid. Clicking a row in the time-band grid copies that row's object
 * into the edit boxes. Saving runs setDlgObjectData, then the controller's saveList, under a wait
 * cursor. Request times are HHMM integers, split with /100 and %100.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using Newtonsoft.Json;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Controller;
using BelleNor.CompanyUserPc.Object;
using System;
using System.Data;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormSub
{
    public partial class FormSubCompanyDeliverySetupOrderCost : FormSubCompanyDeliverySetupBase
    {
        //--------------------------------------------------------------------------------------------

        /// <summary>
        /// 시간대별 할증/ 데이타 셀 커스텀 그리기
        /// </summary>
        private void gridViewAdditionalCostByTime_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative row handles are not data rows, so they are skipped. The sender must be
            // exactly a GridView, not a subclass.
            if (e.RowHandle < 0 || sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                return;

            // Any exception while formatting is only logged, and the cell then keeps the text the
            // grid would show by default.
            try
            {
                // Only the "time" column is redrawn, and only when both the from and to cells hold
                // a value. Otherwise the grid's own text is left as it is.
                if (e.Column.FieldName  == "time" &&
                    gridViewAdditionalCostByTime.GetRowCellValue(e.RowHandle, "req_time_from") != null &&
                    gridViewAdditionalCostByTime.GetRowCellValue(e.RowHandle, "req_time_to") != null)
                {
                    // The from and to values are HHMM integers read back from the row cells as
                    // strings and parsed again.
                    int f = KnUtil.parseInt32(gridViewAdditionalCostByTime.GetRowCellValue(e.RowHandle, "req_time_from").ToString());
                    int t = KnUtil.parseInt32(gridViewAdditionalCostByTime.GetRowCellValue(e.RowHandle, "req_time_to").ToString());

                    // Hours and minutes are split out and zero-padded. For example, from 930 and
                    // to 1800 give 9/30 and 18/0, shown as "09:30~18:00".
                    e.DisplayText = string.Format("{0:00}:{1:00}~{2:00}:{3:00}", f / 100, f % 100, t / 100, t % 100);
                }
                
            }
            catch (Exception ex)
            {
                // Only the message is written to the log, not the stack trace.
                KnLog.writeLog(ex.Message);
            }
        }
        /// <summary>
        /// 추가요금(시간대별) 그리드 목록 클릭
        /// </summary>
        private void gridViewAdditionalCostByTime_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Returns early when both hold: no row is focused and the sender is not a plain
            // GridView.
            if (gridViewAdditionalCostByTime.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                return;

            // Only left clicks load the row into the edit boxes. Right and middle clicks are
            // ignored.
            if ((MouseButtons)e.Button != MouseButtons.Left)
                return;

            // Each grid row carries its ObjDeliveryAdditionalCostByTime in the hidden
            // "source_object" column. The focused row is read, which is the row the click landed
            // on.
            ObjDeliveryAdditionalCostByTime sel = (ObjDeliveryAdditionalCostByTime)gridViewAdditionalCostByTime.GetRowCellValue(gridViewAdditionalCostByTime.FocusedRowHandle, "source_object");
                
            // A row with no stored object leaves the edit boxes unchanged.
            if (sel != null)
            {
                // Fills the hour, minute, surcharge and measure edit boxes from the clicked entry.
                this.setDlgControlDataAdditionalCostByTime(sel);
            }
        }

        /// <summary>
        /// 설정정보 Loading
        /// </summary>
        public override void loadSettingData(ControllerDeliverySetupBase.SETTING_TYPE _sel_setting_type)
        {
            // A company, a group and a shop must all be selected, whatever the scope. If any one
            // is missing, nothing is loaded and every control keeps its previous values.
            ObjCompany sel_com = this.getSelectedCompany();
            if (sel_com == null) return;
            ObjShopManagementGroup sel_grp = this.getSelectedShopGroup();
            if (sel_grp == null) return;
            ObjShop sel_shop = this.getSelectedShop();
            if (sel_shop == null) return;
            

            // The scope decides which ids the controller loads by. The second argument is always a
            // company id, and the third identifies the group or shop.
            switch (_sel_setting_type)
            {
                case ControllerDeliverySetupBase.SETTING_TYPE.COMPANY:
                    // Company scope has no object of its own below the company, so 0 is passed as
                    // the object id.
                    loadDeliveryCostSetup(_sel_setting_type, sel_com.company_id, 0);
                    break;
                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    // Group scope takes the company id from the group object itself, not from the
                    // selected company.
                    loadDeliveryCostSetup(_sel_setting_type, sel_grp.company_id, sel_grp.group_id);
                    break;
                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP:
                    // Shop scope pairs the selected company's id with the shop id.
                    loadDeliveryCostSetup(_sel_setting_type, sel_com.company_id, sel_shop.shop_id);
                    break;
            }

            // The controls are filled even for a scope value outside the three cases. In that case
            // they show whatever the controller last loaded.
            this.setDlgControlData(_sel_setting_type, sel_com, sel_grp, sel_shop);
        }

        private void loadDeliveryCostSetup(ControllerDeliverySetupBase.SETTING_TYPE _setting_type, int _company_id, int _object_id)
        {
            // After a fresh load, both change flags are reset, so the newly loaded distance and
            // time-band data counts as unedited.
            this.m_controller_delivery_cost_setup.loadSetup(_setting_type, _company_id, _object_id);
            this.m_is_change_cost_by_distance = false;
            this.m_is_change_additional_cost_by_time = false;
        }

        /// <summary>
        /// Edits go from the controls into the controller's objects first, then the controller
        /// saves them.
        /// </summary>
        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            this.setDlgObjectData();
            // The wait cursor stays until the confirmation message is closed, because the message
            // box is shown inside the using block.
            using(new KnFormWaitCursors(this))
            {
                this.m_controller_delivery_cost_setup.saveList();
                // The success message is shown after saveList returns. An exception thrown by
                // saveList skips it.
                KnDevexpressFunc.showMessage("설정하신 내용을 저장 하였습니다.", MessageBoxIcon.Exclamation);
            }
        }

        //--------------------------------------------------------------------------------------------
        private void setDlgControlData(ControllerDeliverySetupBase.SETTING_TYPE _sel_setting_type, ObjCompany _sel_company, ObjShopManagementGroup _sel_company_shop_group, ObjShop _sel_shop)
        {
            // The scope labels are set first, and this also decides whether the margin-cost
            // controls are hidden.
            this.setDlgControlSelectedObjectInfo(_sel_setting_type, _sel_company, _sel_company_shop_group, _sel_shop);
            // With no base setup object, the base cost controls keep their previous values, while
            // the lists below are still processed.
            ObjDeliveryCostSetup setup = this.m_controller_delivery_cost_setup.getObjDeliveryCostSetup();
            if(setup != null)
            {
                // The use-company-setup checkbox and its label are shown only at shop scope. At
                // company and group scope the box is also unchecked and disabled, so it carries no
                // stale value.
                if(ControllerDeliverySetupBase.SETTING_TYPE.SHOP != _sel_setting_type)
                {
                    ctr_chx_use_company_cost_setup.Checked = false;
                    ctr_chx_use_company_cost_setup.Enabled = false;
                    ctr_chx_use_company_cost_setup.Visible = false;
                    ctr_lbl_use_company_cost_setup.Visible = false;
                }
                else
                {
                    // Any nonzero flag counts as checked.
                    ctr_chx_use_company_cost_setup.Checked = setup.is_use_company_delivery_cost_setup == 0 ? false : true;
                    ctr_chx_use_company_cost_setup.Enabled = true;
                    ctr_chx_use_company_cost_setup.Visible = true;
                    ctr_lbl_use_company_cost_setup.Visible = true;
                }
                //---------------------------------------------------------------------------------------------
                if (0 < setup.distance_rate)
                {
                    // The combo box is selected by the rate's string form as its key. A rate of
                    // zero or below selects the "1.0" entry instead.
                    KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_distance_rate, setup.distance_rate.ToString(), true);
                }
                else
                {
                    KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_distance_rate, "1.0", true);
                }
                //---
                ctr_radio_delivery_cost_type_0.Checked = setup.delivery_cost_type_cd == 0 ? true : false;
                // The two radio buttons mirror cost type code 0 and code 1. Any other code leaves
                // both unchecked.
                ctr_radio_delivery_cost_type_1.Checked = 1 == setup.delivery_cost_type_cd ? true : false;
                //---
                ctr_tbx_section_cost_basic_cost.Text = setup.section_cost_basic_cost.ToString();
                ctr_tbx_section_cost_minimum_cost.Text = setup.section_cost_minimum_cost.ToString();
                ctr_tbx_section_cost_maximum_cost.Text = setup.section_cost_maximum_cost.ToString();
                ctr_tbx_section_cost_additional_cost.Text = setup.section_cost_additional_cost.ToString();
                // Measure combo boxes are selected by the stored measure value's string, which
                // serves as the item key.
                KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_section_cost_additional_cost_measure, setup.section_cost_additional_cost_measure.ToString(), true);
                ctr_tbx_section_cost_basic_distance.Text = setup.section_cost_basic_distance.ToString();
                ctr_tbx_section_cost_distance_over_unit.Text = setup.section_cost_distance_over_unit.ToString();
                ctr_tbx_section_cost_distance_over_cost.Text = setup.section_cost_distance_over_cost.ToString();
                //---
                ctr_tbx_additional_cost_by_goods_price_begin.Text = setup.additional_cost_by_goods_price_begin.ToString();
                ctr_tbx_additional_cost_by_goods_price_amount.Text = setup.additional_cost_by_goods_price_amount.ToString();
                KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_additional_cost_by_goods_price_measure, setup.additional_cost_by_goods_price_measure.ToString(), true);
                //---
                ctr_tbx_margin_cost.Text = setup.m_margin_cost.ToString();
            }
            
            // When a distance list exists, the distance edit boxes are cleared and the grid table
            // is emptied before refilling. Without the clear, rows from an earlier load would pile
            // up.
            ObjDeliveryCostByDistanceList dist_list = this.m_controller_delivery_cost_setup.getObjDeliveryCostByDistanceList();
            if (dist_list != null)
            {
                this.setDlgControlDataCostByDistance(null);
                System.Data.DataTable dt = this.getGridViewDataSourceCostByDistance();
                if (dt != null)
                {
                    dt.Clear();
                }
                // Rows are added in the order that getList returns them.
                foreach (ObjDeliveryCostByDistance obj in dist_list.getList())
                {
                    this.addGridViewDataRowCostByDistance(obj);
                }
            }

            //---------------------------------------------------------------------------------
            ObjDeliveryAdditionalCostByDayList list_day = m_controller_delivery_cost_setup.getObjDeliveryAdditionalCostByDayList();
            if (list_day != null)
            {
                // Every weekday is first reset to amount "0" and measure key "0", so a weekday
                // missing from the list shows zero and not a value from an earlier load.
                ctr_tbx_sunday_additional_cost.Text = "0";
                ctr_tbx_monday_additional_cost.Text = "0";
                ctr_tbx_tuesday_additional_cost.Text = "0";
                ctr_tbx_wednesday_additional_cost.Text = "0";
                ctr_tbx_thursday_additional_cost.Text = "0";
                ctr_tbx_friday_additional_cost.Text = "0";
                ctr_tbx_saturday_additional_cost.Text = "0";
                KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_sunday_additional_cost_measure, "0", true);
                KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_monday_additional_cost_measure, "0", true);
                KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_tuesday_additional_cost_measure, "0", true);
                KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_wednesday_additional_cost_measure, "0", true);
                KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_thursday_additional_cost_measure, "0", true);
                KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_friday_additional_cost_measure, "0", true);
                KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_saturday_additional_cost_measure, "0", true);

                // Only weekdays present in the list overwrite their defaults. If a weekday appears
                // twice, the later entry wins.
                foreach (ObjDeliveryAdditionalCostByDay x in list_day.getList())
                {
                    // Weekday 1 is Sunday and 7 is Saturday. Any value outside 1 to 7 is ignored.
                    switch(x.weekday)
                    {
                        case 1:
                            ctr_tbx_sunday_additional_cost.Text = x.amount.ToString();
                            // The is_percent value's string is the key for the measure combo box.
                            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_sunday_additional_cost_measure, x.is_percent.ToString(), true);
                            break;
                        case 2:
                            ctr_tbx_monday_additional_cost.Text = x.amount.ToString();
                            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_monday_additional_cost_measure, x.is_percent.ToString(), true);
                            break;
                        case 3:
                            ctr_tbx_tuesday_additional_cost.Text = x.amount.ToString();
                            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_tuesday_additional_cost_measure, x.is_percent.ToString(), true);
                            break;
                        case 4:
                            ctr_tbx_wednesday_additional_cost.Text = x.amount.ToString();
                            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_wednesday_additional_cost_measure, x.is_percent.ToString(), true);
                            break;
                        case 5:
                            ctr_tbx_thursday_additional_cost.Text = x.amount.ToString();
                            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_thursday_additional_cost_measure, x.is_percent.ToString(), true);
                            break;
                        case 6:
                            ctr_tbx_friday_additional_cost.Text = x.amount.ToString();
                            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_friday_additional_cost_measure, x.is_percent.ToString(), true);
                            break;
                        case 7:
                            ctr_tbx_saturday_additional_cost.Text = x.amount.ToString();
                            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_saturday_additional_cost_measure, x.is_percent.ToString(), true);
                            break;
                    }
                }
            }

            // Unlike the weekday block, the weather and pickup controls are not reset first. When
            // their object is null, they keep their previous values.
            ObjDeliveryAdditionalCostByWeather obj_weath = m_controller_delivery_cost_setup.getObjDeliveryAdditionalCostByWeather();
            if(obj_weath != null)
            {
                ctr_tbx_weather_additional_cost.Text = obj_weath.weather_additional_cost.ToString();
                KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_weather_additional_cost_measure, obj_weath.weather_additional_cost_measure.ToString(), true);
            }

            ObjDeliveryAdditionalCostByPickup obj_pick = m_controller_delivery_cost_setup.getObjDeliveryAdditionalCostByPickup();
            if (obj_pick != null)
            {
                ctr_tbx_pickup_additional_cost.Text = obj_pick.additional_cost.ToString();
                KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_pickup_additional_cost_measure, obj_pick.additional_cost_measure.ToString(), true);
            }

            //---------------------------------------------------------------------------------
            ObjDeliveryAdditionalCostByTimeList list_byTime = m_controller_delivery_cost_setup.getObjDeliveryAdditionalCostByTimeList();
            if(list_byTime != null)
            {
                // The time-band edit boxes are cleared and the grid is emptied, then rebuilt from
                // the list, following the same pattern as the distance grid.
                this.setDlgControlDataAdditionalCostByTime(null);
                System.Data.DataTable dt = this.getGridViewDataSourceAdditionalCostByTime();
                if (dt != null)
                {
                    dt.Clear();
                }
                foreach(ObjDeliveryAdditionalCostByTime obj in list_byTime.getList())
                {
                    this.addGridViewDataRowAdditionalCostByTime(obj);
                }
            }
        }
        /// <summary>
        /// dlg > ctr > data 복사
        /// </summary>
        private void setDlgControlDataCostByDistance(ObjDeliveryCostByDistance _sel_obj)
        {
            // A null argument clears the distance edit boxes and resets the shared location-search
            // object through initObj.
            if (_sel_obj == null)
            {
                this.m_obj_sel_locate_search.initObj();
                ctr_tbx_arv_locate_name.Text               = ""  ;
                ctr_tbx_delivery_distance_from.Text        = ""  ;
                ctr_tbx_delivery_distance_to.Text          = ""   ;
                ctr_tbx_delivery_cost.Text                 = ""   ; 
                ctr_tbx_delivery_unit_distance_term.Text = "";
                ctr_tbx_delivery_unit_distance_add_cost.Text = "";
                ctr_tbx_delivery_additional_cost.Text      = ""   ; 
            }
            else
            {
                // All four location level codes and the name are stored in m_obj_sel_locate_search
                // as well as shown in the text box.
                this.m_obj_sel_locate_search.m_lev0_locate_code = _sel_obj.arv_locate_level_0_code ;
                this.m_obj_sel_locate_search.m_lev1_locate_code = _sel_obj.arv_locate_level_1_code ;
                this.m_obj_sel_locate_search.m_lev2_locate_code = _sel_obj.arv_locate_level_2_code ;
                this.m_obj_sel_locate_search.m_lev3_locate_code = _sel_obj.arv_locate_level_3_code ;
                this.m_obj_sel_locate_search.m_locate_name = _sel_obj.arv_locate_name;
                ctr_tbx_arv_locate_name.Text               = _sel_obj.arv_locate_name;
                // Numeric fields are shown with ToString(), without any formatting.
                ctr_tbx_delivery_distance_from.Text        = _sel_obj.delivery_distance_from.ToString();
                ctr_tbx_delivery_distance_to.Text          = _sel_obj.delivery_distance_to  .ToString();
                ctr_tbx_delivery_cost.Text                 = _sel_obj.delivery_cost         .ToString();
                ctr_tbx_delivery_unit_distance_term.Text = _sel_obj.delivery_unit_distance_term.ToString();
                ctr_tbx_delivery_unit_distance_add_cost.Text = _sel_obj.delivery_unit_distance_add_cost.ToString();
                ctr_tbx_delivery_additional_cost.Text      = _sel_obj.delivery_additional_cost.ToString();
            }
        }
        /// <summary>
        /// dlg > ctr > data 복사
        /// </summary>
        private void setDlgControlDataAdditionalCostByTime(ObjDeliveryAdditionalCostByTime _sel_obj)
        {
            // A null argument empties the time-band edit boxes and resets the measure to key "0".
            if (_sel_obj == null)
            {
                ctr_tbx_additional_cost_by_time_req_time_from_h.Text = "";
                ctr_tbx_additional_cost_by_time_req_time_from_m.Text = "";
                ctr_tbx_additional_cost_by_time_req_time_to_h.Text   = "";
                ctr_tbx_additional_cost_by_time_req_time_to_m.Text = "";
                ctr_tbx_additional_cost_by_time_time_additional_cost.Text = "";
                KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_additional_cost_by_time_time_additional_cost_measure, "0", true);
            }
            else
            {
                // HHMM is split into hour and minute boxes without padding. For example, 1830
                // gives "18" and "30", and 905 gives "9" and "5".
                ctr_tbx_additional_cost_by_time_req_time_from_h.Text = (_sel_obj.req_time_from / 100).ToString();
                ctr_tbx_additional_cost_by_time_req_time_from_m.Text = (_sel_obj.req_time_from % 100).ToString();
                ctr_tbx_additional_cost_by_time_req_time_to_h  .Text = (_sel_obj.req_time_to   / 100).ToString();
                ctr_tbx_additional_cost_by_time_req_time_to_m  .Text = (_sel_obj.req_time_to   % 100).ToString();
                ctr_tbx_additional_cost_by_time_time_additional_cost.Text = _sel_obj.time_additional_cost.ToString();
                KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_additional_cost_by_time_time_additional_cost_measure, _sel_obj.time_additional_cost_measure.ToString(), true);
            }
        }

        /// <summary>
        /// The company name is read in every case, so _sel_company must not be null.
        /// </summary>
        private void setDlgControlSelectedObjectInfo(ControllerDeliverySetupBase.SETTING_TYPE _sel_setting_type, ObjCompany _sel_company, ObjShopManagementGroup _sel_company_shop_group, ObjShop _sel_shop)
        {
            switch (_sel_setting_type)
            {
                case ControllerDeliverySetupBase.SETTING_TYPE.COMPANY:
                    // Company scope has no group or shop name to show, so a fixed placeholder text
                    // fills the second box.
                    ctr_tbx_selected_company_name.Text = _sel_company.company_name;
                    ctr_tbx_selected_des_name.Text = "(선택대리점)";
                    break;
                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP_MANAGEMENT_GROUP:
                    ctr_tbx_selected_company_name.Text = _sel_company.company_name;
                    ctr_tbx_selected_des_name.Text = _sel_company_shop_group.group_name;
                    break;
                case ControllerDeliverySetupBase.SETTING_TYPE.SHOP:
                    ctr_tbx_selected_company_name.Text = _sel_company.company_name;
                    ctr_tbx_selected_des_name.Text = _sel_shop.shop_name;
                    break;
            }

            // 운영자/기사님/본사가 아닌경우 마진비를 일반업체가 볼 수없음
            if (_sel_company.company_type_cd != 1 && AppCore.Instance.LoginCompanyObj.company_level_cd != 1)
            {
                // The margin-cost controls are hidden only when the selected company's type is not
                // 1, the login company's level is not 1, and the login user's authority level is
                // neither 45 nor 99.
                if (AppCore.Instance.LoginUser.m_authority_level_id != 45 &&
                    AppCore.Instance.LoginUser.m_authority_level_id != 99)
                {
                    // Nothing here makes these controls visible again, so once hidden they stay
                    // hidden for later loads on this form.
                    ctr_lbl_margin_cost.Visible = false;
                    ctr_tbx_margin_cost.Visible = false;
                    ctr_lbl_margin_cost_measure.Visible = false;
                }
            }
            // Both name boxes only display the current scope and are never edited.
            ctr_tbx_selected_company_name.ReadOnly = true;
            ctr_tbx_selected_des_name.ReadOnly = true;
        }
    }
}
