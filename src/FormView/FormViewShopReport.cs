/*
 * Shows a banded grid of per-shop report rows from the stored procedure ccp_ShopWorkReport_List5,
 * with search controls in a top panel. The constructor sets the admin flag and then builds the
 * search controls, the context menu and the grid columns. LoadGridViewData validates the period
 * through ValidatePeriod, reads every control, calls the procedure, computes three total columns
 * per row and binds the table. setGridViewFilter then narrows the bound rows locally without a new
 * query. A successful load stores the period and combo codes in the m_search_* fields, which the
 * detail dialog and the Excel file name read later; InvokeSearch lets another view push its
 * conditions in and run the search.
 */
using DevExpress.Data;
using DevExpress.Export;
using DevExpress.Export.Xl;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.Helper;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.UserControl;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.ComponentModel.DataAnnotations;

namespace BelleNor.CompanyUserPc.FormView
{
    /// <summary>
    /// Report view over one DataTable bound to gridControl. Rows are regrouped, summarised,
    /// filtered and exported on the client after each load.
    /// </summary>
    public class FormViewShopReport : FormViewBase
    {
        /// <summary>
        /// Set true only for the duration of LoadGridViewData, after validation passes. Calls that
        /// arrive during a load, such as a checkbox change, return at once. It is reset in the
        /// finally block, so every exit path clears it, including the early return on a procedure
        /// error.
        /// </summary>
        private bool isProcessing = false;
        /// <summary>
        /// Holds the most recently created detail dialog. Each double-click or 상점콜완료내역 menu choice
        /// builds a new dialog and overwrites this reference.
        /// </summary>
        private FormDlgShopReportDetail m_shop_detail_dialog = null;
        #region 사용자정의함수
        /// <summary>
        /// Custom TimeSpan pattern with backslash-escaped literal letters, used as the footer
        /// format of the four elapsed-time summaries. For these columns,
        /// gridView_CustomDrawFooterCell replaces the footer text anyway.
        /// </summary>
        private String m_PeriodFormat_HMS = @"h\h\ mm\m\ ss\s";
        // 관리자용인지...
        private bool IsAdmin = false;
        // 현재 로그인 대리점 구조체
        private ObjCompany m_obj_selected_company = new ObjCompany();
        // 조회 제한 개월
        private int m_search_limit_month = 12;

        // 조회조건.
        // 배달구분
        private int m_search_order_type_cd = 10;
        // 배달요금지불방법
        private int m_search_shop_cost_pay_type_cd = -1;
        // 적립금/현금
        private int m_search_cash_forwarded = -1;
        // 조회기간...
        private DateTime m_search_from_dt = DateTime.MinValue;
        /// <summary>
        /// The period and combo codes of the last successful load; they stay at their initial
        /// values until one succeeds. ShowFormDlgShopReportDetail passes them to the detail dialog,
        /// and ExportToExcel builds the file name from the two dates. Before any load,
        /// DateTime.MinValue formats as 00010101 in that name.
        /// </summary>
        private DateTime m_search_to_dt = DateTime.MinValue;
        #endregion

        /// <summary>
        /// Order matters here: IsAdmin must be decided before initPopupMenu and initGridView,
        /// because both read it to drop the shop-detail menu item and to pass flags for the
        /// 프렌차이즈연동료 band.
        /// </summary>
        public FormViewShopReport()
        {
            // Form Designer Generated Code
            InitializeComponent();

            // Registers this view with the base form under VIEW_TYPE.SHOP_WORK_REPORT_LIST.
            this.setBaseFormData(null, VIEW_TYPE.SHOP_WORK_REPORT_LIST);

            // Admin needs both conditions. A login company with company_level_cd 1 and authority
            // level 50 qualifies; a level of 2, or an authority of 44, does not.
            if (AppCore.Instance.LoginCompanyObj.company_level_cd <= 1 &&
                (int)AppCore.Instance.LoginUser.getAuthorityLevel() >= 45)
            {
                IsAdmin = true;
            }

            // 메인 화면 셋팅
            initMenuPanel();

            // 컨텍스트메뉴 초기화
            initPopupMenu();

            // 그리드뷰 초기화
            initGridView();

            // Exposes InvokeSearch through the public delegate property, so another view can hand
            // over its search conditions without reaching private members.
            SearchDelegateMethod = new SearchDelegate(InvokeSearch);
        }

        #region SearchDelegate
        /// <summary>
        /// Delegate shape for SearchDelegateMethod. The argument is typed object, and InvokeSearch
        /// checks its real type.
        /// </summary>
        public delegate void SearchDelegate(object searchCondition);
        public SearchDelegate SearchDelegateMethod { get; set; }
        #endregion

        /// <summary>
        /// Acts only when the argument is a FormViewCompanyReport.SearchedCondition. Null or any
        /// other object leaves the view unchanged.
        /// </summary>
        private void InvokeSearch(object searchCondition = null)
        {
            if (searchCondition is FormViewCompanyReport.SearchedCondition searched)
            {
                // Unchecks 하위 대리점 포함, so the search is limited to exactly the company path handed
                // over.
                this.ctr_chk_is_include_sub.Checked = false;
                this.ctr_cbx_company_select.setSelectObject(searched.CompanyPath);

                // If selecting the given path leaves no selected company, the picker is reset to
                // the login company, so the search still has a node to send.
                if (this.ctr_cbx_company_select.UCSelectedObject == null)
                {
                    this.Init_ctr_cbx_company_select();
                }

                // Copies 완료일 before the mode change. Its CheckedChanged handler may start a load,
                // but that load uses whatever dates are present at that moment.
                this.ctr_chk_완료일.Checked = searched.ClosedAtOn;
                // Switching to SearchByPeriod can fire
                // ctr_radiogroup_searchtype_SelectedIndexChanged, which overwrites both dates with
                // defaults. That is why the handed-over dates are assigned only after this line.
                this.ctr_rdo_조회기간.SelectedIndex =
                    (int)SearchPeriodType.SearchByPeriod;
                this.ctr_dte_from.DateTime = searched.FromDt;
                this.ctr_dte_to.DateTime = searched.ToDt;
                // CallGubun is a bit set: 1, 2 and 4 each drive one toggle. For example, 5 checks
                // ctr_chkbtn_jasa and ctr_chkbtn_share_tasa and unchecks ctr_chkbtn_share_jasa,
                // the same encoding LoadGridViewData builds for call_type_flag.
                this.ctr_chkbtn_jasa.Checked =
                    1 == (searched.CallGubun & 1);
                this.ctr_chkbtn_share_jasa.Checked =
                    2 == (searched.CallGubun & 2);
                this.ctr_chkbtn_share_tasa.Checked =
                    4 == (searched.CallGubun & 4);
                // These two checkboxes are hidden and disabled in the designer, so this is the
                // only shown path that can turn on their filters in setGridViewFilter.
                this.ctr_chk_부가세_배달요금.Checked = searched.TaxOrderFee;
                this.ctr_chk_부가세_관리비.Checked = searched.TaxFranchise;

                // The handed-over dates still go through ValidatePeriod, so an end date later than
                // today's midnight is rejected with a message and nothing loads.
                this.LoadGridViewData();
            }
        }

        #region 사용자 정의 메소드
        /// <summary>
        /// 메인화면 초기화
        /// </summary>
        public void initMenuPanel()
        {
            // Only hides the button here. ExportToExcel checks the same authority again, because
            // F11 reaches it without the button.
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_EXCEL_EXPORT) == false)
            {
                ctr_btn_export_excel.Visible = false;
            }

