/*
 * Collects the delivery-cost settings that a user edits on this form and writes them back into the
 * objects held by m_controller_delivery_cost_setup. It also manages two editable grids, one for
 * costs by distance and one for additional costs by time. The add, edit and delete buttons build
 * validated objects from the input fields and write them into each grid's DataTable. They then
 * raise a change flag, and setDlgObjectData later copies grid rows into the controller's lists
 * only while that flag is set. A location search popup fills m_obj_sel_locate_search, and a
 * by-distance entry is accepted only when the typed region name matches that selection. The copy
 * buttons ask the controller to copy settings from another target or from the defaults, then
 * reload the form through loadSettingData.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using static BelleNor.CompanyUserPc.Object.ObjDeliveryAdditionalCostByDay;

namespace BelleNor.CompanyUserPc.FormSub
{
    public partial class FormSubCompanyDeliverySetupOrderCost : FormSubCompanyDeliverySetupBase
    {
        // SETTING-DATA 처리 ---------------------------------------------------------------------START
        
        private void setDlgObjectData()
        {
            // The controller's objects are edited in place and nothing is returned, so the caller
            // has to read them back from the controller afterwards. If the controller has no
            // cost-setup object, the whole first block is skipped, but the list and
            // additional-cost sections below still run.
            Object.ObjDeliveryCostSetup obj_cost_setup = m_controller_delivery_cost_setup.getObjDeliveryCostSetup();
            if (obj_cost_setup != null)
            {
                obj_cost_setup.is_use_company_delivery_cost_setup = (ctr_chx_use_company_cost_setup.Checked ? 1 : 0);
                // distance_rate is the only field parsed as a double; it comes from the selected
                // item key of the combo box rather than from typed text.
                obj_cost_setup.distance_rate = KnUtil.parseDouble(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_distance_rate));

                // If neither radio button is checked, delivery_cost_type_cd keeps whatever value
                // the object already held. The second check runs after the first, so radio 1
                // decides the result if both ever report Checked.
                if (ctr_radio_delivery_cost_type_0.Checked)
                {
                    obj_cost_setup.delivery_cost_type_cd = 0;
                }
                if (ctr_radio_delivery_cost_type_1.Checked)
                {
                    obj_cost_setup.delivery_cost_type_cd = 1;
                }

                // Money-style text boxes go through formatInt32FromMoneyFormat, while plain count
                // fields such as basic distance and distance-over unit go through parseInt32. A
                // field moved from one kind to the other needs its parser changed to match.
                obj_cost_setup.section_cost_basic_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_section_cost_basic_cost.Text.Trim());
                obj_cost_setup.section_cost_minimum_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_section_cost_minimum_cost.Text.Trim());
                obj_cost_setup.section_cost_maximum_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_section_cost_maximum_cost.Text.Trim());
                obj_cost_setup.section_cost_additional_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_section_cost_additional_cost.Text.Trim());
                obj_cost_setup.section_cost_additional_cost_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_section_cost_additional_cost_measure));
                obj_cost_setup.section_cost_basic_distance = KnUtil.parseInt32(ctr_tbx_section_cost_basic_distance.Text.Trim());
                obj_cost_setup.section_cost_distance_over_unit = KnUtil.parseInt32(ctr_tbx_section_cost_distance_over_unit.Text.Trim());
                obj_cost_setup.section_cost_distance_over_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_section_cost_distance_over_cost.Text.Trim());

                obj_cost_setup.additional_cost_by_goods_price_begin = KnUtil.parseInt32(ctr_tbx_additional_cost_by_goods_price_begin.Text.Trim());
                obj_cost_setup.additional_cost_by_goods_price_amount = KnUtil.parseInt32(ctr_tbx_additional_cost_by_goods_price_amount.Text.Trim());
                obj_cost_setup.additional_cost_by_goods_price_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_additional_cost_by_goods_price_measure));
                obj_cost_setup.m_margin_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_margin_cost.Text.Trim());
            }

            // The flag is cleared before the rebuild, and the list is rebuilt only if an add, edit
            // or delete touched the grid since the last call. Otherwise the controller keeps the
            // list exactly as it was loaded.
            if (m_is_change_cost_by_distance)
            {
                m_is_change_cost_by_distance = false;

                Object.ObjDeliveryCostByDistanceList obj_cost_by_distance_list = m_controller_delivery_cost_setup.getObjDeliveryCostByDistanceList();
                if (obj_cost_by_distance_list != null)
                {
                    // The list is emptied first so that it mirrors the grid afterwards. If the
                    // grid has no data table or no rows, the list ends up empty.
                    obj_cost_by_distance_list.delAll();

                    DataTable dtb_gv_data_src = getGridViewDataSourceCostByDistance();
                    if (dtb_gv_data_src != null)
                    {
                        if (0 < dtb_gv_data_src.Rows.Count)
                        {
                            foreach (DataRow dr in dtb_gv_data_src.Rows)
                            {
                                // Each grid row carries its domain object in the "source_object"
                                // column, and that stored object is what goes into the list rather
                                // than a copy rebuilt from the visible cells. Rows whose object is
                                // null are skipped.
                                Object.ObjDeliveryCostByDistance add_obj = (Object.ObjDeliveryCostByDistance)dr["source_object"];
                                if (add_obj != null)
                                {
                                    obj_cost_by_distance_list.addObj(add_obj);
                                }
                            }
                        }
                    }
                }
            }

            // 요일별 추가배송비
            Object.ObjDeliveryAdditionalCostByDayList obj_cost_by_day_list = m_controller_delivery_cost_setup.getObjDeliveryAdditionalCostByDayList();
            // Unlike the distance and time lists, the by-day list is cleared and rebuilt on every
            // call, whether or not anything changed. It gets one fresh object per WEEKDAY enum
            // value.
            if (obj_cost_by_day_list != null)
            {
                obj_cost_by_day_list.delAll();

                // Enum.GetValues returns the members in order of their underlying values, so the
                // list is filled in that order. A WEEKDAY member without a case below is still
                // added, carrying only its initObj defaults and its weekday number.
                foreach(Object.ObjDeliveryAdditionalCostByDay.WEEKDAY weekday in Enum.GetValues(typeof(Object.ObjDeliveryAdditionalCostByDay.WEEKDAY)))
                {
                    Object.ObjDeliveryAdditionalCostByDay obj_add_day = new Object.ObjDeliveryAdditionalCostByDay();
                    obj_add_day.initObj();
                    obj_add_day.weekday = (int)weekday;
                    switch(weekday)
                    {
                        case Object.ObjDeliveryAdditionalCostByDay.WEEKDAY.SUNDAY:
                            {
                                obj_add_day.amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_sunday_additional_cost.Text.Trim());
                                // is_percent is the combo box's selected key parsed as an int, so
                                // the meaning of each choice is set by the keys loaded into the
                                // combo, not by this code.
                                obj_add_day.is_percent = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_sunday_additional_cost_measure));
                            }
                            break;
                        case Object.ObjDeliveryAdditionalCostByDay.WEEKDAY.MONDAY:
                            {
                                obj_add_day.amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_monday_additional_cost.Text.Trim());
                                obj_add_day.is_percent = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_monday_additional_cost_measure));
                            }
                            break;
                        case Object.ObjDeliveryAdditionalCostByDay.WEEKDAY.TUESDAY:
                            {
                                obj_add_day.amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_tuesday_additional_cost.Text.Trim());
                                obj_add_day.is_percent = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_tuesday_additional_cost_measure));
                            }
                            break;
                        case Object.ObjDeliveryAdditionalCostByDay.WEEKDAY.WEDNESDAY:
                            {
                                obj_add_day.amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_wednesday_additional_cost.Text.Trim());
                                obj_add_day.is_percent = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_wednesday_additional_cost_measure));
                            }
                            break;
                        case Object.ObjDeliveryAdditionalCostByDay.WEEKDAY.THURSDAY:
                            {
                                obj_add_day.amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_thursday_additional_cost.Text.Trim());
                                obj_add_day.is_percent = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_thursday_additional_cost_measure));
                            }
                            break;
                        case Object.ObjDeliveryAdditionalCostByDay.WEEKDAY.FRIDAY:
                            {
                                obj_add_day.amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_friday_additional_cost.Text.Trim());
                                obj_add_day.is_percent = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_friday_additional_cost_measure));
                            }
                            break;
                        case Object.ObjDeliveryAdditionalCostByDay.WEEKDAY.SATURDAY:
                            {
                                obj_add_day.amount = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_saturday_additional_cost.Text.Trim());
                                obj_add_day.is_percent = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_saturday_additional_cost_measure));
                            }
                            break;
                    }

                    obj_cost_by_day_list.addObj(obj_add_day);
                }
            }

            // 기상특보 시 추가배송비
            Object.ObjDeliveryAdditionalCostByWeather obj_cost_by_weather = m_controller_delivery_cost_setup.getObjDeliveryAdditionalCostByWeather();
            // The weather and pickup objects are single objects updated in place, not lists, so no
            // clearing step is needed. Each one is skipped when the controller returns null.
            if (obj_cost_by_weather != null)
            {
                obj_cost_by_weather.weather_additional_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_weather_additional_cost.Text.Trim());
                obj_cost_by_weather.weather_additional_cost_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_weather_additional_cost_measure));
            }

            // 픽업 추가배송비
            Object.ObjDeliveryAdditionalCostByPickup obj_cost_by_pickup = m_controller_delivery_cost_setup.getObjDeliveryAdditionalCostByPickup();
            if (obj_cost_by_pickup != null)
            {
                obj_cost_by_pickup.additional_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_pickup_additional_cost.Text.Trim());
                obj_cost_by_pickup.additional_cost_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_pickup_additional_cost_measure));
            }

            // The time-based list follows the same rule as the distance list: it is rebuilt only
            // when the flag is set, and the flag is cleared first.
            if (m_is_change_additional_cost_by_time)
            {
                m_is_change_additional_cost_by_time = false;

                Object.ObjDeliveryAdditionalCostByTimeList obj_add_cost_by_time_list = m_controller_delivery_cost_setup.getObjDeliveryAdditionalCostByTimeList();
                if (obj_add_cost_by_time_list != null)
                {
                    obj_add_cost_by_time_list.delAll();

                    DataTable dtb_gv_data_src = getGridViewDataSourceAdditionalCostByTime();
                    if (dtb_gv_data_src != null)
                    {
                        if (0 < dtb_gv_data_src.Rows.Count)
                        {
                            foreach (DataRow dr in dtb_gv_data_src.Rows)
                            {
                                Object.ObjDeliveryAdditionalCostByTime add_obj = (Object.ObjDeliveryAdditionalCostByTime)dr["source_object"];
                                if (add_obj != null)
                                {
                                    obj_add_cost_by_time_list.addObj(add_obj);
                                }
                            }
                        }
                    }
                }
            }
        }

        // SETTING-DATA 처리 -----------------------------------------------------------------------END


        private void ctr_tbx_arv_locate_name_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the region box runs the same level-2 search as the find-by-dong
            // button.
            if (Keys.Return == e.KeyCode)
            {
                searchLocate(2, ctr_tbx_arv_locate_name.Text.Trim());
            }
        }

        private void ctr_btn_arv_locate_name_find_by_dong_Click(object sender, EventArgs e)
        {
            searchLocate(2, ctr_tbx_arv_locate_name.Text.Trim());
        }

        private void ctr_btn_arv_locate_name_find_by_name_Click(object sender, EventArgs e)
        {
            string search_key = ctr_tbx_arv_locate_name.Text.Trim();
            // A name search at level 0 needs at least two characters after trimming; shorter input
            // shows an error and opens no popup. The level-2 searches from the Enter key and the
            // dong button have no length check.
            if ((search_key == null) || (2 > search_key.Length))
            {
                KnDevexpressFunc.showMessage("지명검색 시 최소 2자 이상의 검색어를 입력 해 주십시오.", MessageBoxIcon.Error);
                return;
            }

            searchLocate(0, search_key);
        }

        /// <summary>
        /// Company and shop ids default to 0 when nothing is selected, and the popup is loaded with
        /// those values.
        /// </summary>
        private void searchLocate(int _search_level, string _search_key, bool _always_show_dlg = false)
        {
            int company_id = 0;
            int shop_id = 0;

            Object.ObjCompany obj_company = getSelectedCompany();
            if (obj_company != null)
            {
                company_id = obj_company.company_id;
            }
            Object.ObjShop obj_shop = getSelectedShop();
            if (obj_shop != null)
            {
                shop_id = obj_shop.shop_id;
            }

            // The popup reports the user's choice through onPopupCallbackLocateSearchSelected,
            // which updates m_obj_sel_locate_search and the text box.
            FormPopup.FormPopupLocateSearchSelect dlg_locate_search = new FormPopup.FormPopupLocateSearchSelect(this, onPopupCallbackLocateSearchSelected);
            if (dlg_locate_search != null)
            {
                // The list is loaded before the dialog is shown. The dialog opens modally only if
                // loading produced a data table.
                dlg_locate_search.loadObjList(company_id, shop_id, _search_level, _search_key);

                DataTable dtb_locate_search = dlg_locate_search.getLoadDataTable();
                if ((dtb_locate_search != null) && (dtb_locate_search.Rows != null))
                {
                    // PointToScreen converts the text box location as if it were relative to the
                    // form, then the offsets of the two enclosing group controls are added. For
                    // example, a box at (10,20) inside groupControlUseCostByDistance at (0,30),
                    // inside groupControlSetup at (5,100), lands at the screen point for (15,150),
                    // which places the popup at the text box.
                    Point parent_pos = PointToScreen(ctr_tbx_arv_locate_name.Location);
                    parent_pos.X += groupControlSetup.Location.X + groupControlUseCostByDistance.Location.X;
                    parent_pos.Y += groupControlSetup.Location.Y + groupControlUseCostByDistance.Location.Y;
                    dlg_locate_search.Location = parent_pos;

                    dlg_locate_search.ShowDialog();
                }
            }
        }

        private void onPopupCallbackLocateSearchSelected(object _obj)
        {
            // The popup is expected to pass the chosen DataRow as a plain object, and this cast
            // relies on that.
            DataRow sel_locate_search = (DataRow)_obj;
            setLocateSearchObject(sel_locate_search);
        }

        private void setLocateSearchObject(DataRow _sel_row)
        {
            // The selection is reset before anything is copied, so a null row clears the previous
            // choice instead of leaving it in place.
            m_obj_sel_locate_search.initObj();
            if (_sel_row != null)
            {
                m_obj_sel_locate_search.setObj(_sel_row);
            }

            // The box shows the selected name exactly, and getInputObjDeliveryCostByDistance later
            // compares the box against this same name. Editing the text after a selection
            // therefore forces a new search.
            ctr_tbx_arv_locate_name.Text = m_obj_sel_locate_search.m_locate_name;
        }

        private void ctr_btn_add_cost_by_distance_Click(object sender, EventArgs e)
        {
            Object.ObjDeliveryCostByDistance obj_add = getInputObjDeliveryCostByDistance();
            if (obj_add != null)
            {
                addGridViewDataRowCostByDistance(obj_add);
            }
        }
        private void ctr_btn_edit_cost_by_distance_Click(object sender, EventArgs e)
        {
            // A negative FocusedRowHandle means no data row is focused, for example when the grid
            // is empty or a group row has focus.
            int sel_row_handle = gridViewCostByDistance.FocusedRowHandle;
            if (0 > sel_row_handle)
            {
                KnDevexpressFunc.showMessage("수정하기 위해 선택된 항목이 없습니다.", MessageBoxIcon.Information);
                return;
            }

            // Editing overwrites the focused row with the current inputs. Unlike adding, it does
            // not check whether another row already has the same region and distance range.
            Object.ObjDeliveryCostByDistance obj_edit = getInputObjDeliveryCostByDistance();
            if (obj_edit != null)
            {
                editGridViewDataRowCostByDistance(sel_row_handle, obj_edit);
            }
        }
        private void ctr_btn_del_cost_by_distance_Click(object sender, EventArgs e)
        {
            // The delete works on the grid's selected rows, not only the focused one.
            delGridViewDataRowCostByDistance();
        }

        private void ctr_btn_add_additional_cost_by_time_Click(object sender, EventArgs e)
        {
            Object.ObjDeliveryAdditionalCostByTime obj_add = getInputObjDeliveryAdditionalCostByTime();
            if (obj_add != null)
            {
                addGridViewDataRowAdditionalCostByTime(obj_add);
            }
        }
        private void ctr_btn_edit_additional_cost_by_time_Click(object sender, EventArgs e)
        {
            int sel_row_handle = gridViewAdditionalCostByTime.FocusedRowHandle;
            if (0 > sel_row_handle)
            {
                KnDevexpressFunc.showMessage("수정하기 위해 선택된 항목이 없습니다.", MessageBoxIcon.Information);
                return;
            }
            
            Object.ObjDeliveryAdditionalCostByTime obj_edit = getInputObjDeliveryAdditionalCostByTime();
            if (obj_edit != null)
            {
                editGridViewDataRowAdditionalCostByTime(sel_row_handle, obj_edit);
            }
        }
        private void ctr_btn_del_additional_cost_by_time_Click(object sender, EventArgs e)
        {
            // The delete works on the selected rows of the time grid.
            delGridViewDataRowAdditionalCostByTime();
        }


        private Object.ObjDeliveryCostByDistance getInputObjDeliveryCostByDistance()
        {
            // An empty region name clears the selection, so the entry is saved with whatever
            // region codes and name initObj leaves. A non-empty name that differs from the last
            // selected name opens the search and returns null, which makes the calling button do
            // nothing.
            string input_name = ctr_tbx_arv_locate_name.Text.Trim();
            if (input_name.Length == 0)
            {
                m_obj_sel_locate_search.initObj();
            }
            else if (input_name.Equals(m_obj_sel_locate_search.m_locate_name) == false)
            {
                KnDevexpressFunc.showMessage("지역명 입력 시 지역을 선택해야 합니다. 지역 선택을 진행 합니다.", MessageBoxIcon.Information);
                searchLocate(2, ctr_tbx_arv_locate_name.Text.Trim());
                return null;
            }

            Object.ObjDeliveryCostByDistance obj_input = new Object.ObjDeliveryCostByDistance();
            if (obj_input != null)
            {
                // The four region-level codes and the name come from the last popup selection, not
                // from the text box, so they always belong together.
                obj_input.arv_locate_level_0_code = m_obj_sel_locate_search.m_lev0_locate_code;
                obj_input.arv_locate_level_1_code = m_obj_sel_locate_search.m_lev1_locate_code;
                obj_input.arv_locate_level_2_code = m_obj_sel_locate_search.m_lev2_locate_code;
                obj_input.arv_locate_level_3_code = m_obj_sel_locate_search.m_lev3_locate_code;
                obj_input.arv_locate_name = m_obj_sel_locate_search.m_locate_name;

                // These fields read Text without Trim, unlike setDlgObjectData; any handling of
                // surrounding spaces is left to the parse helpers.
                obj_input.delivery_distance_from = KnUtil.parseInt32(ctr_tbx_delivery_distance_from.Text);
                obj_input.delivery_distance_to = KnUtil.parseInt32(ctr_tbx_delivery_distance_to.Text);
                obj_input.delivery_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_delivery_cost.Text);
                obj_input.delivery_unit_distance_term = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_delivery_unit_distance_term.Text);
                obj_input.delivery_unit_distance_add_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_delivery_unit_distance_add_cost.Text);
                obj_input.delivery_additional_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_delivery_additional_cost.Text);
            }

            // The object validates itself, and a null message means the entry is valid. An error
            // message is shown and null is returned so that the grid stays unchanged.
            string valid_check_message = obj_input.getSaveValidCheckMessage();
            if (valid_check_message != null)
            {
                KnDevexpressFunc.showMessage(valid_check_message, MessageBoxIcon.Error);
                return null;
            }
            return obj_input;
        }

        private Object.ObjDeliveryAdditionalCostByTime getInputObjDeliveryAdditionalCostByTime()
        {
            Object.ObjDeliveryAdditionalCostByTime obj_input = new Object.ObjDeliveryAdditionalCostByTime();
            if (obj_input != null)
            {
                // Times are packed as hours times 100 plus minutes: 9 h 30 m becomes 930, and 18 h
                // 5 m becomes 1805. No range check happens here, so any limits come from
                // getSaveValidCheckMessage.
                obj_input.req_time_from = KnUtil.parseInt32(ctr_tbx_additional_cost_by_time_req_time_from_h.Text) * 100 + KnUtil.parseInt32(ctr_tbx_additional_cost_by_time_req_time_from_m.Text);
                obj_input.req_time_to = KnUtil.parseInt32(ctr_tbx_additional_cost_by_time_req_time_to_h.Text) * 100 + KnUtil.parseInt32(ctr_tbx_additional_cost_by_time_req_time_to_m.Text);
                obj_input.time_additional_cost = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_additional_cost_by_time_time_additional_cost.Text);
                obj_input.time_additional_cost_measure = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_additional_cost_by_time_time_additional_cost_measure));
            }

            // As with the distance input, a non-null message blocks the add or edit and the user
            // sees the message.
            string valid_check_message = obj_input.getSaveValidCheckMessage();
            if (valid_check_message != null)
            {
                KnDevexpressFunc.showMessage(valid_check_message, MessageBoxIcon.Error);
                return null;
            }
            return obj_input;
        }

        private void addGridViewDataRowCostByDistance(Object.ObjDeliveryCostByDistance _add_obj)
        {
            DataTable dtb_gv_data_src = getGridViewDataSourceCostByDistance();
            if (dtb_gv_data_src != null)
            {
                // Single quotes are doubled because DataTable.Select takes a filter expression
                // with quoted string literals; a name a'b becomes 'a''b'. A null name is matched
                // as an empty string.
                string filter_locate_name = (_add_obj.arv_locate_name ?? "").Replace("'", "''");
                // The key is region name plus distance from and to. A matching row is overwritten,
                // the first one if there are several, and otherwise a new row is added, so this
                // add also works as an update.
                DataRow[] sel_rows = dtb_gv_data_src.Select(string.Format("arv_locate_name='{0}' and delivery_distance_from={1} and delivery_distance_to={2}", filter_locate_name, _add_obj.delivery_distance_from, _add_obj.delivery_distance_to));
                if ((sel_rows == null) || (sel_rows.Length == 0))
                {
                    DataRow add_row = dtb_gv_data_src.NewRow();
                    if (add_row != null)
                    {
                        Object.ObjDeliveryCostByDistance.setTableData(ref add_row, _add_obj);
                        dtb_gv_data_src.Rows.Add(add_row);
                    }
                }
                else
                {
                    if (sel_rows[0] != null)
                    {
                        Object.ObjDeliveryCostByDistance.setTableData(ref sel_rows[0], _add_obj);
                    }
                }
            }

            // The refresh and the change flag happen even if the grid has no data table, so
            // setDlgObjectData will still rebuild the list from the grid.
            gridControlCostByDistance.Refresh();
            m_is_change_cost_by_distance = true;
        }

        private void editGridViewDataRowCostByDistance(int _row_handle, Object.ObjDeliveryCostByDistance _new_obj)
        {
            // GetDataRow returns null for handles that do not map to a data row, and the message
            // covers that case as well as no focus.
            DataRow edit_row = gridViewCostByDistance.GetDataRow(_row_handle);
            if (edit_row == null)
            {
                KnDevexpressFunc.showMessage("수정하기 위해 선택된 항목이 없습니다.", MessageBoxIcon.Information);
                return;
            }

            Object.ObjDeliveryCostByDistance.setTableData(ref edit_row, _new_obj);

            gridControlCostByDistance.Refresh();
            m_is_change_cost_by_distance = true;
        }

        private void delGridViewDataRowCostByDistance()
        {
            GridView sel_gridview = gridViewCostByDistance;

            // With no selected rows, an error is shown and the change flag stays as it was.
            if (0 >= sel_gridview.GetSelectedRows().Count())
            {
                KnDevexpressFunc.showMessage("선택 된 정보가 없습니다.", MessageBoxIcon.Error);
                return;
            }

            // DeleteSelectedRows removes the rows from the bound DataTable. Setting the flag makes
            // the next setDlgObjectData drop them from the controller's list too.
            sel_gridview.DeleteSelectedRows();
            gridControlCostByDistance.Refresh();
            m_is_change_cost_by_distance = true;
        }

        private void addGridViewDataRowAdditionalCostByTime(Object.ObjDeliveryAdditionalCostByTime _add_obj)
        {
            DataTable dtb_gv_data_src = getGridViewDataSourceAdditionalCostByTime();
            if (dtb_gv_data_src != null)
            {
                // Time rows are keyed on the packed from and to times only, for example 930 and
                // 1805. Adding the same pair again replaces that row's cost and measure instead of
                // adding a duplicate.
                DataRow[] sel_rows = dtb_gv_data_src.Select(string.Format("req_time_from={0} and req_time_to={1}", _add_obj.req_time_from, _add_obj.req_time_to));
                if ((sel_rows == null) || (sel_rows.Length == 0))
                {
                    DataRow add_row = dtb_gv_data_src.NewRow();
                    if (add_row != null)
                    {
                        Object.ObjDeliveryAdditionalCostByTime.setTableData(ref add_row, _add_obj);
                        dtb_gv_data_src.Rows.Add(add_row);
                    }
                }
                else
                {
                    if (sel_rows[0] != null)
                    {
                        Object.ObjDeliveryAdditionalCostByTime.setTableData(ref sel_rows[0], _add_obj);
                    }
                }
            }

            // The refresh and flag follow the same rule as the distance grid.
            gridControlAdditionalCostByTime.Refresh();
            m_is_change_additional_cost_by_time = true;
        }

        private void editGridViewDataRowAdditionalCostByTime(int _row_handle, Object.ObjDeliveryAdditionalCostByTime _new_obj)
        {
            // A handle that does not map to a data row shows the same message as having no focus.
            DataRow edit_row = gridViewAdditionalCostByTime.GetDataRow(_row_handle);
            if (edit_row == null)
            {
                KnDevexpressFunc.showMessage("수정하기 위해 선택된 항목이 없습니다.", MessageBoxIcon.Information);
                return;
            }

            // The focused row is overwritten in place, with no duplicate-key check against the
            // other rows.
            Object.ObjDeliveryAdditionalCostByTime.setTableData(ref edit_row, _new_obj);

            gridControlAdditionalCostByTime.Refresh();
            m_is_change_additional_cost_by_time = true;
        }

        private void delGridViewDataRowAdditionalCostByTime()
        {
            GridView sel_gridview = gridViewAdditionalCostByTime;

            // An empty selection shows an error and leaves the change flag unchanged.
            if (0 >= sel_gridview.GetSelectedRows().Count())
            {
                KnDevexpressFunc.showMessage("선택 된 정보가 없습니다.", MessageBoxIcon.Error);
                return;
            }

            // The rows leave the data table here, and the flag makes the next setDlgObjectData
            // drop them from the controller's list.
            sel_gridview.DeleteSelectedRows();
            gridControlAdditionalCostByTime.Refresh();
            m_is_change_additional_cost_by_time = true;
        }

        // ETC 처리 ------------------------------------------------------------------------------------START
        private void ctr_btn_copy_from_other_Click(object sender, EventArgs e)
        {
            // A company has to be selected first, because selectObject lists candidates within
            // that company.
            Object.ObjCompany obj_company = getSelectedCompany();
            if (obj_company == null)
            {
                KnDevexpressFunc.showMessage("먼저 대리점을 선택 해 주십시오.", MessageBoxIcon.Information);
                return;
            }

            Controller.ControllerDeliverySetupBase.SETTING_TYPE setting_type = m_controller_delivery_cost_setup.getSettingType();

            // selectObject returns the chosen id; zero or a negative value means nothing was
            // chosen, and then nothing happens.
            int sel_obj_id = selectObject(obj_company.company_id, setting_type, ctr_btn_copy_from_other.Location);
            if (0 < sel_obj_id)
            {
                // A null result is treated as a network failure. Otherwise the form reloads the
                // same setting type so the controls show the copied values, and a non-empty result
                // message is shown.
                Object.ObjProcedureResult obj_copy_setup_from_other = m_controller_delivery_cost_setup.copySetupFromOther(sel_obj_id);
                if (obj_copy_setup_from_other != null)
                {
                    loadSettingData(setting_type);

                    if (0 < obj_copy_setup_from_other.ResultMessage.Length)
                    {
                        KnDevexpressFunc.showMessage(obj_copy_setup_from_other.ResultMessage, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    KnDevexpressFunc.showMessage("네트워크 에러로 처리하지 못 했습니다. 잠시 후 다시 시도 해 주십시오.", MessageBoxIcon.Information);
                }
            }
        }

        private void ctr_btn_load_default_company_setup_Click(object sender, EventArgs e)
        {
            // Unlike copy-from-other, this path does not require a selected company. It reloads
            // the current setting type and reports the result the same way.
            Object.ObjProcedureResult obj_reset_result = m_controller_delivery_cost_setup.copySetupFromDefault();
            if (obj_reset_result != null)
            {
                loadSettingData(m_controller_delivery_cost_setup.getSettingType());

                if (0 < obj_reset_result.ResultMessage.Length)
                {
                    KnDevexpressFunc.showMessage(obj_reset_result.ResultMessage, MessageBoxIcon.Information);
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("네트워크 에러로 처리하지 못 했습니다. 잠시 후 다시 시도 해 주십시오.", MessageBoxIcon.Information);
            }
        }
        // ETC 처리 --------------------------------------------------------------------------------------END

        private void ctr_chx_use_company_cost_setup_CheckedChanged(object sender, EventArgs e)
        {
            // While the company-wide setup is in use, the whole setup group is disabled.
            // setDlgObjectData still reads its controls and saves their values alongside the
            // checkbox state.
            if (ctr_chx_use_company_cost_setup.Checked)
            {
                groupControlSetup.Enabled = false;
            }
            else
            {
                groupControlSetup.Enabled = true;
            }
        }

        /// <summary>
        /// components is disposed only when disposing is true, that is, on an explicit Dispose
        /// call. Base cleanup runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
