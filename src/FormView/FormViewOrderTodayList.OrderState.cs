/*
 * Supports a form that lists today's orders. It changes the state of the order in the focused grid
 * row, loads more rows as the user scrolls to the end of the grid, fills the per-state count
 * labels, and turns the shared m_parameters dictionary into grid column filters. changeOrderState
 * checks authority, reads the focused row, shows a popup for the target state to gather an extra
 * number or text, then runs the ccp_Order_StateChange2 procedure and calls onObjChange when it
 * succeeds. loadViewData keeps m_offset and m_parameters["offset"] equal: paging raises both by
 * one, while a fresh load clears the rows and resets both to 1. setFilterGrid clears a column
 * filter or rebuilds it from its parameter, escaping single quotes in text values.
 */
using Lanlabex.Utility;
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

namespace BelleNor.CompanyUserPc.FormView
{
    public partial class FormViewOrderTodayList : FormViewBase
    {
        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal (disposing true), while
            // the base call runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Unless a branch below replaces them, _extra_data_int and _extra_data_var go to the
        /// procedure as the caller passed them. STATE_1 sets the text to the chosen time, STATE_3/4
        /// set the number to a driver id, and STATE_7 sets both from the cancel reason. Cancelling
        /// any popup returns before the server is contacted.
        /// </summary>
        private void changeOrderState(Object.ObjOrder.STATE_TYPE _new_state_cd, int _extra_data_int = 0, string _extra_data_var = "")
        {
            // The user needs at least one of the two authorities. Without both, the method returns
            // silently and shows no message.
            if (!AppMain.AppCore.Instance.LoginUser.isHaveAuthority(Object.ObjCompanyUserAuthority.TYPE.ORDER_OBJ_STATE_CHANGE) &&
                !AppMain.AppCore.Instance.LoginUser.isHaveAuthority(Object.ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT))
            {
                return;
            }

            // 선택 된 주문이 있는지 확인
            if (this.gridView.GetFocusedRow() == null || this.gridView.GetFocusedRowCellValue("order_id") == null)
            {
                Lanlabex.Utility.KnDevexpressFunc.showMessage("선택 된 주문이 없습니다.", System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }

            // POINT 선택 된 주문 데이터셋을 준비
            Int64 order_id = Lanlabex.Utility.KnUtil.parseInt64(this.gridView.GetFocusedRowCellValue("order_id").ToString());
            // This state_cd is the state the grid showed when the change was requested. It is sent
            // to the procedure as req_old_state_cd and is also checked just below.
            Int32 state_cd = Lanlabex.Utility.KnUtil.parseInt32(this.gridView.GetFocusedRowCellValue("state_cd").ToString());
            Int32 company_id = Lanlabex.Utility.KnUtil.parseInt32(this.gridView.GetFocusedRowCellValue("company_id").ToString());
            Int32 shop_id = Lanlabex.Utility.KnUtil.parseInt32(this.gridView.GetFocusedRowCellValue("shop_id").ToString());
            // company_config_flag is used only in the STATE_6 branch, to decide whether a
            // completion photo is required.
            Int32 company_config_flag = Lanlabex.Utility.KnUtil.parseInt32(this.gridView.GetFocusedRowCellValue("company_config_flag").ToString());

            // 이미 처리 된 콜인지 확인
            Object.ObjOrder.STATE_TYPE old_st = (Object.ObjOrder.STATE_TYPE)state_cd;

            // An order already in state 6 or 7 needs an extra Yes before any further change.
            // Orders in other states go straight to the steps for the target state.
            if (old_st == Object.ObjOrder.STATE_TYPE.ORDER_STATE_6 ||
                old_st == Object.ObjOrder.STATE_TYPE.ORDER_STATE_7)
            {
                if (Lanlabex.Utility.KnDevexpressFunc.showMessage(
                    "이미 [" + Object.ObjOrder.getStateString(state_cd) + "] 처리 된 콜 입니다." +
                    "\n선택하신 주문을 [" + Object.ObjOrder.getStateString(_new_state_cd) + "] 상태로 변경 하시겠습니까?", "상태변경", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
            }


            // FLOW 별 예외작업 처리
            switch (_new_state_cd)
            {
                case Object.ObjOrder.STATE_TYPE.ORDER_STATE_1:
                    // 물건접수 선택 시 시간 설정 창 보여줌
                    FormPopup.FormPopupOrderStateChange_1 time_popup = new FormPopup.FormPopupOrderStateChange_1(Lanlabex.Utility.KnUtil.parseDateTime(this.gridView.GetFocusedRowCellValue("date_1").ToString()));
                    // The time popup opens at the mouse pointer and is seeded with the row's
                    // current date_1 value.
                    time_popup.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                    time_popup.Location = System.Windows.Forms.Control.MousePosition;

                    if (System.Windows.Forms.DialogResult.OK != time_popup.ShowDialog())
                    {
                        return;
                    }

                    // The chosen time is sent as text with minutes precision. A pick of 14:05
                    // gives that day's date followed by "14:05", and the seconds are dropped.
                    _extra_data_var = time_popup.STATE_1_TIME.ToString("yyyy-MM-dd HH:mm");
                    break;
                case Object.ObjOrder.STATE_TYPE.ORDER_STATE_2:
                    break;
                // 배차 상태로 이동할 시
                case Object.ObjOrder.STATE_TYPE.ORDER_STATE_3:
                // STATE_3 and STATE_4 share driver selection. The popup appears only when the
                // caller passed no driver id (0), so a caller that already knows the driver skips
                // it.
                case Object.ObjOrder.STATE_TYPE.ORDER_STATE_4:
                    // 배차 상태로 이동할 시 배차 기사 선택 창 보여줌
                    if (_extra_data_int == 0)
                    {
                        FormPopup.FormPopupDriverSelect driver_popup = new FormPopup.FormPopupDriverSelect(
                            this,
                            company_id,
                            shop_id,
                            Object.ObjDriver.STATE_TYPE.RUNNING,
                            Object.ObjDriver.WORKING_STATE.ACTIVE,
                            false, true, true, false);
                        driver_popup.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;

                        if (System.Windows.Forms.DialogResult.OK != driver_popup.ShowDialog())
                        { return; }

                        // Even after OK, a missing driver or a driver_id of 0 or less ends the
                        // method silently.
                        if (null == driver_popup.SelectedDriver || 0 >= driver_popup.SelectedDriver.driver_id)
                        { return; }

                        // The extra warning applies only when moving to STATE_4 and the chosen
                        // driver's working_state_cd is not 1. Cancel stops the change.
                        if (driver_popup.SelectedDriver.working_state_cd != 1 && _new_state_cd == Object.ObjOrder.STATE_TYPE.ORDER_STATE_4)
                        {
                            if (Lanlabex.Utility.KnDevexpressFunc.showMessage(@"지정배차 진행 시 기사상태가 [활동]으로 변경됩니다." +
                                Environment.NewLine + @"선택한 콜을 " + driver_popup.SelectedDriver.driver_name + " 기사님에게" +
                                Environment.NewLine + @"배차하시겠습니까?",
                                System.Windows.Forms.MessageBoxButtons.OKCancel,
                                System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Cancel)
                            {
                                return;
                            }
                        }

                        // The selected driver's id reaches the procedure as extra_data_int.
                        _extra_data_int = driver_popup.SelectedDriver.driver_id;
                    }
                    break;
                case Object.ObjOrder.STATE_TYPE.ORDER_STATE_5:
                    break;
                // 처리완료 상태로 이동할 시
                case Object.ObjOrder.STATE_TYPE.ORDER_STATE_6:
                    // The completion path can need two steps: a photo popup returning OK when the
                    // company flag requires an image, then a Yes to the confirmation below.
                    string _title = "상태변경";
                    string _msgStr = "선택하신 주문을 [" + Object.ObjOrder.getStateString(_new_state_cd) + "] 상태로 변경 하시겠습니까?";

                    // 완료사진 필수일 경우 사진 선택 화면 보여줌
                    if (Object.ObjCompany.CompanyConfigHasFlag(company_config_flag, Object.ObjCompany.COMPANY_CONFIG_FLAG.ORDER_IMAGE_REQUIRED))
                    {
                        FormPopup.FormPopupOrderCompletePhoto form = new FormPopup.FormPopupOrderCompletePhoto(order_id);
                        DialogResult result = form.ShowDialog();

                        if (result != DialogResult.OK)
                        {
                            return;
                        }
                    }

                    if (System.Windows.Forms.DialogResult.Yes != Lanlabex.Utility.KnDevexpressFunc.showMessage(_msgStr, _title, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question))
                    {
                        return;
                    }

                    break;
                // 주문취소 상태로 이동할 시
                case Object.ObjOrder.STATE_TYPE.ORDER_STATE_7:
                    // The chosen reason's type code and text become the extra number and text.
                    // Closing the popup without OK returns.
                    FormPopup.FormPopupOrderCancelReasonSelect cancel_popup = new FormPopup.FormPopupOrderCancelReasonSelect(0);


                    if (System.Windows.Forms.DialogResult.OK == cancel_popup.ShowDialog())
                    {
                        _extra_data_int = cancel_popup.m_selected_order_cancel_reason.cancel_type_code;
                        _extra_data_var = cancel_popup.m_selected_order_cancel_reason.cancel_reason;
                    }
                    else
                    {
                        return;
                    }

                    break;
                default:
                    break;
            }

            // 계산 (상태변경)
            Object.ObjProcedureResult state_result = new Object.ObjProcedureResult(0, 0, "");

            // The using block disposes the connection whether the procedure call succeeds or
            // throws.
            try
            {
                using (Model.ModelDBServer.MyDbConnection con = Model.ModelDBServer.getConnection())
                {
                    // If the connection does not open, state_result keeps its initial values.
                    if (con.openDB())
                    {
                        // The procedure receives the old and new state codes together with the
                        // extra number and text gathered above, which are a driver id, cancel
                        // code, time text or the caller's defaults.
                        con.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
                        con.addParameter("order_id", order_id);
                        con.addParameter("req_old_state_cd", state_cd);
                        con.addParameter("req_new_state_cd", (int)_new_state_cd);
                        con.addParameter("extra_data_int", _extra_data_int);
                        con.addParameter("extra_data_var", _extra_data_var);

                        System.Data.DataTable dt = con.execDatatableProcedure("ccp_Order_StateChange2");

                        // setResult fills ResultCode and ResultMessage from the returned table,
                        // and both are checked below.
                        state_result.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is reported and not rethrown, so the result checks below still run
                // on whatever state_result holds.
                AppMain.AppCore.detectException(ex.Message, false, false);
            }

            // execute 함수에서 자체 팝업 처리
            if (Object.ObjProcedureResult.RESULT_OK == state_result.ResultCode)
            {
                // Only a RESULT_OK outcome triggers onObjChange for this order id.
                onObjChange(order_id);
            }

            // 결과 메시지가 있으면 알림창 보여줌
            if (0 < state_result.ResultMessage.Length)
            {
                // Any non-empty message is shown, including one sent with a success. The icon is
                // Error when the code is not RESULT_OK and Information otherwise.
                Lanlabex.Utility.KnDevexpressFunc.showMessage(state_result.ResultMessage, (Object.ObjProcedureResult.RESULT_OK != state_result.ResultCode ? System.Windows.Forms.MessageBoxIcon.Error : System.Windows.Forms.MessageBoxIcon.Information));
            }
        }

        /// <summary>
        /// This row-indicator draw handler doubles as a scroll hook. It loads the next page once
        /// the row count reaches offset × m_limit and the last row is visible. With m_limit 100,
        /// page 1 triggers at 100 rows and page 2 at 200. If a page returns fewer rows, the count
        /// stays below the next threshold and loading stops.
        /// </summary>
        private void gridView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (this.gridView.RowCount >= (this.m_offset == 1 ? m_limit : this.m_offset * m_limit) &&
                this.gridView.IsRowVisible(this.gridView.RowCount - 1) == DevExpress.XtraGrid.Views.Grid.RowVisibleState.Visible)
            {
                // The form shows a wait cursor while the next page loads.
                using (new Lanlabex.Utility.KnFormWaitCursors(this))
                {
                    this.loadViewData(true);
                }
            }
        }

        /// <summary>
        /// Space toggles the redraw stop flag on the parent window. This only happens when the MDI
        /// parent's runtime type is exactly FormMain; a subclass fails the GetType comparison.
        /// </summary>
        private void gridControl_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Keys.Space != e.KeyCode)
            {
                return;
            }

            if (null == this.MdiParent || this.MdiParent.GetType() != typeof(FormMain))
            {
                return;
            }

            (this.MdiParent as FormMain)?.toggleRedrawStopFlag();
        }

        /// <summary>
        /// A company selection change starts a new search only when isCompanyHighest is false.
        /// </summary>
        private void ctr_cbx_company_select_EventHandlerValueChanged(object sender, object args)
        {
            if (isCompanyHighest)
            {
                return;
            }

            this.searchViewData();
        }

        #region 내부함수

        /// <summary>
        /// isPaging true fetches the next page on top of the current rows. False clears the rows
        /// and starts again from offset 1.
        /// </summary>
        private void loadViewData(bool isPaging = false)
        {
            if (isPaging)
            {
                // The next offset comes from the boxed int in m_parameters["offset"], not from
                // m_offset. Both are then set to the same value so the indicator threshold and the
                // query agree.
                this.m_offset = (int)m_parameters["offset"] + 1;
                this.m_parameters["offset"] = this.m_offset;

                this.setOrderList();

                // While paging, counts are refreshed only for the highest company level, whereas a
                // fresh load always refreshes them.
                if (this.isCompanyHighest)
                {
                    this.setOrderCount();
                }

                if (this.gridView.RowCount > 0)
                {
                    // After a page loads, the view scrolls to the middle row and focuses it. With
                    // 200 rows, row 100 becomes the top and focused row, which usually takes the
                    // last row, whose visibility triggers loading, out of view.
                    this.gridView.TopRowIndex = this.gridView.RowCount / 2;
                    this.gridView.FocusedRowHandle = this.gridView.RowCount / 2;
                }
            }
            else
            {
                // Existing rows are cleared before the offset is reset, so the first page does not
                // land behind stale rows.
                this.getGridViewDataSource().Clear();

                this.m_offset = 1;
                this.m_parameters["offset"] = this.m_offset;

                this.setOrderList();
                this.setOrderCount();

                if (this.gridView.RowCount > 0)
                {
                    this.gridView.MoveFirst();
                }
            }
        }

        /// <summary>
        /// A null summary row leaves every count label unchanged.
        /// </summary>
        private void setTodayOrderCount(System.Data.DataRow _dr)
        {
            if (null == _dr)
            {
                return;
            }

            // Counts use thousands separators, so 12345 shows as "12,345" and 0 shows as "0".
            this.ctr_txt_state_all_count.Text = string.Format("{0:#,##0}", Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "state_all_count"));

            this.ctr_txt_state_0_count.Text = string.Format("{0:#,##0}", Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "state_cd_0_count"));
            this.ctr_txt_state_1_count.Text = string.Format("{0:#,##0}", Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "state_cd_1_count"));
            this.ctr_txt_state_2_count.Text = string.Format("{0:#,##0}", Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "state_cd_2_count"));
            this.ctr_txt_state_3_count.Text = string.Format("{0:#,##0}", Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "state_cd_3_count"));
            this.ctr_txt_state_4_count.Text = string.Format("{0:#,##0}", Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "state_cd_4_count"));
            this.ctr_txt_state_5_count.Text = string.Format("{0:#,##0}", Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "state_cd_5_count"));
            this.ctr_txt_state_6_count.Text = string.Format("{0:#,##0}", Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "state_cd_6_count"));
            this.ctr_txt_state_7_count.Text = string.Format("{0:#,##0}", Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "state_cd_7_count"));

            // Without ORDER_WAITING_CALL_LIST authority, state 0 orders are hidden from the
            // labels. With all=150 and state0=20, the total shows 130 and the state 0 label shows
            // "0".
            if (!AppMain.AppCore.Instance.LoginUser.isHaveAuthority(Object.ObjCompanyUserAuthority.TYPE.ORDER_WAITING_CALL_LIST))
            {
                int temp = Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "state_all_count") - Lanlabex.Utility.KnUtil.getDataRowInt32(_dr, "state_cd_0_count");
                this.ctr_txt_state_all_count.Text = string.Format("{0:#,##0}", temp);
                this.ctr_txt_state_0_count.Text = "0";
            }
        }

        /// <summary>
        /// Doubling single quotes keeps user text inside the quoted literal of a LIKE criterion, so
        /// "it's" becomes "it''s".
        /// </summary>
        private static string escapeFilterText(string _text)
        {
            return _text.Replace("'", "''");
        }

        /// <summary>
        /// Each column filter is rebuilt from its m_parameters entry. An empty string or -1 usually
        /// clears the filter, and the grid combines the active column filters with AND.
        /// </summary>
        private void setFilterGrid()
        {
            // 필터 설정
            // 소속업체
            if (m_parameters["company_ids"].ToString() != "")
            {
                // company_ids is inserted as a raw comma-separated list. A row matches if any of
                // the 16 company columns, covering the order, driver and obtaining-company
                // hierarchies, holds one of the ids.
                this.gridView.Columns["company_id"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("(" +
                    "[company_id]                 in (" + m_parameters["company_ids"].ToString() + ")" +
                    " or [company_company_level_0_id] in (" + m_parameters["company_ids"].ToString() + ")" +
                    " or [company_company_level_1_id] in (" + m_parameters["company_ids"].ToString() + ")" +
                    " or [company_company_level_2_id] in (" + m_parameters["company_ids"].ToString() + ")" +
                    " or [company_company_level_3_id] in (" + m_parameters["company_ids"].ToString() + ")" +
                    " or [company_company_level_4_id] in (" + m_parameters["company_ids"].ToString() + ")" +
                    " or [driver_company_id]          in (" + m_parameters["company_ids"].ToString() + ")" +
                    " or [driver_company_level_1_id]  in (" + m_parameters["company_ids"].ToString() + ")" +
                    " or [driver_company_level_2_id]  in (" + m_parameters["company_ids"].ToString() + ")" +
                    " or [driver_company_level_3_id]  in (" + m_parameters["company_ids"].ToString() + ")" +
                    " or [driver_company_level_4_id]  in (" + m_parameters["company_ids"].ToString() + ")" +
                    " or [obtain_company_id]          in (" + m_parameters["company_ids"].ToString() + ")" +
                    " or [obtain_company_level_1_id]  in (" + m_parameters["company_ids"].ToString() + ")" +
                    " or [obtain_company_level_2_id]  in (" + m_parameters["company_ids"].ToString() + ")" +
                    " or [obtain_company_level_3_id]  in (" + m_parameters["company_ids"].ToString() + ")" +
                    " or [obtain_company_level_4_id]  in (" + m_parameters["company_ids"].ToString() + "))");
            }

            // 주문상태
            if (m_parameters["state_cds"].ToString() != "")
            {
                // The selected state codes are inserted as a raw comma-separated list.
                this.gridView.Columns["state_cd"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("" +
                    "[state_cd] in (" + m_parameters["state_cds"].ToString() + ")");
            }
            else
            {
                // An empty state selection does not clear the filter. It filters on state_cd = -1,
                // which matches no row unless a row holds -1.
                this.gridView.Columns["state_cd"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("([state_cd] = -1)");
            }

            // 주문구분
            if ((int)m_parameters["order_type_cd"] == -1)
            {
                // -1 means any order type, so the filter is removed.
                this.gridView.Columns["order_type_cd"].ClearFilter();
            }
            else
            {
                this.gridView.Columns["order_type_cd"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("" +
                    "([order_type_cd] = " + m_parameters["order_type_cd"].ToString() + ")");
            }

            // 긴급콜구분
            if ((int)m_parameters["order_flag"] == -1)
            {
                // order_flag has three cases. -1 clears the filter, 0 matches only 0, and any
                // other value matches every flag above 0, so a parameter of 2 still filters on >
                // 0.
                this.gridView.Columns["order_flag"].ClearFilter();
            }
            else if ((int)m_parameters["order_flag"] == 0)
            {
                this.gridView.Columns["order_flag"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("" +
                    "([order_flag] = 0)");
            }
            else
            {
                this.gridView.Columns["order_flag"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("" +
                    "([order_flag] > 0)");
            }

            // 요금구분
            if ((int)m_parameters["customer_pay_type_cd"] == -1)
            {
                // -1 means any pay type. Any other value must equal the column exactly.
                this.gridView.Columns["customer_pay_type_cd"].ClearFilter();
            }
            else
            {
                this.gridView.Columns["customer_pay_type_cd"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("" +
                    "([customer_pay_type_cd] = " + m_parameters["customer_pay_type_cd"].ToString() + ")");
            }

            // 오더번호
            if (m_parameters["order_num"].ToString() != "")
            {
                // Text filters are substring matches, so "12" matches "A123". Empty text removes
                // the filter.
                this.gridView.Columns["order_num"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("" +
                    "([order_num] LIKE '%" + escapeFilterText(m_parameters["order_num"].ToString()) + "%')");
            }
            else
            {
                this.gridView.Columns["order_num"].ClearFilter();
            }

            // 전화번호
            if (m_parameters["caller_id"].ToString() != "")
            {
                // Phone numbers use the same escaped substring match, so partial numbers work.
                this.gridView.Columns["caller_id"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("" +
                    "([caller_id] LIKE '%" + escapeFilterText(m_parameters["caller_id"].ToString()) + "%')");
            }
            else
            {
                this.gridView.Columns["caller_id"].ClearFilter();
            }

            // 거래처명
            if (m_parameters["shop_name"].ToString() != "")
            {
                this.gridView.Columns["shop_name"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("" +
                    "([shop_name] LIKE '%" + escapeFilterText(m_parameters["shop_name"].ToString()) + "%')");
            }
            else
            {
                this.gridView.Columns["shop_name"].ClearFilter();
            }

            // 출발지
            if (m_parameters["dpt_locate_name"].ToString() != "")
            {
                this.gridView.Columns["dpt_locate_name"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("" +
                    "([dpt_locate_name] LIKE '%" + escapeFilterText(m_parameters["dpt_locate_name"].ToString()) + "%')");
            }
            else
            {
                this.gridView.Columns["dpt_locate_name"].ClearFilter();
            }

            // 출발지 주소
            if (m_parameters["dpt_locate_address"].ToString() != "")
            {
                this.gridView.Columns["dpt_locate_address"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("" +
                    "([dpt_locate_address] LIKE '%" + escapeFilterText(m_parameters["dpt_locate_address"].ToString()) + "%')");
            }
            else
            {
                this.gridView.Columns["dpt_locate_address"].ClearFilter();
            }

            // 도착지
            if (m_parameters["arv_locate_name"].ToString() != "")
            {
                this.gridView.Columns["arv_locate_name"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("" +
                    "([arv_locate_name] LIKE '%" + escapeFilterText(m_parameters["arv_locate_name"].ToString()) + "%')");
            }
            else
            {
                this.gridView.Columns["arv_locate_name"].ClearFilter();
            }

            // 기사명
            if (m_parameters["driver_name"].ToString() != "")
            {
                // Driver names also match by substring after quote escaping.
                this.gridView.Columns["driver_name"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("" +
                    "([driver_name] LIKE '%" + escapeFilterText(m_parameters["driver_name"].ToString()) + "%')");
            }
            else
            {
                this.gridView.Columns["driver_name"].ClearFilter();
            }

            // 기사연락처
            if (m_parameters["driver_contact_num"].ToString() != "")
            {
                this.gridView.Columns["driver_contact_num"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("" +
                    "([driver_contact_num] LIKE '%" + escapeFilterText(m_parameters["driver_contact_num"].ToString()) + "%')");
            }
            else
            {
                this.gridView.Columns["driver_contact_num"].ClearFilter();
            }

            // 등록자 ID
            if (m_parameters["reg_user_login_id"].ToString() != "")
            {
                this.gridView.Columns["reg_user_login_id"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("" +
                    "([reg_user_login_id] LIKE '%" + escapeFilterText(m_parameters["reg_user_login_id"].ToString()) + "%')");
            }
            else
            {
                this.gridView.Columns["reg_user_login_id"].ClearFilter();
            }

            // 연동코드
            if (m_parameters["extern_data_string"].ToString() != "")
            {
                // The linkage code uses the same escaped substring pattern as the other text
                // fields.
                this.gridView.Columns["extern_data_string"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("" +
                    "([extern_data_string] LIKE '%" + escapeFilterText(m_parameters["extern_data_string"].ToString()) + "%')");
            }
            else
            {
                this.gridView.Columns["extern_data_string"].ClearFilter();
            }

            // 전산업체명
            if (m_parameters["brand_company_name"].ToString() != "")
            {
                // This is the last text filter. Like the others, it leaves the column unfiltered
                // when its parameter is an empty string.
                this.gridView.Columns["brand_company_name"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("" +
                    "([brand_company_name] LIKE '%" + escapeFilterText(m_parameters["brand_company_name"].ToString()) + "%')");
            }
            else
            {
                this.gridView.Columns["brand_company_name"].ClearFilter();
            }
        }

        #endregion
    }
}
