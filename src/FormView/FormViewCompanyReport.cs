/*
 * Shows a company-level delivery report on two tabs: orders on the shop tab and drivers on the
 * driver tab. Each grid is filled separately from its own stored procedure. LoadGridViewData
 * checks the period with ValidatePeriod, sends the period, closed-at flag, call-type bit mask and
 * selected company path to the procedure, binds the result, and then calls setGridViewFilter.
 * setGridViewFilter narrows the bound rows on the client by business number, running state and, on
 * the shop tab only, VAT amounts. isProcessing, CurrentRunningState and the two SearchedCondition
 * records are shared by all handlers. The records hold the last search; a double-click passes them
 * to the detail report forms, and the Excel export uses them to build its file name.
 */
using DevExpress.Data;
using DevExpress.Export;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Helper;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormView
{
    public partial class FormViewCompanyReport : FormViewBase
    {
        /// <summary>
        /// Upper bound in months for a monthly search, checked in ValidatePeriod; its error message
        /// divides by 12 with integer division, so 12 shows as 1 year and a value such as 18 would
        /// also show as 1.
        /// </summary>
        const int m_search_limit_month = 12;    // 조회 기간 최대 월수
        const string m_PeriodFormat_HMS = @"h\h\ mm\m\ ss\s";   // 소요시간 표기 포맷

        /// <summary>
        /// Re-entrancy guard. While it is true, ctr_check_state_CheckedChanged and LoadGridViewData
        /// return at once, so setting Checked in code or starting a second load during a query does
        /// nothing.
        /// </summary>
        private bool isProcessing { get; set; }
        /// <summary>
        /// True only for a login company with company_level_cd of 1 or lower and a user authority
        /// level of at least 45. It must be set before initGridView runs, because the franchise fee
        /// band and columns are built with this value.
        /// </summary>
        private bool IsAdmin { get; set; }
        private ObjCompany m_obj_selected_company => ctr_cbx_company_select?.UCSelectedObject;
        /// <summary>
        /// Conditions of the last successful shop-tab search. The same instance is kept for the
        /// life of the form: LoadGridViewData fills it, the 완료일 checkbox updates its ClosedAtOn,
        /// and a double-click on a shop row overwrites its company fields before it is handed to
        /// the shop report form.
        /// </summary>
        private SearchedCondition ShopSearched { get; set; }
        /// <summary>
        /// Driver-tab counterpart of ShopSearched, filled and reused the same way but passed to the
        /// driver report form.
        /// </summary>
        private SearchedCondition DriverSearched { get; set; }

        /// <summary>
        /// Order matters here. InitializeComponent creates the controls, the two search records are
        /// created, IsAdmin is decided, then initMenuPanel selects the company and period, and
        /// initGridView builds the columns using the IsAdmin value.
        /// </summary>
        public FormViewCompanyReport()
        {
            InitializeComponent();
            setBaseFormData(null, FormViewBase.VIEW_TYPE.COMPANY_WORK_REPORT_LIST);
            ShopSearched = new SearchedCondition();
            DriverSearched = new SearchedCondition();

            // Both the company level and the user authority level must pass. Failing either leaves
            // IsAdmin false, so the franchise columns are built in their non-admin form.
            if (AppCore.Instance.LoginCompanyObj.company_level_cd <= 1
                && (int)AppCore.Instance.LoginUser.getAuthorityLevel() >= 45
            )
            {
                IsAdmin = true;
            }
            // initMenuPanel runs first because setting the period radio group fills the date
            // editors. initGridView only builds column layouts and binds no data, so both grids
            // stay empty until the first search.
            initMenuPanel();
            initGridView();
        }
        /// <summary>
        /// Bit flags for the four state buttons: Ready=1, Run=2, Stop=4, All=7. CurrentRunningState
        /// combines them with |= and ^=, and setGridViewFilter turns each set bit into one OR term.
        /// </summary>
        [Flags]
        public enum RunningState
        {
            None = 0,
            Ready = 1 << 0,
            Run = 1 << 1,
            Stop = 1 << 2,
            All = Ready | Run | Stop,
        }

        #region 메뉴판화면 처리
        /// <summary>
        /// Prepares the search panel. It selects the login company in the company combo, hides the
        /// Excel button when the user lacks export authority, and sets the default monthly period.
        /// </summary>
        public void initMenuPanel()
        {
            Init_ctr_cbx_company_select();

            // Hiding the button does not block the F11 shortcut, so ExportToExcel checks the same
            // authority again.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_EXCEL_EXPORT))
            {
                ctr_btn_export_excel.Visible = false;
            }

            Init_ctr_rdo_조회기간();
        }
        /// <summary>
        /// Builds the column layouts of both grids from the COLUMNS_SHOP and COLUMNS_DRIVER
        /// definitions. Each grid gets footer totals, per-group subtotals and grouping by the
        /// parent company name column. The shop view uses bands to group its fee columns under
        /// headers; the driver view is a plain column list.
        /// </summary>
        public void initGridView()
        {
            KnDevexpressFunc.gridviewSetCommonStyle(gridView_Shop, Font);
            gridView_Shop.OptionsSelection.MultiSelect = false;
            gridView_Shop.OptionsView.ShowIndicator = false;
            gridView_Shop.OptionsView.ColumnAutoWidth = false;
            gridView_Shop.OptionsView.EnableAppearanceOddRow = true;
            gridView_Shop.OptionsView.ShowFooter = true;

            gridView_Shop.OptionsBehavior.AutoExpandAllGroups = true;


            // Removes existing columns so the layout comes only from the Add calls below; the data
            // columns are later matched by their Key field names.
            gridView_Shop.Columns.Clear();
            // 순번
            gridView_Shop.AddUnBandedColumn(COLUMNS_SHOP.순번.Value, COLUMNS_SHOP.순번.Key, 65, HorzAlignment.Center, true, true, false);

            gridView_Shop.AddBand("대리점", "band_company_info");
            gridView_Shop.AddBandedColumn("band_company_info", COLUMNS_SHOP.대리점ID.Value, COLUMNS_SHOP.대리점ID.Key, 0, HorzAlignment.Center, false);
            gridView_Shop.AddBandedColumn("band_company_info", COLUMNS_SHOP.대리점Path.Value, COLUMNS_SHOP.대리점Path.Key, 0, HorzAlignment.Near, false);
            gridView_Shop.AddBandedColumn("band_company_info", COLUMNS_SHOP.대리점PathName.Value, COLUMNS_SHOP.대리점PathName.Key, 0, HorzAlignment.Near, false);
            gridView_Shop.AddBandedColumn("band_company_info", COLUMNS_SHOP.대리점명.Value, COLUMNS_SHOP.대리점명.Key, 120, HorzAlignment.Center);
            gridView_Shop.AddBandedColumn("band_company_info", COLUMNS_SHOP.대리점번호.Value, COLUMNS_SHOP.대리점번호.Key, 100, HorzAlignment.Center);
            gridView_Shop.AddBandedColumn("band_company_info", COLUMNS_SHOP.대리점사업자번호.Value, COLUMNS_SHOP.대리점사업자번호.Key, 100, HorzAlignment.Center);
            gridView_Shop.AddBandedColumn("band_company_info", COLUMNS_SHOP.운영상태.Value, COLUMNS_SHOP.운영상태.Key, 65, HorzAlignment.Center);

            gridView_Shop.AddBand("배달요금", "band_delivery");
            gridView_Shop.AddBandedColumn("band_delivery", COLUMNS_SHOP.완료건수.Value, COLUMNS_SHOP.완료건수.Key, 75, HorzAlignment.Far, "{0:#,##0}");
            gridView_Shop.AddBandedColumn("band_delivery", COLUMNS_SHOP.배달요금.Value, COLUMNS_SHOP.배달요금.Key, 75, HorzAlignment.Far, "{0:#,##0}");
            gridView_Shop.AddBandedColumn("band_delivery", COLUMNS_SHOP.배달요금_부가세.Value, COLUMNS_SHOP.배달요금_부가세.Key, 75, HorzAlignment.Far, "{0:#,##0}");

            gridView_Shop.AddBand("건별관리비", "band_shop_order_cost");
            gridView_Shop.AddBandedColumn("band_shop_order_cost", COLUMNS_SHOP.건별관리비_총액.Value, COLUMNS_SHOP.건별관리비_총액.Key, 75, HorzAlignment.Far, "{0:#,##0}");
            gridView_Shop.AddBandedColumn("band_shop_order_cost", COLUMNS_SHOP.건별관리비_요금.Value, COLUMNS_SHOP.건별관리비_요금.Key, 75, HorzAlignment.Far, "{0:#,##0}");
            gridView_Shop.AddBandedColumn("band_shop_order_cost", COLUMNS_SHOP.건별관리비_부가세.Value, COLUMNS_SHOP.건별관리비_부가세.Key, 75, HorzAlignment.Far, "{0:#,##0}");

            // The franchise band and its three columns receive IsAdmin in their visibility-related
            // arguments, so their display depends on the login's admin status.
            gridView_Shop.AddBand("프랜차이즈연동료", "band_shop_margin_cost", 0, HorzAlignment.Center, IsAdmin, IsAdmin);
            gridView_Shop.AddBandedColumn("band_shop_margin_cost", COLUMNS_SHOP.프랜차이즈연동료_총액.Value, COLUMNS_SHOP.프랜차이즈연동료_총액.Key, 75, HorzAlignment.Far, IsAdmin, false, false, IsAdmin, "{0:#,##0}");
            gridView_Shop.AddBandedColumn("band_shop_margin_cost", COLUMNS_SHOP.프랜차이즈연동료_요금.Value, COLUMNS_SHOP.프랜차이즈연동료_요금.Key, 75, HorzAlignment.Far, IsAdmin, false, false, IsAdmin, "{0:#,##0}");
            gridView_Shop.AddBandedColumn("band_shop_margin_cost", COLUMNS_SHOP.프랜차이즈연동료_부가세.Value, COLUMNS_SHOP.프랜차이즈연동료_부가세.Key, 75, HorzAlignment.Far, IsAdmin, false, false, IsAdmin, "{0:#,##0}");

            // The format "합계" has no {0} placeholder, so the footer of the state column shows only
            // this label. gridView_CustomSummaryCalculate supplies no value for it.
            gridView_Shop.AddSummary(COLUMNS_SHOP.운영상태.Key, DevExpress.Data.SummaryItemType.Custom, "합계");
            // 그리드 합계 표기
            gridView_Shop.AddSummary(COLUMNS_SHOP.완료건수.Key, DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            gridView_Shop.AddSummary(COLUMNS_SHOP.배달요금.Key, DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            gridView_Shop.AddSummary(COLUMNS_SHOP.배달요금_부가세.Key, DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            gridView_Shop.AddSummary(COLUMNS_SHOP.건별관리비_총액.Key, DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            gridView_Shop.AddSummary(COLUMNS_SHOP.건별관리비_요금.Key, DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            gridView_Shop.AddSummary(COLUMNS_SHOP.건별관리비_부가세.Key, DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            gridView_Shop.AddSummary(COLUMNS_SHOP.프랜차이즈연동료_총액.Key, DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            gridView_Shop.AddSummary(COLUMNS_SHOP.프랜차이즈연동료_요금.Key, DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            gridView_Shop.AddSummary(COLUMNS_SHOP.프랜차이즈연동료_부가세.Key, DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");

            // 소계 표기
            gridView_Shop.GroupSummary.Add(DevExpress.Data.SummaryItemType.Custom, COLUMNS_SHOP.운영상태.Key, gridView_Shop.Columns[COLUMNS_SHOP.운영상태.Key], "소계");
            gridView_Shop.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, COLUMNS_SHOP.완료건수.Key, gridView_Shop.Columns[COLUMNS_SHOP.완료건수.Key], "{0:#,##0}");
            gridView_Shop.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, COLUMNS_SHOP.배달요금.Key, gridView_Shop.Columns[COLUMNS_SHOP.배달요금.Key], "{0:#,##0}");
            gridView_Shop.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, COLUMNS_SHOP.배달요금_부가세.Key, gridView_Shop.Columns[COLUMNS_SHOP.배달요금_부가세.Key], "{0:#,##0}");
            gridView_Shop.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, COLUMNS_SHOP.건별관리비_총액.Key, gridView_Shop.Columns[COLUMNS_SHOP.건별관리비_총액.Key], "{0:#,##0}");
            gridView_Shop.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, COLUMNS_SHOP.건별관리비_요금.Key, gridView_Shop.Columns[COLUMNS_SHOP.건별관리비_요금.Key], "{0:#,##0}");
            gridView_Shop.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, COLUMNS_SHOP.건별관리비_부가세.Key, gridView_Shop.Columns[COLUMNS_SHOP.건별관리비_부가세.Key], "{0:#,##0}");
            gridView_Shop.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, COLUMNS_SHOP.프랜차이즈연동료_총액.Key, gridView_Shop.Columns[COLUMNS_SHOP.프랜차이즈연동료_총액.Key], "{0:#,##0}");
            gridView_Shop.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, COLUMNS_SHOP.프랜차이즈연동료_요금.Key, gridView_Shop.Columns[COLUMNS_SHOP.프랜차이즈연동료_요금.Key], "{0:#,##0}");
            gridView_Shop.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, COLUMNS_SHOP.프랜차이즈연동료_부가세.Key, gridView_Shop.Columns[COLUMNS_SHOP.프랜차이즈연동료_부가세.Key], "{0:#,##0}");

            // 그룹 설정
            if (gridView_Shop.Columns[COLUMNS_SHOP.대리점PathName.Key] != null)
            {
                gridView_Shop.Columns[COLUMNS_SHOP.대리점PathName.Key].Group();
            }

            // ChangeAllFixedWidth, ClearSorting and BestFitColumns run after grouping. Grouping
            // already orders rows by the group column, and ClearSorting drops any other sort left
            // on the view.
            gridView_Shop.ChangeAllFixedWidth();
            gridView_Shop.ClearSorting();
            gridView_Shop.BestFitColumns();





            // Configures the driver grid with the same view options as the shop grid, plus HTML
            // header drawing.
            KnDevexpressFunc.gridviewSetCommonStyle(gridView_Driver, this.Font);
            gridView_Driver.OptionsSelection.MultiSelect = false;
            gridView_Driver.OptionsView.ShowIndicator = false;
            gridView_Driver.OptionsView.ColumnAutoWidth = false;
            gridView_Driver.OptionsView.EnableAppearanceOddRow = true;
            gridView_Driver.OptionsView.ShowFooter = true;
            gridView_Driver.OptionsView.AllowHtmlDrawHeaders = true;    // 헤더 다중행 허용. 

            gridView_Driver.OptionsBehavior.AutoExpandAllGroups = true;


            // Same rebuild as the shop view. The driver columns are added without bands, in the
            // order of the AddColumn calls below.
            gridView_Driver.Columns.Clear();
            // 순번
            gridView_Driver.AddColumn(COLUMNS_DRIVER.순번.Value, COLUMNS_DRIVER.순번.Key, 65, HorzAlignment.Center);

            gridView_Driver.AddColumn(COLUMNS_DRIVER.대리점ID.Value, COLUMNS_DRIVER.대리점ID.Key, 0, HorzAlignment.Center, false);
            gridView_Driver.AddColumn(COLUMNS_DRIVER.대리점명.Value, COLUMNS_DRIVER.대리점명.Key, 120, HorzAlignment.Center);
            gridView_Driver.AddColumn(COLUMNS_DRIVER.대리점Path.Value, COLUMNS_DRIVER.대리점Path.Key, 0, HorzAlignment.Near, false);
            gridView_Driver.AddColumn(COLUMNS_DRIVER.대리점PathName.Value, COLUMNS_DRIVER.대리점PathName.Key, 0, HorzAlignment.Near, false);
            gridView_Driver.AddColumn(COLUMNS_DRIVER.대리점번호.Value, COLUMNS_DRIVER.대리점번호.Key, 100, HorzAlignment.Center);
            gridView_Driver.AddColumn(COLUMNS_DRIVER.대리점사업자번호.Value, COLUMNS_DRIVER.대리점사업자번호.Key, 100, HorzAlignment.Center);
            gridView_Driver.AddColumn(COLUMNS_DRIVER.운영상태.Value, COLUMNS_DRIVER.운영상태.Key, 65, HorzAlignment.Center);

            gridView_Driver.AddColumn(COLUMNS_DRIVER.완료건수.Value, COLUMNS_DRIVER.완료건수.Key, 75, HorzAlignment.Far, "{0:#,##0}");
            gridView_Driver.AddColumn(COLUMNS_DRIVER.배달요금.Value, COLUMNS_DRIVER.배달요금.Key, 75, HorzAlignment.Far, "{0:#,##0}");
            gridView_Driver.AddColumn(COLUMNS_DRIVER.부가세.Value, COLUMNS_DRIVER.부가세.Key, 75, HorzAlignment.Far, "{0:#,##0}");
            gridView_Driver.AddColumn(COLUMNS_DRIVER.지원요금.Value, COLUMNS_DRIVER.지원요금.Key, 75, HorzAlignment.Far, "{0:#,##0}");
            gridView_Driver.AddColumn(COLUMNS_DRIVER.페널티요금지원.Value, COLUMNS_DRIVER.페널티요금지원.Key, 75, HorzAlignment.Far, "{0:#,##0}");
            gridView_Driver.AddColumn(COLUMNS_DRIVER.기사콜수수료.Value, COLUMNS_DRIVER.기사콜수수료.Key, 75, HorzAlignment.Far, "{0:#,##0}");
            gridView_Driver.AddColumn(COLUMNS_DRIVER.원천세.Value, COLUMNS_DRIVER.원천세.Key, 75, HorzAlignment.Far, "{0:#,##0}");
            gridView_Driver.AddColumn(COLUMNS_DRIVER.고용보험차감.Value, COLUMNS_DRIVER.고용보험차감.Key, 75, HorzAlignment.Far, "{0:#,##0}");
            gridView_Driver.AddColumn(COLUMNS_DRIVER.산재보험차감.Value, COLUMNS_DRIVER.산재보험차감.Key, 75, HorzAlignment.Far, "{0:#,##0}");


            // Footer totals for the driver grid: a "합계" label on the state column and a sum for
            // each amount column.
            gridView_Driver.AddSummary(COLUMNS_DRIVER.운영상태.Key, DevExpress.Data.SummaryItemType.Custom, "합계");
            gridView_Driver.AddSummary(COLUMNS_DRIVER.완료건수.Key, DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            gridView_Driver.AddSummary(COLUMNS_DRIVER.배달요금.Key, DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            gridView_Driver.AddSummary(COLUMNS_DRIVER.부가세.Key, DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            gridView_Driver.AddSummary(COLUMNS_DRIVER.지원요금.Key, DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            gridView_Driver.AddSummary(COLUMNS_DRIVER.페널티요금지원.Key, DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            gridView_Driver.AddSummary(COLUMNS_DRIVER.기사콜수수료.Key, DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            gridView_Driver.AddSummary(COLUMNS_DRIVER.원천세.Key, DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            gridView_Driver.AddSummary(COLUMNS_DRIVER.고용보험차감.Key, DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            gridView_Driver.AddSummary(COLUMNS_DRIVER.산재보험차감.Key, DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");

            // 소계 표기
            gridView_Driver.GroupSummary.Add(DevExpress.Data.SummaryItemType.Custom, COLUMNS_DRIVER.운영상태.Key, gridView_Driver.Columns[COLUMNS_DRIVER.운영상태.Key], "소계");
            gridView_Driver.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, COLUMNS_DRIVER.완료건수.Key, gridView_Driver.Columns[COLUMNS_DRIVER.완료건수.Key], "{0:#,##0}");
            gridView_Driver.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, COLUMNS_DRIVER.배달요금.Key, gridView_Driver.Columns[COLUMNS_DRIVER.배달요금.Key], "{0:#,##0}");
            gridView_Driver.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, COLUMNS_DRIVER.부가세.Key, gridView_Driver.Columns[COLUMNS_DRIVER.부가세.Key], "{0:#,##0}");
            gridView_Driver.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, COLUMNS_DRIVER.지원요금.Key, gridView_Driver.Columns[COLUMNS_DRIVER.지원요금.Key], "{0:#,##0}");
            gridView_Driver.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, COLUMNS_DRIVER.페널티요금지원.Key, gridView_Driver.Columns[COLUMNS_DRIVER.페널티요금지원.Key], "{0:#,##0}");
            gridView_Driver.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, COLUMNS_DRIVER.기사콜수수료.Key, gridView_Driver.Columns[COLUMNS_DRIVER.기사콜수수료.Key], "{0:#,##0}");
            gridView_Driver.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, COLUMNS_DRIVER.원천세.Key, gridView_Driver.Columns[COLUMNS_DRIVER.원천세.Key], "{0:#,##0}");
            gridView_Driver.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, COLUMNS_DRIVER.고용보험차감.Key, gridView_Driver.Columns[COLUMNS_DRIVER.고용보험차감.Key], "{0:#,##0}");
            gridView_Driver.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, COLUMNS_DRIVER.산재보험차감.Key, gridView_Driver.Columns[COLUMNS_DRIVER.산재보험차감.Key], "{0:#,##0}");

            // 그룹 설정
            if (gridView_Driver.Columns[COLUMNS_DRIVER.대리점PathName.Key] != null)
            {
                gridView_Driver.Columns[COLUMNS_DRIVER.대리점PathName.Key].Group();
            }

            gridView_Driver.ChangeAllFixedWidth();
            gridView_Driver.ClearSorting();
            gridView_Driver.BestFitColumns();
        }

        #region 메뉴판 컨트롤 초기화
        /// <summary>
        /// Default period is the whole previous month. For example, in any month M, the from editor
        /// gets the first instant of month M-1 and the to editor gets the last instant of M-1 (the
        /// values FirstDateTimeOfMonth and LastDateTimeOfMonth return).
        /// </summary>
        void Init_ctr_rdo_조회기간()
        {
            // The enum value is cast to an index. This works only because SearchPeriodType lists
            // its members in the same order as the radio items: by day, by month, direct.
            ctr_rdo_조회기간.SelectedIndex = (int)SearchPeriodType.SearchByMonth;
            var currentDateTime = AppCore.Instance.LocalDateTime;
            ctr_dte_from.DateTime = currentDateTime.AddMonths(-1).FirstDateTimeOfMonth();
            ctr_dte_to.EditValue = currentDateTime.AddMonths(-1).LastDateTimeOfMonth();
        }
        /// <summary>
        /// Member order must match the radio group items, because m_CurrentSearchType_Period casts
        /// SelectedIndex straight to this enum.
        /// </summary>
        enum SearchPeriodType
        {
            SearchByDate,
            SearchByMonth,
            SearchByPeriod
        }
        /// <summary>
        /// Reads and writes the period type through the radio group's index. With no control it
        /// reads as SearchByDate and ignores writes.
        /// </summary>
        SearchPeriodType m_CurrentSearchType_Period
        {
            get
            {
                if (ctr_rdo_조회기간 == null) return SearchPeriodType.SearchByDate;
                return (SearchPeriodType)ctr_rdo_조회기간.SelectedIndex;
            }
            set
            {
                if (ctr_rdo_조회기간 == null) return;
                switch (value)
                {
                    case SearchPeriodType.SearchByDate:
                        ctr_rdo_조회기간.SelectedIndex = 0;
                        break;
                    case SearchPeriodType.SearchByMonth:
                        ctr_rdo_조회기간.SelectedIndex = 1;
                        break;
                    case SearchPeriodType.SearchByPeriod:
                        ctr_rdo_조회기간.SelectedIndex = 2;
                        break;
                }
            }
        }

        /// <summary>
        /// 조회기간 유횽성 검증
        /// </summary>
        /// <returns></returns>
        bool ValidatePeriod()
        {
            var currentDateTime = AppCore.Instance.LocalDateTime;
            // Today at midnight: the local date with the time part dropped, used as the reference
            // in all comparisons below.
            var currentLocalDate = new DateTime(currentDateTime.Year, currentDateTime.Month, currentDateTime.Day);
            var searchType = m_CurrentSearchType_Period;
            switch (searchType)
            {
                case SearchPeriodType.SearchByDate:
                    // By-day mode looks only at the from editor. It is rejected when the day is
                    // after today's midnight; the message names the day before today.
                    if (currentLocalDate < ctr_dte_from.DateTime)
                    {
                        var maxSearchDate = currentLocalDate.AddDays(-1).ToString("yyyy-MM-dd");
                        KnDevexpressFunc.showMessage($"일별조회 일자는 '{maxSearchDate}'까지 가능합니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                    break;
                case SearchPeriodType.SearchByMonth:
                    {
                        // Month mode widens both editors to whole months, so the day picked inside
                        // a month does not matter.
                        DateTime fromDate = ctr_dte_from.DateTime.FirstDateTimeOfMonth();
                        DateTime toDate = ctr_dte_to.DateTime.LastDateTimeOfMonth();

                        // One month before today. Its last instant is the latest allowed end for
                        // both the start month and the end month, so the current month can never
                        // be searched by month.
                        var maxSearchDate = currentLocalDate.AddMonths(-1);
                        if (toDate < fromDate)
                        {
                            var monthStr1 = fromDate.ToString("yyyy-MM");
                            var monthStr2 = toDate.ToString("yyyy-MM");
                            KnDevexpressFunc.showMessage($"조회 시작월({monthStr1})이 종료월({monthStr2})보다 늦습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                        if (fromDate > maxSearchDate.LastDateTimeOfMonth())
                        {
                            KnDevexpressFunc.showMessage($"월별조회는 시작월은 이전 달({maxSearchDate.ToString("yyyy-MM")}) 까지만 가능합니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                        if (toDate > maxSearchDate.LastDateTimeOfMonth())
                        {
                            KnDevexpressFunc.showMessage($"월별조회는 종료월은 이전 달({maxSearchDate.ToString("yyyy-MM")}) 까지만 가능합니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                        // Limits the span. With toDate in month M, toDate.AddMonths(-12) falls in
                        // month M-12. As long as toDate is later than the first instant of its
                        // month, a start at the first of month M-11 passes (12 months) and a start
                        // at the first of month M-12 fails (13 months).
                        if (fromDate < toDate.AddMonths(-m_search_limit_month))
                        {
                            KnDevexpressFunc.showMessage($"월별조회는 최대 {(int)(m_search_limit_month / 12)}년까지 가능합니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                    }
                    break;
                case SearchPeriodType.SearchByPeriod:
                    {
                        // Direct mode uses the editor values as entered, with no widening to whole
                        // months.
                        DateTime fromDate = ctr_dte_from.DateTime;
                        DateTime toDate = ctr_dte_to.DateTime;

                        if (toDate < fromDate)
                        {
                            KnDevexpressFunc.showMessage($"조회 시작일자({fromDate.ToString("yyyy-MM-dd")})가 종료일자({toDate.ToString("yyyy-MM-dd")})보다 늦습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                        // Both ends are compared to today's midnight, so neither the end nor the
                        // start may fall on a later day.
                        if (currentLocalDate < toDate)
                        {
                            KnDevexpressFunc.showMessage($"직접조회 종료일자는 '{currentLocalDate.AddDays(-1).ToString("yyyy-MM-dd")}'까지 가능합니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                        if (currentLocalDate < fromDate)
                        {
                            KnDevexpressFunc.showMessage($"직접조회 종료일자는 '{currentLocalDate.AddDays(-1).ToString("yyyy-MM-dd")}'까지 가능합니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                        // The direct-mode span uses a literal 12 months and does not use
                        // m_search_limit_month, so changing the constant leaves this check as it
                        // is.
                        if (fromDate < toDate.AddMonths(-12))
                        {
                            KnDevexpressFunc.showMessage($"직접조회는 최대 1년까지 가능합니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                    }
                    break;
                default:
                    break;
            }
            return true;
        }
        /// <summary>
        /// Runs when the period type changes. For the new mode it sets which date editors are
        /// enabled, the default dates, the calendar pick level and the display/edit masks of both
        /// editors. Any exception is only logged, so the editors may keep their earlier settings.
        /// </summary>
        private void ctr_radiogroup_searchtype_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender is RadioGroup radioGroup)
                {
                    // The defaults below match the by-day and direct modes, so only the month case
                    // changes the mask and the calendar views.
                    var currentDtm = AppCore.Instance.LocalDateTime;
                    var editMask = "yyyy-MM-dd";
                    VistaCalendarInitialViewStyle vistaCalendarInitialViewStyle = VistaCalendarInitialViewStyle.YearView;
                    VistaCalendarViewStyle vistaCalendarViewStyle = VistaCalendarViewStyle.MonthView | VistaCalendarViewStyle.YearView | VistaCalendarViewStyle.YearsGroupView;
                    switch (m_CurrentSearchType_Period)
                    {
                        case SearchPeriodType.SearchByDate:
                            //일별을 선택하면 종료년월일 데이터는 비우고 비활성화
                            editMask = "yyyy-MM-dd";
                            vistaCalendarInitialViewStyle = VistaCalendarInitialViewStyle.YearView;
                            vistaCalendarViewStyle = VistaCalendarViewStyle.MonthView | VistaCalendarViewStyle.YearView | VistaCalendarViewStyle.YearsGroupView;
                            ctr_dte_from.Enabled = true;
                            ctr_dte_to.Enabled = false;
                            // Clearing the to editor is harmless for a by-day search, because
                            // LoadGridViewData uses the from date for both ends in that mode.
                            ctr_dte_to.EditValue = null;
                            ctr_dte_from.DateTime = currentDtm.AddDays(-1);
                            break;
                        case SearchPeriodType.SearchByMonth:
                            editMask = "yyyy-MM";
                            vistaCalendarInitialViewStyle = VistaCalendarInitialViewStyle.YearsGroupView;
                            vistaCalendarViewStyle = VistaCalendarViewStyle.YearView | VistaCalendarViewStyle.YearsGroupView;
                            ctr_dte_from.Enabled = true;
                            ctr_dte_to.Enabled = true;
                            // Month mode resets to the whole previous month, the same range
                            // Init_ctr_rdo_조회기간 sets at startup.
                            ctr_dte_from.DateTime = currentDtm.AddMonths(-1).FirstDateTimeOfMonth();
                            ctr_dte_to.DateTime = currentDtm.AddMonths(-1).LastDateTimeOfMonth();
                            break;
                        case SearchPeriodType.SearchByPeriod:
                            //기간을 선택하면 다른 종료년월일 값도 보여지게
                            editMask = "yyyy-MM-dd";
                            vistaCalendarInitialViewStyle = VistaCalendarInitialViewStyle.YearView;
                            vistaCalendarViewStyle = VistaCalendarViewStyle.MonthView | VistaCalendarViewStyle.YearView | VistaCalendarViewStyle.YearsGroupView;
                            ctr_dte_from.Enabled = true;
                            ctr_dte_to.Enabled = true;
                            // Direct mode defaults to the first of yesterday's month through
                            // yesterday. For example, on the first day of a month, yesterday is
                            // the last day of the previous month, so the range covers that whole
                            // month.
                            ctr_dte_from.DateTime = currentDtm.AddDays(-1).FirstDateTimeOfMonth();
                            ctr_dte_to.DateTime = currentDtm.AddDays(-1);
                            break;
                    }
                    // Applies the mask and calendar settings to both editors. With "yyyy-MM" the
                    // user picks a month; validation and loading still widen it to whole-month
                    // bounds.
                    ctr_dte_from.Properties.VistaCalendarInitialViewStyle = vistaCalendarInitialViewStyle;
                    ctr_dte_from.Properties.VistaCalendarViewStyle = vistaCalendarViewStyle;

                    ctr_dte_from.Properties.DisplayFormat.FormatString = editMask;
                    ctr_dte_from.Properties.EditFormat.FormatString = editMask;
                    ctr_dte_from.Properties.EditMask = editMask;

                    ctr_dte_to.Properties.VistaCalendarInitialViewStyle = vistaCalendarInitialViewStyle;
                    ctr_dte_to.Properties.VistaCalendarViewStyle = vistaCalendarViewStyle;

                    ctr_dte_to.Properties.DisplayFormat.FormatString = editMask;
                    ctr_dte_to.Properties.DisplayFormat.FormatString = editMask;
                    ctr_dte_to.Properties.EditFormat.FormatString = editMask;
                    ctr_dte_to.Properties.EditMask = editMask;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Loads the company list and selects the login company. LoadGridViewData and ExportToExcel
        /// read UCSelectedObject directly and rely on a company being selected here.
        /// </summary>
        private void Init_ctr_cbx_company_select()
        {
            ctr_cbx_company_select.setControlData();
            ctr_cbx_company_select.setSelectObject(AppCore.Instance.LoginCompanyObj.company_id);
        }

        /// <summary>
        /// Enter re-filters the rows already loaded; it does not query the database again. Typing
        /// alone does not change the filter.
        /// </summary>
        private void ctr_tbx_사업자등록번호_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                setGridViewFilter();
            }
        }
        /// <summary>
        /// Both VAT checkboxes only rebuild the client filter. Their conditions apply only while
        /// the shop tab is active.
        /// </summary>
        private void ctr_chk_부가세_배달요금_CheckedChanged(object sender, EventArgs e)
        {
            setGridViewFilter();
        }

        private void ctr_chk_부가세_관리비_CheckedChanged(object sender, EventArgs e)
        {
            setGridViewFilter();
        }

        /// <summary>
        /// Updates CurrentRunningState from the clicked button. The code takes the opposite of the
        /// button's current Checked as the state the click turns on or off. Example: from All (7),
        /// turning Stop off gives 7^4 = 3 (Ready|Run); turning All off gives 7^7 = 0 (None);
        /// turning All back on ORs in 7.
        /// </summary>
        private void ctr_check_state_Click(object sender, EventArgs e)
        {
            if (sender is DevExpress.XtraEditors.CheckButton button)
            {
                var isChecked = !button.Checked;
                RunningState? running_state = null;
                if (button == ctr_check_company_ready)
                {
                    running_state = RunningState.Ready;
                }
                else if (button == ctr_check_company_running)
                {
                    running_state = RunningState.Run;
                }
                else if (button == ctr_check_company_stop)
                {
                    running_state = RunningState.Stop;
                }
                else if (button == ctr_check_company_state_all)
                {
                    running_state = RunningState.All;
                }

                // ^= is reached only when the button was checked, and its flag is then set or part
                // of All. So the XOR clears that flag: from state 3, turning Ready off gives 3^1 =
                // 2.
                if (running_state.HasValue)
                {
                    if (isChecked)
                    {
                        CurrentRunningState |= running_state.Value;
                    }
                    else
                    {
                        CurrentRunningState ^= running_state.Value;
                    }
                }
            }
        }
        /// <summary>
        /// Starts as All to match the designer, where all four state buttons are checked.
        /// ctr_check_state_CheckedChanged redraws the buttons from this value.
        /// </summary>
        RunningState CurrentRunningState { get; set; } = RunningState.All;
        /// <summary>
        /// Any state button's CheckedChanged redraws all four buttons from CurrentRunningState.
        /// Init_StateButtons sets Checked on the other buttons, which raises this event again;
        /// isProcessing makes those nested calls return at once.
        /// </summary>
        private void ctr_check_state_CheckedChanged(object sender, EventArgs e)
        {
            if (isProcessing)
            {
                return;
            }

            try
            {
                isProcessing = true;
                Init_StateButtons(CurrentRunningState);
            }
            finally
            {
                isProcessing = false;
            }
        }

        /// <summary>
        /// Sets the four buttons from a state and reapplies the filter. The All button is checked
        /// only when all three flags are set. Example: from state 3, turning Stop on gives 3|4 = 7
        /// == All, so all four buttons show checked.
        /// </summary>
        private void Init_StateButtons(RunningState state)
        {
            if (state == RunningState.All)
            {
                ctr_check_company_state_all.Checked = true;
                ctr_check_company_ready.Checked = true;
                ctr_check_company_running.Checked = true;
                ctr_check_company_stop.Checked = true;
            }
            else if (state == RunningState.None)
            {
                ctr_check_company_state_all.Checked = false;
                ctr_check_company_ready.Checked = false;
                ctr_check_company_running.Checked = false;
                ctr_check_company_stop.Checked = false;
            }
            else
            {
                ctr_check_company_state_all.Checked = false;
                ctr_check_company_ready.Checked = state.HasFlag(RunningState.Ready);
                ctr_check_company_running.Checked = state.HasFlag(RunningState.Run);
                ctr_check_company_stop.Checked = state.HasFlag(RunningState.Stop);
            }
            setGridViewFilter();
        }

        /// <summary>
        /// Row Index 표시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (sender is GridView view)
            {
                // Negative handles are group rows. They get no custom drawing, so group headers
                // and summaries stay unchanged.
                if (e.RowHandle < 0) return;
                try
                {
                    var dataRow = view.GetDataRow(e.RowHandle);

                    switch (e.Column.FieldName)
                    {
                        // Column keys are static fields, not constants, so they cannot be case
                        // labels. A when guard on a discard pattern compares against them instead.
                        // This matches keys from either tab's definitions.
                        case var _ when e.Column.FieldName == COLUMNS_SHOP.순번.Key
                            || e.Column.FieldName == COLUMNS_DRIVER.순번.Key
                            :
                            e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                            // Numbers count down from the row count. With 10 data rows, handle 0
                            // shows "10" and handle 9 shows "1".
                            e.DisplayText = $"{view.DataRowCount - e.RowHandle}";
                            break;
                        case var _ when e.Column.FieldName == COLUMNS_SHOP.운영상태.Key
                            || e.Column.FieldName == COLUMNS_DRIVER.운영상태.Key:
                            {
                                e.Appearance.GetTextOptions().HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                // Draws only when the cell value parses to an
                                // ObjCompany.STATE_TYPE. Otherwise e.Handled stays false and the
                                // grid draws the raw code.
                                if (EnumHelper.TryParseByInt<ObjCompany.STATE_TYPE>(KnUtil.parseInt32($"{e.CellValue}"), out var parsed))
                                {
                                    var displayName = EnumHelper.GetEnumDisplayName(parsed);
                                    var image = EnumHelper.GetEnumDisplayImage(parsed);
                                    // The text is shifted right by the margin plus the image
                                    // width. With a 16-pixel image, the text starts 20 pixels in
                                    // and is 24 pixels narrower than the cell. The image itself
                                    // sits 2 pixels from the left, centered vertically.
                                    int imageWidth = DisplayNameRect_Margin;
                                    if (image != null)
                                    {
                                        imageWidth += image.Width;
                                        var imagePos = new Point()
                                        {
                                            X = 2 + e.Bounds.Location.X,
                                            Y = e.Bounds.Location.Y + ((e.Bounds.Height - image.Height) / 2)
                                        };
                                        e.Graphics.DrawImage(image, imagePos.X, imagePos.Y, image.Width, image.Height);
                                    }

                                    var displayNameRect = new Rectangle(e.Bounds.X + imageWidth, e.Bounds.Y, e.Bounds.Width - imageWidth - DisplayNameRect_Margin, e.Bounds.Height);
                                    e.Appearance.DrawString(e.Cache, displayName, displayNameRect);
                                    // Marks the cell as drawn so the grid does not paint its
                                    // default text over the image and name.
                                    e.Handled = true;
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
                catch (Exception ex)
                {
                    KnLog.writeLog(ex.Message);
                }
            }
        }
        /// <summary>
        /// Pixel gap used on both sides of the state name in gridView_CustomDrawCell.
        /// </summary>
        const int DisplayNameRect_Margin = 4;

        /// <summary>
        /// Sets the display text for business numbers and amount columns on either tab. This text
        /// replaces the "{0:#,##0}" formats given when the columns were created. Null values keep
        /// the grid's default text.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (!(sender is GridView))
            {
                return;
            }
            try
            {
                if (e.Value == null)
                {
                    return;
                }
                switch (e.Column.FieldName)
                {
                    case var _ when e.Column.FieldName == COLUMNS_SHOP.대리점사업자번호.Key
                        || e.Column.FieldName == COLUMNS_DRIVER.대리점사업자번호.Key:
                        {
                            // Business numbers are shown through KnUtil.formatBizNum.
                            // setGridViewFilter strips dashes from the typed search text before
                            // matching.
                            e.DisplayText = KnUtil.formatBizNum($"{e.Value}");
                            break;
                        }
                    case var _ when e.Column.FieldName == COLUMNS_SHOP.완료건수.Key
                        || e.Column.FieldName == COLUMNS_SHOP.배달요금.Key
                        || e.Column.FieldName == COLUMNS_SHOP.배달요금_부가세.Key
                        || e.Column.FieldName == COLUMNS_SHOP.건별관리비_총액.Key
                        || e.Column.FieldName == COLUMNS_SHOP.건별관리비_요금.Key
                        || e.Column.FieldName == COLUMNS_SHOP.건별관리비_부가세.Key
                        || e.Column.FieldName == COLUMNS_SHOP.프랜차이즈연동료_총액.Key
                        || e.Column.FieldName == COLUMNS_SHOP.프랜차이즈연동료_요금.Key
                        || e.Column.FieldName == COLUMNS_SHOP.프랜차이즈연동료_부가세.Key
                        || e.Column.FieldName == COLUMNS_DRIVER.완료건수.Key
                        || e.Column.FieldName == COLUMNS_DRIVER.배달요금.Key
                        || e.Column.FieldName == COLUMNS_DRIVER.부가세.Key
                        || e.Column.FieldName == COLUMNS_DRIVER.지원요금.Key
                        || e.Column.FieldName == COLUMNS_DRIVER.페널티요금지원.Key
                        || e.Column.FieldName == COLUMNS_DRIVER.기사콜수수료.Key
                        || e.Column.FieldName == COLUMNS_DRIVER.원천세.Key
                        || e.Column.FieldName == COLUMNS_DRIVER.고용보험차감.Key
                        || e.Column.FieldName == COLUMNS_DRIVER.산재보험차감.Key
                        :
                        {
                            // Every listed column, including the 완료건수 count, goes through
                            // parseInt32 and then formatMoney, so all of them show in the same
                            // money format.
                            e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32($"{e.Value}"));
                            break;
                        }
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        private void gridView_CustomColumnGroup(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
        }

        private void gridView_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
        }
        /// <summary>
        /// The custom summaries on the state columns get no value here. Their formats "합계" and "소계"
        /// contain no placeholder, so the label shows as is.
        /// </summary>
        private void gridView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
        }

        /// <summary>
        /// 리스트뷰 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            if (sender is GridView targetGridView)
            {
                if (e.Button != MouseButtons.Left || e.Clicks != 2)
                {
                    return;
                }

                switch (targetGridView)
                {
                    case var _ when targetGridView == gridView_Shop:
                        {
                            // The assignment focuses the clicked row and yields e.RowHandle. A
                            // negative handle means a group row, so there is no DataRow to read.
                            var focusedRowHandle = targetGridView.FocusedRowHandle = e.RowHandle;
                            if (focusedRowHandle < 0)
                            {
                                return;
                            }
                            var dataRow = targetGridView.GetDataRow(focusedRowHandle);
                            if (dataRow == null)
                            {
                                return;
                            }

                            int companyId = KnUtil.parseInt32($"{dataRow[COLUMNS_SHOP.대리점ID.Key]}");
                            string companyName = $"{dataRow[COLUMNS_SHOP.대리점명.Key]}";
                            string companyCode = $"{dataRow[COLUMNS_SHOP.대리점Path.Key]}";
                            string companyCodeName = $"{dataRow[COLUMNS_SHOP.대리점PathName.Key]}";
                            // s refers to ShopSearched itself, not a copy. Assigning the clicked
                            // row's company here changes the stored record, while FromDt, ToDt,
                            // CallGubun and ClosedAtOn remain those of the last search.
                            var s = ShopSearched;
                            s.CompanyId = companyId;
                            s.CompanyName = companyName;
                            s.CompanyPath = companyCode;
                            s.CompanyPathName = companyCodeName;
                            // Only the shop path copies the two VAT checkbox states. The driver
                            // path sends its record without them.
                            s.TaxOrderFee = ctr_chk_부가세_배달요금.Checked;
                            s.TaxFranchise = ctr_chk_부가세_관리비.Checked;

                            var home = AppCore.Instance.MainForm;
                            // Calls the main form's showFormViewDelegate through Invoke to get the
                            // shop report form. If the result is not a FormViewShopReport, the
                            // cast yields null and no search is started.
                            var shopReportForm = home.Invoke(home.showFormViewDelegate, FormViewBase.VIEW_TYPE.SHOP_WORK_REPORT_LIST) as FormViewShopReport;
                            if (shopReportForm != null)
                            {
                                // Passes the condition record to the opened form's search
                                // delegate, run through Invoke on that form.
                                shopReportForm.Invoke(shopReportForm.SearchDelegateMethod, s);
                            }
                        }
                        break;
                    case var _ when targetGridView == gridView_Driver:
                        {
                            var focusedRowHandle = targetGridView.FocusedRowHandle = e.RowHandle;
                            if (focusedRowHandle < 0)
                            {
                                return;
                            }
                            var dataRow = targetGridView.GetDataRow(focusedRowHandle);
                            if (dataRow == null)
                            {
                                return;
                            }

                            int companyId = KnUtil.parseInt32($"{dataRow[COLUMNS_DRIVER.대리점ID.Key]}");
                            string companyName = $"{dataRow[COLUMNS_DRIVER.대리점명.Key]}";
                            string companyCode = $"{dataRow[COLUMNS_DRIVER.대리점Path.Key]}";
                            string companyCodeName = $"{dataRow[COLUMNS_DRIVER.대리점PathName.Key]}";
                            // s refers to DriverSearched, so the clicked driver company overwrites
                            // the stored record's company fields the same way.
                            var s = DriverSearched;
                            s.CompanyId = companyId;
                            s.CompanyName = companyName;
                            s.CompanyPath = companyCode;
                            s.CompanyPathName = companyCodeName;

                            var home = AppCore.Instance.MainForm;
                            var driverReportForm = home.Invoke(home.showFormViewDelegate, FormViewBase.VIEW_TYPE.DRIVER_WORK_REPORT_LIST) as FormViewDriverReport;
                            if (driverReportForm != null)
                            {
                                driverReportForm.Invoke(driverReportForm.SearchDelegateMethod, s);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Search conditions handed to the detail report forms. CallGubun defaults to 7, meaning
        /// all three call-type bits (1|2|4) as built in LoadGridViewData. FromDt and ToDt stay at
        /// DateTime.MinValue until the first search, so an export before any search names its file
        /// with "00010101".
        /// </summary>
        public class SearchedCondition
        {
            public int CompanyId { get; set; }
            public string CompanyName { get; set; } = "";
            public string CompanyPath { get; set; } = "";
            public string CompanyPathName { get; set; } = "";
            public DateTime FromDt { get; set; } = DateTime.MinValue;
            public DateTime ToDt { get; set; } = DateTime.MinValue;
            public bool ClosedAtOn { get; set; } = false;
            public int CallGubun { get; set; } = 7;
            public bool TaxOrderFee { get; set; }
            public bool TaxFranchise { get; set; }
        }


        /// <summary>
        /// After any sort, focus moves back to the first row.
        /// </summary>
        private void gridView_EndSorting(object sender, EventArgs e)
        {
            if (sender is GridView view)
            {
                view.MoveFirst();
            }
        }


        /// <summary>
        /// 그리드 필터 적용
        /// </summary>
        private void setGridViewFilter()
        {
            bool isShop = true;
            GridControl gridControl = null;
            GridView gridView = null;
            string KeyColumnNameBizNum = null;
            string KeyColumnNameState = null;

            switch (CurrentTabPage)
            {
                case var _ when CurrentTabPage == ctr_tab_shop:
                    isShop = true;
                    gridControl = gridControl_Shop;
                    gridView = gridView_Shop;
                    KeyColumnNameBizNum = COLUMNS_SHOP.대리점사업자번호.Key;
                    KeyColumnNameState = COLUMNS_SHOP.운영상태.Key;
                    break;
                case var _ when CurrentTabPage == ctr_tab_driver:
                    isShop = false;
                    gridControl = gridControl_Driver;
                    gridView = gridView_Driver;
                    KeyColumnNameBizNum = COLUMNS_DRIVER.대리점사업자번호.Key;
                    KeyColumnNameState = COLUMNS_DRIVER.운영상태.Key;
                    break;
                default:
                    return;
            }

            var gridControl_DataSource = gridControl.DataSource as DataTable;
            if (gridControl_DataSource == null || gridControl_DataSource.Rows.Count < 1)
            {
                return;
            }
            if (gridView == null)
            {
                return;
            }

            gridView.ClearColumnsFilter();
            var filter = "";
            // Dashes typed by the user are removed, so input like "123-45" becomes "12345" and is
            // matched as a substring with LIKE '%12345%'.
            var bizNum = ctr_tbx_사업자등록번호.Text.Replace("-", "");
            if (!string.IsNullOrEmpty(bizNum))
            {
                if (!string.IsNullOrEmpty(filter))
                {
                    filter += " AND ";
                }
                // Single quotes are doubled because the value sits inside a quoted literal in the
                // filter string.
                filter += $@" [{KeyColumnNameBizNum}]      LIKE '%{bizNum.Replace("'", "''")}%'";
            }

            // All adds no state condition. Otherwise each set flag becomes one equality on the
            // state column, joined with OR. Example with Ready|Stop: ( [state_cd] = READY OR
            // [state_cd] = STOP), using those enum members' int values.
            if (CurrentRunningState != RunningState.All)
            {
                string filterState = "";
                if (CurrentRunningState == RunningState.None)
                {
                    // With no state selected, the filter is an always-false condition, so the grid
                    // shows no rows instead of all of them.
                    filterState += $@"1 != 1";
                }
                else
                {
                    if (CurrentRunningState.HasFlag(RunningState.Ready))
                    {
                        filterState += (string.IsNullOrEmpty(filterState) ? "" : " OR ") + $@" [{KeyColumnNameState}] = {(int)ObjCompany.STATE_TYPE.READY}";
                    }
                    if (CurrentRunningState.HasFlag(RunningState.Run))
                    {
                        filterState += (string.IsNullOrEmpty(filterState) ? "" : " OR ") + $@" [{KeyColumnNameState}] = {(int)ObjCompany.STATE_TYPE.RUN}";
                    }
                    if (CurrentRunningState.HasFlag(RunningState.Stop))
                    {
                        filterState += (string.IsNullOrEmpty(filterState) ? "" : " OR ") + $@" [{KeyColumnNameState}] = {(int)ObjCompany.STATE_TYPE.STOP}";
                    }
                    if (!string.IsNullOrEmpty(filterState))
                    {
                        // The parentheses keep the OR group together when it is joined to the
                        // other conditions with AND.
                        filterState = $@"({filterState})";
                    }
                }
                if (!string.IsNullOrEmpty(filterState))
                {
                    if (!string.IsNullOrEmpty(filter))
                    {
                        filter += " AND ";
                    }
                    filter += filterState;
                }
            }

            // The VAT conditions use shop column keys, so they are added only on the shop tab,
            // matching the checkboxes being enabled only there.
            if (isShop)
            {
                if (ctr_chk_부가세_배달요금.Checked)
                {
                    if (!string.IsNullOrEmpty(filter))
                    {
                        filter += " AND ";
                    }
                    // Null amounts count as 0, so rows with no delivery VAT are excluded while
                    // this box is checked.
                    filter += $@" ISNULL([{COLUMNS_SHOP.배달요금_부가세.Key}], 0)      > 0";
                }
                if (ctr_chk_부가세_관리비.Checked)
                {
                    if (!string.IsNullOrEmpty(filter))
                    {
                        filter += " AND ";
                    }
                    // Keeps a row when either the per-order fee VAT or the franchise fee VAT is
                    // above zero, with nulls counted as 0.
                    filter += "(";
                    filter += $@"   ISNULL([{COLUMNS_SHOP.건별관리비_부가세.Key}], 0)     > 0";
                    filter += $@"OR ISNULL([{COLUMNS_SHOP.프랜차이즈연동료_부가세.Key}], 0)   > 0";
                    filter += ")";
                }
            }

            // Setting the filter string replaces any previous filter on the view. Expanding the
            // groups afterwards keeps every remaining group open.
            gridView.ActiveFilterString = filter;
            gridView.ExpandAllGroups();
        }

        /// <summary>
        /// 조회 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            LoadGridViewData();
        }

        /// <summary>
        /// Stores the new 완료일 state in the current tab's search record and reloads that tab at
        /// once. The user does not need to press Search.
        /// </summary>
        private void ctr_chk_완료일_CheckedChanged(object sender, EventArgs e)
        {
            if (sender is DevExpress.XtraEditors.CheckEdit checkEdit)
            {
                var bChecked = checkEdit.Checked;
                switch (CurrentTabPage)
                {
                    case var _ when CurrentTabPage == ctr_tab_shop:
                        ShopSearched.ClosedAtOn = bChecked;
                        break;
                    case var _ when CurrentTabPage == ctr_tab_driver:
                        DriverSearched.ClosedAtOn = bChecked;
                        break;
                }
            }
            LoadGridViewData();
        }
        /// <summary>
        /// Loads the active tab. It validates the period, builds the parameters from the panel,
        /// runs the tab's stored procedure, post-processes and binds the table, reapplies the
        /// client filter, and records the conditions in that tab's SearchedCondition. The other
        /// tab's grid is left as it was.
        /// </summary>
        private void LoadGridViewData()
        {
            if (isProcessing)
            {
                return;
            }
            if (!ValidatePeriod())
            {
                return;
            }

            var loginKey = AppCore.Instance.LoginKey;
            // Reads company_path from the combo's selected object without a null check, so this
            // relies on the selection made in Init_ctr_cbx_company_select.
            var companyNode = ctr_cbx_company_select.UCSelectedObject.company_path;
            var bClosed = ctr_chk_완료일.Checked;
            DateTime fromDt = DateTime.MinValue;
            DateTime toDt = DateTime.MinValue;
            // By day, one day is sent as both ends. By month, both ends are widened to whole
            // months. Direct mode sends the editor values unchanged.
            switch (m_CurrentSearchType_Period)
            {
                case SearchPeriodType.SearchByDate:
                    fromDt = ctr_dte_from.DateTime;
                    toDt = fromDt;
                    break;
                case SearchPeriodType.SearchByMonth:
                    fromDt = ctr_dte_from.DateTime.FirstDateTimeOfMonth();
                    toDt = ctr_dte_to.DateTime.LastDateTimeOfMonth();
                    break;
                case SearchPeriodType.SearchByPeriod:
                    fromDt = ctr_dte_from.DateTime;
                    toDt = ctr_dte_to.DateTime;
                    break;
                default:
                    break;
            }

            // Call-type bit mask: 자사 = 1, 공유(자사) = 2, 공유(타사) = 4. All three checked gives 7; only
            // the two share buttons give 6; none checked gives 0.
            int nbit_vehicle1 = ctr_chkbtn_jasa.Checked ? 1 : 0;
            int nbit_vehicle2 = ctr_chkbtn_share_jasa.Checked ? 2 : 0;
            int nbit_vehicle3 = ctr_chkbtn_share_tasa.Checked ? 4 : 0;
            int callTypeFlag = (nbit_vehicle1 | nbit_vehicle2 | nbit_vehicle3);
            // The guard is set only after validation passes. A failed validation leaves it false,
            // so the user can retry at once.
            isProcessing = true;
            Cursor = Cursors.WaitCursor;
            try
            {
                GridControl gridControl = null;
                GridView gridView = null;
                SearchedCondition currentSearched = null;
                string procCompanyReportList = null;
                Func<DataTable, DataTable> initTableFunction = null;
                switch (CurrentTabPage)
                {
                    case var _ when CurrentTabPage == ctr_tab_shop:
                        gridControl = gridControl_Shop;
                        gridView = gridView_Shop;
                        procCompanyReportList = "ccp_CompanyWorkReport_List2";
                        currentSearched = ShopSearched;
                        // Shop post-processing: a null result becomes an empty table. Every
                        // COLUMNS_SHOP key is added if missing and made writable, so the grid
                        // columns and the 순번 column bind. Then the two totals are computed for
                        // each row.
                        initTableFunction = dt =>
                        {
                            if (dt == null)
                            {
                                return new DataTable();
                            }
                            foreach (var pair in COLUMNS_SHOP.AsList)
                            {
                                if (!dt.Columns.Contains(pair.Key))
                                {
                                    dt.Columns.Add(pair.Key, typeof(object));
                                }
                                dt.Columns[pair.Key].ReadOnly = false;
                            }

                            foreach (DataRow dr in dt.Rows)
                            {
                                try
                                {
                                    var shop_order_fee = KnUtil.parseInt32($"{dr[COLUMNS_SHOP.건별관리비_요금.Key]}");
                                    var shop_order_fee_tax = KnUtil.parseInt32($"{dr[COLUMNS_SHOP.건별관리비_부가세.Key]}");
                                    // Total equals fee plus VAT. For example, a fee of 1000 and
                                    // VAT of 100 store 1100 in the 총액 column. The franchise fee
                                    // total below is computed the same way.
                                    dr[COLUMNS_SHOP.건별관리비_총액.Key] = shop_order_fee + shop_order_fee_tax;

                                    var margin_cost = KnUtil.parseInt32($"{dr[COLUMNS_SHOP.프랜차이즈연동료_요금.Key]}");
                                    var margin_vat = KnUtil.parseInt32($"{dr[COLUMNS_SHOP.프랜차이즈연동료_부가세.Key]}");
                                    dr[COLUMNS_SHOP.프랜차이즈연동료_총액.Key] = margin_cost + margin_vat;
                                }
                                catch { }
                            }
                            return dt;
                        };
                        break;
                    case var _ when CurrentTabPage == ctr_tab_driver:
                        gridControl = gridControl_Driver;
                        gridView = gridView_Driver;
                        currentSearched = DriverSearched;
                        procCompanyReportList = "ccp_DriverCompanyWorkReport_List";
                        // Driver post-processing only adds missing COLUMNS_DRIVER keys and makes
                        // them writable. It computes no totals and has no null check.
                        initTableFunction = dt =>
                        {
                            foreach (var pair in COLUMNS_DRIVER.AsList)
                            {
                                if (!dt.Columns.Contains(pair.Key))
                                {
                                    dt.Columns.Add(pair.Key, typeof(object));
                                }
                                dt.Columns[pair.Key].ReadOnly = false;
                            }
                            return dt;
                        };
                        break;
                    default:
                        break;
                }
                // Returns when the active tab matched neither page. The finally block still resets
                // isProcessing and the cursor.
                if (gridControl == null || gridView == null || string.IsNullOrEmpty(procCompanyReportList))
                {
                    return;
                }
                // The old rows are cleared before the query. If the query fails, the grid stays
                // empty instead of showing the previous results.
                gridControl.DataSource = null;
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", loginKey);
                        conn.addParameter("from_dt", KnUtil.formatDateTimeYMD(fromDt, true));
                        conn.addParameter("to_dt", KnUtil.formatDateTimeYMD(toDt, true));
                        conn.addParameter("closed_at_on", bClosed ? 1 : 0);
                        conn.addParameter("call_type_flag", callTypeFlag);
                        conn.addParameter("company_node", companyNode);

                        var zr_result = conn.ExecuteProcedure(procCompanyReportList);

                        // When the procedure does not return code 1 and gives a message, the
                        // message is shown and the load stops before binding.
                        if (zr_result.ReturnCode != 1)
                        {
                            if (!string.IsNullOrEmpty(zr_result.ReturnMessage))
                            {
                                KnDevexpressFunc.showMessage(zr_result.ReturnMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }

                        DataTable zd_listdata = zr_result.ReturnDataTable;
                        zd_listdata = initTableFunction(zd_listdata);

                        gridControl.SetDataSourceAllowNullAndReadOnly(zd_listdata);

                        // The filter is reapplied after binding, because new data arrives
                        // unfiltered. This keeps the current business number, state and VAT
                        // selections in effect.
                        setGridViewFilter();
                        gridView.ExpandAllGroups();

                        // Records the search conditions. The company fields come from the combo,
                        // not from the rows; a later double-click on a row overwrites them.
                        currentSearched.CompanyId = ctr_cbx_company_select.UCSelectedObject.company_id;
                        currentSearched.CompanyName = ctr_cbx_company_select.UCSelectedObject.company_name;
                        currentSearched.CompanyPath = ctr_cbx_company_select.UCSelectedObject.company_path;
                        currentSearched.CompanyPathName = ctr_cbx_company_select.UCSelectedObject.company_path_name;
                        currentSearched.CallGubun = callTypeFlag;
                        currentSearched.ClosedAtOn = bClosed;
                        currentSearched.FromDt = fromDt;
                        currentSearched.ToDt = toDt;
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }
            finally
            {
                // Runs on every exit, including the early returns above, so the guard and the wait
                // cursor never stay set.
                isProcessing = false;
                Cursor = Cursors.Default;
            }
        }
        #endregion
        #endregion

        #region 엑셀출력
        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }

        /// <summary>
        /// Exports the active tab's grid to an .xlsx file and opens it. The file name comes from
        /// the selected company name and the last searched dates, for example
        /// "&lt;company&gt;_storecall_&lt;yyyyMMdd&gt;_&lt;yyyyMMdd&gt;.xlsx" for the shop tab.
        /// </summary>
        private void ExportToExcel()
        {
            // Checked here as well because F11 reaches this method even when the Excel button is
            // hidden.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_EXCEL_EXPORT))
            {
                return;
            }

            string company_name = ctr_cbx_company_select.UCSelectedObject.company_name;
            string date1 = "";
            string date2 = "";
            string callGubun = "";
            string sheetName = "";
            GridView Target_GridView = null;
            switch (CurrentTabPage)
            {
                case var _ when CurrentTabPage == ctr_tab_shop:
                    Target_GridView = gridView_Shop;
                    date1 = ShopSearched.FromDt.ToString("yyyyMMdd");
                    date2 = ShopSearched.ToDt.ToString("yyyyMMdd");
                    callGubun = $"{company_name}_storecall_{date1}_{date2}.xlsx";
                    sheetName = CurrentTabPage.Text;
                    break;
                case var _ when CurrentTabPage == ctr_tab_driver:
                    Target_GridView = gridView_Driver;
                    date1 = DriverSearched.FromDt.ToString("yyyyMMdd");
                    date2 = DriverSearched.ToDt.ToString("yyyyMMdd");
                    callGubun = $"{company_name}_ridercall_{date1}_{date2}.xlsx";
                    sheetName = CurrentTabPage.Text;
                    break;
                default:
                    break;
            }

            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
            saveFileDialog.FileName = callGubun;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string file_path = saveFileDialog.FileName;
                if (string.IsNullOrWhiteSpace(file_path))
                {
                    return;
                }
                // Creates the chosen folder if it does not exist, so the export does not fail on a
                // missing directory.
                Directory.CreateDirectory(Path.GetDirectoryName(file_path));
                try
                {
                    // Keeps the on-screen column widths in the file rather than fitting the
                    // columns to a page.
                    Target_GridView.OptionsPrint.AutoWidth = false;

                    // Data-aware export with all groups expanded and both group and total
                    // summaries. The sheet is named after the active tab's caption.
                    var exportOptions = new XlsxExportOptionsEx()
                    {
                        ExportMode = XlsxExportMode.SingleFile,
                        ExportType = ExportType.DataAware,
                        GroupState = GroupState.ExpandAll,
                        TextExportMode = TextExportMode.Value,
                        AllowGrouping = DefaultBoolean.True,
                        ShowGroupSummaries = DefaultBoolean.True,
                        ShowTotalSummaries = DefaultBoolean.True,
                        SheetName = sheetName,
                    };
                    // Only data cells are customized. 순번 gets the same countdown number as on
                    // screen, and state codes are replaced by their display names. Other cells
                    // keep their exported values.
                    exportOptions.CustomizeCell += new CustomizeCellEventHandler((e) =>
                    {
                        if (e.AreaType != SheetAreaType.DataArea)
                        {
                            return;
                        }
                        switch (e.ColumnFieldName)
                        {
                            case var _ when e.ColumnFieldName == COLUMNS_SHOP.순번.Key
                                || e.ColumnFieldName == COLUMNS_DRIVER.순번.Key
                                :
                                e.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                e.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                // Uses the same formula as gridView_CustomDrawCell, so the numbers
                                // in the file match the grid: with 10 rows, the first row is "10".
                                e.Value = $"{Target_GridView.DataRowCount - e.RowHandle}";
                                e.Handled = true;
                                break;
                            case var _ when e.ColumnFieldName == COLUMNS_SHOP.운영상태.Key
                                || e.ColumnFieldName == COLUMNS_DRIVER.운영상태.Key:
                                e.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                e.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                // If the code does not parse to a STATE_TYPE, the cell keeps its
                                // raw value but is still marked handled with centered alignment.
                                if (EnumHelper.TryParseByInt<ObjCompany.STATE_TYPE>(KnUtil.formatInt32($"{e.Value}"), out var state))
                                {
                                    e.Value = EnumHelper.GetEnumDisplayName(state);
                                }
                                e.Handled = true;
                                break;
                            default:
                                break;
                        }
                    });

                    Target_GridView.ExportToXlsx(file_path, exportOptions);


                    // Hands the saved path to Process.Start so the workbook is opened after a
                    // successful export.
                    Process.Start(file_path);
                    return;
                }
                catch (Exception ex)
                {
                    // A failed export shows the exception message in a dialog titled for save
                    // failure. No file is opened.
                    KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }


        #endregion
        #region 폼 닫기 처리
        private void FormView_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Shortcuts are checked only when the base class did not handle the key. F11 exports and
        /// F12 closes the form; both return true to mark the key handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!base.ProcessCmdKey(ref msg, keyData))
            {
                switch (keyData)
                {
                    case Keys.F11:
                        ExportToExcel();
                        return true;
                    case Keys.F12:
                        this.Close();
                        return true;
                }
                return false;
            }
            return true;
        }
        /// <summary>
        /// Null when the tab control does not exist. The tab switches in setGridViewFilter,
        /// LoadGridViewData and ExportToExcel then match no case.
        /// </summary>
        XtraTabPage CurrentTabPage => ctr_tabControl?.SelectedTabPage;

        /// <summary>
        /// Switching tabs does not reload data. It enables the VAT checkboxes only on the shop tab
        /// and reapplies the filter, because the shared filter controls may have changed while the
        /// other tab was active.
        /// </summary>
        private void ctr_tabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (sender == null)
            {
                return;
            }
            switch (CurrentTabPage)
            {
                case var _ when CurrentTabPage == ctr_tab_shop:
                    ctr_chk_부가세_배달요금.Enabled = true;
                    ctr_chk_부가세_관리비.Enabled = true;
                    setGridViewFilter();
                    break;
                case var _ when CurrentTabPage == ctr_tab_driver:
                    ctr_chk_부가세_배달요금.Enabled = false;
                    ctr_chk_부가세_관리비.Enabled = false;
                    setGridViewFilter();
                    break;
                default:
                    break;
            }
        }
        #endregion
        /// <summary>
        /// Shop column definitions. Each Key is the data column's field name and each Value is its
        /// header caption. Captions repeat ("부가세", "총액"), so columns are always looked up by Key.
        /// </summary>
        internal class COLUMNS_SHOP
        {
            /// <summary>
            /// Collects the public static KeyValuePair fields through reflection. The
            /// initTableFunction lambdas use the list to add any columns the procedure did not
            /// return. For a static field, the argument given to GetValue is ignored.
            /// </summary>
            public static List<KeyValuePair<string, string>> AsList
            {
                get
                {
                    var fields = typeof(COLUMNS_SHOP).GetFields().Where(m => m.FieldType == typeof(KeyValuePair<string, string>));
                    var currentValue = new List<KeyValuePair<string, string>>();
                    foreach (var field in fields)
                    {
                        var value = (KeyValuePair<string, string>)field.GetValue(typeof(COLUMNS_SHOP));
                        currentValue.Add(value);
                    }
                    return currentValue;
                }
            }
            /// <summary>
            /// Both definition classes share the keys "display_index", "state_cd" and "done_count".
            /// The handlers compare a field name against both classes, so either tab's column
            /// matches.
            /// </summary>
            public static KeyValuePair<string, string> 순번 = new KeyValuePair<string, string>("display_index", "순번");

            public static KeyValuePair<string, string> 대리점ID = new KeyValuePair<string, string>("company_id", "대리점ID");
            public static KeyValuePair<string, string> 대리점Path = new KeyValuePair<string, string>("company_path", "대리점소속경로");
            public static KeyValuePair<string, string> 대리점PathName = new KeyValuePair<string, string>("company_path_name", "상위대리점명");
            public static KeyValuePair<string, string> 대리점명 = new KeyValuePair<string, string>("company_name", "대리점명");
            public static KeyValuePair<string, string> 대리점번호 = new KeyValuePair<string, string>("company_num", "대리점번호");
            public static KeyValuePair<string, string> 대리점사업자번호 = new KeyValuePair<string, string>("company_biz_num", "사업자등록번호");
            public static KeyValuePair<string, string> 운영상태 = new KeyValuePair<string, string>("state_cd", "상태");
            public static KeyValuePair<string, string> 완료건수 = new KeyValuePair<string, string>("done_count", "완료건수");
            public static KeyValuePair<string, string> 배달요금 = new KeyValuePair<string, string>("shop_cost", "배달요금");
            public static KeyValuePair<string, string> 배달요금_부가세 = new KeyValuePair<string, string>("shop_cost_tax_amount", "부가세");
            public static KeyValuePair<string, string> 건별관리비_총액 = new KeyValuePair<string, string>("shop_order_fee_total", "총액");
            public static KeyValuePair<string, string> 건별관리비_요금 = new KeyValuePair<string, string>("shop_order_fee", "요금");
            public static KeyValuePair<string, string> 건별관리비_부가세 = new KeyValuePair<string, string>("shop_order_fee_tax_amount", "부가세");
            public static KeyValuePair<string, string> 프랜차이즈연동료_총액 = new KeyValuePair<string, string>("margin_total", "총액");
            public static KeyValuePair<string, string> 프랜차이즈연동료_요금 = new KeyValuePair<string, string>("margin_cost", "요금");
            public static KeyValuePair<string, string> 프랜차이즈연동료_부가세 = new KeyValuePair<string, string>("margin_vat", "부가세");

        }


        /// <summary>
        /// Driver column definitions. The company columns use driver_company_ keys, which differ
        /// from the shop ones. AsList works the same way as in COLUMNS_SHOP.
        /// </summary>
        internal class COLUMNS_DRIVER
        {
            public static List<KeyValuePair<string, string>> AsList
            {
                get
                {
                    var fields = typeof(COLUMNS_DRIVER).GetFields().Where(m => m.FieldType == typeof(KeyValuePair<string, string>));
                    var currentValue = new List<KeyValuePair<string, string>>();
                    foreach (var field in fields)
                    {
                        var value = (KeyValuePair<string, string>)field.GetValue(typeof(COLUMNS_DRIVER));
                        currentValue.Add(value);
                    }
                    return currentValue;
                }
            }
            public static KeyValuePair<string, string> 순번 = new KeyValuePair<string, string>("display_index", "순번");

            public static KeyValuePair<string, string> 대리점ID = new KeyValuePair<string, string>("driver_company_id", "대리점ID");
            public static KeyValuePair<string, string> 대리점명 = new KeyValuePair<string, string>("driver_company_name", "대리점명");
            public static KeyValuePair<string, string> 대리점Path = new KeyValuePair<string, string>("driver_company_path", "대리점소속경로");
            public static KeyValuePair<string, string> 대리점PathName = new KeyValuePair<string, string>("driver_company_path_name", "소속");
            public static KeyValuePair<string, string> 대리점번호 = new KeyValuePair<string, string>("driver_company_num", "대리점번호");
            public static KeyValuePair<string, string> 대리점사업자번호 = new KeyValuePair<string, string>("driver_company_biz_num", "사업자등록번호");
            public static KeyValuePair<string, string> 운영상태 = new KeyValuePair<string, string>("state_cd", "상태");
            public static KeyValuePair<string, string> 완료건수 = new KeyValuePair<string, string>("done_count", "완료건수");
            public static KeyValuePair<string, string> 배달요금 = new KeyValuePair<string, string>("delivery_cost", "배달요금");
            public static KeyValuePair<string, string> 부가세 = new KeyValuePair<string, string>("shop_cost_tax_amount", "부가세");
            public static KeyValuePair<string, string> 지원요금 = new KeyValuePair<string, string>("shop_cost_company_support_amount", "지원요금");
            public static KeyValuePair<string, string> 페널티요금지원 = new KeyValuePair<string, string>("driver_penalty_amount", "페널티\n요금지원");
            public static KeyValuePair<string, string> 기사콜수수료 = new KeyValuePair<string, string>("driver_order_fee", "기사콜수수료");
            public static KeyValuePair<string, string> 원천세 = new KeyValuePair<string, string>("shop_cost_tax_withholding_amount", "원천세");
            public static KeyValuePair<string, string> 고용보험차감 = new KeyValuePair<string, string>("driver_employment_fee", "고용보험차감");
            public static KeyValuePair<string, string> 산재보험차감 = new KeyValuePair<string, string>("driver_accident_insurance_amount", "산재보험차감");
        }
    }
}
