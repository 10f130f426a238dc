/*
 * Holds the grid presentation and keyboard handlers of today's order list form. The display text
 * and sort events reformat raw row values by column field name and rank rows by a computed number
 * instead of the stored value, reading AppCore's local time for date and elapsed-time decisions.
 * Enter key handlers chain the search type combo to the search text box and start searchViewData.
 * The export log helper reads m_parameters, filter_search_type and the grid's current row count.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Object;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormView
{
    public partial class FormViewOrderTodayList : FormViewBase
    {
        //로그 엑셀로 출력
        private ObjLogExportExcel createObjLogExportExcel()
        {
            // Builds one "name:value, " string from the common search parameters, then appends
            // only the parameter picked by filter_search_type, e.g. "company_id:3,
            // order_type_cd:1, order_flag:0, customer_pay_type_cd:2, state_cd_values:1,2,
            // order_num:123".
            string conditions = "";

            conditions += string.Format("company_id:{0}, ", m_parameters["company_ids"]);

            conditions += string.Format("order_type_cd:{0}, ", m_parameters["order_type_cd"]);
            conditions += string.Format("order_flag:{0}, ", m_parameters["order_flag"]);
            conditions += string.Format("customer_pay_type_cd:{0}, ", m_parameters["customer_pay_type_cd"]);

            conditions += string.Format("state_cd_values:{0}, ", m_parameters["state_cds"]);

            // A filter_search_type that matches no case adds nothing, so the string ends with the
            // separator written after state_cd_values.
            switch (filter_search_type)
            {
                case "order_num":
                    conditions += string.Format("order_num:{0}", m_parameters["order_num"]);
                    break;
                case "caller_id":
                    conditions += string.Format("caller_id:{0}", m_parameters["caller_id"]);
                    break;
                case "shop_name":
                    conditions += string.Format("shop_name:{0}", m_parameters["shop_name"]);
                    break;
                case "dpt_locate_name":
                    conditions += string.Format("dpt_locate_name:{0}", m_parameters["dpt_locate_name"]);
                    break;
                case "dpt_locate_address":
                    conditions += string.Format("dpt_locate_address:{0}", m_parameters["dpt_locate_address"]);
                    break;
                case "arv_locate_name":
                    conditions += string.Format("arv_locate_name:{0}", m_parameters["arv_locate_name"]);
                    break;
                case "driver_name":
                    conditions += string.Format("driver_name:{0}", m_parameters["driver_name"]);
                    break;
                case "driver_contact_num":
                    conditions += string.Format("driver_contact_num:{0}", m_parameters["driver_contact_num"]);
                    break;
                case "reg_user_login_id":
                    conditions += string.Format("reg_user_login_id:{0}", m_parameters["reg_user_login_id"]);
                    break;
                case "extern_data_string":
                    conditions += string.Format("extern_data_string:{0}", m_parameters["extern_data_string"]);
                    break;
                case "brand_company_name":
                    conditions += string.Format("brand_company_name:{0}", m_parameters["brand_company_name"]);
                    break;
            }

            // The row count comes from gridView.DataRowCount, so it is the number of data rows in
            // the view at the moment the log object is created.
            ObjLogExportExcel objLogExportExcel = new ObjLogExportExcel(this, this.Text, gridView.DataRowCount, 0, conditions);

            return objLogExportExcel;
        }

        //버튼 닫힘 클릭
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //그리드 컬럼 사용자 정의 문자열
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // A negative list source index means the text is not for a data source row, so no
            // formatting is applied.
            if (e.ListSourceRowIndex < 0) return;

            // This is an exact type comparison: only a view whose type is GridView itself is
            // formatted, and derived view types keep their default text.
            if (sender.GetType() != typeof(GridView))
                return;

            // Any parse or format failure is only logged, and the cell keeps the grid's default
            // display text.
            try
            {
                string fieldName = e.Column.FieldName;

                switch (fieldName)
                {
                    case "caller_id":
                    case "arv_person_tel_num":
                    case "driver_contact_num":
                        if (null != e.Value)
                        {
                            // All three phone columns share formatTelNumber, so a change there
                            // affects each of them.
                            e.DisplayText = KnUtil.formatTelNumber(e.Value.ToString());
                        }
                        break;

                    case "shop_cost":
                    case "shop_additional_cost":
                    case "shop_order_fee":
                    case "shop_cost_tax_amount":
                    case "shop_cost_company_support_amount":
                    case "driver_penalty_amount":
                    case "driver_order_fee":
                    case "customer_cost":
                        if (null != e.Value)
                        {
                            // Money columns go through parseInt32 before formatMoney, so each
                            // amount is shown as a whole number.
                            e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                        }
                        break;

                    case "date_1":
                        if (null != e.Value)
                        {
                            DateTime value = KnUtil.parseDateTime(e.Value.ToString());
                            // Values whose text is shorter than 8 characters are treated as empty,
                            // and the cell shows "-".
                            DateTime date = (null != e.Value && 8 <= e.Value.ToString().Length) ? value : DateTime.MinValue;

                            // Only calendar days are compared: when date_1 falls on a day after
                            // the local today, month and day are added, e.g. "03/15 14:30", while
                            // today or an earlier day shows only "14:30".
                            e.DisplayText = DateTime.MinValue == date ? "-" : (KnUtil.parseDateTime(value.ToString("yyyy-MM-dd")) > KnUtil.parseDateTime(AppCore.Instance.LocalDateTime.ToString("yyyy-MM-dd")) ? date.ToString("MM/dd HH:mm") : date.ToString("HH:mm"));
                        }
                        break;

                    case "date_2":
                    case "date_3":
                    case "date_4":
                    case "date_5":
                    case "date_6":
                    case "date_7":
                        if (null != e.Value)
                        {
                            DateTime value = KnUtil.parseDateTime(e.Value.ToString());
                            DateTime date = (null != e.Value && 8 <= e.Value.ToString().Length) ? value : DateTime.MinValue;
                            // Columns date_2 to date_7 show hours and minutes only, with "-" for
                            // short values.
                            e.DisplayText = DateTime.MinValue == date ? "-" : date.ToString("HH:mm");
                        }
                        break;

                    case "shop_request_time":
                        if (null != e.Value)
                        {
                            // A request time that parses to 0 shows the fixed label instead of a
                            // number; any other value is shown as stored.
                            e.DisplayText = KnUtil.parseInt32(e.Value.ToString()) == 0 ? "즉시" : e.Value.ToString();
                        }
                        break;

                    case "shop_cost_pay_type_cd":
                        if (null != e.Value)
                        {
                            // The pay type code is parsed to an int and mapped to its label by
                            // ObjOrder.getShopCostPayType.
                            int state_cd = KnUtil.parseInt32(e.Value.ToString());

                            e.DisplayText = ObjOrder.getShopCostPayType(state_cd);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        //그리드 컬럼 사용자 정의 정렬
        private void gridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            switch (e.Column.FieldName)
            {
                case "order_num":
                    {
                        // Sorting by order_num uses the order_id column read as Int64, so rows
                        // follow the numeric id rather than the displayed order number text.
                        long dd1 = KnUtil.getDataRowInt64(((DataRowView)e.RowObject1).Row, "order_id");
                        long dd2 = KnUtil.getDataRowInt64(((DataRowView)e.RowObject2).Row, "order_id");

                        e.Result = System.Collections.Comparer.Default.Compare(dd1, dd2);
                        // Setting Handled makes the grid use Result instead of its own comparison;
                        // columns not listed in this switch keep default sorting.
                        e.Handled = true;
                        break;
                    }
                case "elapsed_time":
                    {
                        DataRow row1 = ((System.Data.DataRowView)e.RowObject1).Row;

                        DataRow row2 = ((System.Data.DataRowView)e.RowObject2).Row;

                        int dd1 = 0;

                        int dd2 = 0;

                        // Each row is reduced to one int rank, and the two ranks are then
                        // compared.
                        int state_cd1 = KnUtil.getDataRowInt32(row1, "state_cd");

                        DateTime date_2_1 = KnUtil.getDataRowDateTime(row1, "date_2");

                        int shop_request_time1 = KnUtil.getDataRowInt32(row1, "shop_request_time");


                        // States 2 through 5 rank by ObjOrder.getOrderElapsedTimeValue, computed
                        // from date_2, shop_request_time and the current local time.
                        if (2 <= state_cd1 && 6 > state_cd1)
                        {
                            dd1 = ObjOrder.getOrderElapsedTimeValue(date_2_1, shop_request_time1, AppCore.Instance.LocalDateTime);
                        }
                        else if (10 >= state_cd1)
                        {
                            // Other states up to 10 get a fixed value of 999 times the state plus
                            // one, e.g. state 0 gives 999 and state 7 gives 7992, so rows sharing
                            // such a state compare as equal.
                            dd1 = 999 * (state_cd1 + 1);
                        }
                        else
                        {
                            // Every state above 10 gets 99999, so these rows compare as equal to
                            // each other.
                            dd1 = 99999;
                        }

                        // The second row is ranked by the same rules, which must stay identical to
                        // the first row's for the comparison to be consistent.
                        int state_cd2 = KnUtil.getDataRowInt32(row2, "state_cd");

                        DateTime date_2_2 = KnUtil.getDataRowDateTime(row2, "date_2");

                        int shop_request_time2 = KnUtil.getDataRowInt32(row2, "shop_request_time");

                        if (2 <= state_cd2 && 6 > state_cd2)
                        {
                            dd2 = ObjOrder.getOrderElapsedTimeValue(date_2_2, shop_request_time2, AppCore.Instance.LocalDateTime);
                        }
                        else if (10 >= state_cd2)
                        {
                            dd2 = 999 * (state_cd2 + 1);
                        }
                        else
                        {
                            dd2 = 99999;
                        }

                        e.Result = System.Collections.Comparer.Default.Compare(dd1, dd2);

                        e.Handled = true;

                        break;
                    }
            }
        }

        //전업사 전용 체크
        private void ctr_tbx_sel_company_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter here starts a search only when isCompanyHighest is false; otherwise the key
            // press does nothing in this handler.
            if (Keys.Return == e.KeyCode)
            {
                if (!isCompanyHighest)
                {
                    searchViewData();
                }
            }
        }

        //조회구분
        private void ctr_cbx_search_type_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                // Enter moves focus to the search text box instead of searching, so the term is
                // typed next.
                ctr_tbx_search_text.Focus();
            }
        }

        //검색어
        private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                // Enter in the search text starts searchViewData directly, without a check on the
                // text.
                searchViewData();
            }
        }
    }
}