            // 조회영역
            this.Init_ctr_cbx_company_select();
            // Sets monthly mode with last month preselected, before the combos are filled.
            this.Init_ctr_rdo_조회기간();
            this.Init_ctr_cbx_배달요금지불방법();
            Init_ctr_cbx_후불현금전달();
            this.Init_ctr_cbx_배달구분();
            // The 가맹점구분 and 가맹점상태 combos have SelectedIndexChanged wired to setGridViewFilter.
            // During this setup the grid has no DataTable yet, so those calls return immediately.
            this.Init_ctr_cbx_가맹점구분();
            this.Init_ctr_cbx_가맹점상태();
        }

        /// <summary>
        /// 컨텍스트메뉴를 초기화합니다.
        /// </summary>
        private void initPopupMenu()
        {
            // Any exception while building the menu is swallowed. Items are attached only at the
            // end, so a failure leaves the popup menu empty.
            try
            {
                ArrayList items = new ArrayList();

                #region 컨텍스트메뉴 항목을 추가합니다.
                items.Clear();

                // One button per CONTEXT_MENU entry, built from the reflection list in
                // CONTEXT_MENU.AsList.
                foreach (KeyValuePair<string, string> keyValue in CONTEXT_MENU.AsList)
                {
                    // Non-admins never get the 상점상세정보 item. popupMenu_ItemClick therefore cannot
                    // reach that branch for them.
                    if (keyValue.Key == CONTEXT_MENU.상점상세정보.Key &&
                        this.IsAdmin == false)
                    {
                        continue;
                    }

                    // popupMenu_ItemClick dispatches by comparing e.Item.Name with these keys, so
                    // the key passed here is what must identify the item. All items share one icon
                    // and one click handler.
                    items.Add(
                        KnDevexpressFunc.createPopupmenuButton(keyValue.Value, keyValue.Key,
                                                               Properties.Resources.shop_list_16x16,
                                                               this.popupMenu_ItemClick, false));
                }

                KnDevexpressFunc.setPopupmenuItems(this.popupMenu, items);
                #endregion
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 그리드뷰를 초기화 합니다.
        /// </summary>
        public void initGridView()
        {
            // Applies the shared style first, so the options set below override it for this grid.
            KnDevexpressFunc.gridviewSetCommonStyle(this.gridView, this.Font);

            // 행 인디케이터 출력 여부
            this.gridView.OptionsView.ShowIndicator = false;
            // Grid 선택 모드 설정(단일선택)
            this.gridView.OptionsSelection.MultiSelect = false;
            // 컬럼 자동 사이즈 조절
            this.gridView.OptionsView.ColumnAutoWidth = false;

            // 홀짝수 색상
            this.gridView.OptionsView.EnableAppearanceOddRow = true;

            // 그룹 자동 펼침
            gridView.OptionsBehavior.AutoExpandAllGroups = true;

            // 초기화
            this.gridView.Columns.Clear();

            #region GridColumn설정
            // The 순번 column has no data of its own worth showing. gridView_CustomDrawCell and the
            // export's CustomizeCell both replace its text with a countdown number.
            this.gridView.AddUnBandedColumn(COLUMNS.순번.Value, COLUMNS.순번.Key,
                                            65, HorzAlignment.Center, true, true, false);

            // 가맹점 정보
            this.gridView.AddBand("가맹점정보", "band_shop", 0, HorzAlignment.Center);
            this.gridView.AddBandedColumn("band_shop", COLUMNS.대리점_Path.Value, COLUMNS.대리점_Path.Key,
                                          100, HorzAlignment.Center, false);
            this.gridView.AddBandedColumn("band_shop", COLUMNS.대리점_PathName.Value, COLUMNS.대리점_PathName.Key,
                                          100, HorzAlignment.Center, false);
            // The two ID columns are added with 0 as the width argument. popupMenu_ItemClick reads
            // them by field name from the focused row, so they must stay registered in the grid.
            this.gridView.AddBandedColumn("band_shop", COLUMNS.대리점_ID.Value, COLUMNS.대리점_ID.Key,
                                           0, HorzAlignment.Center, false);
            this.gridView.AddBandedColumn("band_shop", COLUMNS.대리점명.Value, COLUMNS.대리점명.Key,
                                          120, HorzAlignment.Center);
            this.gridView.AddBandedColumn("band_shop", COLUMNS.대리점_사업자번호.Value, COLUMNS.대리점_사업자번호.Key,
                                          100, HorzAlignment.Center);
            this.gridView.AddBandedColumn("band_shop", COLUMNS.가맹점_ID.Value, COLUMNS.가맹점_ID.Key,
                                           0, HorzAlignment.Center, false);
            this.gridView.AddBandedColumn("band_shop", COLUMNS.가맹점구분.Value, COLUMNS.가맹점구분.Key,
                                          80, HorzAlignment.Center);
            this.gridView.AddBandedColumn("band_shop", COLUMNS.가맹점명.Value, COLUMNS.가맹점명.Key,
                                          200, HorzAlignment.Center);
            this.gridView.AddBandedColumn("band_shop", COLUMNS.가맹점_사업자번호.Value, COLUMNS.가맹점_사업자번호.Key,
                                          100, HorzAlignment.Center);
            // 운영상태 is drawn entirely in gridView_CustomDrawCell as an icon plus the enum display
            // name.
            this.gridView.AddBandedColumn("band_shop", COLUMNS.운영상태.Value, COLUMNS.운영상태.Key,
                                          65, HorzAlignment.Center);

            // 결제금액
            this.gridView.AddBand("결제금액", "band_payment", 0, HorzAlignment.Center);
            this.gridView.AddBandedColumn("band_payment", COLUMNS.상품금액.Value, COLUMNS.상품금액.Key,
                                          75, HorzAlignment.Far);
            this.gridView.AddBandedColumn("band_payment", COLUMNS.선결제.Value, COLUMNS.선결제.Key,
                                          75, HorzAlignment.Far);
            this.gridView.AddBandedColumn("band_payment", COLUMNS.현금.Value, COLUMNS.현금.Key,
                                          75, HorzAlignment.Far);
            this.gridView.AddBandedColumn("band_payment", COLUMNS.카드.Value, COLUMNS.카드.Key,
                                          75, HorzAlignment.Far);

            // 상점 비용 정보
            this.gridView.AddBand("배달요금", "band_shop_cost", 0, HorzAlignment.Center);
            this.gridView.AddBandedColumn("band_shop_cost", COLUMNS.완료건수.Value, COLUMNS.완료건수.Key,
                                          75, HorzAlignment.Far);
            this.gridView.AddBandedColumn("band_shop_cost", COLUMNS.배달요금.Value, COLUMNS.배달요금.Key,
                                          75, HorzAlignment.Far);
            this.gridView.AddBandedColumn("band_shop_cost", COLUMNS.배달요금_부가세.Value, COLUMNS.배달요금_부가세.Key,
                                          75, HorzAlignment.Far);

            // 상점 건별 관리비 정보
            this.gridView.AddBand("건별관리비", "band_shop_order_cost", 0, HorzAlignment.Center);
            this.gridView.AddBandedColumn("band_shop_order_cost", COLUMNS.건별관리비_총액.Value, COLUMNS.건별관리비_총액.Key,
                                          75, HorzAlignment.Far);
            this.gridView.AddBandedColumn("band_shop_order_cost", COLUMNS.건별관리비_요금.Value, COLUMNS.건별관리비_요금.Key,
                                          75, HorzAlignment.Far);
            this.gridView.AddBandedColumn("band_shop_order_cost", COLUMNS.건별관리비_부가세.Value, COLUMNS.건별관리비_부가세.Key,
                                          75, HorzAlignment.Far);

            // 가맹점 건별 관리비 정보
            this.gridView.AddBand("프렌차이즈연동료", "band_shop_margin_cost", 0, HorzAlignment.Center, 
                                  this.IsAdmin, this.IsAdmin);
            // IsAdmin is passed through the extension's flags for all three 프렌차이즈연동료 columns,
            // matching the flags given to their band above.
            this.gridView.AddBandedColumn("band_shop_margin_cost", COLUMNS.프랜차이즈연동료_총액.Value, COLUMNS.프랜차이즈연동료_총액.Key,
                                          75, HorzAlignment.Far, this.IsAdmin, false, false, this.IsAdmin);
            this.gridView.AddBandedColumn("band_shop_margin_cost", COLUMNS.프랜차이즈연동료_요금.Value, COLUMNS.프랜차이즈연동료_요금.Key,
                                          75, HorzAlignment.Far, this.IsAdmin, false, false, this.IsAdmin);
            this.gridView.AddBandedColumn("band_shop_margin_cost", COLUMNS.프랜차이즈연동료_부가세.Value, COLUMNS.프랜차이즈연동료_부가세.Key,
                                          75, HorzAlignment.Far, this.IsAdmin, false, false, this.IsAdmin);

            // 소요시간
            this.gridView.AddBand("소요시간", "band_elapse_itme", 0, HorzAlignment.Center);
            this.gridView.AddBandedColumn("band_elapse_itme", COLUMNS.접수_배차.Value, COLUMNS.접수_배차.Key,
                                          100, HorzAlignment.Far);
            this.gridView.AddBandedColumn("band_elapse_itme", COLUMNS.배차_픽업.Value, COLUMNS.배차_픽업.Key,
                                          100, HorzAlignment.Far);
            this.gridView.AddBandedColumn("band_elapse_itme", COLUMNS.픽업_완료.Value, COLUMNS.픽업_완료.Key,
                                          100, HorzAlignment.Far);
            this.gridView.AddBandedColumn("band_elapse_itme", COLUMNS.접수_완료.Value, COLUMNS.접수_완료.Key,
                                          100, HorzAlignment.Far);

            // Footer totals: plain sums for money and counts. The sums work on the DataTable
            // values, not on the formatted display text.
            this.gridView.AddSummary(COLUMNS.상품금액.Key, DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            this.gridView.AddSummary(COLUMNS.선결제.Key, DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            this.gridView.AddSummary(COLUMNS.카드.Key, DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            this.gridView.AddSummary(COLUMNS.현금.Key, DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            this.gridView.AddSummary(COLUMNS.완료건수.Key, DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            this.gridView.AddSummary(COLUMNS.배달요금.Key, DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            this.gridView.AddSummary(COLUMNS.배달요금_부가세.Key, DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            this.gridView.AddSummary(COLUMNS.건별관리비_총액.Key, DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            this.gridView.AddSummary(COLUMNS.건별관리비_요금.Key, DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            this.gridView.AddSummary(COLUMNS.건별관리비_부가세.Key, DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            this.gridView.AddSummary(COLUMNS.프랜차이즈연동료_총액.Key, DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            this.gridView.AddSummary(COLUMNS.프랜차이즈연동료_요금.Key, DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            this.gridView.AddSummary(COLUMNS.프랜차이즈연동료_부가세.Key, DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            // The four elapsed-time columns use Custom summaries. gridView_CustomSummaryCalculate
            // turns them into a truncated average of seconds, and gridView_CustomDrawFooterCell
            // replaces the footer text.
            this.gridView.AddSummary(COLUMNS.접수_배차.Key, DevExpress.Data.SummaryItemType.Custom, "{0:" + m_PeriodFormat_HMS + "}");
            this.gridView.AddSummary(COLUMNS.배차_픽업.Key, DevExpress.Data.SummaryItemType.Custom, "{0:" + m_PeriodFormat_HMS + "}");
            this.gridView.AddSummary(COLUMNS.픽업_완료.Key, DevExpress.Data.SummaryItemType.Custom, "{0:" + m_PeriodFormat_HMS + "}");
            this.gridView.AddSummary(COLUMNS.접수_완료.Key, DevExpress.Data.SummaryItemType.Custom, "{0:" + m_PeriodFormat_HMS + "}");

            // Custom group summary under 운영상태. gridView_CustomSummaryCalculate ignores this field,
            // and the format has no placeholder, so each group row shows just the literal text.
            this.gridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Custom, COLUMNS.운영상태.Key,
                                           this.gridView.Columns[COLUMNS.운영상태.Key], "소계");
            // Group rows repeat the footer sums per company group. The elapsed-time columns get no
            // group summary.
            this.gridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, COLUMNS.상품금액.Key,
                                           this.gridView.Columns[COLUMNS.상품금액.Key], "{0:#,##0}");
            this.gridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, COLUMNS.선결제.Key,
                                           this.gridView.Columns[COLUMNS.선결제.Key], "{0:#,##0}");
            this.gridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, COLUMNS.현금.Key,
                                           this.gridView.Columns[COLUMNS.현금.Key], "{0:#,##0}");
            this.gridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, COLUMNS.카드.Key,
                                           this.gridView.Columns[COLUMNS.카드.Key], "{0:#,##0}");
            this.gridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, COLUMNS.완료건수.Key,
                                           this.gridView.Columns[COLUMNS.완료건수.Key], "{0:#,##0}");
            this.gridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, COLUMNS.배달요금.Key,
                                           this.gridView.Columns[COLUMNS.배달요금.Key], "{0:#,##0}");
            this.gridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, COLUMNS.배달요금_부가세.Key,
                                           this.gridView.Columns[COLUMNS.배달요금_부가세.Key], "{0:#,##0}");
            this.gridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, COLUMNS.건별관리비_총액.Key,
                                           this.gridView.Columns[COLUMNS.건별관리비_총액.Key], "{0:#,##0}");
            this.gridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, COLUMNS.건별관리비_요금.Key,
                                           this.gridView.Columns[COLUMNS.건별관리비_요금.Key], "{0:#,##0}");
            this.gridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, COLUMNS.건별관리비_부가세.Key,
                                           this.gridView.Columns[COLUMNS.건별관리비_부가세.Key], "{0:#,##0}");
            this.gridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, COLUMNS.프랜차이즈연동료_총액.Key,
                                           this.gridView.Columns[COLUMNS.프랜차이즈연동료_총액.Key], "{0:#,##0}");
            this.gridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, COLUMNS.프랜차이즈연동료_요금.Key,
                                           this.gridView.Columns[COLUMNS.프랜차이즈연동료_요금.Key], "{0:#,##0}");
            this.gridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, COLUMNS.프랜차이즈연동료_부가세.Key,
                                           this.gridView.Columns[COLUMNS.프랜차이즈연동료_부가세.Key], "{0:#,##0}");

            // Groups by 대리점_PathName so each company path gets its own block with the group sums
            // above. AutoExpandAllGroups, set earlier, opens them.
            if (this.gridView.Columns[COLUMNS.대리점_PathName.Key] != null)
            {
                this.gridView.Columns[COLUMNS.대리점_PathName.Key].Group();
            }

            // 합계표시
            this.gridView.OptionsView.ShowFooter = true;

            this.gridView.ChangeAllFixedWidth(false);

            // Starts unsorted, so rows keep the procedure's order inside each group until a header
            // is clicked.
            this.gridView.ClearSorting();
            this.gridView.BestFitColumns();
            #endregion
        }

        /// <summary>
        /// Selects index 1, which is monthly mode. That can fire the radio handler, which sets the
        /// same dates; they are set explicitly here as well. In March, for example, the range
        /// becomes the first to the last moment of February as returned by the two month helpers.
        /// </summary>
        private void Init_ctr_rdo_조회기간()
        {
            this.ctr_rdo_조회기간.SelectedIndex = 1;

            DateTime now = AppCore.Instance.LocalDateTime;
            this.ctr_dte_from.DateTime = now.AddMonths(-1).FirstDateTimeOfMonth();
            this.ctr_dte_to.EditValue = now.AddMonths(-1).LastDateTimeOfMonth();
        }

        /// <summary>
        /// Values equal the radio item indices in designer order: 0 일별, 1 월별, 2 직접. Reordering the
        /// radio items would change the meaning of every switch below.
        /// </summary>
        private enum SearchPeriodType
        {
            SearchByDate = 0,
            SearchByMonth = 1,
            SearchByPeriod = 2,
        }

        /// <summary>
        /// Reads the mode straight from the radio index. If the control is missing, it falls back
        /// to SearchByDate.
        /// </summary>
        private SearchPeriodType m_CurrentSearchType_Period
        {
            get
            {
                var provider = this.ctr_rdo_조회기간;
                if (provider == null)
                {
                    return SearchPeriodType.SearchByDate;
                }

                return (SearchPeriodType)(provider.SelectedIndex);
            }
            // Writing a value outside the three members changes nothing, and so does writing when
            // the radio control is null.
            set
            {
                if (this.ctr_rdo_조회기간 == null)
                {
                    return;
                }

                switch (value)
                {
                    case SearchPeriodType.SearchByDate:
                        this.ctr_rdo_조회기간.SelectedIndex = 0;
                        break;
                    case SearchPeriodType.SearchByMonth:
                        this.ctr_rdo_조회기간.SelectedIndex = 1;
                        break;
                    case SearchPeriodType.SearchByPeriod:
                        this.ctr_rdo_조회기간.SelectedIndex = 2;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Checks the date controls for the current mode. At the first failed rule it shows a
        /// message and returns false, which cancels the load in LoadGridViewData.
        /// </summary>
        private bool ValidatePeriod()
        {
            DateTime now = AppCore.Instance.LocalDateTime;
            // Today's date at midnight. Every upper bound below compares against this value or is
            // derived from it.
            DateTime todayDate = new DateTime(now.Year, now.Month, now.Day);

            SearchPeriodType searchType = this.m_CurrentSearchType_Period;

            switch (searchType)
            {
                // Daily mode checks only the start date, because the end date is disabled and
                // cleared in this mode.
                case SearchPeriodType.SearchByDate:
                    if (todayDate < this.ctr_dte_from.DateTime)
                    {
                        string strYesterday = (todayDate.AddDays(-1).ToString("yyyy-MM-dd"));
                        KnDevexpressFunc.showMessage($"일별조회 일자는 '{strYesterday}'까지 가능합니다."
                                                     , "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                    break;
                case SearchPeriodType.SearchByMonth:
                    {
                        // Snaps both ends to whole months before comparing, so any day picked in a
                        // month stands for the entire month.
                        DateTime fromDt = this.ctr_dte_from.DateTime.FirstDateTimeOfMonth();
                        DateTime toDt = this.ctr_dte_to.DateTime.LastDateTimeOfMonth();

                        // One month before today. Both ends must fall on or before the end of that
                        // month, which keeps the current month out of monthly searches.
                        DateTime lastMonth = todayDate.AddMonths(-1);

                        if (toDt < fromDt)
                        {
                            string strFrom = fromDt.ToString("yyyy-MM");
                            string strTo = toDt.ToString("yyyy-MM");

                            KnDevexpressFunc.showMessage($"조회 시작월({strFrom})이 종료월({strTo})보다 늦습니다."
                                                     , "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }

                        if (fromDt > lastMonth.LastDateTimeOfMonth())
                        {
                            KnDevexpressFunc.showMessage($"월별조회는 시작월은 이전 달({lastMonth.ToString("yyyy-MM")}) 까지만 가능합니다."
                                                         , "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }

                        if (toDt > lastMonth.LastDateTimeOfMonth())
                        {
                            KnDevexpressFunc.showMessage($"월별조회는 종료월은 이전 달({lastMonth.ToString("yyyy-MM")}) 까지만 가능합니다."
                                                         , "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }

                        // Twelve-month cap. If the end is December, the end minus 12 months is the
                        // end of the previous December, so January of the same year passes and any
                        // earlier month is rejected.
                        if (fromDt < toDt.AddMonths(-1 * this.m_search_limit_month))
                        {
                            KnDevexpressFunc.showMessage($"월별조회는 최대 1년까지 가능합니다."
                                                       , "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                    }
                    break;
                case SearchPeriodType.SearchByPeriod:
                    {
                        // Direct mode uses the raw picked dates without snapping.
                        DateTime fromDt = this.ctr_dte_from.DateTime;
                        DateTime toDt = this.ctr_dte_to.DateTime;

                        if (toDt < fromDt)
                        {
                            string strFrom = fromDt.ToString("yyyy-MM-dd");
                            string strTo = toDt.ToString("yyyy-MM-dd");

                            KnDevexpressFunc.showMessage($"조회 시작일자({strFrom})가 종료일자({strTo})보다 늦습니다."
                                                         , "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }

                        string strYesterday = (todayDate.AddDays(-1).ToString("yyyy-MM-dd"));
                        // The end date may not be later than today's midnight.
                        if (todayDate < this.ctr_dte_to.DateTime)
                        {
                            KnDevexpressFunc.showMessage($"직접조회 종료일자는 '{strYesterday}'까지 가능합니다."
                                                         , "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }

                        if (todayDate < this.ctr_dte_from.DateTime)
                        {
                            KnDevexpressFunc.showMessage($"직접조회 종료일자는 '{strYesterday}'까지 가능합니다."
                                                         , "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }

                        // Same twelve-month cap on raw dates. If the end is the 15th of a month,
                        // the start may go back to the 15th of that month one year earlier, but
                        // not a day before.
                        if (fromDt < toDt.AddMonths(-1 * this.m_search_limit_month))
                        {
                            KnDevexpressFunc.showMessage($"직접조회는 최대 1년까지 가능합니다."
                                                       , "알림", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                    }
                    break;
            }

            return true;
        }

        /// <summary>
        /// Runs whenever the mode changes. It resets the default dates, the enabled state and the
        /// calendar display, so the pickers suit the selected period type.
        /// </summary>
        private void ctr_radiogroup_searchtype_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender is RadioGroup radioGroup)
                {
                    SearchPeriodType searchType = this.m_CurrentSearchType_Period;

                    DateTime now = AppCore.Instance.LocalDateTime;

                    string strDateFormat = "yyyy-MM-dd";
                    // Defaults used when the mode matches no case: a day-level format with a month
                    // calendar.
                    VistaCalendarInitialViewStyle viewInitalStyle = VistaCalendarInitialViewStyle.MonthView;
                    VistaCalendarViewStyle viewStyle = VistaCalendarViewStyle.MonthView | VistaCalendarViewStyle.YearView | VistaCalendarViewStyle.YearsGroupView;

                    switch (searchType)
                    {
                        case SearchPeriodType.SearchByDate:
                            strDateFormat = "yyyy-MM-dd";
                            viewInitalStyle = VistaCalendarInitialViewStyle.MonthView;
                            viewStyle = VistaCalendarViewStyle.MonthView | VistaCalendarViewStyle.YearView | VistaCalendarViewStyle.YearsGroupView;

                            this.ctr_dte_from.Enabled = true;
                            // Daily mode disables and clears the end date. LoadGridViewData uses
                            // the start date for both ends in this mode.
                            this.ctr_dte_to.Enabled = false;

                            this.ctr_dte_to.EditValue = null;
                            // Yesterday, since ValidatePeriod rejects a daily date later than
                            // today's midnight.
                            this.ctr_dte_from.DateTime = now.AddDays(-1);
                            break;
                        case SearchPeriodType.SearchByMonth:
                            strDateFormat = "yyyy-MM";
                            viewInitalStyle = VistaCalendarInitialViewStyle.YearView;
                            viewStyle = VistaCalendarViewStyle.YearView | VistaCalendarViewStyle.YearsGroupView;

                            this.ctr_dte_from.Enabled = true;
                            this.ctr_dte_to.Enabled = true;

                            // Monthly mode defaults to the whole previous month, the latest month
                            // ValidatePeriod accepts.
                            this.ctr_dte_from.DateTime = now.AddMonths(-1).FirstDateTimeOfMonth();
                            this.ctr_dte_to.DateTime = now.AddMonths(-1).LastDateTimeOfMonth();
                            break;
                        case SearchPeriodType.SearchByPeriod:
                            strDateFormat = "yyyy-MM-dd";
                            viewInitalStyle = VistaCalendarInitialViewStyle.MonthView;
                            viewStyle = VistaCalendarViewStyle.MonthView | VistaCalendarViewStyle.YearView | VistaCalendarViewStyle.YearsGroupView;

                            this.ctr_dte_from.Enabled = true;
                            this.ctr_dte_to.Enabled = true;

                            // Direct mode defaults to the first day of yesterday's month through
                            // yesterday. On the 1st of a month, yesterday is the previous month's
                            // last day, so the range covers the whole previous month.
                            this.ctr_dte_from.DateTime = now.AddDays(-1).FirstDateTimeOfMonth();
                            this.ctr_dte_to.DateTime = now.AddDays(-1);
                            break;
                        default:
                            break;
                    }

                    // The edit mask matches the display format, so monthly mode both shows and
                    // accepts yyyy-MM.
                    this.ctr_dte_from.Properties.VistaCalendarInitialViewStyle = viewInitalStyle;
                    this.ctr_dte_from.Properties.VistaCalendarViewStyle = viewStyle;
                    this.ctr_dte_from.Properties.DisplayFormat.FormatString = strDateFormat;
                    this.ctr_dte_from.Properties.EditFormat.FormatString = strDateFormat;
                    this.ctr_dte_from.Properties.EditMask = strDateFormat;

                    this.ctr_dte_to.Properties.VistaCalendarInitialViewStyle = viewInitalStyle;
                    this.ctr_dte_to.Properties.VistaCalendarViewStyle = viewStyle;
                    this.ctr_dte_to.Properties.DisplayFormat.FormatString = strDateFormat;
                    this.ctr_dte_to.Properties.DisplayFormat.FormatString = strDateFormat;
                    this.ctr_dte_to.Properties.EditFormat.FormatString = strDateFormat;
                    this.ctr_dte_to.Properties.EditMask = strDateFormat; 
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Loads the company picker and selects the login company. InvokeSearch also calls this as
        /// a fallback when a handed-over path resolves to nothing.
        /// </summary>
        private void Init_ctr_cbx_company_select()
        {
            this.ctr_cbx_company_select.setControlData();
            this.ctr_cbx_company_select.setSelectObject(AppCore.Instance.LoginCompanyObj.company_id);
        }

        /// <summary>
        /// Fills the delivery-fee payment-type combo with a -1 entry labelled 전체, followed by the
        /// SHOP_COST_PAY_TYPE values in EnumHelper order. The selected key goes to the procedure as
        /// shop_cost_pay_type_cd unchanged.
        /// </summary>
        private void Init_ctr_cbx_배달요금지불방법()
        {
            ComboBoxEdit cbx = this.ctr_cbx_배달요금지불방법;

            IEnumerable<ObjOrder.SHOP_COST_PAY_TYPE> codes = EnumHelper.GetOrderedList<ObjOrder.SHOP_COST_PAY_TYPE>();

            cbx.AddItem(-1, "전체");

            foreach (ObjOrder.SHOP_COST_PAY_TYPE item in codes)
            {
                int value = (int)item;
                string str = EnumHelper.GetEnumDisplayName(item);

                cbx.AddItem(value, str);
            }

            // Starts on the -1 entry. LoadGridViewData casts the selected key to int, so this
            // combo is expected to always have a selection.
            cbx.SelectByKey(-1);
        }

        /// <summary>
        /// Re-runs the full query, not just the local filter, because this value is sent to the
        /// procedure.
        /// </summary>
        private void ctr_cbx_배달요금지불방법_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.LoadGridViewData();
        }

        /// <summary>
        /// Fixed keys -1, 0 and 1. LoadGridViewData sends the selected key as
        /// customer_cash_forwarded.
        /// </summary>
        private void Init_ctr_cbx_후불현금전달()
        {
            ComboBoxEdit cbx = this.ctr_cbx_후불현금전달;

            cbx.AddItem(-1, "전체");
            cbx.AddItem(0, "적립금");
            cbx.AddItem(1, "현금");

            cbx.SelectByKey(-1);
        }

        /// <summary>
        /// Adds every ORDER_TYPE except the three skipped types. There is no -1 entry here, so the
        /// procedure always receives a concrete order_type_cd.
        /// </summary>
        private void Init_ctr_cbx_배달구분()
        {
            ComboBoxEdit cbx = this.ctr_cbx_배달구분;

            IEnumerable<ObjOrder.ORDER_TYPE> codes = EnumHelper.GetOrderedList<ObjOrder.ORDER_TYPE>();
            foreach (ObjOrder.ORDER_TYPE item in codes)
            {
                switch (item)
                {
                    case ObjOrder.ORDER_TYPE.AGENCY_DELIVERY:
                    case ObjOrder.ORDER_TYPE.ERRAND:
                    case ObjOrder.ORDER_TYPE.QUICK:
                        continue;
                }

                int value = (int)item;
                string str = EnumHelper.GetEnumDisplayName(item);

                cbx.AddItem(value, str);
            }

            // Selects by key 0, so the start value is whichever kept ORDER_TYPE has the value 0.
            cbx.SelectByKey(0);
        }

        /// <summary>
        /// Keys are the SHOP_TYPE integer values plus -1. setGridViewFilter treats -1 as no
        /// condition, and 0, 1 and 2 as equality on 가맹점구분.
        /// </summary>
        private void Init_ctr_cbx_가맹점구분()
        {
            ComboBoxEdit cbx = this.ctr_cbx_가맹점구분;

            cbx.AddItem(-1, "전체");
            foreach (ObjShop.SHOP_TYPE item in EnumHelper.GetOrderedList<ObjShop.SHOP_TYPE>())
            {
                int value = (int)item;
                string str = ObjShop.getShopTypeString(value);

                cbx.AddItem(value, str);
            }

            cbx.SelectByKey(-1);
        }

        private void ctr_cbx_가맹점구분_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.setGridViewFilter();
        }

        /// <summary>
        /// Keys here are STATE_TYPE enum values, not ints. setGridViewFilter matches them with a
        /// STATE_TYPE pattern, so a boxed int key would never match.
        /// </summary>
        private void Init_ctr_cbx_가맹점상태()
        {
            ComboBoxEdit cbx = this.ctr_cbx_가맹점상태;

            IEnumerable<ObjShop.STATE_TYPE> stateTypes = EnumHelper.GetOrderedList<ObjShop.STATE_TYPE>();

            foreach (ObjShop.STATE_TYPE item in stateTypes)
            {
                // DELETE is left out of the choices. ALL stays in and is the initial selection.
                if (item == ObjShop.STATE_TYPE.DELETE)
                {
                    continue;
                }

                ObjShop.STATE_TYPE value = item;
                string str = EnumHelper.GetEnumDisplayName(item);

                cbx.AddItem(value, str);
            }

            cbx.SelectByKey(ObjShop.STATE_TYPE.ALL);
        }

        /// <summary>
        /// A state change only refilters the loaded rows; it never requeries.
        /// </summary>
        private void ctr_cbx_가맹점상태_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.setGridViewFilter();
        }

        /// <summary>
        /// Enter applies the text as a local filter; typing alone does nothing.
        /// </summary>
        private void ctr_tbx_전체검색어_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                this.setGridViewFilter();
            }
        }

        /// <summary>
        /// Same as the search box: Enter refilters the bound rows with the business-number text.
        /// </summary>
        private void ctr_tbx_대리점사업자등록번호_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                this.setGridViewFilter();
            }
        }

        /// <summary>
        /// Hidden and disabled in the designer. The filter applies only when InvokeSearch has
        /// checked it.
        /// </summary>
        private void ctr_chk_부가세_배달요금_CheckedChanged(object sender, EventArgs e)
        {
            this.setGridViewFilter();
        }

        private void ctr_chk_부가세_관리비_CheckedChanged(object sender, EventArgs e)
        {
            this.setGridViewFilter();
        }

        /// <summary>
        /// Custom painting for four kinds of cells on data rows: 순번, 가맹점_사업자번호, the elapsed-time
        /// columns and 운영상태. Other columns keep the default text from
        /// gridView_CustomColumnDisplayText.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if ((sender is GridView gv) == false)
            {
                return;
            }

            // Negative handles are group rows; they keep default drawing.
            if (e.RowHandle < 0)
            {
                return;
            }

            try
            {
                DataRow dr = this.gridView.GetDataRow(e.RowHandle);

                string fieldName = e.Column.FieldName;

                if (fieldName == COLUMNS.순번.Key)
                {
                    e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                    // Counts down from the data row count. With 10 rows, handle 0 shows 10 and
                    // handle 9 shows 1, so the numbers follow position, not a stored value.
                    e.DisplayText = $"{gridView.DataRowCount - e.RowHandle}";
                }
                else if (fieldName == COLUMNS.가맹점_사업자번호.Key)
                {
                    e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;

                    // Shop type 0 or 2 shows the full formatted number. Type 1 is masked unless
                    // the user is admin, and any other type keeps the default text.
                    switch (KnUtil.parseInt32($"{dr[COLUMNS.가맹점구분.Key]}"))
                    {
                        case 0:
                        case 2:
                            e.DisplayText = KnUtil.formatBizNum($"{e.CellValue}");
                            break;
                        case 1:
                            e.DisplayText =
                                this.IsAdmin ? KnUtil.formatBizNum($"{e.CellValue}")
                                             : KnUtil.formatBizNumMasked($"{e.CellValue}");
                            break;
                        default:
                            break;
                    }
                }
                else if (fieldName == COLUMNS.접수_배차.Key || 
                         fieldName == COLUMNS.배차_픽업.Key || 
                         fieldName == COLUMNS.픽업_완료.Key || 
                         fieldName == COLUMNS.접수_완료.Key)
                {
                    // Cells hold whole seconds. 125 becomes a TimeSpan of 2 minutes 5 seconds,
                    // formatted by ToAutoAppendString. A DBNull cell interpolates to an empty
                    // string, fails TryParse and shows a centred dash.
                    if (e.CellValue != null && int.TryParse($"{e.CellValue}", out int seconds))
                    {
                        TimeSpan elapsedTimeSpan = TimeSpan.FromSeconds(seconds);
                        string elapsedTime = elapsedTimeSpan.ToAutoAppendString(TimeSpanExtension.TimeSpanFormat.mm | TimeSpanExtension.TimeSpanFormat.ss);

                        e.DisplayText = elapsedTime;
                    }
                    else
                    {
                        e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                        e.DisplayText = "-";
                    }
                }
                else if (fieldName == COLUMNS.운영상태.Key)
                {
                    e.Appearance.GetTextOptions().HAlignment = HorzAlignment.Center;

                    // Unknown codes give a null state. The display-name and image helpers then
                    // receive null instead of an undefined enum value.
                    int intCode = KnUtil.parseInt32($"{e.CellValue}");

                    ObjShop.STATE_TYPE? stateCode = null;
                    if (Enum.IsDefined(typeof(ObjShop.STATE_TYPE), intCode))
                    {
                        stateCode = (ObjShop.STATE_TYPE)intCode;
                    }

                    string resultString = EnumHelper.GetEnumDisplayName(stateCode);

                    Bitmap bitmap = EnumHelper.GetEnumDisplayImage(stateCode);

                    // The text starts 4 px in, plus the icon width when there is an icon. A 16 px
                    // icon puts the text 20 px from the left edge, and the text area is 24 px
                    // narrower than the cell.
                    int xOffset = 4;
                    if (bitmap != null)
                    {
                        xOffset += bitmap.Width;

                        Point startPoint = new Point();
                        startPoint.X = e.Bounds.Location.X + 2;
                        // Centres the icon vertically: a 20 px cell with a 16 px icon places it 2
                        // px below the top.
                        startPoint.Y = e.Bounds.Location.Y + (e.Bounds.Height - bitmap.Height) / 2;

                        e.Graphics.DrawImage(bitmap, startPoint.X, startPoint.Y, bitmap.Width, bitmap.Height);
                    }

                    Rectangle rt = new Rectangle(e.Bounds.X + xOffset, e.Bounds.Y, e.Bounds.Width - xOffset - 4, e.Bounds.Height);
                    e.Appearance.DrawString(e.Cache, resultString, rt);

                    // Marks the cell as drawn, so the grid does not paint its default text over
                    // the icon and label.
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Sets the display text the grid uses for these columns. It runs for group and footer
        /// contexts too, so it starts from the raw value, not the row.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if ((sender is GridView gv) == false)
            {
                return;
            }

            // Only a true null stops here. DBNull falls through and is handled per column below.
            if (e.Value == null)
            {
                return;
            }

            try
            {
                string fieldName = e.Column.FieldName;

                if (fieldName == COLUMNS.대리점_사업자번호.Key)
                {
                    // The company business number is always shown unmasked. Masking applies only
                    // to the shop business number.
                    e.DisplayText = KnUtil.formatBizNum($"{e.Value}");
                }
                else if (fieldName == COLUMNS.상품금액.Key ||
                         fieldName == COLUMNS.선결제.Key ||
                         fieldName == COLUMNS.현금.Key ||
                         fieldName == COLUMNS.카드.Key ||
                         fieldName == COLUMNS.완료건수.Key ||
                         fieldName == COLUMNS.배달요금.Key ||
                         fieldName == COLUMNS.배달요금_부가세.Key ||
                         fieldName == COLUMNS.건별관리비_총액.Key ||
                         fieldName == COLUMNS.건별관리비_요금.Key ||
                         fieldName == COLUMNS.건별관리비_부가세.Key ||
                         fieldName == COLUMNS.프랜차이즈연동료_총액.Key ||
                         fieldName == COLUMNS.프랜차이즈연동료_요금.Key ||
                         fieldName == COLUMNS.프랜차이즈연동료_부가세.Key)
                {
                    // Money and count columns are parsed to int and passed to formatMoney for
                    // display. The underlying DataTable values stay as the procedure returned
                    // them.
                    e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32($"{e.Value}"));
                }
                else if (fieldName == COLUMNS.가맹점구분.Key)
                {
                    // Maps shop type codes 0, 1 and 2 to labels. Other codes keep the default
                    // text.
                    switch (KnUtil.formatInt32($"{e.Value}"))
                    {
                        case 0:
                            e.DisplayText = "일반";
                            break;
                        case 1:
                            e.DisplayText = "프랜차이즈";
                            break;
                        case 2:
                            e.DisplayText = "직영";
                            break;
                        default:
                            break;
                    }
                }
                else if (fieldName == COLUMNS.접수_배차.Key ||
                         fieldName == COLUMNS.배차_픽업.Key ||
                         fieldName == COLUMNS.픽업_완료.Key ||
                         fieldName == COLUMNS.접수_완료.Key)
                {
                    // Same seconds-to-text conversion as gridView_CustomDrawCell, so the text
                    // matches the painted cells wherever display text is used.
                    if (e.Value != null && int.TryParse($"{e.Value}", out int seconds))
                    {
                        TimeSpan elapsedTimeSpan = TimeSpan.FromSeconds(seconds);
                        string elapsedTime = elapsedTimeSpan.ToAutoAppendString(TimeSpanExtension.TimeSpanFormat.mm | TimeSpanExtension.TimeSpanFormat.ss);

                        e.DisplayText = elapsedTime;
                    }
                    else
                    {
                        e.DisplayText = "-";
                    }
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Replaces the footer text of the four elapsed-time columns. The value there is the
        /// truncated average from gridView_CustomSummaryCalculate.
        /// </summary>
        private void gridView_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            string fieldName = e.Column.FieldName;

            if (fieldName == COLUMNS.접수_배차.Key ||
                fieldName == COLUMNS.배차_픽업.Key ||
                fieldName == COLUMNS.픽업_완료.Key ||
                fieldName == COLUMNS.접수_완료.Key)
            {
                // When no row had a value, Finalize still stores 0, so the footer shows the zero
                // duration rather than the dash.
                if (e.Info.SummaryItem.SummaryValue != null && int.TryParse($"{e.Info.SummaryItem.SummaryValue}", out int seconds))
                {
                    TimeSpan elapsedTimeSpan = TimeSpan.FromSeconds(seconds);
                    string elapsedTime = elapsedTimeSpan.ToAutoAppendString(TimeSpanExtension.TimeSpanFormat.mm | TimeSpanExtension.TimeSpanFormat.ss);
                    e.Info.DisplayText = elapsedTime;
                }
                else
                {
                    e.Info.DisplayText = "-";
                }
            }
        }

        /// <summary>
        /// Runs the Start, Calculate and Finalize passes for each custom summary item. It computes
        /// an average for the four elapsed-time fields only. The 운영상태 group item never receives a
        /// value here.
        /// </summary>
        private void gridView_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            if (sender == null)
            {
                return;
            }

            if (e.Item is GridSummaryItem gridSummaryItem)
            {
                string fieldName = gridSummaryItem.FieldName;

                if (fieldName == COLUMNS.접수_배차.Key ||
                    fieldName == COLUMNS.배차_픽업.Key ||
                    fieldName == COLUMNS.픽업_완료.Key ||
                    fieldName == COLUMNS.접수_완료.Key)
                {
                    switch (e.SummaryProcess)
                    {
                        case CustomSummaryProcess.Start:
                            // Each summary pass keeps its own list in TotalValue, created fresh on
                            // Start.
                            e.TotalValue = new List<int>();
                            break;
                        case CustomSummaryProcess.Calculate:
                            List<int> bindings = (List<int>)(e.TotalValue);
                            object valueObject = this.gridView.GetRowCellValue(e.RowHandle, fieldName);
                            // Rows with an empty or non-numeric cell are skipped, not counted as
                            // zero. Cells holding 60, empty and 62 therefore average to 61.
                            if (valueObject != null && int.TryParse($"{valueObject}", out int conv))
                            {
                                bindings.Add(conv);
                            }

                            break;
                        case CustomSummaryProcess.Finalize:
                            List<int> values = (List<int>)(e.TotalValue);

                            if (values.Count == 0)
                            {
                                e.TotalValue = 0;
                                e.TotalValueReady = true;
                                return;
                            }

                            // The integer cast truncates: 60 and 61 give 60.5, stored as 60.
                            int average = (int)(values.Average());

                            e.TotalValue = average;
                            e.TotalValueReady = true;
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// A left double-click on a column cell opens the detail dialog; a right-click opens the
        /// context menu.
        /// </summary>
        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            if ((sender is GridView gv) == false)
            {
                return;
            }

            // Nothing happens while a group row or no row has focus.
            if (this.gridView.FocusedRowHandle < 0)
            {
                return;
            }

            switch (e.Button)
            {
                case MouseButtons.Left:
                    {
                        // Clicks that hit no column, such as empty space beside the last column,
                        // are ignored.
                        if (this.gridView.CalcHitInfo(e.Location).Column == null)
                        {
                            return;
                        }
                        
                        if (2 == e.Clicks)
                        {
                            // Moves focus to the clicked row and uses its handle. For a group row
                            // GetDataRow returns null and the method stops.
                            int focusedRowHandle = this.gridView.FocusedRowHandle = e.RowHandle;

                            DataRow dr = this.gridView.GetDataRow(focusedRowHandle);
                            if (dr == null)
                            {
                                return;
                            }

                            this.ShowFormDlgShopReportDetail(dr);
                        }
                    }
                    break;
                case MouseButtons.Right:
                    {
                        // PopupMenu 보이기
                        Point popupMenuShowPoint = this.PointToScreen(e.Location);
                        popupMenuShowPoint.X += this.gridControl.Left;
                        popupMenuShowPoint.Y += this.gridControl.Top;

                        this.popupMenu.ShowPopup(popupMenuShowPoint);
                    }
                    break;
                default:
                    break;
            }
        }

        // 컨텍스트 메뉴 클릭 이벤트
        private void popupMenu_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Every menu action works on the focused data row. With a group row focused the click
            // does nothing.
            if (this.gridView.FocusedRowHandle < 0)
            {
                return;
            }

            int selectShopID = 0;
            // Both IDs are read before dispatch. The detail-info branches reject values of 0 or
            // less with a message.
            selectShopID = Convert.ToInt32(this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, COLUMNS.가맹점_ID.Key));

            int selectcompanyId = 0;
            selectcompanyId = Convert.ToInt32(this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, COLUMNS.대리점_ID.Key));

            string key = e.Item.Name;

            if (key == CONTEXT_MENU.상점콜완료내역.Key)
            {
                DataRow dr = this.gridView.GetDataRow(this.gridView.FocusedRowHandle);
                if (dr == null)
                {
                    return;
                }

                // Same dialog as the double-click path, built from the focused row.
                this.ShowFormDlgShopReportDetail(dr);
            }
            else if (key == CONTEXT_MENU.상점상세정보.Key)
            {
                if (selectShopID <= 0)
                {
                    KnDevexpressFunc.showMessage("선택 된 상점이 없습니다.", MessageBoxIcon.Exclamation);
                    return;
                }

                // Opens a non-modal dialog owned by the main form, which receives changes through
                // its onChangeShopObject callback.
                FormDlgShop shopDetailFormDlg = new FormDlgShop(AppCore.Instance.MainForm,
                                                                AppCore.Instance.MainForm.onChangeShopObject, selectShopID);
                shopDetailFormDlg.Show();
            }
            else if (key == CONTEXT_MENU.대리점상세정보.Key)
            {
                if (selectcompanyId <= 0)
                {
                    KnDevexpressFunc.showMessage("선택 된 상점의 소속대리점을 확인할 수 없습니다.", MessageBoxIcon.Exclamation);
                    return;
                }

                // Company counterpart of the shop dialog, using the main form's
                // onChangeCompanyObject callback.
                FormDlgCompany resultFormDlg = new FormDlgCompany(AppCore.Instance.MainForm,
                                                                  AppCore.Instance.MainForm.onChangeCompanyObject, selectcompanyId);
                resultFormDlg.Show();
            }
        }

        private void gridView_EndSorting(object sender, EventArgs e)
        {
            // After any sort the focus returns to the first row, so the focused row is always
            // visible at the top.
            this.gridView.MoveFirst();
        }
        #endregion

        #region 사용자정의 이벤트 메소드
        /// <summary>
        /// Builds a filter criteria string from the local filter controls and applies it to the
        /// bound rows without querying again. With nothing loaded, or an empty table, it returns
        /// before touching the current filter.
        /// </summary>
        private void setGridViewFilter()
        {
            DataTable gridTable = this.gridControl.DataSource as DataTable;
            if (gridTable == null || gridTable.Rows.Count < 1)
            {
                return;
            }

            var gridView = this.gridView;
            // Drops any filter set from the column headers. The composed string below replaces the
            // whole active filter.
            gridView.ClearColumnsFilter();

            string filter = "";
            ComboBoxItemV2 comboBoxItem;
            object key;

            // 가맹점 구분 
            comboBoxItem = this.ctr_cbx_가맹점구분.SelectedItem as ComboBoxItemV2;
            // -1 adds no condition. Keys 0, 1 and 2 each append the same equality clause, for
            // example "[shop_type] = 1". Any other key adds nothing.
            key = comboBoxItem?.Key ?? null;
            if (key is int intKey)
            {
                if (intKey != -1)
                {
                    switch (intKey)
                    {
                        case 0:
                            {
                                if (!string.IsNullOrEmpty(filter))
                                {
                                    filter += " AND ";
                                }

                                filter += $"[{COLUMNS.가맹점구분.Key}] = {intKey}";
                            }
                            break;
                        case 1:
                            {
                                if (!string.IsNullOrEmpty(filter))
                                {
                                    filter += " AND ";
                                }

                                filter += $"[{COLUMNS.가맹점구분.Key}] = {intKey}";
                            }
                            break;
                        case 2:
                            {
                                if (!string.IsNullOrEmpty(filter))
                                {
                                    filter += " AND ";
                                }

                                filter += $"[{COLUMNS.가맹점구분.Key}] = {intKey}";
                            }
                            break;
                        default:
                            break;
                    }
                }
            }

            // 가맹점 상태
            comboBoxItem = this.ctr_cbx_가맹점상태.SelectedItem as ComboBoxItemV2;
            if (comboBoxItem != null)
            {
                key = comboBoxItem.Key;
                // ALL adds nothing. WAIT, RUNNING and STOP compare 운영상태 with the enum's integer
                // value, and other states add no clause.
                if (key is ObjShop.STATE_TYPE stateKey)
                {
                    switch (stateKey)
                    {
                        case ObjShop.STATE_TYPE.ALL:
                            break;
                        case ObjShop.STATE_TYPE.WAIT:
                        case ObjShop.STATE_TYPE.RUNNING:
                        case ObjShop.STATE_TYPE.STOP:
                            {
                                if (!string.IsNullOrEmpty(filter))
                                {
                                    filter += " AND ";
                                }

                                filter += $"[{COLUMNS.운영상태.Key}] = {(int)stateKey}";
                            }
                            break;

                    }
                }
            }

            // 배달요금 부가세
            if (this.ctr_chk_부가세_배달요금.Checked == true)
            {
                if (!string.IsNullOrEmpty(filter))
                {
                    filter += " AND ";
                }

                // ISNULL treats a missing VAT as 0, so rows without delivery-fee VAT drop out when
                // this box is checked.
                filter += $" ISNULL([{COLUMNS.배달요금_부가세.Key}], 0)      > 0";
            }

            // 관리비 부가세
            if (this.ctr_chk_부가세_관리비.Checked == true)
            {
                if (!string.IsNullOrEmpty(filter))
                {
                    filter += " AND ";
                }

                // Wrapped in parentheses so the OR between the two VAT columns stays inside this
                // condition when joined with AND.
                filter += "(";
                filter += $"   ISNULL([{COLUMNS.건별관리비_부가세.Key}], 0)     > 0";
                filter += $"OR ISNULL([{COLUMNS.프랜차이즈연동료_부가세.Key}], 0)   > 0";
                filter += ")";
            }

            // Dashes are removed from the input, so the business number can be typed with or
            // without them.
            string bizNumber = this.ctr_tbx_대리점사업자등록번호.Text.Replace("-", "");
            if (string.IsNullOrEmpty(bizNumber) == false)
            {
                if (!string.IsNullOrEmpty(filter))
                {
                    filter += " AND ";
                }

                // Doubling single quotes keeps the text inside the string literal: O'Neil becomes
                // O''Neil. The % on both sides makes this a contains match.
                string escapedBizNumber = bizNumber.Replace("'", "''");
                filter += $" [{COLUMNS.대리점_사업자번호.Key}]      LIKE '%{escapedBizNumber}%'";
            }

            // 전체검색어
            string searchTextString = this.ctr_tbx_전체검색어.Text;
            if (!string.IsNullOrEmpty(searchTextString))
            {
                if (!string.IsNullOrEmpty(filter))
                {
                    filter += " AND ";
                }

                // The search box matches shop name or shop business number as a substring. Its
                // text is not stripped of dashes.
                string escapedSearchText = searchTextString.Replace("'", "''");
                filter += " (";
                filter += $"    [{COLUMNS.가맹점명.Key}]                LIKE '%{escapedSearchText}%'";
                filter += $" OR [{COLUMNS.가맹점_사업자번호.Key}]       LIKE '%{escapedSearchText}%'";
                filter += " )";
            }

            // An empty string clears the filter. Otherwise clauses are joined with AND, for
            // example "[shop_type] = 1 AND [state_cd] = n".
            gridView.ActiveFilterString = filter;
        }
        #endregion

        #region Button Events

        /// <summary>
        /// 조회 버튼 클릭
        /// </summary>
        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            // Full reload with the current controls, including validation.
            this.LoadGridViewData();
        }
        #endregion

        #region Control Events
        private void ctr_chk_완료일_CheckedChanged(object sender, EventArgs e)
        {
            // 완료일 is sent to the procedure as closed_at_on, so toggling it requires a new query
            // rather than a local filter.
            this.LoadGridViewData();
        }
        #endregion

        /// <summary>
        /// Validates the period and reads all search controls. It then calls the procedure, fills
        /// the computed columns, binds the table and reapplies the local filter. The m_search_*
        /// fields are saved only when a table came back without an error message.
        /// </summary>
        private void LoadGridViewData()
        {
            if (this.isProcessing == true)
            {
                return;
            }

            if (this.ValidatePeriod() == false)
            {
                return;
            }

            #region 검색조건 저장
            string loginKey = AppCore.Instance.LoginKey;

            bool isClosedAt = this.ctr_chk_완료일.Checked;

            // Daily mode uses the start date for both ends. Monthly mode widens the picks to whole
            // months, and direct mode passes them through. An unmatched mode leaves both ends at
            // MinValue.
            DateTime searchFromDt = DateTime.MinValue;
            DateTime searchToDt = DateTime.MinValue;
            switch (this.m_CurrentSearchType_Period)
            {
                case SearchPeriodType.SearchByDate:
                    searchFromDt = this.ctr_dte_from.DateTime;
                    searchToDt = searchFromDt;
                    break;
                case SearchPeriodType.SearchByMonth:
                    searchFromDt = this.ctr_dte_from.DateTime.FirstDateTimeOfMonth();
                    searchToDt = this.ctr_dte_to.DateTime.LastDateTimeOfMonth();
                    break;
                case SearchPeriodType.SearchByPeriod:
                    searchFromDt = this.ctr_dte_from.DateTime;
                    searchToDt = this.ctr_dte_to.DateTime;
                    break;
                default:
                    break;
            }
            // Builds the same bit set InvokeSearch decodes. All three toggles give 7; only
            // ctr_chkbtn_share_jasa gives 2.
            int chk_jasa = (this.ctr_chkbtn_jasa.Checked == true) ? 1 : 0;
            int chk_share_jasa = (this.ctr_chkbtn_share_jasa.Checked == true) ? 2 : 0;
            int chk_share_tasa = (this.ctr_chkbtn_share_tasa.Checked == true) ? 4 : 0;
            int callType = (chk_jasa | chk_share_jasa | chk_share_tasa);

            // 배달요금지불방법
            int shopCostPayType = (int)(this.ctr_cbx_배달요금지불방법.SelectedItem as ComboBoxItemV2).Key;

            // 후불현금전달
            int cashForwarded = (int)(this.ctr_cbx_후불현금전달.SelectedItem as ComboBoxItemV2).Key;

            // 배달구분
            int orderType = (int)(this.ctr_cbx_배달구분.SelectedItem as ComboBoxItemV2)?.Key;

            // 대리점 노드
            string companyNode = this.ctr_cbx_company_select.UCSelectedObject?.company_path;

            // 하위대리점포함
            bool isIncludeSub = this.ctr_chk_is_include_sub.Checked;
            #endregion

            // The guard is raised only now, after validation and the reads above, so a rejected
            // period never blocks the next attempt.
            this.isProcessing = true;
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // The grid is emptied before the query. If the connection fails or an exception
                // occurs, it stays empty instead of showing stale rows.
                this.gridControl.DataSource = null;

                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    // When the connection does not open, nothing is shown: the grid stays empty
                    // and the saved conditions keep their old values.
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("login_key", loginKey);
                        conn.addParameter("from_dt", KnUtil.formatDateTimeYMD(searchFromDt, true));
                        conn.addParameter("to_dt", KnUtil.formatDateTimeYMD(searchToDt, true));
                        conn.addParameter("closed_at_on", isClosedAt == true ? 1 : 0);
                        conn.addParameter("call_type_flag", callType);
                        conn.addParameter("shop_cost_pay_type_cd", shopCostPayType);
                        conn.addParameter("customer_cash_forwarded", cashForwarded);
                        conn.addParameter("order_type_cd", orderType);
                        conn.addParameter("company_node", companyNode);
                        conn.addParameter("is_include_sub", isIncludeSub == true ? 1 : 0);

                        // One table comes back. ObjProcedureResult below reads its result code and
                        // message from it.
                        DataTable dataTable = conn.execDatatableProcedure("ccp_ShopWorkReport_List5");
                        if (dataTable != null)
                        {
                            ObjProcedureResult procedureResultObject = new ObjProcedureResult(0, 0L, "");
                            procedureResultObject.setResult(dataTable);

                            // A message is shown only for a non-OK code that carries text. A
                            // non-OK code with an empty message falls through, and the table is
                            // bound as data.
                            if (procedureResultObject.ResultCode != ObjProcedureResult.RESULT_OK &&
                                string.IsNullOrEmpty(procedureResultObject.ResultMessage) == false)
                            {
                                this.Cursor = Cursors.Default;

                                KnDevexpressFunc.showMessage(procedureResultObject.ResultMessage);
                                return;
                            }

                            // Makes sure every COLUMNS key exists and is writable, adding missing
                            // ones as object columns. The loop below writes computed totals, and
                            // every grid column finds its field.
                            foreach (var item in COLUMNS.AsList)
                            {
                                if (!dataTable.Columns.Contains(item.Key))
                                {
                                    dataTable.Columns.Add(item.Key, typeof(object));
                                }

                                dataTable.Columns[item.Key].ReadOnly = false;
                            }

                            foreach (DataRow item in dataTable.Rows)
                            {
                                int prepaid = KnUtil.formatInt32($"{item[COLUMNS.선결제.Key]}");
                                int card = KnUtil.formatInt32($"{item[COLUMNS.카드.Key]}");
                                int cash = KnUtil.formatInt32($"{item[COLUMNS.현금.Key]}");

                                // 상품금액 is overwritten with prepaid plus card plus cash, for
                                // example 10000 + 5000 + 0 = 15000, whatever the procedure
                                // returned for it.
                                item[COLUMNS.상품금액.Key] = prepaid + card + cash;

                                int orderFee = KnUtil.parseInt32($"{item[COLUMNS.건별관리비_요금.Key]}");
                                int orderFeeVat = KnUtil.parseInt32($"{item[COLUMNS.건별관리비_부가세.Key]}");

                                // The per-order fee total is fee plus VAT, for example 3000 + 300
                                // = 3300. The franchise total below is built the same way.
                                item[COLUMNS.건별관리비_총액.Key] = orderFee + orderFeeVat;

                                int marginFee = KnUtil.parseInt32($"{item[COLUMNS.프랜차이즈연동료_요금.Key]}");
                                int marginFeeVat = KnUtil.parseInt32($"{item[COLUMNS.프랜차이즈연동료_부가세.Key]}");

                                item[COLUMNS.프랜차이즈연동료_총액.Key] = marginFee + marginFeeVat;
                            }

                            this.gridControl.SetDataSourceAllowNullAndReadOnly(dataTable);
                            // Reapplies the current local filter controls to the new rows, because
                            // binding a fresh table does not carry the filter decisions over.
                            this.setGridViewFilter();

                            #region 검색조건 저장
                            // Saved only here, after a successful bind. A failed or rejected
                            // search leaves the detail dialog and file name using the previous
                            // period.
                            this.m_search_shop_cost_pay_type_cd = shopCostPayType;
                            this.m_search_cash_forwarded = cashForwarded;
                            this.m_search_order_type_cd = orderType;
                            this.m_search_from_dt = searchFromDt;
                            this.m_search_to_dt = searchToDt;
                            #endregion
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are passed to AppCore.detectException; the finally block then clears the
                // guard and restores the cursor.
                AppCore.detectException(ex.Message, false, false);
            }
            finally
            {
                this.isProcessing = false;
                this.Cursor = Cursors.Default;
            }
        }

        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            // Same path as F11 in ProcessCmdKey.
            ExportToExcel();
        }

        private void ExportToExcel()
        {
            // Without DRIVER_EXCEL_EXPORT authority the export stops silently, both from the button
            // and from F11.
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_EXCEL_EXPORT) == false)
            {
                return;
            }

            // File name: login company ID plus the period of the last successful load, for example
            // 12_store_list_ followed by the two yyyyMMdd dates and .xlsx.
            string filenameText = $"{AppCore.Instance.LoginUserCompanyID}";

            string fromDt = this.m_search_from_dt.ToString("yyyyMMdd");
            string toDt = this.m_search_to_dt.ToString("yyyyMMdd");

            string defaultFileName = $"{filenameText}_store_list_{fromDt}_{toDt}.xlsx";
            this.saveFileDialog.Title = "엑셀 저장";
            this.saveFileDialog.DefaultExt = "xlsx";
            this.saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
            this.saveFileDialog.FileName = defaultFileName;
            if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = this.saveFileDialog.FileName;
                if (string.IsNullOrWhiteSpace(fileName))
                {
                    return;
                }

                // Creates the chosen folder if it does not exist yet; an existing folder is left
                // as is.
                Directory.CreateDirectory(Path.GetDirectoryName(fileName));

                try
                {
                    // Keeps the export from squeezing columns into a page width.
                    this.gridView.OptionsPrint.AutoWidth = false;

                    // Data-aware export with groups expanded and grouping and summaries excluded,
                    // so the sheet holds plain data rows. The sheet is named after the form title.
                    XlsxExportOptionsEx options = new XlsxExportOptionsEx()
                    {
                        ExportMode = XlsxExportMode.SingleFile,     // 파일로 출력
                        ExportType = ExportType.DataAware,          // 등록되어있는 Column을 출력
                        GroupState = GroupState.ExpandAll,          // Group 되어있는 Column들 Expand로 출력
                        TextExportMode = TextExportMode.Text,       // Text 모드로 출력
                        AllowGrouping = DevExpress.Utils.DefaultBoolean.False,
                        ShowGroupSummaries = DevExpress.Utils.DefaultBoolean.False,
                        ShowTotalSummaries = DevExpress.Utils.DefaultBoolean.False,
                        SheetName = this.Text ?? "",
                    };

                    #region 엑셀 Export 셀 직접수정을 통한 렌더링 설정
                    // Rewrites three data-area columns so the file matches what the grid paints on
                    // screen; headers and other areas pass through untouched.
                    options.CustomizeCell += (e) =>
                    {
                        if (e.AreaType != SheetAreaType.DataArea)
                        {
                            return;
                        }

                        string fieldName = e.ColumnFieldName;

                        if (fieldName == COLUMNS.순번.Key)
                        {
                            e.Formatting.Alignment = new XlCellAlignment();
                            e.Formatting.Alignment.HorizontalAlignment = XlHorizontalAlignment.Center;
                            // Same countdown as gridView_CustomDrawCell: with 10 rows the first
                            // exported row gets 10.
                            e.Value = $"{gridView.DataRowCount - e.RowHandle}";
                            e.Handled = true;
                        }
                        else if (fieldName == COLUMNS.가맹점_사업자번호.Key)
                        {
                            e.Formatting.Alignment = new XlCellAlignment();
                            e.Formatting.Alignment.HorizontalAlignment = XlHorizontalAlignment.Center;

                            DataRow dr = this.gridView.GetDataRow(e.RowHandle);
                            // For non-admins the number is masked whenever 가맹점구분 is not 0, so
                            // types 1 and 2 are both masked. Admins and type 0 get the full
                            // format.
                            if (KnUtil.parseInt32($"{dr[COLUMNS.가맹점구분.Key]}") != 0 &&
                                this.IsAdmin == false)
                            {
                                e.Value = KnUtil.formatBizNumMasked($"{e.Value}");
                            }
                            else
                            {
                                e.Value = KnUtil.formatBizNum($"{e.Value}");
                            }

                            e.Handled = true;
                        }
                        else if (fieldName == COLUMNS.운영상태.Key)
                        {
                            e.Formatting.Alignment = new XlCellAlignment();
                            e.Formatting.Alignment.HorizontalAlignment = XlHorizontalAlignment.Center;

                            // Defined state codes become their display names; unknown codes keep
                            // the raw value.
                            if (EnumHelper.TryParseByInt(KnUtil.formatInt32($"{e.Value}"), out ObjShop.STATE_TYPE stateType))
                            {
                                e.Value = EnumHelper.GetEnumDisplayName(stateType);
                            }

                            e.Handled = true;
                        }
                    };
                    #endregion

                    // Writes the file, then opens it with the program Windows associates with
                    // .xlsx. An exception from either step shows the save-failure message.
                    this.gridControl.ExportToXlsx(fileName, options);

                    Process.Start(fileName);
                }
                catch (Exception ex)
                {
                    KnDevexpressFunc.showMessage(ex.Message, $"파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }

        private void FormView_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The base class gets the key first. Only keys it does not consume reach F11, which
        /// exports, and F12, which closes the form.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (base.ProcessCmdKey(ref msg, keyData) == false)
            {
                switch (keyData)
                {
                    case Keys.F11:
                        this.ExportToExcel();
                        return true;
                    case Keys.F12:
                        this.Close();
                        return true;
                    default:
                        break;
                }
            }
            else
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Collects the shop and company fields from one data row and opens the detail dialog for
        /// that shop.
        /// </summary>
        private void ShowFormDlgShopReportDetail(DataRow targetRow)
        {
            // 상점 정보 표기
            int shopId = KnUtil.parseInt32($"{targetRow[COLUMNS.가맹점_ID.Key]}");
            // A row without a positive shop ID opens nothing.
            if (shopId <= 0)
            {
                KnDevexpressFunc.showMessage("선택 된 기사가 없습니다.", MessageBoxIcon.Exclamation);
                return;
            }

            string shopName = $"{targetRow[COLUMNS.가맹점명.Key]}";
            string bizNum = $"{targetRow[COLUMNS.가맹점_사업자번호.Key]}";
            if (shopId <= 0)
            {
                KnDevexpressFunc.showMessage("사업자등록번호를 확인할 수 없습니다.", MessageBoxIcon.Exclamation);
                return;
            }

            int shopType = KnUtil.parseInt32($"{targetRow[COLUMNS.가맹점구분.Key]}");
            int companyId = KnUtil.parseInt32($"{targetRow[COLUMNS.대리점_ID.Key]}");
            string companyName = $"{targetRow[COLUMNS.대리점명.Key]}";
            string companyBizNum = $"{targetRow[COLUMNS.대리점_사업자번호.Key]}";
            string companyPath = $"{targetRow[COLUMNS.대리점_Path.Key]}";

            #region 검색조건 전달
            // The period and the combo codes come from the last successful load. 완료일 and the three
            // call-type toggles are read live below, so changes made to them since that load do
            // reach the dialog.
            var fromDt = this.m_search_from_dt;
            var toDt = this.m_search_to_dt;
            bool isClosedAt = this.ctr_chk_완료일.Checked;
            int shopCostPayType = this.m_search_shop_cost_pay_type_cd;
            int cashForwarded = this.m_search_cash_forwarded;
            int orderType = this.m_search_order_type_cd;
            #endregion

            #region 상세내역 Dialog
            this.m_shop_detail_dialog =
                new FormDlgShopReportDetail(AppCore.Instance.MainForm, isClosedAt,
                                            shopId, shopName, bizNum, shopType,
                                            companyId, companyName, companyBizNum, companyPath,
                                            shopCostPayType ,cashForwarded, orderType,
                                            fromDt, toDt,
                                            this.ctr_chkbtn_jasa.Checked,
                                            this.ctr_chkbtn_share_jasa.Checked,
                                            this.ctr_chkbtn_share_tasa.Checked);
            // Shown non-modally, so several detail dialogs can stay open side by side.
            this.m_shop_detail_dialog?.Show();
            #endregion
        }

        #region 컬럼 / 컨텍스트메뉴 정의
        /// <summary>
        /// Each field pairs a DataTable column name (Key) with header text (Value). initGridView
        /// adds grid columns explicitly, while LoadGridViewData uses AsList to create any missing
        /// table columns. A new field therefore appears in the table automatically but in the grid
        /// only if initGridView adds it.
        /// </summary>
        internal class COLUMNS
        {
            public static List<KeyValuePair<string, string>> AsList
            {
                get
                {
                    // Reflection over public fields. AsList is a property, so only the
                    // KeyValuePair fields below are returned.
                    return typeof(COLUMNS).GetFields()
                                          .Where(field => field.FieldType == typeof(KeyValuePair<string, string>))
                                          .Select(field => (KeyValuePair<string, string>)field.GetValue(null))
                                          .ToList();
                }
            }

            public static KeyValuePair<string, string> 순번 = new KeyValuePair<string, string>("display_index", "순번");
            public static KeyValuePair<string, string> 대리점_ID = new KeyValuePair<string, string>("company_id", "소속대리점ID");
            public static KeyValuePair<string, string> 대리점_Path = new KeyValuePair<string, string>("company_path", "대리점소속경로");
            public static KeyValuePair<string, string> 대리점_PathName = new KeyValuePair<string, string>("company_path_name", "상위대리점");
            public static KeyValuePair<string, string> 대리점명 = new KeyValuePair<string, string>("company_name", "대리점명");
            public static KeyValuePair<string, string> 대리점_사업자번호 = new KeyValuePair<string, string>("company_biz_num", "대리점사업자번호");
            public static KeyValuePair<string, string> 가맹점_ID = new KeyValuePair<string, string>("shop_id", "가맹점ID");
            public static KeyValuePair<string, string> 가맹점구분 = new KeyValuePair<string, string>("shop_type", "구분");
            public static KeyValuePair<string, string> 가맹점명 = new KeyValuePair<string, string>("shop_name", "가맹점명");
            public static KeyValuePair<string, string> 가맹점_사업자번호 = new KeyValuePair<string, string>("shop_biz_num", "사업자등록번호");
            public static KeyValuePair<string, string> 운영상태 = new KeyValuePair<string, string>("state_cd", "상태");
            public static KeyValuePair<string, string> 상품금액 = new KeyValuePair<string, string>("customer_cost", "상품금액");
            public static KeyValuePair<string, string> 선결제 = new KeyValuePair<string, string>("customer_prepaid_payment", "선결제");
            public static KeyValuePair<string, string> 카드 = new KeyValuePair<string, string>("customer_card_payment", "카드");
            public static KeyValuePair<string, string> 현금 = new KeyValuePair<string, string>("customer_cash_payment", "현금");
            public static KeyValuePair<string, string> 완료건수 = new KeyValuePair<string, string>("done_count", "완료건수");
            public static KeyValuePair<string, string> 배달요금 = new KeyValuePair<string, string>("shop_cost", "배달요금");
            public static KeyValuePair<string, string> 배달요금_부가세 = new KeyValuePair<string, string>("shop_cost_tax_amount", "부가세");
            public static KeyValuePair<string, string> 건별관리비_총액 = new KeyValuePair<string, string>("shop_order_fee_total", "총액");
            public static KeyValuePair<string, string> 건별관리비_요금 = new KeyValuePair<string, string>("shop_order_fee", "요금");
            public static KeyValuePair<string, string> 건별관리비_부가세 = new KeyValuePair<string, string>("shop_order_fee_tax_amount", "부가세");
            public static KeyValuePair<string, string> 프랜차이즈연동료_총액 = new KeyValuePair<string, string>("margin_cost_total", "총액");
            public static KeyValuePair<string, string> 프랜차이즈연동료_요금 = new KeyValuePair<string, string>("margin_cost", "요금");
            public static KeyValuePair<string, string> 프랜차이즈연동료_부가세 = new KeyValuePair<string, string>("margin_vat", "부가세");
            /// <summary>
            /// The four elapsed-time fields hold whole seconds; the display, footer and summary
            /// code all parse them as integer seconds.
            /// </summary>
            public static KeyValuePair<string, string> 접수_배차 = new KeyValuePair<string, string>("avg_elapsed_2_4_sec", "접수>배차");
            public static KeyValuePair<string, string> 배차_픽업 = new KeyValuePair<string, string>("avg_elapsed_4_5_sec", "배차>픽업");
            public static KeyValuePair<string, string> 픽업_완료 = new KeyValuePair<string, string>("avg_elapsed_5_6_sec", "픽업>완료");
            public static KeyValuePair<string, string> 접수_완료 = new KeyValuePair<string, string>("avg_elapsed_sec", "접수>완료");
        }

        /// <summary>
        /// Keys identify menu items in popupMenu_ItemClick; initPopupMenu builds one button per
        /// entry and skips 상점상세정보 for non-admins.
        /// </summary>
        internal class CONTEXT_MENU
        {
            public static List<KeyValuePair<string, string>> AsList
            {
                get
                {
                    return typeof(CONTEXT_MENU).GetFields()
                                               .Where(field => field.FieldType == typeof(KeyValuePair<string, string>))
                                               .Select(field => (KeyValuePair<string, string>)field.GetValue(null))
                                               .ToList();
                }
            }

            /// <summary>
            /// Opens the same detail dialog as a double-click on a row.
            /// </summary>
            public static KeyValuePair<string, string> 상점콜완료내역 = new KeyValuePair<string, string>("shop_report_detail", "상점 콜완료 내역");
            public static KeyValuePair<string, string> 상점상세정보 = new KeyValuePair<string, string>("shop_detail", "상점상세정보");
            public static KeyValuePair<string, string> 대리점상세정보 = new KeyValuePair<string, string>("company_detail", "대리점상세정보");
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Container disposed by Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PanelControl panel_top;
        private GridControl gridControl;
        private PopupMenu popupMenu;
        private SaveFileDialog saveFileDialog;
        private BarManager barManager;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private SimpleButton ctr_btn_close;
        private SimpleButton ctr_btn_export_excel;
        private SimpleButton ctr_btn_search;
        private LabelControl lblSearchPeriod;
        private DateEdit ctr_dte_from;
        private DateEdit ctr_dte_to;
        private LabelControl labelControl2;
        private RadioGroup ctr_rdo_조회기간;
        private SeparatorControl separatorControl1;
        private LabelControl labelControl1;
        private LabelControl ctr_label_sel_company;
        private SeparatorControl separatorControl2;
        private LabelControl labelControl3;
        private ComboBoxEdit ctr_cbx_가맹점구분;
        private TextEdit ctr_tbx_전체검색어;
        private LabelControl ctr_label_search_text;
        private TextEdit ctr_tbx_대리점사업자등록번호;
        private LabelControl labelControl5;
        private ComboBoxEdit ctr_cbx_배달구분;
        private LabelControl labelControl6;
        private ComboBoxEdit ctr_cbx_가맹점상태;
        private BandedGridView gridView;
        private CheckEdit ctr_chk_부가세_관리비;
        private CheckEdit ctr_chk_부가세_배달요금;
        private LabelControl labelControl7;
        private CheckButton ctr_chkbtn_share_tasa;
        private CheckButton ctr_chkbtn_share_jasa;
        private CheckButton ctr_chkbtn_jasa;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private ComboBoxEdit ctr_cbx_배달요금지불방법;
        private CheckEdit ctr_chk_완료일;
        private UCGridComboCompany ctr_cbx_company_select;
        private CheckEdit ctr_chk_is_include_sub;
        private LabelControl labelControl4;
        private ComboBoxEdit ctr_cbx_후불현금전달;

        /// <summary>
        /// Disposes the components container only on an explicit dispose, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and wires the events. It must run before
        /// initMenuPanel, because the Init methods fill these controls. All three call-type toggles
        /// and 하위 대리점 포함 start checked, so the first search sends call_type_flag 7.
        /// </summary>
        private void InitializeComponent()
        {
            GridLevelNode gridLevelNode1 = new GridLevelNode();
            this.panel_top = new PanelControl();
            this.labelControl4 = new LabelControl();
            this.ctr_cbx_후불현금전달 = new ComboBoxEdit();
            this.ctr_chk_is_include_sub = new CheckEdit();
            this.barManager = new BarManager();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.ctr_cbx_company_select = new UCGridComboCompany();
            this.ctr_chk_완료일 = new CheckEdit();
            this.labelControl9 = new LabelControl();
            this.ctr_cbx_배달요금지불방법 = new ComboBoxEdit();
            this.ctr_chkbtn_share_tasa = new CheckButton();
            this.ctr_chkbtn_share_jasa = new CheckButton();
            this.ctr_chkbtn_jasa = new CheckButton();
            this.labelControl8 = new LabelControl();
            this.labelControl7 = new LabelControl();
            this.ctr_chk_부가세_관리비 = new CheckEdit();
            this.ctr_chk_부가세_배달요금 = new CheckEdit();
            this.labelControl5 = new LabelControl();
            this.ctr_cbx_배달구분 = new ComboBoxEdit();
            this.labelControl6 = new LabelControl();
            this.ctr_cbx_가맹점상태 = new ComboBoxEdit();
            this.ctr_tbx_대리점사업자등록번호 = new TextEdit();
            this.ctr_tbx_전체검색어 = new TextEdit();
            this.ctr_label_search_text = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.ctr_cbx_가맹점구분 = new ComboBoxEdit();
            this.separatorControl2 = new SeparatorControl();
            this.labelControl1 = new LabelControl();
            this.ctr_label_sel_company = new LabelControl();
            this.separatorControl1 = new SeparatorControl();
            this.lblSearchPeriod = new LabelControl();
            this.ctr_rdo_조회기간 = new RadioGroup();
            this.labelControl2 = new LabelControl();
            this.ctr_dte_to = new DateEdit();
            this.ctr_dte_from = new DateEdit();
            this.ctr_btn_close = new SimpleButton();
            this.ctr_btn_export_excel = new SimpleButton();
            this.ctr_btn_search = new SimpleButton();
            this.gridControl = new GridControl();
            this.gridView = new BandedGridView();
            this.popupMenu = new PopupMenu();
            this.saveFileDialog = new SaveFileDialog();
            ((ISupportInitialize)(this.panel_top)).BeginInit();
            this.panel_top.SuspendLayout();
            ((ISupportInitialize)(this.ctr_cbx_후불현금전달.Properties)).BeginInit();
            ((ISupportInitialize)(this.ctr_chk_is_include_sub.Properties)).BeginInit();
            ((ISupportInitialize)(this.barManager)).BeginInit();
            ((ISupportInitialize)(this.ctr_chk_완료일.Properties)).BeginInit();
            ((ISupportInitialize)(this.ctr_cbx_배달요금지불방법.Properties)).BeginInit();
            ((ISupportInitialize)(this.ctr_chk_부가세_관리비.Properties)).BeginInit();
            ((ISupportInitialize)(this.ctr_chk_부가세_배달요금.Properties)).BeginInit();
            ((ISupportInitialize)(this.ctr_cbx_배달구분.Properties)).BeginInit();
            ((ISupportInitialize)(this.ctr_cbx_가맹점상태.Properties)).BeginInit();
            ((ISupportInitialize)(this.ctr_tbx_대리점사업자등록번호.Properties)).BeginInit();
            ((ISupportInitialize)(this.ctr_tbx_전체검색어.Properties)).BeginInit();
            ((ISupportInitialize)(this.ctr_cbx_가맹점구분.Properties)).BeginInit();
            ((ISupportInitialize)(this.separatorControl2)).BeginInit();
            ((ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((ISupportInitialize)(this.ctr_rdo_조회기간.Properties)).BeginInit();
            ((ISupportInitialize)(this.ctr_dte_to.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.ctr_dte_to.Properties)).BeginInit();
            ((ISupportInitialize)(this.ctr_dte_from.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.ctr_dte_from.Properties)).BeginInit();
            ((ISupportInitialize)(this.gridControl)).BeginInit();
            ((ISupportInitialize)(this.gridView)).BeginInit();
            ((ISupportInitialize)(this.popupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_top
            // 
            this.panel_top.BorderStyle = BorderStyles.NoBorder;
            this.panel_top.Controls.Add(this.labelControl4);
            this.panel_top.Controls.Add(this.ctr_cbx_후불현금전달);
            this.panel_top.Controls.Add(this.ctr_chk_is_include_sub);
            this.panel_top.Controls.Add(this.ctr_cbx_company_select);
            this.panel_top.Controls.Add(this.ctr_chk_완료일);
            this.panel_top.Controls.Add(this.labelControl9);
            this.panel_top.Controls.Add(this.ctr_cbx_배달요금지불방법);
            this.panel_top.Controls.Add(this.ctr_chkbtn_share_tasa);
            this.panel_top.Controls.Add(this.ctr_chkbtn_share_jasa);
            this.panel_top.Controls.Add(this.ctr_chkbtn_jasa);
            this.panel_top.Controls.Add(this.labelControl8);
            this.panel_top.Controls.Add(this.labelControl7);
            this.panel_top.Controls.Add(this.ctr_chk_부가세_관리비);
            this.panel_top.Controls.Add(this.ctr_chk_부가세_배달요금);
            this.panel_top.Controls.Add(this.labelControl5);
            this.panel_top.Controls.Add(this.ctr_cbx_배달구분);
            this.panel_top.Controls.Add(this.labelControl6);
            this.panel_top.Controls.Add(this.ctr_cbx_가맹점상태);
            this.panel_top.Controls.Add(this.ctr_tbx_대리점사업자등록번호);
            this.panel_top.Controls.Add(this.ctr_tbx_전체검색어);
            this.panel_top.Controls.Add(this.ctr_label_search_text);
            this.panel_top.Controls.Add(this.labelControl3);
            this.panel_top.Controls.Add(this.ctr_cbx_가맹점구분);
            this.panel_top.Controls.Add(this.separatorControl2);
            this.panel_top.Controls.Add(this.labelControl1);
            this.panel_top.Controls.Add(this.ctr_label_sel_company);
            this.panel_top.Controls.Add(this.separatorControl1);
            this.panel_top.Controls.Add(this.lblSearchPeriod);
            this.panel_top.Controls.Add(this.ctr_rdo_조회기간);
            this.panel_top.Controls.Add(this.labelControl2);
            this.panel_top.Controls.Add(this.ctr_dte_to);
            this.panel_top.Controls.Add(this.ctr_dte_from);
            this.panel_top.Controls.Add(this.ctr_btn_close);
            this.panel_top.Controls.Add(this.ctr_btn_export_excel);
            this.panel_top.Controls.Add(this.ctr_btn_search);
            this.panel_top.Dock = DockStyle.Top;
            this.panel_top.Location = new Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new Size(1278, 81);
            this.panel_top.TabIndex = 6;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl4.Location = new Point(542, 52);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(82, 20);
            this.labelControl4.TabIndex = 104;
            this.labelControl4.Text = "후불현금전달";
            // 
            // ctr_cbx_후불현금전달
            // 
            this.ctr_cbx_후불현금전달.Location = new Point(631, 52);
            this.ctr_cbx_후불현금전달.Name = "ctr_cbx_후불현금전달";
            this.ctr_cbx_후불현금전달.Properties.AutoHeight = false;
            this.ctr_cbx_후불현금전달.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.ctr_cbx_후불현금전달.Properties.DropDownRows = 15;
            this.ctr_cbx_후불현금전달.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ctr_cbx_후불현금전달.Size = new Size(88, 20);
            this.ctr_cbx_후불현금전달.TabIndex = 103;
            // 
            // ctr_chk_is_include_sub
            // 
            this.ctr_chk_is_include_sub.EditValue = true;
            this.ctr_chk_is_include_sub.Location = new Point(403, 29);
            this.ctr_chk_is_include_sub.MenuManager = this.barManager;
            this.ctr_chk_is_include_sub.Name = "ctr_chk_is_include_sub";
            this.ctr_chk_is_include_sub.Properties.Caption = "하위 대리점 포함";
            this.ctr_chk_is_include_sub.Properties.GlyphAlignment = HorzAlignment.Far;
            this.ctr_chk_is_include_sub.Size = new Size(126, 19);
            this.ctr_chk_is_include_sub.TabIndex = 102;
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new Size(1278, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 525);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new Size(1278, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new Size(0, 525);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(1278, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new Size(0, 525);
            // 
            // ctr_cbx_company_select
            // 
            this.ctr_cbx_company_select.Location = new Point(412, 8);
            this.ctr_cbx_company_select.Name = "ctr_cbx_company_select";
            this.ctr_cbx_company_select.Size = new Size(117, 20);
            this.ctr_cbx_company_select.TabIndex = 57;
            this.ctr_cbx_company_select.UC_DataSource = null;
            this.ctr_cbx_company_select.UC_EmptyString = "전체 검색";
            this.ctr_cbx_company_select.UC_ReadOnly = false;
            this.ctr_cbx_company_select.UCAllCompanyAble = true;
            this.ctr_cbx_company_select.UCAllowStateFilter = true;
            this.ctr_cbx_company_select.UCEmptySelectAble = false;
            this.ctr_cbx_company_select.UCMultiSelectAble = false;
            this.ctr_cbx_company_select.UCOnlyParentAble = false;
            this.ctr_cbx_company_select.UCPastIncuded = true;
            this.ctr_cbx_company_select.UCSelectedObject = null;
            this.ctr_cbx_company_select.UCShareCompanyAble = false;
            // 
            // ctr_chk_완료일
            // 
            this.ctr_chk_완료일.Location = new Point(12, 30);
            this.ctr_chk_완료일.MenuManager = this.barManager;
            this.ctr_chk_완료일.Name = "ctr_chk_완료일";
            this.ctr_chk_완료일.Properties.Caption = "완료일";
            this.ctr_chk_완료일.Size = new Size(58, 19);
            this.ctr_chk_완료일.TabIndex = 51;
            this.ctr_chk_완료일.CheckedChanged += new EventHandler(this.ctr_chk_완료일_CheckedChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl9.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl9.Location = new Point(726, 30);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new Size(108, 20);
            this.labelControl9.TabIndex = 100;
            this.labelControl9.Text = "배달요금지불방법";
            // 
            // ctr_cbx_배달요금지불방법
            // 
            this.ctr_cbx_배달요금지불방법.Location = new Point(839, 29);
            this.ctr_cbx_배달요금지불방법.Name = "ctr_cbx_배달요금지불방법";
            this.ctr_cbx_배달요금지불방법.Properties.AutoHeight = false;
            this.ctr_cbx_배달요금지불방법.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.ctr_cbx_배달요금지불방법.Properties.DropDownRows = 15;
            this.ctr_cbx_배달요금지불방법.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ctr_cbx_배달요금지불방법.Size = new Size(88, 20);
            this.ctr_cbx_배달요금지불방법.TabIndex = 63;
            // 
            // ctr_chkbtn_share_tasa
            // 
            this.ctr_chkbtn_share_tasa.AppearanceHovered.ForeColor = Color.Black;
            this.ctr_chkbtn_share_tasa.AppearanceHovered.Options.UseForeColor = true;
            this.ctr_chkbtn_share_tasa.AppearancePressed.BackColor = Color.FromArgb(255, 255, 192);
            this.ctr_chkbtn_share_tasa.AppearancePressed.ForeColor = Color.Black;
            this.ctr_chkbtn_share_tasa.AppearancePressed.Options.UseBackColor = true;
            this.ctr_chkbtn_share_tasa.AppearancePressed.Options.UseForeColor = true;
            this.ctr_chkbtn_share_tasa.ButtonStyle = BorderStyles.Flat;
            this.ctr_chkbtn_share_tasa.Checked = true;
            this.ctr_chkbtn_share_tasa.Location = new Point(211, 53);
            this.ctr_chkbtn_share_tasa.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            this.ctr_chkbtn_share_tasa.Name = "ctr_chkbtn_share_tasa";
            this.ctr_chkbtn_share_tasa.ShowFocusRectangle = DefaultBoolean.False;
            this.ctr_chkbtn_share_tasa.Size = new Size(76, 21);
            this.ctr_chkbtn_share_tasa.TabIndex = 56;
            this.ctr_chkbtn_share_tasa.Text = "공유(타사)";
            // 
            // ctr_chkbtn_share_jasa
            // 
            this.ctr_chkbtn_share_jasa.Appearance.ForeColor = Color.Black;
            this.ctr_chkbtn_share_jasa.Appearance.Options.UseForeColor = true;
            this.ctr_chkbtn_share_jasa.AppearanceHovered.ForeColor = Color.Black;
            this.ctr_chkbtn_share_jasa.AppearanceHovered.Options.UseForeColor = true;
            this.ctr_chkbtn_share_jasa.AppearancePressed.BackColor = Color.FromArgb(255, 255, 192);
            this.ctr_chkbtn_share_jasa.AppearancePressed.ForeColor = Color.Black;
            this.ctr_chkbtn_share_jasa.AppearancePressed.Options.UseBackColor = true;
            this.ctr_chkbtn_share_jasa.AppearancePressed.Options.UseForeColor = true;
            this.ctr_chkbtn_share_jasa.ButtonStyle = BorderStyles.Flat;
            this.ctr_chkbtn_share_jasa.Checked = true;
            this.ctr_chkbtn_share_jasa.Location = new Point(128, 53);
            this.ctr_chkbtn_share_jasa.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            this.ctr_chkbtn_share_jasa.Name = "ctr_chkbtn_share_jasa";
            this.ctr_chkbtn_share_jasa.ShowFocusRectangle = DefaultBoolean.False;
            this.ctr_chkbtn_share_jasa.Size = new Size(77, 21);
            this.ctr_chkbtn_share_jasa.TabIndex = 55;
            this.ctr_chkbtn_share_jasa.Text = "공유(자사)";
            // 
            // ctr_chkbtn_jasa
            // 
            this.ctr_chkbtn_jasa.Appearance.ForeColor = Color.Black;
            this.ctr_chkbtn_jasa.Appearance.Options.UseForeColor = true;
            this.ctr_chkbtn_jasa.AppearanceHovered.ForeColor = Color.Black;
            this.ctr_chkbtn_jasa.AppearanceHovered.Options.UseForeColor = true;
            this.ctr_chkbtn_jasa.AppearancePressed.BackColor = Color.FromArgb(255, 255, 192);
            this.ctr_chkbtn_jasa.AppearancePressed.ForeColor = Color.Black;
            this.ctr_chkbtn_jasa.AppearancePressed.Options.UseBackColor = true;
            this.ctr_chkbtn_jasa.AppearancePressed.Options.UseForeColor = true;
            this.ctr_chkbtn_jasa.ButtonStyle = BorderStyles.Flat;
            this.ctr_chkbtn_jasa.Checked = true;
            this.ctr_chkbtn_jasa.Location = new Point(78, 53);
            this.ctr_chkbtn_jasa.LookAndFeel.Style = LookAndFeelStyle.Flat;
            this.ctr_chkbtn_jasa.Name = "ctr_chkbtn_jasa";
            this.ctr_chkbtn_jasa.ShowFocusRectangle = DefaultBoolean.False;
            this.ctr_chkbtn_jasa.Size = new Size(44, 21);
            this.ctr_chkbtn_jasa.TabIndex = 54;
            this.ctr_chkbtn_jasa.Text = "자사";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl8.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl8.Location = new Point(12, 54);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new Size(55, 20);
            this.labelControl8.TabIndex = 96;
            this.labelControl8.Text = "콜구분";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl7.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl7.Enabled = false;
            this.labelControl7.Location = new Point(1042, 60);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new Size(70, 20);
            this.labelControl7.TabIndex = 92;
            this.labelControl7.Text = "부가세처리";
            this.labelControl7.Visible = false;
            // 
            // ctr_chk_부가세_관리비
            // 
            this.ctr_chk_부가세_관리비.Enabled = false;
            this.ctr_chk_부가세_관리비.Location = new Point(1190, 61);
            this.ctr_chk_부가세_관리비.MenuManager = this.barManager;
            this.ctr_chk_부가세_관리비.Name = "ctr_chk_부가세_관리비";
            this.ctr_chk_부가세_관리비.Properties.Caption = "관리비";
            this.ctr_chk_부가세_관리비.Size = new Size(57, 19);
            this.ctr_chk_부가세_관리비.TabIndex = 65;
            this.ctr_chk_부가세_관리비.Visible = false;
            this.ctr_chk_부가세_관리비.CheckedChanged += new EventHandler(this.ctr_chk_부가세_관리비_CheckedChanged);
            // 
            // ctr_chk_부가세_배달요금
            // 
            this.ctr_chk_부가세_배달요금.Enabled = false;
            this.ctr_chk_부가세_배달요금.Location = new Point(1116, 61);
            this.ctr_chk_부가세_배달요금.MenuManager = this.barManager;
            this.ctr_chk_부가세_배달요금.Name = "ctr_chk_부가세_배달요금";
            this.ctr_chk_부가세_배달요금.Properties.Caption = "배달요금";
            this.ctr_chk_부가세_배달요금.Size = new Size(70, 19);
            this.ctr_chk_부가세_배달요금.TabIndex = 64;
            this.ctr_chk_부가세_배달요금.Visible = false;
            this.ctr_chk_부가세_배달요금.CheckedChanged += new EventHandler(this.ctr_chk_부가세_배달요금_CheckedChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl5.Location = new Point(569, 30);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(54, 20);
            this.labelControl5.TabIndex = 89;
            this.labelControl5.Text = "배달구분";
            // 
            // ctr_cbx_배달구분
            // 
            this.ctr_cbx_배달구분.Location = new Point(631, 30);
            this.ctr_cbx_배달구분.Name = "ctr_cbx_배달구분";
            this.ctr_cbx_배달구분.Properties.AutoHeight = false;
            this.ctr_cbx_배달구분.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.ctr_cbx_배달구분.Properties.DropDownRows = 15;
            this.ctr_cbx_배달구분.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ctr_cbx_배달구분.Size = new Size(88, 20);
            this.ctr_cbx_배달구분.TabIndex = 59;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl6.Location = new Point(554, 7);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(70, 20);
            this.labelControl6.TabIndex = 87;
            this.labelControl6.Text = "가맹점상태";
            // 
            // ctr_cbx_가맹점상태
            // 
            this.ctr_cbx_가맹점상태.Location = new Point(631, 7);
            this.ctr_cbx_가맹점상태.Name = "ctr_cbx_가맹점상태";
            this.ctr_cbx_가맹점상태.Properties.AutoHeight = false;
            this.ctr_cbx_가맹점상태.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.ctr_cbx_가맹점상태.Properties.DropDownRows = 15;
            this.ctr_cbx_가맹점상태.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ctr_cbx_가맹점상태.Size = new Size(88, 20);
            this.ctr_cbx_가맹점상태.TabIndex = 60;
            this.ctr_cbx_가맹점상태.SelectedIndexChanged += new EventHandler(this.ctr_cbx_가맹점상태_SelectedIndexChanged);
            // 
            // ctr_tbx_대리점사업자등록번호
            // 
            this.ctr_tbx_대리점사업자등록번호.Location = new Point(412, 50);
            this.ctr_tbx_대리점사업자등록번호.Name = "ctr_tbx_대리점사업자등록번호";
            this.ctr_tbx_대리점사업자등록번호.Properties.AutoHeight = false;
            this.ctr_tbx_대리점사업자등록번호.Properties.NullValuePrompt = "사업자등록번호";
            this.ctr_tbx_대리점사업자등록번호.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_대리점사업자등록번호.Size = new Size(117, 20);
            this.ctr_tbx_대리점사업자등록번호.TabIndex = 58;
            this.ctr_tbx_대리점사업자등록번호.KeyDown += new KeyEventHandler(this.ctr_tbx_대리점사업자등록번호_KeyDown);
            // 
            // ctr_tbx_전체검색어
            // 
            this.ctr_tbx_전체검색어.Location = new Point(839, 51);
            this.ctr_tbx_전체검색어.Name = "ctr_tbx_전체검색어";
            this.ctr_tbx_전체검색어.Properties.AutoHeight = false;
            this.ctr_tbx_전체검색어.Properties.NullValuePrompt = "전체 검색어";
            this.ctr_tbx_전체검색어.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_전체검색어.Size = new Size(88, 20);
            this.ctr_tbx_전체검색어.TabIndex = 66;
            this.ctr_tbx_전체검색어.ToolTip = "가맹점명/가맹점사업자번호";
            this.ctr_tbx_전체검색어.KeyDown += new KeyEventHandler(this.ctr_tbx_전체검색어_KeyDown);
            // 
            // ctr_label_search_text
            // 
            this.ctr_label_search_text.Appearance.Options.UseTextOptions = true;
            this.ctr_label_search_text.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.ctr_label_search_text.AutoSizeMode = LabelAutoSizeMode.None;
            this.ctr_label_search_text.Location = new Point(766, 52);
            this.ctr_label_search_text.Name = "ctr_label_search_text";
            this.ctr_label_search_text.Size = new Size(67, 20);
            this.ctr_label_search_text.TabIndex = 83;
            this.ctr_label_search_text.Text = "가맹점검색";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl3.Location = new Point(761, 7);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(72, 20);
            this.labelControl3.TabIndex = 81;
            this.labelControl3.Text = "가맹점구분";
            // 
            // ctr_cbx_가맹점구분
            // 
            this.ctr_cbx_가맹점구분.Location = new Point(839, 6);
            this.ctr_cbx_가맹점구분.Name = "ctr_cbx_가맹점구분";
            this.ctr_cbx_가맹점구분.Properties.AutoHeight = false;
            this.ctr_cbx_가맹점구분.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.ctr_cbx_가맹점구분.Properties.DropDownRows = 15;
            this.ctr_cbx_가맹점구분.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ctr_cbx_가맹점구분.Size = new Size(88, 20);
            this.ctr_cbx_가맹점구분.TabIndex = 62;
            this.ctr_cbx_가맹점구분.SelectedIndexChanged += new EventHandler(this.ctr_cbx_가맹점구분_SelectedIndexChanged);
            // 
            // separatorControl2
            // 
            this.separatorControl2.LineOrientation = System.Windows.Forms.Orientation.Vertical;
            this.separatorControl2.Location = new Point(533, 1);
            this.separatorControl2.Name = "separatorControl2";
            this.separatorControl2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.separatorControl2.Size = new Size(10, 77);
            this.separatorControl2.TabIndex = 79;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl1.Location = new Point(301, 50);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(105, 20);
            this.labelControl1.TabIndex = 54;
            this.labelControl1.Text = "대리점사업자번호";
            // 
            // ctr_label_sel_company
            // 
            this.ctr_label_sel_company.Appearance.Options.UseTextOptions = true;
            this.ctr_label_sel_company.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.ctr_label_sel_company.AutoSizeMode = LabelAutoSizeMode.None;
            this.ctr_label_sel_company.Location = new Point(301, 8);
            this.ctr_label_sel_company.Name = "ctr_label_sel_company";
            this.ctr_label_sel_company.Size = new Size(105, 20);
            this.ctr_label_sel_company.TabIndex = 53;
            this.ctr_label_sel_company.Text = "대리점선택";
            // 
            // separatorControl1
            // 
            this.separatorControl1.LineOrientation = System.Windows.Forms.Orientation.Vertical;
            this.separatorControl1.Location = new Point(287, 1);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.separatorControl1.Size = new Size(10, 77);
            this.separatorControl1.TabIndex = 50;
            // 
            // lblSearchPeriod
            // 
            this.lblSearchPeriod.Appearance.Options.UseTextOptions = true;
            this.lblSearchPeriod.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.lblSearchPeriod.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblSearchPeriod.Location = new Point(3, 7);
            this.lblSearchPeriod.Name = "lblSearchPeriod";
            this.lblSearchPeriod.Size = new Size(72, 20);
            this.lblSearchPeriod.TabIndex = 23;
            this.lblSearchPeriod.Text = "조회기간";
            // 
            // ctr_rdo_조회기간
            // 
            this.ctr_rdo_조회기간.Location = new Point(81, 6);
            this.ctr_rdo_조회기간.MenuManager = this.barManager;
            this.ctr_rdo_조회기간.Name = "ctr_rdo_조회기간";
            this.ctr_rdo_조회기간.Properties.Appearance.BackColor = Color.Transparent;
            this.ctr_rdo_조회기간.Properties.Appearance.Options.UseBackColor = true;
            this.ctr_rdo_조회기간.Properties.BorderStyle = BorderStyles.NoBorder;
            this.ctr_rdo_조회기간.Properties.Items.AddRange(new RadioGroupItem[] {
            new RadioGroupItem("searchbydate", "일별"),
            new RadioGroupItem("searchbymonth", "월별"),
            new RadioGroupItem("searchbyperiod", "직접")});
            this.ctr_rdo_조회기간.Size = new Size(162, 23);
            this.ctr_rdo_조회기간.TabIndex = 50;
            this.ctr_rdo_조회기간.SelectedIndexChanged += new EventHandler(this.ctr_radiogroup_searchtype_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl2.Location = new Point(173, 30);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(10, 20);
            this.labelControl2.TabIndex = 45;
            this.labelControl2.Text = "~";
            // 
            // ctr_dte_to
            // 
            this.ctr_dte_to.EditValue = null;
            this.ctr_dte_to.Location = new Point(189, 30);
            this.ctr_dte_to.Name = "ctr_dte_to";
            this.ctr_dte_to.Properties.AllowNullInput = DefaultBoolean.False;
            this.ctr_dte_to.Properties.AutoHeight = false;
            this.ctr_dte_to.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.ctr_dte_to.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.ctr_dte_to.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ctr_dte_to.Size = new Size(90, 20);
            this.ctr_dte_to.TabIndex = 53;
            // 
            // ctr_dte_from
            // 
            this.ctr_dte_from.EditValue = null;
            this.ctr_dte_from.Location = new Point(78, 30);
            this.ctr_dte_from.Name = "ctr_dte_from";
            this.ctr_dte_from.Properties.AllowNullInput = DefaultBoolean.False;
            this.ctr_dte_from.Properties.AutoHeight = false;
            this.ctr_dte_from.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.ctr_dte_from.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.ctr_dte_from.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ctr_dte_from.Size = new Size(90, 20);
            this.ctr_dte_from.TabIndex = 52;
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ctr_btn_close.ImageOptions.Image = Properties.Resources.close_32x32;
            this.ctr_btn_close.Location = new Point(1170, 13);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new Size(100, 42);
            this.ctr_btn_close.TabIndex = 69;
            this.ctr_btn_close.Text = "창 닫기\r\n(F12)";
            this.ctr_btn_close.Click += new EventHandler(this.ctr_btn_close_Click);
            // 
            // ctr_btn_export_excel
            // 
            this.ctr_btn_export_excel.AllowFocus = false;
            this.ctr_btn_export_excel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ctr_btn_export_excel.ImageOptions.Image = Properties.Resources.ExportToXls_32x32;
            this.ctr_btn_export_excel.Location = new Point(1064, 12);
            this.ctr_btn_export_excel.Name = "ctr_btn_export_excel";
            this.ctr_btn_export_excel.Size = new Size(100, 42);
            this.ctr_btn_export_excel.TabIndex = 68;
            this.ctr_btn_export_excel.Text = "엑셀저장\r\n(F11)";
            this.ctr_btn_export_excel.Click += new EventHandler(this.ctr_btn_export_excel_Click);
            // 
            // ctr_btn_search
            // 
            this.ctr_btn_search.AllowFocus = false;
            this.ctr_btn_search.ImageOptions.Image = Properties.Resources.zoom_32x32;
            this.ctr_btn_search.Location = new Point(933, 7);
            this.ctr_btn_search.Name = "ctr_btn_search";
            this.ctr_btn_search.Size = new Size(107, 64);
            this.ctr_btn_search.TabIndex = 67;
            this.ctr_btn_search.TabStop = false;
            this.ctr_btn_search.Text = "조회";
            this.ctr_btn_search.Click += new EventHandler(this.ctr_btn_search_Click);
            // 
            // gridControl
            // 
            this.gridControl.Dock = DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridControl.LevelTree.Nodes.AddRange(new GridLevelNode[] {
            gridLevelNode1});
            this.gridControl.Location = new Point(0, 81);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new Size(1278, 444);
            this.gridControl.TabIndex = 62;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.RowClick += new RowClickEventHandler(this.gridView_RowClick);
            this.gridView.CustomDrawCell += new RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.CustomDrawFooterCell += new FooterCellCustomDrawEventHandler(this.gridView_CustomDrawFooterCell);
            this.gridView.CustomSummaryCalculate += new CustomSummaryEventHandler(this.gridView_CustomSummaryCalculate);
            this.gridView.EndSorting += new EventHandler(this.gridView_EndSorting);
            this.gridView.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // popupMenu
            // 
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            // 
            // FormViewShopReport
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1278, 525);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panel_top);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FormViewShopReport";
            this.Text = "상점별 통계";
            this.FormClosing += new FormClosingEventHandler(this.FormView_FormClosing);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panel_top, 0);
            this.Controls.SetChildIndex(this.gridControl, 0);
            ((ISupportInitialize)(this.panel_top)).EndInit();
            this.panel_top.ResumeLayout(false);
            ((ISupportInitialize)(this.ctr_cbx_후불현금전달.Properties)).EndInit();
            ((ISupportInitialize)(this.ctr_chk_is_include_sub.Properties)).EndInit();
            ((ISupportInitialize)(this.barManager)).EndInit();
            ((ISupportInitialize)(this.ctr_chk_완료일.Properties)).EndInit();
            ((ISupportInitialize)(this.ctr_cbx_배달요금지불방법.Properties)).EndInit();
            ((ISupportInitialize)(this.ctr_chk_부가세_관리비.Properties)).EndInit();
            ((ISupportInitialize)(this.ctr_chk_부가세_배달요금.Properties)).EndInit();
            ((ISupportInitialize)(this.ctr_cbx_배달구분.Properties)).EndInit();
            ((ISupportInitialize)(this.ctr_cbx_가맹점상태.Properties)).EndInit();
            ((ISupportInitialize)(this.ctr_tbx_대리점사업자등록번호.Properties)).EndInit();
            ((ISupportInitialize)(this.ctr_tbx_전체검색어.Properties)).EndInit();
            ((ISupportInitialize)(this.ctr_cbx_가맹점구분.Properties)).EndInit();
            ((ISupportInitialize)(this.separatorControl2)).EndInit();
            ((ISupportInitialize)(this.separatorControl1)).EndInit();
            ((ISupportInitialize)(this.ctr_rdo_조회기간.Properties)).EndInit();
            ((ISupportInitialize)(this.ctr_dte_to.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.ctr_dte_to.Properties)).EndInit();
            ((ISupportInitialize)(this.ctr_dte_from.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.ctr_dte_from.Properties)).EndInit();
            ((ISupportInitialize)(this.gridControl)).EndInit();
            ((ISupportInitialize)(this.gridView)).EndInit();
            ((ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
