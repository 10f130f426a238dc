/*
 * Shows one summary row per driver and month for the selected company in a DevExpress grid,
 * filters those rows locally, exports them to Excel, and sends automatic refund requests for
 * checked rows. A search sends the month range, company and option controls to a stored procedure
 * and binds the returned table. It then applies column and find filters taken from the refund
 * type, refund status and text controls. Checking rows fills the first footer line: the selection
 * handler sums the checked rows into the checked_ fields, and the custom summary handler reads
 * those fields. The filter_ fields keep the parameters of the last search for the export log, and
 * a batch of refund requests with at least one success triggers a new search.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

using Excel = Microsoft.Office.Interop.Excel;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.FormPopup;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.Properties;

namespace BelleNor.CompanyUserPc.FormView
{
    public partial class FormViewDriverAccidentInsurenceList : FormViewBase
    {
        /// <summary>
        /// Snapshot of the search parameters, set by searchViewData once a company is selected and
        /// before the query runs. createObjLogExportExcel reads these instead of the live controls,
        /// so the export log describes the query behind the rows on screen even if the controls
        /// were changed afterwards.
        /// </summary>
        int filter_searched_company_id = 0;
        int filter_searched_month_from = 0;
        int filter_searched_month_to = 0;
        int filter_include_sub_company = 0;
        int filter_accident_insurance_type_cd = 0;
        int filter_is_driver_company = 0;

        /// <summary>
        /// Filled by setViewFilter from the condition combo and the two search text boxes. They
        /// stay empty until the first search and are read only when the export log string is built.
        /// </summary>
        string filter_search_type = "";
        string filter_search_text = "";
        string filter_search_all = "";

        #region [Properties]

        /// <summary>
        /// The grid's data source as a DataTable. The getter never returns null: if the grid holds
        /// no DataTable, it builds an empty one with the schema from
        /// ObjCompanyEmployeeList.makeTableSchema, binds it and returns it. The setter runs the
        /// same schema step on the incoming table before binding it, so every table bound through
        /// this property has passed through makeTableSchema.
        /// </summary>
        DataTable MainDataTable
        {
            get
            {
                if (gridControl.DataSource is DataTable dtSource)
                    return dtSource;
                else
                {
                    var dt = new DataTable();
                    ObjCompanyEmployeeList.makeTableSchema(ref dt);
                    gridControl.SetDataSourceAllowNullAndReadOnly(dt);
                    return dt;
                }
            }
            set
            {
                ObjCompanyEmployeeList.makeTableSchema(ref value);
                gridControl.SetDataSourceAllowNullAndReadOnly(value);
            }
        }

        /// <summary>
        /// Number of rows currently checked in the grid. gridView_SelectionChanged sets it, and it
        /// shows as the "건" count on the selection line of the footer.
        /// </summary>
        long selected_row_count { get; set; }

        /// <summary>
        /// Totals of the checked rows, one per count or money column. They are reset to zero and
        /// rebuilt from scratch on every selection change, then read by
        /// gridView_CustomSummaryCalculate when UpdateSummary runs. They are long, so sums over
        /// many rows stay in Int64 range.
        /// </summary>
        long checked_order_count { get; set; }
        long checked_shop_cost { get; set; }
        long checked_shop_cost_tax_amount { get; set; }
        long checked_shop_cost_company_take_amount { get; set; }
        long checked_driver_order_fee { get; set; }
        long checked_driver_shop_cost_profit_amount { get; set; }
        long checked_driver_shop_cost_tax_amount { get; set; }
        long checked_driver_accident_insurance_object_amount { get; set; }
        long checked_driver_accident_insurance_amount { get; set; }

        long checked_monthly_driver_accident_insurance_object_amount { get; set; }
        long checked_monthly_driver_accident_insurance_amount { get; set; }
        long checked_server_refund_amount { get; set; }
        long checked_expect_refund_amount { get; set; }

        /// <summary>
        /// Company that searches and exports target. It starts as an empty object so the null
        /// checks pass before Init_MenuPanel loads the login company into it. A company_id of zero
        /// or less counts as no selection, and both search and export refuse to run.
        /// </summary>
        ObjCompany m_obj_selected_company { get; set; } = new ObjCompany();

        #endregion [Properties]
        #region [Init Method]

        public FormViewDriverAccidentInsurenceList()
        {
            // Registers this form's view type with the base class; this happens before the
            // designer controls exist.
            setBaseFormData(null, VIEW_TYPE.MONTHLY_SUMMARY_DRIVER_ACCIDENT_INSURANCE);

            // InitializeComponent has to run before the two Init methods, because both read and
            // configure controls that the designer code creates.
            InitializeComponent();
            Init_MenuPanel();
            Init_GridView();
        }

        private void Init_MenuPanel()
        {
            // Loads the login user's company into the shared selection, so a search can run at
            // once without opening the company popup.
            selectCompany(AppCore.Instance.LoginUserCompanyID);

            {
                // The default range is the whole previous month. Taking the first day of the
                // current month and subtracting one month gives the start. Adding that month back
                // and subtracting one day gives the last day of the previous month for the end.
                // Both editors show only yyyy-MM, and searchViewData reduces them to yyyyMM, so in
                // month M both ends resolve to M-1, with January wrapping to December of the year
                // before.
                var dtSearchFrom = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                var searchMonth = dtSearchFrom.AddMonths(-1);
                ctr_dte_검색시작월.DateTime = searchMonth;

                dtSearchFrom = searchMonth.AddMonths(1);
                var dtSearchTo = dtSearchFrom.AddDays(-1);
                ctr_dte_검색종료월.DateTime = dtSearchTo;
            }

            // 발주사 수배송 구분
            ctr_rdo_수발주구분.SelectedIndex = 0;

            // 산재보험 적용구분
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_산재보험적용여부, "-1", "전체");
            // These keys are the insurance type codes sent as accident_insurance_type_cd. "-1"
            // means every type and becomes the integer -1 through parseInt32 in searchViewData.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_산재보험적용여부, "0", "일반노무");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_산재보험적용여부, "1", "단기노무");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_산재보험적용여부, "9", "적용제외");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_산재보험적용여부, "-1", true);

            // 환급상태
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_환급상태, "", "전체");
            // The null key (미완료) is a separate choice from the empty-string key (전체).
            // setViewFilter treats "" as no filter and null as rows whose display text is "-", so
            // the two keys must stay distinct.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_환급상태, null, "미완료");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_환급상태, "1", "환급완료");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_환급상태, "2", "처리불가");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_환급상태, "9", "오류");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_환급상태, "", true);

            // 환급구분
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_환급구분, "", "전체");
            // Same "" versus null convention as the refund status combo. The numeric keys are
            // matched against the hidden server_refund_type_cd column.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_환급구분, null, "미신청");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_환급구분, "0", "전체주문 환급");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_환급구분, "1", "부가세 처리주문 환급");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_환급구분, "", true);

            // 조건검색
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_조건검색, "0", "기사이름");
            // In setViewFilter, key "0" maps to the driver_name column and "1" to
            // driver_social_num. Any other key leaves the condition filter off.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_조건검색, "1", "주민등록번호");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_조건검색, "0", true);

            // Only companies whose level code is 1 or lower get the auto-refund button. For all
            // other companies it is both disabled and hidden, so its click handler cannot be
            // reached from the form.
            bool isBtnEnable = 1 >= AppCore.Instance.LoginCompanyObj.company_level_cd;
            ctr_btn_자동환급.Enabled = isBtnEnable;
            ctr_btn_자동환급.Visible = isBtnEnable;

            // 자기 회사일 경우 하위 대리점 포함
            if (AppCore.Instance.LoginCompanyObj.IsLevel_0_Company == false
                && AppCore.Instance.LoginCompanyObj.IsLevel_1_Company == true)
            {
                // A level-1 company that is not level 0 includes its sub-companies. The designer
                // already sets this box to checked, so this line only takes effect if that default
                // changes.
                ctr_chk_하위대리점포함.Checked = true;
            }
        }

        private void Init_GridView()
        {
            // CheckBoxRowSelect together with MultiSelect adds a check column. Toggling it raises
            // SelectionChanged, which feeds the selection totals in the footer.
            gridView.gridviewSetCommonStyle(this.Font);
            gridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gridView.OptionsSelection.MultiSelect = true;
            gridView.OptionsView.ShowFooter = true;

            // Columns are rebuilt from scratch. Their field names must match the columns the
            // summary procedure returns and the names used in the display-text, draw, selection,
            // summary and filter handlers below.
            gridView.gridviewColumnClearAll();
            // The sequence column is drawn by gridView_CustomDrawCell, not read from data. Every
            // column up to the insurance type is frozen on the left, so the identity columns stay
            // in view while scrolling across the amounts.
            gridView.gridviewColumnAdd("순번", "display_index", 60, true, HorzAlignment.Center, true, false, true).Fixed = FixedStyle.Left;
            gridView.gridviewColumnAdd("연월", "order_biz_month", 80, true, HorzAlignment.Center, true, false, true).Fixed = FixedStyle.Left;

            gridView.gridviewColumnAdd("발주본사(대표)", "order_company_level_1_name", 120, true, HorzAlignment.Default, true, false, true).Fixed = FixedStyle.Left;
            gridView.gridviewColumnAdd("발주사(대표)", "master_company_name", 120, true, HorzAlignment.Default, true, false, true).Fixed = FixedStyle.Left;

            gridView.gridviewColumnAdd("기사 소속본사명(대표)", "driver_company_level_1_name", 120, true, HorzAlignment.Default, true, false, true).Fixed = FixedStyle.Left;
            gridView.gridviewColumnAdd("기사 소속사명(대표)", "driver_comapny_name", 120, true, HorzAlignment.Default, true, false, true).Fixed = FixedStyle.Left;
            gridView.gridviewColumnAdd("기사명(대표)", "driver_name", 100, true, HorzAlignment.Default, true, false, true).Fixed = FixedStyle.Left;
            gridView.gridviewColumnAdd("주민번호(대표)", "driver_social_num", 120, true, HorzAlignment.Center, true, false, true).Fixed = FixedStyle.Left;

            gridView.gridviewColumnAdd("적용여부", "monthly_driver_accident_insurance_type_name", 100, true, HorzAlignment.Center, true, false, true).Fixed = FixedStyle.Left;

            gridView.gridviewColumnAdd("완료수", "order_count", 100, true, HorzAlignment.Far, true, false, true);

            gridView.gridviewColumnAdd("배달요금", "shop_cost", 100, true, HorzAlignment.Far, true, false, true);
            gridView.gridviewColumnAdd("부가세", "shop_cost_tax_amount", 100, true, HorzAlignment.Far, true, false, true);
            gridView.gridviewColumnAdd("조정금액", "shop_cost_company_take_amount", 100, true, HorzAlignment.Far, true, false, true);
            gridView.gridviewColumnAdd("콜수수료", "driver_order_fee", 100, true, HorzAlignment.Far, true, false, true);
            gridView.gridviewColumnAdd("기사 수익금", "driver_shop_cost_profit_amount", 100, true, HorzAlignment.Far, true, false, true);
            gridView.gridviewColumnAdd("원천세", "driver_shop_cost_tax_amount", 100, true, HorzAlignment.Far, true, false, true);
            gridView.gridviewColumnAdd("건당 보수액 합계", "driver_accident_insurance_object_amount", 120, true, HorzAlignment.Far, true, false, true);
            gridView.gridviewColumnAdd("건당 보험료 차감합계", "driver_accident_insurance_amount", 120, true, HorzAlignment.Far, true, false, true);

            gridView.gridviewColumnAdd("산재보험 신고 보수액", "monthly_driver_accident_insurance_object_amount", 120, true, HorzAlignment.Far, true, false, true);
            gridView.gridviewColumnAdd("산재보험료 신고액", "monthly_driver_accident_insurance_amount", 120, true, HorzAlignment.Far, true, false, true);
            gridView.gridviewColumnAdd("보험료 차액", "expect_refund_amount", 120, true, HorzAlignment.Far, true, false, true);

            // Hidden with zero width. setViewFilter matches on this code while the user sees
            // server_refund_type; server_refund_result_cd below works the same way for refund
            // status.
            gridView.gridviewColumnAdd("환급 구분코드", "server_refund_type_cd", 0, false, HorzAlignment.Center, true, false, true);
            gridView.gridviewColumnAdd("환급 구분", "server_refund_type", 120, true, HorzAlignment.Center, true, false, true);

            gridView.gridviewColumnAdd("환급 상태코드", "server_refund_result_cd", 0, false, HorzAlignment.Center, true, false, true);
            gridView.gridviewColumnAdd("환급 상태", "server_refund_result", 120, true, HorzAlignment.Center, true, false, true);
            gridView.gridviewColumnAdd("상태메세지", "server_refund_result_message", 120, true, HorzAlignment.Default, true, false, true);
            gridView.gridviewColumnAdd("환급 완료 금액", "server_refund_amount", 120, true, HorzAlignment.Far, true, false, true);
            gridView.gridviewColumnAdd("환급 완료 일시", "server_refund_datetime", 160, true, HorzAlignment.Center, true, false, true);

            // Each amount column gets two footer items, added in this order. The first is a Custom
            // item that gridView_CustomSummaryCalculate fills from the checked_ totals. The second
            // is a standard Sum or Count over the rows in the view. The two driver_name items have
            // no case in the custom handler and act as captions for the two footer lines.
            gridView.gridviewViewSummaryAdd("driver_name", SummaryItemType.Custom, "선택 항목수");
            gridView.gridviewViewSummaryAdd("driver_social_num", SummaryItemType.Custom, "");
            gridView.gridviewViewSummaryAdd("order_count", SummaryItemType.Custom, "");
            gridView.gridviewViewSummaryAdd("shop_cost", SummaryItemType.Custom, "");
            gridView.gridviewViewSummaryAdd("shop_cost_tax_amount", SummaryItemType.Custom, "");
            gridView.gridviewViewSummaryAdd("shop_cost_company_take_amount", SummaryItemType.Custom, "");
            gridView.gridviewViewSummaryAdd("driver_order_fee", SummaryItemType.Custom, "");
            gridView.gridviewViewSummaryAdd("driver_shop_cost_profit_amount", SummaryItemType.Custom, "");
            gridView.gridviewViewSummaryAdd("driver_shop_cost_tax_amount", SummaryItemType.Custom, "");
            gridView.gridviewViewSummaryAdd("driver_accident_insurance_object_amount", SummaryItemType.Custom, "");
            gridView.gridviewViewSummaryAdd("driver_accident_insurance_amount", SummaryItemType.Custom, "");
            gridView.gridviewViewSummaryAdd("monthly_driver_accident_insurance_object_amount", SummaryItemType.Custom, "");
            gridView.gridviewViewSummaryAdd("monthly_driver_accident_insurance_amount", SummaryItemType.Custom, "");
            gridView.gridviewViewSummaryAdd("expect_refund_amount", SummaryItemType.Custom, "");
            gridView.gridviewViewSummaryAdd("server_refund_amount", SummaryItemType.Custom, "");
            gridView.gridviewViewSummaryAdd("driver_name", SummaryItemType.Custom, "조회 항목수");
            gridView.gridviewViewSummaryAdd("driver_social_num", SummaryItemType.Count, "{0:#,##0}건");
            gridView.gridviewViewSummaryAdd("order_count", SummaryItemType.Sum, "{0:#,##0}");
            gridView.gridviewViewSummaryAdd("shop_cost", SummaryItemType.Sum, "{0:#,##0}");
            gridView.gridviewViewSummaryAdd("shop_cost_tax_amount", SummaryItemType.Sum, "{0:#,##0}");
            gridView.gridviewViewSummaryAdd("shop_cost_company_take_amount", SummaryItemType.Sum, "{0:#,##0}");
            gridView.gridviewViewSummaryAdd("driver_order_fee", SummaryItemType.Sum, "{0:#,##0}");
            gridView.gridviewViewSummaryAdd("driver_shop_cost_profit_amount", SummaryItemType.Sum, "{0:#,##0}");
            gridView.gridviewViewSummaryAdd("driver_shop_cost_tax_amount", SummaryItemType.Sum, "{0:#,##0}");
            gridView.gridviewViewSummaryAdd("driver_accident_insurance_object_amount", SummaryItemType.Sum, "{0:#,##0}");
            gridView.gridviewViewSummaryAdd("driver_accident_insurance_amount", SummaryItemType.Sum, "{0:#,##0}");
            gridView.gridviewViewSummaryAdd("monthly_driver_accident_insurance_object_amount", SummaryItemType.Sum, "{0:#,##0}");
            gridView.gridviewViewSummaryAdd("monthly_driver_accident_insurance_amount", SummaryItemType.Sum, "{0:#,##0}");
            gridView.gridviewViewSummaryAdd("expect_refund_amount", SummaryItemType.Sum, "{0:#,##0}");
            gridView.gridviewViewSummaryAdd("server_refund_amount", SummaryItemType.Sum, "{0:#,##0}");
            // With no sort set, rows stay in the order the procedure returns them.
            gridView.ClearSorting();
        }

        #endregion [Init Method]

        #region [Event]

        /// <summary>
        /// Turns raw values into display text for the month, refund time and amount columns; the
        /// stored data is unchanged.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (sender.GetType() != typeof(GridView)) return;
            // Does nothing while the focused row handle is negative, for example when the grid has
            // no rows; raw values then show as they are.
            if (gridView?.FocusedRowHandle < 0) return;
            try
            {
                var colName = e.Column.FieldName;
                switch (colName)
                {
                    case "order_biz_month":
                        e.DisplayText = "-";
                        if (string.IsNullOrEmpty($"{e.Value}") == false && int.TryParse($"{e.Value}", out int val))
                        {
                            // order_biz_month arrives as a yyyyMM integer. Dividing by 100 gives
                            // the year and the remainder gives the month, so 123405 shows as
                            // 1234-05. Empty or non-numeric values keep the "-" set just above.
                            e.DisplayText = $@"{val / 100:D4}-{val % 100:D2}";
                        }
                        break;

                    case "server_refund_datetime":
                        // Values shorter than 8 characters, including empty strings, show as "-".
                        // Longer values go through DateTime.Parse with the current culture and are
                        // reformatted. A parse failure lands in the catch below and is only
                        // logged.
                        if (e.Value == null || e.Value.ToString().Length < 8)
                        {
                            e.DisplayText = "-";
                            break;
                        }
                        else
                        {
                            e.DisplayText = DateTime.Parse($"{e.Value}").ToString("yyyy-MM-dd HH:mm:ss");
                            break;
                        }

                    case "order_count":
                    case "shop_cost":
                    case "shop_cost_tax_amount":
                    case "shop_cost_company_take_amount":
                    case "driver_order_fee":
                    case "driver_shop_cost_profit_amount":
                    case "driver_shop_cost_tax_amount":
                    case "driver_accident_insurance_object_amount":
                    case "driver_accident_insurance_amount":
                    case "monthly_driver_accident_insurance_object_amount":
                    case "monthly_driver_accident_insurance_amount":
                    case "server_refund_amount":
                    case "expect_refund_amount":
                        if (e.Value != null)
                        {
                            // Amounts go through parseInt32 and formatMoney for digit grouping. A
                            // null value keeps the grid's default text.
                            e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32($"{e.Value}"));
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Numbers the rows in reverse. With RowCount 50, row handle 0 shows 50 and handle 49 shows
        /// 1. Row handles follow the visible order, so the numbering tracks the current sort and
        /// filter rather than the data.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (sender.GetType() != typeof(GridView)) return;
            // Negative handles belong to non-data rows such as group rows, and those rows are left
            // as drawn.
            if (e.RowHandle < 0) return;

            try
            {
                switch (e.Column.FieldName)
                {
                    case "display_index":
                        e.DisplayText = $"{gridView.RowCount - e.RowHandle}";
                        break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        private void gridView_EndSorting(object sender, EventArgs e)
        {
            // After every sort, focus moves back to the first row.
            gridView.MoveFirst();
        }

        /// <summary>
        /// Rebuilds the selection totals from scratch on each change instead of adjusting them by
        /// the changed row, so check-all and clear-all give correct sums. All fields are zeroed
        /// before the early returns, so an empty selection leaves every total at zero.
        /// </summary>
        private void gridView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            selected_row_count = 0;

            checked_order_count = 0;
            checked_shop_cost = 0;
            checked_shop_cost_tax_amount = 0;
            checked_shop_cost_company_take_amount = 0;
            checked_driver_order_fee = 0;
            checked_driver_shop_cost_profit_amount = 0;
            checked_driver_shop_cost_tax_amount = 0;
            checked_driver_accident_insurance_object_amount = 0;
            checked_driver_accident_insurance_amount = 0;
            checked_monthly_driver_accident_insurance_object_amount = 0;
            checked_monthly_driver_accident_insurance_amount = 0;
            checked_expect_refund_amount = 0;
            checked_server_refund_amount = 0;

            if (gridView == null) return;
            if (gridView.GetSelectedRows().Count() <= 0) return;

            int[] rows = gridView.GetSelectedRows();
            if (rows != null)
            {
                selected_row_count = rows.Count();

                foreach (var row in rows)
                {
                    // Each checked handle is turned into its DataRow, and each column is read as a
                    // long through getDataRowInt64 before being added.
                    DataRow dr = gridView.GetDataRow(row);

                    checked_order_count += KnUtil.getDataRowInt64(dr, "order_count");
                    checked_shop_cost += KnUtil.getDataRowInt64(dr, "shop_cost");
                    checked_shop_cost_tax_amount += KnUtil.getDataRowInt64(dr, "shop_cost_tax_amount");
                    checked_shop_cost_company_take_amount += KnUtil.getDataRowInt64(dr, "shop_cost_company_take_amount");
                    checked_driver_order_fee += KnUtil.getDataRowInt64(dr, "driver_order_fee");
                    checked_driver_shop_cost_profit_amount += KnUtil.getDataRowInt64(dr, "driver_shop_cost_profit_amount");
                    checked_driver_shop_cost_tax_amount += KnUtil.getDataRowInt64(dr, "driver_shop_cost_tax_amount");
                    checked_driver_accident_insurance_object_amount += KnUtil.getDataRowInt64(dr, "driver_accident_insurance_object_amount");
                    checked_driver_accident_insurance_amount += KnUtil.getDataRowInt64(dr, "driver_accident_insurance_amount");

                    checked_monthly_driver_accident_insurance_object_amount += KnUtil.getDataRowInt64(dr, "monthly_driver_accident_insurance_object_amount");
                    checked_monthly_driver_accident_insurance_amount += KnUtil.getDataRowInt64(dr, "monthly_driver_accident_insurance_amount");
                    checked_server_refund_amount += KnUtil.getDataRowInt64(dr, "server_refund_amount");
                    checked_expect_refund_amount += KnUtil.getDataRowInt64(dr, "expect_refund_amount");
                }
            }

            // Must come after the sums are updated. It makes the grid run CustomSummaryCalculate
            // again, and that handler reads these fields.
            gridView.UpdateSummary();
        }

        /// <summary>
        /// Supplies values only for the Custom footer items. The grid computes the Sum and Count
        /// items itself.
        /// </summary>
        private void gridView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            // Group summaries are ignored; only total (footer) summaries pass this check.
            if (e.IsTotalSummary == false || e.RowHandle > 0) return;
            if (e.Item == null) return;

            try
            {
                // Only the Custom items added in Init_GridView reach the switch below.
                if (e.Item is GridColumnSummaryItem item
                    && item.SummaryType == SummaryItemType.Custom)
                {
                    switch (e.SummaryProcess)
                    {
                        // There is nothing to add up row by row, because gridView_SelectionChanged
                        // has already computed the totals.
                        case CustomSummaryProcess.Start:
                            break;

                        // The Calculate and Finalize branches set identical values, so the footer
                        // shows the checked_ totals whichever pass sets TotalValue last. With no
                        // data source bound, the amount cells are blank while the count still
                        // shows, as "0건" for an empty selection.
                        case CustomSummaryProcess.Calculate:
                            switch (item.FieldName)
                            {
                                case "driver_social_num":
                                    e.TotalValue = string.Format("{0:#,##0}건", selected_row_count);
                                    break;

                                case "order_count":
                                    e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_order_count) : "";
                                    break;

                                case "shop_cost":
                                    e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_shop_cost) : "";
                                    break;

                                case "shop_cost_tax_amount":
                                    e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_shop_cost_tax_amount) : "";
                                    break;

                                case "shop_cost_company_take_amount":
                                    e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_shop_cost_company_take_amount) : "";
                                    break;

                                case "driver_order_fee":
                                    e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_driver_order_fee) : "";
                                    break;

                                case "driver_shop_cost_profit_amount":
                                    e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_driver_shop_cost_profit_amount) : "";
                                    break;

                                case "driver_shop_cost_tax_amount":
                                    e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_driver_shop_cost_tax_amount) : "";
                                    break;
                                case "driver_accident_insurance_object_amount":
                                    e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_driver_accident_insurance_object_amount) : "";
                                    break;
                                case "driver_accident_insurance_amount":
                                    e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_driver_accident_insurance_amount) : "";
                                    break;
                                case "monthly_driver_accident_insurance_object_amount":
                                    e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_monthly_driver_accident_insurance_object_amount) : "";
                                    break;
                                case "monthly_driver_accident_insurance_amount":
                                    e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_monthly_driver_accident_insurance_amount) : "";
                                    break;
                                case "expect_refund_amount":
                                    e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_expect_refund_amount) : "";
                                    break;
                                case "server_refund_amount":
                                    e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_server_refund_amount) : "";
                                    break;
                            }
                            break;

                        case CustomSummaryProcess.Finalize:
                            switch (item.FieldName)
                            {
                                case "driver_social_num":
                                    e.TotalValue = string.Format("{0:#,##0}건", selected_row_count);
                                    break;

                                case "order_count":
                                    e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_order_count) : "";
                                    break;

                                case "shop_cost":
                                    e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_shop_cost) : "";
                                    break;

                                case "shop_cost_tax_amount":
                                    e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_shop_cost_tax_amount) : "";
                                    break;

                                case "shop_cost_company_take_amount":
                                    e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_shop_cost_company_take_amount) : "";
                                    break;

                                case "driver_order_fee":
                                    e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_driver_order_fee) : "";
                                    break;

                                case "driver_shop_cost_profit_amount":
                                    e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_driver_shop_cost_profit_amount) : "";
                                    break;

                                case "driver_shop_cost_tax_amount":
                                    e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_driver_shop_cost_tax_amount) : "";
                                    break;
                                case "driver_accident_insurance_object_amount":
                                    e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_driver_accident_insurance_object_amount) : "";
                                    break;
                                case "driver_accident_insurance_amount":
                                    e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_driver_accident_insurance_amount) : "";
                                    break;
                                case "monthly_driver_accident_insurance_object_amount":
                                    e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_monthly_driver_accident_insurance_object_amount) : "";
                                    break;
                                case "monthly_driver_accident_insurance_amount":
                                    e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_monthly_driver_accident_insurance_amount) : "";
                                    break;
                                case "expect_refund_amount":
                                    e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_expect_refund_amount) : "";
                                    break;
                                case "server_refund_amount":
                                    e.TotalValue = gridControl.DataSource != null ? string.Format("{0:#,##0}", checked_server_refund_amount) : "";
                                    break;
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures go to AppCore.detectException instead of raising a dialog on each
                // footer refresh.
                AppCore.detectException(ex.Message);
            }
        }

        private void ctr_tbx_조건검색어_for_driver_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in this text box clicks the search button, the same path as the Return case in
            // ProcessCmdKey.
            if (Keys.Return != e.KeyCode) return;

            ctr_btn_search.PerformClick();
        }

        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            // Data must be loaded before setViewFilter, because its filters apply to the rows just
            // bound, and it refreshes the footer at the end.
            searchViewData();

            // 뷰 필터
            setViewFilter();
        }

        #endregion [Event]
        #region [요청 처리 Method]

        private void searchViewData()
        {
            // The wait cursor is reset in the finally block on every exit path, including the
            // early returns.
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // The grid is emptied first, so a refused or failed search leaves an empty grid
                // instead of the previous results. If nothing is bound yet, the getter binds an
                // empty schema table first.
                MainDataTable?.Clear();

                #region [회사 정보 검색]

                // Refuses to query unless the selected company has a positive id.
                if (m_obj_selected_company == null || m_obj_selected_company.company_id <= 0)
                {
                    KnDevexpressFunc.showMessage($"먼저 대리점을 선택해 주세요.", MessageBoxIcon.Exclamation);
                    return;
                }

                #endregion [회사 정보 검색]

                // 싱크 정보
                filter_searched_company_id = m_obj_selected_company.company_id;
                // The month editors do not accept null input, so EditValue is cast straight to
                // DateTime and reduced to a yyyyMM integer; year 1234 month 5 becomes 123405. Only
                // the month is kept, so the day held in the end editor is dropped.
                filter_searched_month_from = KnUtil.formatInt32(((DateTime)ctr_dte_검색시작월.EditValue).ToString("yyyyMM"));
                filter_searched_month_to = KnUtil.formatInt32(((DateTime)ctr_dte_검색종료월.EditValue).ToString("yyyyMM"));
                filter_include_sub_company = ctr_chk_하위대리점포함.Checked ? 1 : 0;
                filter_accident_insurance_type_cd = -1;
                filter_accident_insurance_type_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_산재보험적용여부));
                // Radio index 1 is the 수주사 option and sends 1; index 0 (발주사) sends 0.
                filter_is_driver_company = ctr_rdo_수발주구분.SelectedIndex == 1 ? 1 : 0;

                #region [집계 조회]

                DataTable dtResult = null;

                // The using block disposes the connection. If it fails to open, nothing is bound
                // and the grid stays empty without any message.
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("sel_company_id", filter_searched_company_id);
                        conn.addParameter("search_dt_f", filter_searched_month_from);
                        conn.addParameter("search_dt_t", filter_searched_month_to);
                        conn.addParameter("include_sub_company", filter_include_sub_company);
                        conn.addParameter("accident_insurance_type_cd", filter_accident_insurance_type_cd);
                        // This search always sends 0 for the VAT-only option, whatever the hidden
                        // checkbox holds.
                        conn.addParameter("is_only_vat_order", 0);
                        conn.addParameter("is_driver_company", filter_is_driver_company);

                        // The returned table also carries the status that
                        // ObjProcedureResult.setResult reads into rtnResult.
                        dtResult = conn.execDatatableProcedure("ccp_ReportCompanyDriverAccidentInsurance_MonthlySummary");
                        ObjProcedureResult rtnResult = new ObjProcedureResult(0, 0, "");
                        rtnResult.setResult(dtResult);

                        // An error appears only when the code is not OK and a message exists. A
                        // non-OK code with an empty message falls through, and the table is bound
                        // as returned.
                        if (rtnResult.ResultCode != ObjProcedureResult.RESULT_OK && string.IsNullOrEmpty(rtnResult.ResultMessage) == false)
                        {
                            // The cursor is reset before the modal message box opens.
                            this.Cursor = Cursors.Default;
                            KnDevexpressFunc.showMessage(rtnResult.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        if (dtResult != null)
                        {
                            // Goes through the MainDataTable setter, which applies the schema
                            // before binding.
                            MainDataTable = dtResult;
                        }
                    }
                }

                #endregion [집계 조회]
            }
            catch (Exception ex)
            {
                // An exception is reported through detectException and leaves the grid in its
                // cleared state.
                AppCore.detectException(ex.Message);
            }
            finally
            {
                // Resets the cursor only if it was not already reset, as it may have been in the
                // error branch above.
                if (this.Cursor != Cursors.Default)
                    this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 그리드 뷰 필터
        /// </summary>
        private void setViewFilter()
        {
            // 뷰 필터
            gridView.ClearColumnsFilter();

            // These filters act only on the rows already in the grid; nothing here queries the
            // server.
            if (!(gridControl.MainView is GridView view)) return;

            // 환급구분
            if (view.Columns["server_refund_type_cd"]?.FilterInfo != null)
            {
                // Key "" clears the filter. Null (미신청) keeps rows whose server_refund_type text is
                // "-". Any other key keeps rows whose hidden code equals it, so key "1" builds
                // server_refund_type_cd = '1'. The display column is cleared first, so moving from
                // null to a code drops the "-" filter.
                string searchKey = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_환급구분);
                view.Columns["server_refund_type"].ClearFilter();
                switch (searchKey)
                {
                    case "":
                        view.Columns["server_refund_type_cd"].ClearFilter();
                        break;

                    case null:
                        view.Columns["server_refund_type"].FilterInfo = new ColumnFilterInfo("server_refund_type = '-'");
                        break;

                    default:
                        view.Columns["server_refund_type_cd"].FilterInfo = new ColumnFilterInfo($"server_refund_type_cd = '{searchKey}'");
                        break;
                }
            }

            // 정산상태
            if (view.Columns["server_refund_result_cd"]?.FilterInfo != null)
            {
                // Same three-way key scheme as the refund type, applied to server_refund_result_cd
                // and server_refund_result.
                string searchKey = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_환급상태);
                view.Columns["server_refund_result_cd"].ClearFilter();
                switch (searchKey)
                {
                    case "":
                        view.Columns["server_refund_result_cd"].ClearFilter();
                        break;

                    case null:
                        view.Columns["server_refund_result"].FilterInfo = new ColumnFilterInfo("server_refund_result = '-'");
                        break;

                    default:
                        view.Columns["server_refund_result_cd"].FilterInfo = new ColumnFilterInfo($"server_refund_result_cd = '{searchKey}'");
                        break;
                }
            }

            // 조건검색
            var search_type = "";
            // Maps the combo key to a grid column name and keeps it for the export log. An
            // unmatched key leaves search_type empty, and no condition filter is added.
            switch (KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_조건검색))
            {
                case "0":
                    search_type = "driver_name";
                    filter_search_type = "driver_name";
                    break;

                case "1":
                    search_type = "driver_social_num";
                    filter_search_type = "driver_social_num";
                    break;
            }

            // The raw text is kept for the export log before any escaping.
            filter_search_text = ctr_tbx_조건검색어.Text;
            // A blank search text adds no filter. The text goes inside a LIKE '%...%' pattern with
            // single quotes doubled, so a'b becomes '%a''b%'. FilterMode DisplayText matches
            // against the text shown in the cell.
            if (gridView.Columns[search_type] != null && filter_search_text != "")
            {
                var filter = "[" + search_type + "] LIKE '%" + filter_search_text.Replace("'", "''") + "%'";
                gridView.Columns[search_type].FilterMode = ColumnFilterMode.DisplayText;
                gridView.Columns[search_type].FilterInfo = new ColumnFilterInfo(filter);
            }

            // 전체검색
            filter_search_all = ctr_tbx_전체검색어.Text;
            // The find filter searches across the grid's columns; an empty string clears it.
            gridView.ApplyFindFilter(filter_search_all);

            // Refreshes the footers for the filtered rows. The checked_ totals only change on the
            // next SelectionChanged.
            gridView.UpdateSummary();
        }

        #endregion [요청 처리 Method]
        #region [회사 조회]

        /// <summary>
        /// 고객 정보 팝업 호출
        /// </summary>
        private void searchCompany()
        {
            // Text typed into the company editor becomes the popup's initial filter.
            var searchText = ctr_cbx_선택대리점.Text.Trim();
            var popup = new FormPopupCompanySelect(this, -1, 0, 0);
            // Converts the editor's Location to screen coordinates to place the popup.
            var ptInit = PointToScreen(ctr_cbx_선택대리점.Location);
            popup.Location = ptInit;
            popup.setFilterInfo(searchText);

            // Cancelling, or a result without a positive company id, leaves the current selection
            // unchanged.
            if (DialogResult.OK != popup.ShowDialog())
                return;

            if (popup.SelectedCompany == null || popup.SelectedCompany.company_id <= 0)
                return;

            selectCompany(popup.SelectedCompany.company_id);
        }

        /// <summary>
        /// Loads the company from the database into the shared m_obj_selected_company and puts its
        /// name in the editor. An id of zero or less falls back to the login user's company, so the
        /// Delete button resets the selection to the user's own company rather than emptying it.
        /// </summary>
        private void selectCompany(int _company_id)
        {
            if (_company_id <= 0)
            {
                m_obj_selected_company.loadFromDB(AppCore.Instance.LoginUserCompanyID);
                ctr_cbx_선택대리점.Text = AppCore.Instance.LoginUserCompanyName;
            }
            else
            {
                m_obj_selected_company.loadFromDB(_company_id);
                ctr_cbx_선택대리점.Text = m_obj_selected_company.company_name;
            }
        }

        #endregion [회사 조회]
        #region [회사 선택]

        private void ctr_tbx_company_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Ignored while the editor is disabled or read-only, and for disabled buttons.
            if (ctr_cbx_선택대리점.Enabled == false || ctr_cbx_선택대리점.Properties.ReadOnly == true) return;
            if (e.Button.Enabled == false) return;

            switch (e.Button.Kind)
            {
                // The Glyph button opens the company popup; Delete resets the selection through
                // selectCompany(0).
                case ButtonPredefines.Glyph:
                    searchCompany();
                    break;

                case ButtonPredefines.Delete:
                    selectCompany(0);
                    break;
            }
        }

        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (ctr_cbx_선택대리점.Enabled == false || ctr_cbx_선택대리점.Properties.ReadOnly == true) return;
            // Enter or Tab in the company editor opens the popup, using the typed text as its
            // filter.
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                searchCompany();
            }
        }

        #endregion [회사 선택]
        #region [엑셀 내보내기]

        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            // F11 reaches the same method through ProcessCmdKey.
            ExportToExcel();
        }

        /// <summary>
        /// Offers three exports. The list export writes the grid as it is shown. The two report
        /// forms run a separate procedure and pass its table to a form generator.
        /// </summary>
        private void ExportToExcel()
        {
            try
            {
                // 엑셀 내보내기 권한
                if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_EXCEL_EXPORT) == false) return;

                // No export runs without a selected company that has a positive id.
                if (m_obj_selected_company == null || m_obj_selected_company.company_id <= 0)
                {
                    KnDevexpressFunc.showMessage($"대상 대리점을 선택해 주세요.", MessageBoxIcon.Exclamation);
                    return;
                }

                // A temporary combo serves as the input box editor. AllowNullInput False keeps one
                // of the three keys selected, and that key picks the branch below.
                ComboBoxEdit combo = new ComboBoxEdit();
                combo.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
                combo.Properties.AllowNullInput = DefaultBoolean.False;
                KnDevexpressFunc.ComboBoxAddItem(combo, "ListReportType", "조회내용 저장");
                KnDevexpressFunc.ComboBoxAddItem(combo, "MontlyReportType", "월보수액 통보서(일반노무)");
                KnDevexpressFunc.ComboBoxAddItem(combo, "MontlyReportTypeShort", "노무제공내용 확인신고서(단기노무)");
                KnDevexpressFunc.ComboBoxSetSelectByKey(combo, "ListReportType", true);

                DevExpress.XtraEditors.XtraInputBoxArgs args = new DevExpress.XtraEditors.XtraInputBoxArgs();
                args.Caption = "엑셀저장 선택";
                args.Prompt = "엑셀 파일로 저장 할 내용을 선택 하세요.";
                args.Editor = combo;
                args.Owner = this;
                var selectedItem = DevExpress.XtraEditors.XtraInputBox.Show(args);
                // A null result from the input box is treated as an invalid choice and stops the
                // export.
                if (selectedItem == null)
                {
                    KnDevexpressFunc.showMessage("잘못된 항목입니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                var exportType = KnDevexpressFunc.ComboBoxGetSelectedItemKey(combo);
                switch (exportType)
                {
                    case "ListReportType":
                        #region [조회내용저장]

                        saveFileDialog.Title = "엑셀 저장";
                        saveFileDialog.DefaultExt = "xlsx";
                        saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";

                        // The log object is built from the last search snapshot. If its
                        // confirmation returns false, the export stops before the file dialog
                        // opens.
                        var logObj = createObjLogExportExcel(exportType);
                        if (logObj.OpenExportExcelConfirm() == false)
                            return;

                        if (saveFileDialog.ShowDialog() != DialogResult.OK)
                            return;

                        string fileName = saveFileDialog.FileName;
                        if (fileName != "")
                        {
                            // With AutoWidth off the file keeps the grid's column widths. WYSIWYG
                            // export with TextExportMode.Text writes cells as their display text,
                            // so months, dates and amounts appear as on screen.
                            gridView.OptionsPrint.AutoWidth = false;
                            XlsxExportOptionsEx exportOptions = new XlsxExportOptionsEx
                            {
                                ExportType = DevExpress.Export.ExportType.WYSIWYG,
                                TextExportMode = TextExportMode.Text
                            };
                            gridControl.ExportToXlsx(fileName, exportOptions);
                            // The log is written only after the file is exported. The file is then
                            // opened through the shell with its associated application.
                            logObj.ExportExcelLog();

                            System.Diagnostics.Process.Start(fileName);
                        }

                        #endregion [조회내용저장]
                        break;

                    case "MontlyReportTypeShort":
                        ExportExcel_MontlyReportType(true);
                        break;

                    case "MontlyReportType":
                        ExportExcel_MontlyReportType(false);
                        break;

                    default:
                        KnDevexpressFunc.showMessage("잘못된 항목입니다.");
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception in the export path ends up here and is shown in a message box.
                KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Builds a comma-separated key:value description of the last search for the export log.
        /// The search values come from the filter_ snapshot, and is_only_vat_order is fixed at 0 as
        /// in searchViewData. The row count passed is DataRowCount, the number of rows left after
        /// the view's filters.
        /// </summary>
        private ObjLogExportExcel createObjLogExportExcel(string _selected_type)
        {
            var filterData = "";
            filterData += $"sel_company_id:{this.filter_searched_company_id}, ";
            filterData += $"search_dt_f:{filter_searched_month_from}, ";
            filterData += $"search_dt_t:{filter_searched_month_to}, ";
            filterData += $"include_sub_company:{filter_include_sub_company}, ";
            filterData += $"accident_insurance_type_cd:{filter_accident_insurance_type_cd}, ";
            filterData += $"is_only_vat_order:{0}, ";
            filterData += $"is_driver_company:{filter_is_driver_company}, ";
            filterData += $"selected_type:{_selected_type}, ";
            filterData += $"search_type:{filter_search_type}, ";
            filterData += $"search_text" + filter_search_text + ", ";
            filterData += $"search_all:{filter_search_all}";

            return new ObjLogExportExcel(this, this.Text, this.gridView.DataRowCount, 0, filterData);
        }

        /// <summary>
        /// 월보수액 통보서(일반/단기노무) 양식
        /// </summary>
        /// <param name="isShort"></param>
        private void ExportExcel_MontlyReportType(bool isShort)
        {
            // Unlike the list export, these forms read the live month editors and checkboxes, not
            // the filter_ snapshot of the last search.
            var selectedSearchDtF = ctr_dte_검색시작월.DateTime;
            var selectedSearchDtT = ctr_dte_검색종료월.DateTime;

            var selectedCompany = this.m_obj_selected_company;

            var message = new StringBuilder();
            // The confirmation text tells the user which provider group the chosen form covers;
            // the rows included are whatever the procedure returns.
            if (isShort)
            {
                message.AppendLine("노무제공내용 확인신고서(단기노무) 양식 출력을 하시겠습니까?");
                message.AppendLine("출력 대상은 [단기노무제공자]만 포함 됩니다.");
            }
            else
            {
                message.AppendLine("월보수액 통보서(일반노무) 양식 출력을 하시겠습니까?");
                message.AppendLine("출력 대상은 [일반노무제공자]만 포함 됩니다.");
            }

            message.AppendLine();
            message.AppendLine($"조회연월 : {selectedSearchDtF.ToString("yyyy-MM")} ~ {selectedSearchDtT.ToString("yyyy-MM")}");
            // Spaces are removed from the company name only for this message.
            message.AppendLine($"선택회사 : {selectedCompany.company_name.Replace(" ", "")}");
            if (ctr_chk_하위대리점포함.Checked) message.AppendLine($"(하위회사 포함)");
            if (ctr_chk_부가세처리주문만.Checked) message.AppendLine($"※ 부가세 처리된 주문 만 반영");

            message.AppendLine();

            var logType = isShort ? "단기노무 양식출력" : "일반노무 양식출력";
            // Any answer other than Yes cancels before a query runs.
            if (KnDevexpressFunc.showMessage($"{message}".Trim(), logType, MessageBoxButtons.YesNo, MessageBoxIcon.Information) != DialogResult.Yes)
                return;

            #region [엑셀서식]

            this.Cursor = Cursors.WaitCursor;

            try
            {
                DataTable dtResult = null;

                #region [DB]

                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    // If the connection does not open, the method returns without a message; the
                    // finally block still resets the cursor.
                    if (conn.openDB() == false)
                    {
                        return;
                    }

                    conn.addParameter("login_key", AppCore.Instance.LoginKey);
                    conn.addParameter("sel_company_id", selectedCompany.company_id);
                    // Both months are sent as yyyyMM integers, the same reduction as in
                    // searchViewData.
                    conn.addParameter("search_dt_f", int.Parse(selectedSearchDtF.ToString("yyyyMM")));
                    conn.addParameter("search_dt_t", int.Parse(selectedSearchDtT.ToString("yyyyMM")));
                    conn.addParameter("include_sub_company", ctr_chk_하위대리점포함.Checked ? 1 : 0);
                    conn.addParameter("is_only_vat_order", ctr_chk_부가세처리주문만.Checked ? 1 : 0);

                    // isShort picks the short-term procedure and its generator; otherwise the
                    // general ones are used.
                    var sp_name = isShort ? "ccp_AccidentInsurance_ExportExcel_Monthly_Short" : "ccp_AccidentInsurance_ExportExcel_Monthly";
                    dtResult = conn.execDatatableProcedure(sp_name);
                    // The log line is built from the same values sent to the procedure.
                    string filterData = $"sel_company_id:{selectedCompany.company_id}, " +
                        $"search_dt_f:{int.Parse(selectedSearchDtF.ToString("yyyyMM"))}, " +
                        $"search_dt_t:{int.Parse(selectedSearchDtT.ToString("yyyyMM"))}, " +
                        $"include_sub_company:{(ctr_chk_하위대리점포함.Checked ? 1 : 0)}, " +
                        $"is_only_vat_order:{(ctr_chk_부가세처리주문만.Checked ? 1 : 0)}, " +
                        $"selected_type:MontlyReportType, " +
                        $"is_short:{isShort}";
                    // A null table skips both the confirmation and the log. The confirmation sees
                    // the returned row count and can stop the export before anything is generated.
                    if (dtResult != null)
                    {
                        var objLog = new ObjLogExportExcel(this, this.Text, dtResult.Rows.Count, 0, filterData);
                        if (objLog.OpenExportExcelConfirm() == false)
                            return;

                        if (isShort)
                            GenerateExcel_AccidentInsuranceMonthlyShort(dtResult);
                        else
                            GenerateExcel_AccidentInsuranceMonthly(dtResult);

                        // Logged only once the generator has returned without throwing.
                        objLog.ExportExcelLog();
                    }
                }

                #endregion [DB]
            }
            catch (Exception ex)
            {
                // Exceptions here are only written to the log file; the user sees no message.
                Lanlabex.Utility.KnLog.writeLog(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            #endregion [엑셀서식]
        }

        /// <summary>
        /// 테두리
        /// </summary>
        /// <param name="_borders"></param>
        private void setAllBorders(Excel.Borders _borders)
        {
            // Sets a continuous line on the four outer edges of the range and colors the borders
            // black. Lines inside the range are not set here.
            _borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            _borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            _borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            _borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            _borders.Color = Color.Black;
        }

        #endregion [엑셀 내보내기]
        #region [단축키]

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            // F12 reaches the same close through ProcessCmdKey.
            this.Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Base handling runs first, so any key it consumes never reaches these shortcuts.
            if (base.ProcessCmdKey(ref msg, keyData))
            {
                return true;
            }

            switch (keyData)
            {
                case Keys.Return:
                    // Enter anywhere on the form clicks the search button, so it runs
                    // searchViewData and then setViewFilter.
                    ctr_btn_search.PerformClick();
                    return true;

                case Keys.F11:
                    // 엑셀내보내기
                    ExportToExcel();
                    return true;

                case Keys.F12:
                    // 닫기
                    this.Close();
                    return true;

                default:
                    // Returning false lets unhandled keys continue through normal processing.
                    return false;
            }
        }

        #endregion [단축키]
        #region [산재보험 자동 환급 처리]

        /// <summary>
        /// Sends a refund request for each checked row that qualifies, after the user confirms.
        /// </summary>
        private void ctr_btn_자동환급_Click(object sender, EventArgs e)
        {
            // 선택 항목 개수
            if (gridView == null) return;

            // Checked rows are counted first, and the user is told when there are none.
            var selectedCount = gridView.GetSelectedRows().Count();
            {
                if (selectedCount <= 0)
                {
                    KnDevexpressFunc.showMessage($"환급을 작업을 요청 할 항목이 선택 되지 않았습니다.", MessageBoxIcon.Error);
                    return;
                }
            }

            // 신청 가능 항목
            var selectedRows = gridView.GetSelectedRows();
            var skipCount1 = 0;
            var skipCount2 = 0;
            var rtnNids = new List<long>();

            foreach (var row in selectedRows)
            {
                // Negative handles, rows without a DataRow and rows without a positive nid are
                // skipped without being counted in either skip total.
                if (row < 0) continue;
                DataRow dr = gridView.GetDataRow(row);
                if (dr == null) continue;
                // nid is read as an int and widened to long for the request.
                long nid = KnUtil.getDataRowInt32(dr, "nid");
                if (nid <= 0) continue;

                // 처리 완료 된 항목 제외
                if (KnUtil.getDataRowInt32(dr, "server_refund_proc_cd") > 0)
                {
                    // Rows with server_refund_proc_cd above zero are already in progress or
                    // finished.
                    skipCount1++;
                    continue;
                }
                // 신고액이 0보다 작거나 같을 경우 제외
                if (KnUtil.getDataRowInt32(dr, "expect_refund_amount") <= 0)
                {
                    // Rows whose expected refund is zero or negative have nothing to refund.
                    skipCount2++;
                    continue;
                }

                rtnNids.Add(nid);
            }

            var sb = new StringBuilder();

            // Each skip count is listed only when nonzero. With 5 checked rows, 2 already
            // processed and 1 without an amount, both notes appear and 2 requests go out.
            if (skipCount1 > 0)
                sb.AppendLine($"※ 처리 진행 또는 완료 된 항목 : {KnUtil.formatMoney(skipCount1)}");

            if (skipCount2 > 0)
                sb.AppendLine($"※ 환급 금액 없는 항목 : {KnUtil.formatMoney(skipCount2)}");

            // With no eligible rows, the user is told and no request is sent.
            if (rtnNids.Count <= 0)
            {
                var msg = $"선택하신 [{KnUtil.formatMoney(selectedCount)}]건 중, 처리 가능한 항목이 없습니다.\n{sb}".Trim();
                KnDevexpressFunc.showMessage(msg, "자동 환급 진행", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            {
                // The confirmation shows checked versus eligible counts; any answer other than Yes
                // aborts.
                var msg = $"선택하신 [{KnUtil.formatMoney(selectedCount)}]건 중, 처리 가능한 [{KnUtil.formatMoney(rtnNids.Count)}]건에 대해 자동 환급 진행 하시겠습니까?\n{sb}".Trim();
                if (KnDevexpressFunc.showMessage(msg, "자동 환급 진행", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
            }

            this.Cursor = Cursors.WaitCursor;
            try
            {
                var sbFail = new StringBuilder();
                var cntRequestSuccess = 0;
                var cntRequestError = 0;

                // Request
                foreach (var nid in rtnNids)
                {
                    // Requests run one after another on the UI thread, one procedure call per nid.
                    // Each call passes the state of the hidden VAT-only checkbox.
                    var rtnResult = requestRefund(nid, ctr_chk_부가세처리주문만.Checked);
                    if (rtnResult.ResultCode == ObjProcedureResult.RESULT_OK)
                    {
                        cntRequestSuccess++;
                    }
                    else
                    {
                        ++cntRequestError;
                        // The first nine failures are listed with their nid and message. From the
                        // tenth failure on, each further failure appends the two-line notice
                        // instead, and every failure still counts toward cntRequestError.
                        if (cntRequestError >= 10)
                        {
                            sbFail.AppendLine("10건 이상 실패하였습니다.");
                            sbFail.AppendLine("추가 실패 건수가 있을 수 있습니다.");
                            continue;
                        }
                        sbFail.AppendLine($"순번 {nid}: {rtnResult.ResultMessage}");
                    }

                    // Pauses about one millisecond between requests.
                    System.Threading.Thread.Sleep(1);
                }

                // The success count is always shown; failure details follow in a second message
                // only when there were failures.
                KnDevexpressFunc.showMessage("처리 가능한 [" + KnUtil.formatMoney(rtnNids.Count) + "]건 중, [" + KnUtil.formatMoney(cntRequestSuccess) + "]건에 대해 자동 환급 진행 요청 성공 하였습니다.", "자동 환급 진행", MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (sbFail.Length > 0)
                {
                    KnDevexpressFunc.showMessage($"{sbFail}", "자동 환급 진행 에러 발생", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // 재조회
                if (cntRequestSuccess > 0)
                {
                    // Reloads only after at least one request succeeded. setViewFilter is not
                    // called here.
                    searchViewData();
                }
            }
            catch (Exception ex)
            {
                // An exception ends the loop where it occurred and shows its message.
                KnDevexpressFunc.showMessage(ex.Message, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 환급 요청을 전송 한다.
        /// </summary>
        /// <param name="_nid">대상 nid</param>
        /// <param name="_is_vat_only">부가세 처리 주문 여부</param>
        /// <returns></returns>
        private ObjProcedureResult requestRefund(long _nid, bool _is_vat_only)
        {
            // Starts from a result built with (0, 0, ""). It is returned unchanged if the
            // connection does not open or an exception occurs, and the caller counts any code
            // other than RESULT_OK as a failure.
            ObjProcedureResult rtnResult = new ObjProcedureResult(0, 0, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("nid", _nid);
                        conn.addParameter("is_vat_only", _is_vat_only ? 1 : 0);

                        // setResult reads the returned table into rtnResult, which supplies the
                        // code and message the caller checks.
                        DataTable dtResult = conn.execDatatableProcedure("ccp_ReportCompanyDriverAccidentInsurance_ProcMonthlyRefund");
                        rtnResult.setResult(dtResult);
                    }
                }

                return rtnResult;
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
                return rtnResult;
            }
        }

        #endregion [산재보험 자동 환급 처리]
    }
}
