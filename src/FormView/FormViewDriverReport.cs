/*
 * Shows a per-driver work and settlement report in a grouped DevExpress grid, loaded from the
 * ccp_DriverWorkReport_List4 stored procedure. The constructor builds the columns, the popup menu
 * and the search controls. The search button, a 완료일 toggle and a condition pushed through
 * SearchDelegateMethod all reach LoadGridViewData, which checks the period with ValidatePeriod,
 * sends the conditions as procedure parameters, binds the returned table and then reapplies the
 * local filter from setGridViewFilter. State, text and business-number changes only refilter the
 * rows already loaded, without a new query. The last loaded range in m_search_from_dt and
 * m_search_to_dt is reused by the Excel file name and by the detail and penalty dialogs, and the
 * filter_ fields feed the export log.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Lanlabex.Utility;
using Newtonsoft.Json;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.Helper;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using HorzAlignment = DevExpress.Utils.HorzAlignment;

namespace BelleNor.CompanyUserPc.FormView
{
	/// <summary>
	/// Form state that lives across calls: the last successfully loaded range, the filter_ snapshot
	/// of the last conditions, and the isProcessing flag that guards loading.
	/// </summary>
	public class FormViewDriverReport : FormViewBase
	{
		/// <summary>
		/// Each public static field pairs a grid field name (Key) with a header caption (Value).
		/// The Keys serve as column field names, in filter strings and in summary lookups, so they
		/// must match the column names of the table the procedure returns.
		/// </summary>
		internal class COLUMNS
		{
			/// <summary>
			/// 선언된 Public 필드의 타입이 KeyValuePair<string, string>인 경우에 그 필드정보에 대한 리스트를 리턴합니다.
			/// </summary>
			public static System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> AsList
			{
				get
				{
					// Reflection keeps only fields of type KeyValuePair<string, string>. AsList
					// itself is a property and is never picked up. The list follows the order
					// reflection returns.
					var fields = System.Linq.Enumerable.Where(typeof(COLUMNS).GetFields(), m => m.FieldType == typeof(System.Collections.Generic.KeyValuePair<string, string>));
					System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> listClass = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
					foreach (var field in fields)
					{
						// The fields are static, so GetValue ignores its object argument; passing
						// the Type only fills the parameter.
						System.Collections.Generic.KeyValuePair<string, string> obj = (System.Collections.Generic.KeyValuePair<string, string>)field.GetValue(typeof(COLUMNS));
						listClass.Add(obj);
					}

					// A new list is built on every read, so callers may change it without touching
					// the fields.
					return listClass;
				}
			}

			/// <summary>
			/// 순번
			/// </summary>
			public static System.Collections.Generic.KeyValuePair<string, string> 순번 = new System.Collections.Generic.KeyValuePair<string, string>("display_index", "순번");

			/// <summary>
			/// 대리점ID
			/// </summary>
			public static System.Collections.Generic.KeyValuePair<string, string> 대리점ID = new System.Collections.Generic.KeyValuePair<string, string>("driver_company_id", "대리점ID");

			/// <summary>
			/// 대리점명
			/// </summary>
			public static System.Collections.Generic.KeyValuePair<string, string> 대리점명 = new System.Collections.Generic.KeyValuePair<string, string>("driver_company_name", "대리점명");

			/// <summary>
			/// 대리점소속경로
			/// </summary>
			public static System.Collections.Generic.KeyValuePair<string, string> 대리점_Path = new System.Collections.Generic.KeyValuePair<string, string>("driver_company_path", "대리점소속경로");

			/// <summary>
			/// 상위대리점
			/// </summary>
			public static System.Collections.Generic.KeyValuePair<string, string> 대리점_PathName = new System.Collections.Generic.KeyValuePair<string, string>("driver_company_path_name", "상위대리점");

			/// <summary>
			/// 사업자등록번호
			/// </summary>
			public static System.Collections.Generic.KeyValuePair<string, string> 사업자등록번호 = new System.Collections.Generic.KeyValuePair<string, string>("driver_company_biz_num", "사업자등록번호");

			/// <summary>
			/// 기사ID
			/// </summary>
			public static System.Collections.Generic.KeyValuePair<string, string> 기사ID = new System.Collections.Generic.KeyValuePair<string, string>("driver_id", "기사ID");

			/// <summary>
			/// 기사닉네임
			/// </summary>
			public static System.Collections.Generic.KeyValuePair<string, string> 기사닉네임 = new System.Collections.Generic.KeyValuePair<string, string>("driver_name", "기사닉네임");

			/// <summary>
			/// 기사실명
			/// </summary>
			public static System.Collections.Generic.KeyValuePair<string, string> 기사실명 = new System.Collections.Generic.KeyValuePair<string, string>("driver_name_2", "기사실명");

			/// <summary>
			/// 주민(외국인)등록번호
			/// </summary>
			public static System.Collections.Generic.KeyValuePair<string, string> 주민_외국인_등록번호 = new System.Collections.Generic.KeyValuePair<string, string>("driver_social_num", "주민(외국인)등록번호");

			/// <summary>
			/// 단말기번호
			/// </summary>
			public static System.Collections.Generic.KeyValuePair<string, string> 단말기번호 = new System.Collections.Generic.KeyValuePair<string, string>("login_id", "단말기번호");

			/// <summary>
			/// 근무상태
			/// </summary>
			public static System.Collections.Generic.KeyValuePair<string, string> 근무상태 = new System.Collections.Generic.KeyValuePair<string, string>("state_cd", "근무상태");

			/// <summary>
			/// 총 이동거리
			/// </summary>
			public static System.Collections.Generic.KeyValuePair<string, string> 총_이동거리 = new System.Collections.Generic.KeyValuePair<string, string>("sum_distance", "총 이동거리");

			/// <summary>
			/// 평균 이동거리
			/// </summary>
			public static System.Collections.Generic.KeyValuePair<string, string> 평균_이동거리 = new System.Collections.Generic.KeyValuePair<string, string>("avg_distance", "평균 이동거리");

			/// <summary>
			/// 평균 수행시간
			/// </summary>
			public static System.Collections.Generic.KeyValuePair<string, string> 평균_수행시간 = new System.Collections.Generic.KeyValuePair<string, string>("avg_elapsed_4_6_sec", "평균 수행시간");

			/// <summary>
			/// 완료건수
			/// </summary>
			public static System.Collections.Generic.KeyValuePair<string, string> 완료건수 = new System.Collections.Generic.KeyValuePair<string, string>("done_count", "완료건수");

			/// <summary>
			/// 배달요금
			/// </summary>
			public static System.Collections.Generic.KeyValuePair<string, string> 배달요금 = new System.Collections.Generic.KeyValuePair<string, string>("delivery_cost", "배달요금");

			/// <summary>
			/// 부가세
			/// </summary>
			public static System.Collections.Generic.KeyValuePair<string, string> 부가세 = new System.Collections.Generic.KeyValuePair<string, string>("shop_cost_tax_amount", "부가세");

			/// <summary>
			/// 지원요금
			/// </summary>
			public static System.Collections.Generic.KeyValuePair<string, string> 지원요금 = new System.Collections.Generic.KeyValuePair<string, string>("shop_cost_company_support_amount", "지원요금");

			/// <summary>
			/// 페널티요금지원
			/// </summary>
			public static System.Collections.Generic.KeyValuePair<string, string> 페널티요금지원 = new System.Collections.Generic.KeyValuePair<string, string>("driver_penalty_amount", "페널티\n요금지원");

			/// <summary>
			/// 기사콜수수료(콜비)
			/// </summary>
			public static System.Collections.Generic.KeyValuePair<string, string> 기사콜수수료 = new System.Collections.Generic.KeyValuePair<string, string>("driver_order_fee", "기사콜수수료");

			/// <summary>
			/// 원천세
			/// </summary>
			public static System.Collections.Generic.KeyValuePair<string, string> 원천세 = new System.Collections.Generic.KeyValuePair<string, string>("shop_cost_tax_withholding_amount", "원천세");

			/// <summary>
			/// 고용보험
			/// </summary>
			public static System.Collections.Generic.KeyValuePair<string, string> 고용보험차감 = new System.Collections.Generic.KeyValuePair<string, string>("driver_employment_fee", "고용보험차감");

			/// <summary>
			/// 산재보험
			/// </summary>
			public static System.Collections.Generic.KeyValuePair<string, string> 산재보험차감 = new System.Collections.Generic.KeyValuePair<string, string>("driver_accident_insurance_amount", "산재보험차감");
		}

		/// <summary>
		/// Each entry becomes one popup item. Key is the item name that popupMenu_ItemClick
		/// compares against, and Value is the caption shown to the user.
		/// </summary>
		internal class CONTEXT_MENU
		{
			/// <summary>
			/// 선언된 Public 필드의 타입이 KeyValuePair<string, string>인 경우에 그 필드정보에 대한 리스트를 리턴합니다.
			/// </summary>
			public static System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> AsList
			{
				get
				{
					// Same reflection scan as COLUMNS.AsList, here over this class's own fields.
					var fields = System.Linq.Enumerable.Where(typeof(CONTEXT_MENU).GetFields(), m => m.FieldType == typeof(System.Collections.Generic.KeyValuePair<string, string>));
					System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> listClass = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
					foreach (var field in fields)
					{
						// The fields read are static, so the instance argument passed to GetValue
						// has no effect and each CONTEXT_MENU value is returned.
						System.Collections.Generic.KeyValuePair<string, string> obj = (System.Collections.Generic.KeyValuePair<string, string>)field.GetValue(typeof(COLUMNS));
						listClass.Add(obj);
					}

					return listClass;
				}
			}

			/// <summary>
			/// 기사 콜완료 내역
			/// </summary>
			public static System.Collections.Generic.KeyValuePair<string, string> 기사콜완료내역 = new System.Collections.Generic.KeyValuePair<string, string>("driver_report_detail", "기사 콜완료 내역");

			/// <summary>
			/// 기사상세
			/// </summary>
			public static System.Collections.Generic.KeyValuePair<string, string> 기사상세 = new System.Collections.Generic.KeyValuePair<string, string>("driver_info", "기사상세");


			/// <summary>
			/// 기사 페널티 내역
			/// </summary>
			public static System.Collections.Generic.KeyValuePair<string, string> 기사_페널티_내역 = new System.Collections.Generic.KeyValuePair<string, string>("driver_penalty_log", "기사 페널티 내역");

		}

		/// <summary>
		/// 조회기간 구분
		/// </summary>
		private enum SearchPeriodType : int
		{
			/// <summary>
			/// The values equal the item indexes of ctr_rdo_조회기간 (0 일별, 1 월별, 2 직접). The getter
			/// casts SelectedIndex straight to this enum, so reordering either side breaks the
			/// mapping.
			/// </summary>
			SearchByDate = 0,
			SearchByMonth = 1,
			SearchByPeriod = 2,
		}


		// 검색조건
		private FormViewDriverReport.SearchPeriodType m_CurrentSearchType_Period
		{
			// Falls back to SearchByDate while the radio control does not exist. A SelectedIndex
			// of -1 casts to a value outside the enum, and the switches in ValidatePeriod and
			// LoadGridViewData then match no case.
			get
			{
				if (this.ctr_rdo_조회기간 == null)
				{
					return FormViewDriverReport.SearchPeriodType.SearchByDate;
				}
				else
				{
					return (FormViewDriverReport.SearchPeriodType)this.ctr_rdo_조회기간.SelectedIndex;
				}
			}
			// Setting SelectedIndex raises SelectedIndexChanged, and that handler resets both date
			// pickers to the default range of the chosen mode. Values outside the enum are
			// ignored.
			set
			{
				if (ctr_rdo_조회기간 != null)
				{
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
						default:
							break;
					}
				}
			}
		}

		// 다이얼로그
		private FormDlgDriverReportDetail m_driver_detail_dialog = null;

		/// <summary>
		/// Lets another form push a search condition into this view. The constructor binds it to
		/// InvokeSearch.
		/// </summary>
		public delegate void SearchDelegate(object searchCondition);
		public SearchDelegate SearchDelegateMethod { get; set; }
		/// <summary>
		/// Acts only on a FormViewCompanyReport.SearchedCondition. Null or any other object leaves
		/// the form unchanged and runs no query.
		/// </summary>
		private void InvokeSearch(object searchCondition = null)
		{
			var condition = searchCondition as FormViewCompanyReport.SearchedCondition;
			if (condition != null)
			{
				// Turned off so that the query covers only the company at condition.CompanyPath
				// and not its sub-companies.
				this.ctr_chk_is_include_sub.Checked = false;
				this.ctr_cbx_company_select.setSelectObject(condition.CompanyPath);
				// If the path matches no entry, the selection is null, and the combo falls back to
				// the logged-in company.
				if (this.ctr_cbx_company_select.UCSelectedObject == null)
				{
					this.Init_ctr_cbx_company_select();
				}
				// Changing Checked fires ctr_chk_완료일_CheckedChanged, which may already run a load
				// with the old period controls. That is why the period is set after this line and
				// LoadGridViewData runs again at the end.
				this.ctr_chk_완료일.Checked = condition.ClosedAtOn;
				// Selecting 직접 fires the radio handler, which overwrites both pickers with its
				// defaults. The two assignments below must therefore come after this line, or the
				// condition's dates would be lost.
				this.ctr_rdo_조회기간.SelectedIndex = (int)FormViewDriverReport.SearchPeriodType.SearchByPeriod;
				this.ctr_dte_from.DateTime = condition.FromDt;
				this.ctr_dte_to.DateTime = condition.ToDt;

				// CallGubun is a bit set that uses the encoding LoadGridViewData builds: 1 jasa, 2
				// share_jasa, 4 share_tasa. For example, CallGubun 5 turns on jasa and share_tasa
				// and turns off share_jasa.
				this.ctr_chkbtn_jasa.Checked = 1 == (condition.CallGubun & 1);
				this.ctr_chkbtn_share_jasa.Checked = 2 == (condition.CallGubun & 2);
				this.ctr_chkbtn_share_tasa.Checked = 4 == (condition.CallGubun & 4);

				// Runs the query with all restored controls in place.
				this.LoadGridViewData();
			}
		}

		#region Initialize

		ObjCompany m_obj_selected_company = new ObjCompany();

		/// <summary>
		/// Largest span in months allowed by ValidatePeriod for 월별 and 직접 searches.
		/// </summary>
		int m_search_limit_month = 12;

		/// <summary>
		/// Range of the last successful load, kept at DateTime.MinValue until the first one. An
		/// export before any search therefore names the file with 00010101 for both dates.
		/// </summary>
		private DateTime m_search_from_dt = DateTime.MinValue;
		private DateTime m_search_to_dt = DateTime.MinValue;

		/// <summary>
		/// 생성자
		/// </summary>
		public FormViewDriverReport()
		{
			// 다이얼로그 사용 설정
			setBaseFormData(null, VIEW_TYPE.DRIVER_WORK_REPORT_LIST);
			// The controls exist only after InitializeComponent, so the init calls must follow it.
			// initGridView also relies on the grid events wired there.
			InitializeComponent();
			initMenuPanel();
			initPopupMenu();
			initGridView();

			// Other forms invoke the search through this delegate rather than calling InvokeSearch
			// directly.
			this.SearchDelegateMethod = InvokeSearch;
		}

		/// <summary>
		/// 상단 메뉴 패널 초기화
		/// </summary>
		public void initMenuPanel()
		{
			// 엑셀 버튼 사용권한 체크
			if (false == AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_EXCEL_EXPORT))
			{
				// Hides the button for users without export authority. ExportToExcel checks again
				// because F11 reaches it without the button.
				this.ctr_btn_export_excel.Visible = false;
			}

			// 대리점 선택 초기화
			this.Init_ctr_cbx_company_select();
			// 조회기간
			this.Init_ctr_rdo_조회기간();
			// 근무상태
			this.Init_ctr_cbx_근무상태();
		}

		/// <summary>
		/// 팝업메뉴 초기화
		/// </summary>
		private void initPopupMenu()
		{
			try
			{
				var arrMenuButtons = new System.Collections.ArrayList();
				arrMenuButtons.Clear();

				foreach (var dic in CONTEXT_MENU.AsList)
				{
					// The item name is the CONTEXT_MENU key, and popupMenu_ItemClick dispatches on
					// that name. Every item shares one icon and one click handler.
					arrMenuButtons.Add(KnDevexpressFunc.createPopupmenuButton(dic.Value, dic.Key, Resources.driver_list_16x16, popupMenu_ItemClick, false));
				}

				// Replaces the popup's items with the list built above.
				KnDevexpressFunc.setPopupmenuItems(this.popupMenu, arrMenuButtons);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// 그리드 뷰 초기화
		/// </summary>
		public void initGridView()
		{
			GridView gridView = this.gridView;
			gridView.SetCommonStyle(this.Font);

			gridView.OptionsView.ShowIndicator = false;
			gridView.OptionsSelection.MultiSelect = false;
			gridView.OptionsView.EnableAppearanceOddRow = true;
			// Lets headers render markup; captions such as 페널티요금지원 also contain a line break.
			gridView.OptionsView.AllowHtmlDrawHeaders = true;
			// Keeps every company-path group open after grouping and after each reload.
			gridView.OptionsBehavior.AutoExpandAllGroups = true;

			// Clearing first keeps repeated calls from duplicating columns.
			gridView.Columns.Clear();
			// Each column takes its caption from Value and its field name from Key. The later
			// lookups through gridView.Columns[Key] depend on that field name.
			gridView.AddColumn(COLUMNS.순번.Value, COLUMNS.순번.Key, 65, HorzAlignment.Center);
			gridView.AddColumn(COLUMNS.대리점ID.Value, COLUMNS.대리점ID.Key, 70, HorzAlignment.Center);
			// The two path columns are added with a trailing false. The path column is still read
			// by ShowFormDlgDriverReportDetail, and the path-name column is the grouping column
			// set below.
			gridView.AddColumn(COLUMNS.대리점_Path.Value, COLUMNS.대리점_Path.Key, 0, HorzAlignment.Center, false);
			gridView.AddColumn(COLUMNS.대리점_PathName.Value, COLUMNS.대리점_PathName.Key, 140, HorzAlignment.Center, false);
			gridView.AddColumn(COLUMNS.대리점명.Value, COLUMNS.대리점명.Key, 140, HorzAlignment.Center);
			gridView.AddColumn(COLUMNS.사업자등록번호.Value, COLUMNS.사업자등록번호.Key, 100, HorzAlignment.Center);
			gridView.AddColumn(COLUMNS.기사ID.Value, COLUMNS.기사ID.Key, 60, HorzAlignment.Center);
			gridView.AddColumn(COLUMNS.기사닉네임.Value, COLUMNS.기사닉네임.Key, 100, HorzAlignment.Center);
			gridView.AddColumn(COLUMNS.기사실명.Value, COLUMNS.기사실명.Key, 100, HorzAlignment.Center);
			gridView.AddColumn(COLUMNS.주민_외국인_등록번호.Value, COLUMNS.주민_외국인_등록번호.Key, 120, HorzAlignment.Center);
			gridView.AddColumn(COLUMNS.단말기번호.Value, COLUMNS.단말기번호.Key, 100, HorzAlignment.Center);
			gridView.AddColumn(COLUMNS.근무상태.Value, COLUMNS.근무상태.Key, 65, HorzAlignment.Center);
			// Distances and times are right-aligned. Their text comes from the display handlers,
			// which turn meters into km and seconds into minutes and seconds.
			gridView.AddColumn(COLUMNS.총_이동거리.Value, COLUMNS.총_이동거리.Key, 100, HorzAlignment.Far);
			gridView.AddColumn(COLUMNS.평균_이동거리.Value, COLUMNS.평균_이동거리.Key, 100, HorzAlignment.Far);
			gridView.AddColumn(COLUMNS.평균_수행시간.Value, COLUMNS.평균_수행시간.Key, 100, HorzAlignment.Far);
			gridView.AddColumn(COLUMNS.완료건수.Value, COLUMNS.완료건수.Key, 65, HorzAlignment.Far);
			gridView.AddColumn(COLUMNS.배달요금.Value, COLUMNS.배달요금.Key, 65, HorzAlignment.Far);
			gridView.AddColumn(COLUMNS.부가세.Value, COLUMNS.부가세.Key, 65, HorzAlignment.Far);
			gridView.AddColumn(COLUMNS.지원요금.Value, COLUMNS.지원요금.Key, 65, HorzAlignment.Far);
			gridView.AddColumn(COLUMNS.페널티요금지원.Value, COLUMNS.페널티요금지원.Key, 85, HorzAlignment.Far);
			gridView.AddColumn(COLUMNS.기사콜수수료.Value, COLUMNS.기사콜수수료.Key, 95, HorzAlignment.Far);
			gridView.AddColumn(COLUMNS.원천세.Value, COLUMNS.원천세.Key, 65, HorzAlignment.Far);
			gridView.AddColumn(COLUMNS.고용보험차감.Value, COLUMNS.고용보험차감.Key, 100, HorzAlignment.Far);
			gridView.AddColumn(COLUMNS.산재보험차감.Value, COLUMNS.산재보험차감.Key, 100, HorzAlignment.Far);

			// Group subtotals. Custom items are computed in gridView_CustomSummaryCalculate, which
			// has no branch for 근무상태, so that item serves only to place the 소계 text in the group
			// footer.
			gridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Custom,	COLUMNS.근무상태.Key,					gridView.Columns[COLUMNS.근무상태.Key],					"소계");
			// A custom item, so the handler can sum meters per group and return text already
			// converted to km.
			gridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Custom,	COLUMNS.총_이동거리.Key,				gridView.Columns[COLUMNS.총_이동거리.Key],				"{0:#,##0 km}");
			// Counts and money columns use plain Sum items with thousands separators, e.g. 1234567
			// shows as 1,234,567.
			gridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum,		COLUMNS.완료건수.Key,					gridView.Columns[COLUMNS.완료건수.Key],					"{0:#,##0}");
			gridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum,		COLUMNS.배달요금.Key,					gridView.Columns[COLUMNS.배달요금.Key],					"{0:#,##0}");
			gridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum,		COLUMNS.부가세.Key,					gridView.Columns[COLUMNS.부가세.Key],					"{0:#,##0}");
			gridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum,		COLUMNS.지원요금.Key,					gridView.Columns[COLUMNS.지원요금.Key],					"{0:#,##0}");
			gridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum,		COLUMNS.페널티요금지원.Key,			gridView.Columns[COLUMNS.페널티요금지원.Key],			"{0:#,##0}");
			gridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum,		COLUMNS.기사콜수수료.Key,				gridView.Columns[COLUMNS.기사콜수수료.Key],				"{0:#,##0}");
			gridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum,		COLUMNS.원천세.Key,					gridView.Columns[COLUMNS.원천세.Key],					"{0:#,##0}");
			gridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum,		COLUMNS.고용보험차감.Key,				gridView.Columns[COLUMNS.고용보험차감.Key],				"{0:#,##0}");
			gridView.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum,		COLUMNS.산재보험차감.Key,				gridView.Columns[COLUMNS.산재보험차감.Key],				"{0:#,##0}");
			
			// Turns on the bottom footer for the whole-table totals added next.
			gridView.OptionsView.ShowFooter = true;
			gridView.AddSummary(COLUMNS.근무상태.Key, DevExpress.Data.SummaryItemType.Custom, "합계");
			// The total distance is a plain Sum of meters. gridView_CustomDrawFooterCell replaces
			// this format by converting the sum to km.
			gridView.AddSummary(COLUMNS.총_이동거리.Key, DevExpress.Data.SummaryItemType.Sum, "{0:0,## km}");
			gridView.AddSummary(COLUMNS.완료건수.Key, DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
			gridView.AddSummary(COLUMNS.배달요금.Key, DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
			gridView.AddSummary(COLUMNS.부가세.Key, DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
			gridView.AddSummary(COLUMNS.지원요금.Key, DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
			gridView.AddSummary(COLUMNS.페널티요금지원.Key, DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
			gridView.AddSummary(COLUMNS.기사콜수수료.Key, DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
			gridView.AddSummary(COLUMNS.원천세.Key, DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
			gridView.AddSummary(COLUMNS.고용보험차감.Key, DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
			gridView.AddSummary(COLUMNS.산재보험차감.Key, DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");

			// Groups the rows by parent-company path name. The null check keeps initialization
			// from throwing if that column is missing.
			if (gridView.Columns[COLUMNS.대리점_PathName.Key] != null)
			{
				gridView.Columns[COLUMNS.대리점_PathName.Key].Group();
			}

			gridView.ChangeAllFixedWidth(false);
			// Removes any sort, so rows keep the procedure's order within each group.
			gridView.ClearSorting();
		}

		/// <summary>
		/// 조회기간 초기화
		/// </summary>
		private void Init_ctr_rdo_조회기간()
		{
			// Opens in 월별 mode on the whole month before the current one. Setting SelectedIndex
			// fires the radio handler, which sets the same range.
			this.ctr_rdo_조회기간.SelectedIndex = (int)FormViewDriverReport.SearchPeriodType.SearchByMonth;
			DateTime today = AppCore.Instance.LocalDateTime;
			this.ctr_dte_from.DateTime = today.AddMonths(-1).FirstDateTimeOfMonth();
			// Sets EditValue rather than DateTime, but assigns the same last-of-month value.
			this.ctr_dte_to.EditValue = today.AddMonths(-1).LastDateTimeOfMonth();
		}

		/// <summary>
		/// 기간조회방식 -> 월별조회,일별조회,직접조회
		/// </summary>
		private bool ValidatePeriod()
		{
			DateTime serverDateTime = AppCore.Instance.LocalDateTime;
			// Drops the time part, so every check compares against midnight at the start of today.
			DateTime today = new DateTime(serverDateTime.Year, serverDateTime.Month, serverDateTime.Day);

			switch (this.m_CurrentSearchType_Period)
			{
				case FormViewDriverReport.SearchPeriodType.SearchByDate:
					{
						// A 일별 date later than today's midnight is rejected. The message names
						// yesterday as the last allowed day.
						if (today < this.ctr_dte_from.DateTime)
						{
							string msg = today.AddDays(-1).ToString("yyyy-MM-dd");
							KnDevexpressFunc.showMessage("일별조회 일자는 '" + msg + "'까지 가능합니다.",
								"알림",
								MessageBoxButtons.OK,
								MessageBoxIcon.Information);

							return false;
						}
						break;
					}
				case FormViewDriverReport.SearchPeriodType.SearchByMonth:
					{
						// Both ends are widened to whole months before comparing, so the day
						// picked inside a month does not matter.
						DateTime checkFromDt = this.ctr_dte_from.DateTime.FirstDateTimeOfMonth();
						DateTime checkToDt = this.ctr_dte_to.DateTime.LastDateTimeOfMonth();
						// The month before today. Both ends must fall in that month or earlier.
						DateTime beforeDt = today.AddMonths(-1);

						if (checkToDt < checkFromDt)
						{
							string fromDt = checkFromDt.ToString("yyyy-MM");
							string toDt = checkToDt.ToString("yyyy-MM");
							string msg = "조회 시작월(" + fromDt + ")이 종료월(" + toDt + ")보다 늦습니다.";

							KnDevexpressFunc.showMessage(msg,
								"알림",
								MessageBoxButtons.OK,
								MessageBoxIcon.Information);

							return false;
						}

						if (checkFromDt > beforeDt.LastDateTimeOfMonth())
						{
							KnDevexpressFunc.showMessage("월별조회는 시작월은 이전 달(" + beforeDt.ToString("yyyy-MM") + ") 까지만 가능합니다.",
								"알림",
								MessageBoxButtons.OK,
								MessageBoxIcon.Information);

							return false;
						}

						if (checkToDt > beforeDt.LastDateTimeOfMonth())
						{
							KnDevexpressFunc.showMessage("월별조회는 종료월은 이전 달(" + beforeDt.ToString("yyyy-MM") + ") 까지만 가능합니다.",
								"알림",
								MessageBoxButtons.OK,
								MessageBoxIcon.Information);

							return false;
						}

						// Allows at most 12 calendar months. With the end in December, a start in
						// January of the same year passes; a start in the previous December is 13
						// months and is rejected, because it falls before the end minus 12 months.
						if (checkFromDt < checkToDt.AddMonths(-this.m_search_limit_month))
						{
							KnDevexpressFunc.showMessage("월별조회는 최대 1년까지 가능합니다.",
								"알림",
								MessageBoxButtons.OK,
								MessageBoxIcon.Information);

							return false;
						}

						break;
					}
				case FormViewDriverReport.SearchPeriodType.SearchByPeriod:
					{
						// 직접 mode compares the raw picker values, including any time part they
						// carry.
						DateTime checkFromDate = this.ctr_dte_from.DateTime;
						DateTime checkToDate = this.ctr_dte_to.DateTime;

						if (checkToDate < checkFromDate)
						{
							string fromDt = checkFromDate.ToString("yyyy-MM-dd");
							string toDt = checkToDate.ToString("yyyy-MM-dd");
							string msg = "조회 시작일자(" + fromDt + ")가 종료일자(" + toDt + ")보다 늦습니다.";

							KnDevexpressFunc.showMessage(msg,
								"알림",
								MessageBoxButtons.OK,
								MessageBoxIcon.Information);

							return false;
						}

						// Neither end may be later than today's midnight.
						if (today < this.ctr_dte_to.DateTime)
						{
							string msg = today.AddDays(-1).ToString("yyyy-MM-dd");
							KnDevexpressFunc.showMessage("" +
								"직접조회 종료일자는 '" + msg + "'까지 가능합니다.",
								"알림",
								MessageBoxButtons.OK,
								MessageBoxIcon.Information);
							return false;
						}

						if (today < this.ctr_dte_from.DateTime)
						{
							string msg = today.AddDays(-1).ToString("yyyy-MM-dd");
							KnDevexpressFunc.showMessage("" +
								"직접조회 종료일자는 '" + msg + "'까지 가능합니다.",
								"알림",
								MessageBoxButtons.OK,
								MessageBoxIcon.Information);
							return false;
						}

						// Same 12-month rule on exact dates. With the end on the 10th of a month,
						// a start on the 10th a year earlier passes, and the 9th fails.
						if (checkFromDate < checkToDate.AddMonths(-this.m_search_limit_month))
						{
							KnDevexpressFunc.showMessage("직접조회는 최대 1년까지 가능합니다.",
								"알림",
								MessageBoxButtons.OK,
								MessageBoxIcon.Information);

							return false;
						}

						break;
					}
			}

			// Also reached when the mode matches no case, so an unset radio group passes
			// validation.
			return true;
		}

		/// <summary>
		/// 조회타입변경시 이벤트 처리
		/// 일별:전날,월별:이전달 1일~말일,직접:전날이 속한 달 1일~전날
		/// </summary>
		private void ctr_radiogroup_searchtype_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (sender is DevExpress.XtraEditors.RadioGroup)
				{
					// Reads the newly selected index through the property.
					var current = this.m_CurrentSearchType_Period;
					var today = AppCore.Instance.LocalDateTime;
					string format = "yyyy-MM-dd";
					var ptype = DevExpress.XtraEditors.VistaCalendarInitialViewStyle.MonthView;
					var pstyle = DevExpress.XtraEditors.VistaCalendarViewStyle.MonthView | DevExpress.XtraEditors.VistaCalendarViewStyle.YearView | DevExpress.XtraEditors.VistaCalendarViewStyle.YearsGroupView;

					switch (current)
					{
						case FormViewDriverReport.SearchPeriodType.SearchByDate:

							format = "yyyy-MM-dd";
							ptype = DevExpress.XtraEditors.VistaCalendarInitialViewStyle.MonthView;
							pstyle = DevExpress.XtraEditors.VistaCalendarViewStyle.MonthView | DevExpress.XtraEditors.VistaCalendarViewStyle.YearView | DevExpress.XtraEditors.VistaCalendarViewStyle.YearsGroupView;
							this.ctr_dte_from.Enabled = true;
							// 일별 uses only the start picker. LoadGridViewData sends the same day
							// as both ends, so the end picker is disabled and cleared.
							this.ctr_dte_to.Enabled = false;
							this.ctr_dte_to.EditValue = null;
							// Yesterday, keeping the current time of day. That time stays below
							// today's midnight, so ValidatePeriod accepts it.
							this.ctr_dte_from.DateTime = today.AddDays(-1);

							break;
						case FormViewDriverReport.SearchPeriodType.SearchByMonth:

							format = "yyyy-MM";
							ptype = DevExpress.XtraEditors.VistaCalendarInitialViewStyle.YearView;
							// 월별 pickers show only year and month views with a yyyy-MM mask, since
							// the days are replaced by month bounds anyway.
							pstyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView | DevExpress.XtraEditors.VistaCalendarViewStyle.YearsGroupView;
							this.ctr_dte_from.Enabled = true;
							this.ctr_dte_to.Enabled = true;
							this.ctr_dte_from.DateTime = today.AddMonths(-1).FirstDateTimeOfMonth();
							this.ctr_dte_to.DateTime = today.AddMonths(-1).LastDateTimeOfMonth();

							break;
						case FormViewDriverReport.SearchPeriodType.SearchByPeriod:

							format = "yyyy-MM-dd";
							ptype = DevExpress.XtraEditors.VistaCalendarInitialViewStyle.MonthView;
							pstyle = DevExpress.XtraEditors.VistaCalendarViewStyle.MonthView | DevExpress.XtraEditors.VistaCalendarViewStyle.YearView | DevExpress.XtraEditors.VistaCalendarViewStyle.YearsGroupView;
							this.ctr_dte_from.Enabled = true;
							this.ctr_dte_to.Enabled = true;
							// From the first day of yesterday's month to yesterday. On the first
							// of a month this gives the whole previous month.
							this.ctr_dte_from.DateTime = today.AddDays(-1).FirstDateTimeOfMonth();
							this.ctr_dte_to.DateTime = today.AddDays(-1);
							break;
						default:
							break;
					}

					// Applies one format and calendar style to both pickers. A value with no
					// matching case keeps the day-level defaults set before the switch.
					this.ctr_dte_from.Properties.VistaCalendarInitialViewStyle = ptype;
					this.ctr_dte_from.Properties.VistaCalendarViewStyle = pstyle;
					this.ctr_dte_from.Properties.DisplayFormat.FormatString = format;
					this.ctr_dte_from.Properties.EditFormat.FormatString = format;
					this.ctr_dte_from.Properties.EditMask = format;
					this.ctr_dte_to.Properties.VistaCalendarInitialViewStyle = ptype;
					this.ctr_dte_to.Properties.VistaCalendarViewStyle = pstyle;
					this.ctr_dte_to.Properties.DisplayFormat.FormatString = format;
					this.ctr_dte_to.Properties.DisplayFormat.FormatString = format;
					this.ctr_dte_to.Properties.EditFormat.FormatString = format;
					this.ctr_dte_to.Properties.EditMask = format;
				}
			}
			catch (Exception ex)
			{
				// Failures are only logged, so the pickers may keep their earlier format.
				KnLog.writeLog(ex.Message);
			}
		}

		/// <summary>
		/// 대리점(그룹)선택 초기화
		/// </summary>
		private void Init_ctr_cbx_company_select()
		{
			// Fills the company list first; selecting before it is filled would find no entry.
			this.ctr_cbx_company_select.setControlData();
			// Preselects the logged-in company by its id.
			this.ctr_cbx_company_select.setSelectObject(AppCore.Instance.LoginCompanyObj.company_id);
		}
		#endregion

		#region Events
		/// <summary>
		/// 하위포함 체크박스 변경시 이벤트 처리
		/// </summary>
		private void check_is_include_sub_CheckedChanged(object sender, EventArgs e)
		{
			// Reloads because sub-company inclusion is a procedure parameter, not a local filter.
			this.LoadGridViewData();
		}

		/// <summary>
		/// 근무상태 초기화
		/// </summary>
		private void Init_ctr_cbx_근무상태()
		{
			DevExpress.XtraEditors.ComboBoxEdit control = this.ctr_cbx_근무상태;
			// Adds one item per STATE_TYPE value in the helper's order, with the display name as
			// text and the enum value as key.
			foreach (ObjDriver.STATE_TYPE state in EnumHelper.GetOrderedList<ObjDriver.STATE_TYPE>())
			{
				ObjDriver.STATE_TYPE value = state;
				string enumString = EnumHelper.GetEnumDisplayName(value);
				control.AddItem(value, enumString);
			}

			// 전체 선택
			control.SelectByKey(ObjDriver.STATE_TYPE.All);
		}

		/// <summary>
		/// 근무상태 변경시 이벤트 처리
		/// 기사ID/닉네임, 근무상태, 사업자등록번호, 기사검색조건을 재검색한다.
		/// </summary>
		private void ctr_cbx_근무상태_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Only refilters the rows already loaded; no query is sent.
			this.setGridViewFilter();
		}

		/// <summary>
		/// 사업자등록번호 텍스트 변경시 이벤트 처리
		/// 기사ID/닉네임, 근무상태, 사업자등록번호, 기사검색조건을 조건을 재검색한다.
		/// </summary>
		private void ctr_tbx_biznum_KeyDown(object sender, KeyEventArgs e)
		{
			// The filter is applied on Enter only, not on each keystroke.
			if (Keys.Return == e.KeyCode)
			{
				this.setGridViewFilter();
			}
		}

		/// <summary>
		/// 기사검색조건 텍스트 변경시 이벤트 처리
		/// 기사ID/닉네임, 근무상태, 사업자등록번호, 기사검색조건을 조건을 재검색한다.
		/// </summary>
		private void ctr_tbx_searchtext_KeyDown(object sender, KeyEventArgs e)
		{
			// Same Enter-only trigger as the business-number box.
			if (Keys.Return == e.KeyCode)
			{
				this.setGridViewFilter();
			}
		}

		/// <summary>
		/// GridView Cell 표시 이벤트
		/// 순번/평균 수행시간/근무상태 표시
		/// </summary>
		private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			if (false == sender is GridView)
			{
				return;
			}

			// Group rows and other non-data rows have negative handles and keep the grid's default
			// drawing.
			if (0 > e.RowHandle)
			{
				return;
			}

			try
			{
				System.Data.DataRow dataRow = this.gridView.GetDataRow(e.RowHandle);
				if (dataRow != null)
				{
					ObjDriver data = new ObjDriver();
					data.setObj(dataRow);
				}

				string fieldName = e.Column.FieldName;
				if (fieldName == COLUMNS.순번.Key)
				{
					e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
					// Numbers rows in descending order of their position in the view. With 50
					// rows, handle 0 shows 50 and handle 49 shows 1.
					e.DisplayText = string.Format("{0}", this.gridView.DataRowCount - e.RowHandle);
				}
				else if (fieldName == COLUMNS.평균_수행시간.Key)
				{
					int sec = 0;
					if (e.CellValue != null && Int32.TryParse(String.Format("{0}", e.CellValue), out sec))
					{
                        TimeSpan ts = TimeSpan.FromSeconds(sec);
                        // Seconds become a TimeSpan shown with minutes and seconds. For example,
                        // 125 becomes 2 minutes 5 seconds.
                        e.DisplayText = ts.ToAutoAppendString(TimeSpanExtension.TimeSpanFormat.mm | TimeSpanExtension.TimeSpanFormat.ss);
                    }
					else
					{
						e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
						// Empty or non-numeric times show a centered dash.
						e.DisplayText = "-";
					}
				}
				else if (fieldName == COLUMNS.근무상태.Key)
				{
					e.Appearance.GetTextOptions().HAlignment = DevExpress.Utils.HorzAlignment.Center;
					int parsedKey = KnUtil.parseInt32(String.Format("{0}", e.CellValue));

					ObjDriver.STATE_TYPE? enumValue = null;
					// Only codes defined in STATE_TYPE get custom drawing. Other values fall
					// through to the default text.
					if (Enum.IsDefined(typeof(ObjDriver.STATE_TYPE), parsedKey))
					{
						enumValue = (ObjDriver.STATE_TYPE)parsedKey;
					}

					if (enumValue != null)
					{
						string display = EnumHelper.GetEnumDisplayName(enumValue);
						Bitmap image = EnumHelper.GetEnumDisplayImage(enumValue);
						int imageMargin = 4;
						if (image != null)
						{
							// The text is shifted right by 4 pixels plus the icon width. With a
							// 16-pixel icon it starts 20 pixels in, and the icon sits 2 pixels in,
							// centered vertically.
							imageMargin += image.Width;
							Point imageLocation = new Point(
								e.Bounds.Location.X + 2,
								e.Bounds.Location.Y + (e.Bounds.Height - image.Height) / 2);

							e.Graphics.DrawImage(image, imageLocation.X, imageLocation.Y, image.Width, image.Height);
						}

						Rectangle bounds = new Rectangle(
							e.Bounds.X + imageMargin,
							e.Bounds.Y,
							e.Bounds.Width - imageMargin,
							e.Bounds.Height);

						e.Appearance.DrawString(e.Cache, display, bounds);
						// Marks the cell as drawn, so the grid does not paint the raw code over
						// the icon and name.
						e.Handled = true;
					}
				}
			}
			catch (Exception ex)
			{
				KnLog.writeLog(ex.Message);
			}
		}

		/// <summary>
		/// GridView CustomColumnDisplayText 이벤트
		/// 사업자등록번호/주민등록번호/이동거리/수행시간/금액/단말기번호 포맷팅
		/// </summary>
		private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			if (false == sender is GridView)
			{
				return;
			}

			// Only a real null is skipped. DBNull formats to an empty string and reaches the
			// branches below, where a number parse fails and shows a dash.
			if (null == e.Value)
			{
				return;
			}

			try
			{
				string fieldName = e.Column.FieldName;
				if (fieldName == COLUMNS.사업자등록번호.Key)
				{
					// Business numbers are normalized and then reformatted by the helper.
					string value = KnUtil.parseNormalString(String.Format("{0}", e.Value));
					string result = KnUtil.formatBizNum(value);
					e.DisplayText = result;
				}
				else if (fieldName == COLUMNS.주민_외국인_등록번호.Key)
                {
					string value = KnUtil.parseNormalString(String.Format("{0}", e.Value));
					string result = KnUtil.formatSocialNum(value);
					e.DisplayText = result;
				}
				else if (fieldName == COLUMNS.총_이동거리.Key || fieldName == COLUMNS.평균_이동거리.Key)
				{
					int intData = 0;
					if (Int32.TryParse(String.Format("{0}", e.Value), out intData))
                    {
						// Values arrive in meters. 1500 shows as 1.5 km and 2000 as 2 km, because
						// the 0.## pattern drops trailing zeros.
						double km = ((double)intData / 1000);

						e.DisplayText = km.ToString("0.## km");
                    }
					else
                    {
						// A distance that does not parse as an integer shows a dash.
						e.DisplayText = "-";
					}
				}
				else if (fieldName == COLUMNS.평균_수행시간.Key)
				{
					int sec = 0;
					if (e.Value != null && Int32.TryParse(String.Format("{0}", e.Value), out sec))

                    {
						TimeSpan ts = TimeSpan.FromSeconds(sec);
						// Same seconds-to-minutes display as the custom cell drawing, used
						// wherever display text is requested.
						e.DisplayText = ts.ToAutoAppendString(TimeSpanExtension.TimeSpanFormat.mm | TimeSpanExtension.TimeSpanFormat.ss);
                    }
                    else
                    {
						e.DisplayText = "-";
					}
				}
				else if (fieldName == COLUMNS.완료건수.Key 
					|| fieldName == COLUMNS.배달요금.Key
					|| fieldName == COLUMNS.부가세.Key
					|| fieldName == COLUMNS.지원요금.Key
					|| fieldName == COLUMNS.기사콜수수료.Key
					|| fieldName == COLUMNS.원천세.Key
					|| fieldName == COLUMNS.고용보험차감.Key
					|| fieldName == COLUMNS.산재보험차감.Key
					)
				{
					// Counts and amounts pass through the integer parser and the money formatter.
					e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(String.Format("{0}", e.Value)));
				}
				else if (fieldName == COLUMNS.단말기번호.Key)
				{
					// Terminal numbers are normalized and shown in telephone format.
					e.DisplayText = KnUtil.formatTelNumber(KnUtil.parseNormalString(String.Format("{0}", e.Value)));
				}
			}
			catch (Exception ex)
			{
				KnLog.writeLog(ex.Message);
			}
		}

		/// <summary>
		/// GridView 그룹 내 합계행 커스텀 이벤트
		/// </summary>
		private void gridView_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
		{
			// 커스텀 합계
			if (e.Info.SummaryItem.SummaryValue == null)
			{
				// Footer cells without a computed value keep their default text.
				return;
			}

			string columnFieldName = e.Column.FieldName;
			if (columnFieldName == COLUMNS.총_이동거리.Key || columnFieldName == COLUMNS.평균_이동거리.Key)
			{
				int intData = 0;
				// The footer sum is in meters, and unparseable text counts as 0. A sum of 12340
				// shows as 12.34 km, and 0 shows as 0 km.
				intData = Int32.TryParse(String.Format("{0}", e.Info.SummaryItem.SummaryValue), out intData)
				   ? intData
				   : 0;

				double km = ((double)intData / 1000);
				e.Info.DisplayText = km.ToString("0.## km");
			}
			else if (columnFieldName == COLUMNS.평균_수행시간.Key)
			{
				int sec = 0;
                // Seconds are shown as minutes and seconds; a missing or non-numeric value shows a
                // dash.
                if (e.Info.SummaryItem.SummaryValue != null && Int32.TryParse(String.Format("{0}", e.Info.SummaryItem.SummaryValue), out sec))
				{
					TimeSpan ts = TimeSpan.FromSeconds(sec);
					e.Info.DisplayText = ts.ToAutoAppendString(TimeSpanExtension.TimeSpanFormat.mm | TimeSpanExtension.TimeSpanFormat.ss);
				}
                else
                {
					e.Info.DisplayText = "-";
				}
			}
		}

		/// <summary>
		/// GridView 합계행 계산 커스텀 이벤트
		/// </summary>
		private void gridView_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
		{
			if (sender == null)
			{
				return;
			}

			// 커스텀 합계 계산
			var item = (e.Item as DevExpress.XtraGrid.GridSummaryItem);
			if (item != null)
			{
				string columnFieldName = item.FieldName;
				if (columnFieldName == COLUMNS.총_이동거리.Key)
				{
					switch (e.SummaryProcess)
					{
						case DevExpress.Data.CustomSummaryProcess.Start:
							e.TotalValue = new System.Collections.Generic.List<int>();
							break;
						case DevExpress.Data.CustomSummaryProcess.Calculate:
							var totalNumber = e.TotalValue as System.Collections.Generic.List<int>;
							var value = this.gridView.GetRowCellValue(e.RowHandle, columnFieldName);
							int intData = 0;
							// Values that do not parse as an integer are left out of the list.
							if (value != null && Int32.TryParse(String.Format("{0}", value), out intData))
							{
								totalNumber.Add(intData);
							}
							break;
						case DevExpress.Data.CustomSummaryProcess.Finalize:
							var totalValue = e.TotalValue as System.Collections.Generic.List<int>;
							// The sum of an empty list is 0, so a group with no usable values
							// shows 0 km. Groups receive km text, while totals receive raw meters
							// for the footer handler to format.
							var remainValue = System.Linq.Enumerable.Sum((System.Collections.Generic.IEnumerable<int>)totalValue);
							double km = ((double)remainValue / 1000);
							if (e.IsGroupSummary)
                            {
								e.TotalValue = km.ToString("0.## km");
							}
							else if (e.IsTotalSummary)
                            {
								e.TotalValue = remainValue;
							}
							// Tells the grid the value is final for this group or total.
							e.TotalValueReady = true;
							break;
						default:
							break;
					}
				}
				else if (columnFieldName == COLUMNS.평균_이동거리.Key)
				{
					switch (e.SummaryProcess)
					{
						case DevExpress.Data.CustomSummaryProcess.Start:
							e.TotalValue = new System.Collections.Generic.List<int>();
							break;
						case DevExpress.Data.CustomSummaryProcess.Calculate:
							var totalNumber = e.TotalValue as System.Collections.Generic.List<int>;
							var value = this.gridView.GetRowCellValue(e.RowHandle, columnFieldName);
							int intData = 0;
							if (value != null && Int32.TryParse(String.Format("{0}", value), out intData))
							{
								totalNumber.Add(intData);
							}
							break;
						case DevExpress.Data.CustomSummaryProcess.Finalize:
							var totalValue = e.TotalValue as System.Collections.Generic.List<int>;
							// Average throws on an empty sequence, so an empty list yields 0.
							if (totalValue.Count == 0)
							{
								e.TotalValue = 0;
								e.TotalValueReady = true;
								break;
							}
							// The mean distance in meters. For example, 1000 and 2000 average to
							// 1500, shown for a group as 1.5 km.
							var remainValue = System.Linq.Enumerable.Average((System.Collections.Generic.IEnumerable<int>)totalValue);
							double km = ((double)remainValue / 1000);
							if (e.IsGroupSummary)
							{
								e.TotalValue = km.ToString("#.## km");
							}
							else if (e.IsTotalSummary)
							{
								e.TotalValue = remainValue;
							}
							e.TotalValueReady = true;
							break;
						default:
							break;
					}
				}
				else if (columnFieldName == COLUMNS.평균_수행시간.Key)
                {
					switch (e.SummaryProcess)
					{
						case DevExpress.Data.CustomSummaryProcess.Start:
							e.TotalValue = new System.Collections.Generic.List<int>();
							break;
						case DevExpress.Data.CustomSummaryProcess.Calculate:
							var totalNumber = e.TotalValue as System.Collections.Generic.List<int>;
							var value = this.gridView.GetRowCellValue(e.RowHandle, columnFieldName);
							int intData = 0;
							if (value != null && Int32.TryParse(String.Format("{0}", value), out intData))
							{
								totalNumber.Add(intData);
							}
							break;
						case DevExpress.Data.CustomSummaryProcess.Finalize:
							var totalValue = e.TotalValue as System.Collections.Generic.List<int>;
							if (totalValue.Count == 0)
							{
								e.TotalValue = 0;
								e.TotalValueReady = true;
								break;
							}
							// The mean is truncated to whole seconds. For example, 61 and 62
							// average to 61.5, which becomes 61, or 1 minute 1 second.
							var remainAvgValue = (int)System.Linq.Enumerable.Average(totalValue);
							TimeSpan ts = TimeSpan.FromSeconds(remainAvgValue);

							if (e.IsGroupSummary)
                            {
								e.TotalValue = ts.ToAutoAppendString(TimeSpanExtension.TimeSpanFormat.mm | TimeSpanExtension.TimeSpanFormat.ss);
							}
							else if (e.IsTotalSummary)
                            {
								e.TotalValue = remainAvgValue;
							}
							e.TotalValueReady = true;
							break;
						default:
							break;
					}
				}
			}
		}

		/// <summary>
		/// Row 클릭 시 이벤트
		/// </summary>
		private void gridView_RowClick(object sender, RowClickEventArgs e)
		{
			// The exact type check rejects any subclass of GridView.
			if (sender.GetType() != typeof(GridView))
			{
				return;
			}

			if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView))
			{
				return;
			}

			MouseButtons mouse = e.Button;
			switch (mouse)
			{
				case MouseButtons.Left:
					{
						var hitInfo = gridView.CalcHitInfo(e.Location);
						// Clicks that hit no cell, such as on group rows or empty space, are
						// ignored.
						if (hitInfo.Column == null)
						{
							return;
						}

						if (2 == e.Clicks)
						{
							// Focuses the clicked row first, so the focus matches the row whose
							// dialog opens.
							int focused_index = this.gridView.FocusedRowHandle = e.RowHandle;
							DataRow targetRow = this.gridView.GetDataRow(focused_index);
							if (targetRow == null)
							{
								return;
							}
							this.ShowFormDlgDriverReportDetail(targetRow);
						}
					}
					break;
				case MouseButtons.Right:
					{
						// 팝업메뉴
						Point pos = base.PointToScreen(e.Location);
						pos.X += this.gridControl.Left;
						pos.Y += this.gridControl.Top;
						this.popupMenu.ShowPopup(pos);
					}
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Row 스타일링 이벤트
		/// </summary>
		private void gridView_RowStyle(object sender, RowStyleEventArgs e)
		{
			if (this.gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView))
			{
				return;
			}
		}

		/// <summary>
		/// 팝업메뉴 아이템 클릭시
		/// </summary>
		private void popupMenu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// With no focused data row, every menu item does nothing.
			if (this.gridView.FocusedRowHandle < 0)
			{
				return;
			}

			int focused_index = this.gridView.FocusedRowHandle;

			int driver_id = 0;

			// A missing cell leaves driver_id at 0, which the branches below treat as no driver.
			object driver_id_obj = this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, COLUMNS.기사ID.Key);
			if (driver_id_obj != null)
			{
				driver_id = KnUtil.parseInt32(driver_id_obj.ToString());
			}

			object company_id_obj = this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, COLUMNS.대리점ID.Key);
			int company_id = 0;
			if (company_id_obj != null)
			{
				company_id = KnUtil.parseInt32(company_id_obj.ToString());

			}
			

			string itemText = e.Item.Name;
			// Dispatches on the item name, which initPopupMenu set to the CONTEXT_MENU key.
			if (0 == string.Compare(itemText, CONTEXT_MENU.기사콜완료내역.Key))
			{
				var focusedRow = this.gridView.GetDataRow(this.gridView.FocusedRowHandle);
				if (focusedRow == null)
                {
					return;
                }
				this.ShowFormDlgDriverReportDetail(focusedRow);
			}
			else if (0 == string.Compare(itemText, CONTEXT_MENU.기사상세.Key))
			{
				// The driver detail needs a positive id; otherwise a warning is shown.
				if (driver_id <= 0)
				{
					KnDevexpressFunc.showMessage("선택 된 기사가 없습니다.", MessageBoxIcon.Warning);
					return;
				}
				// Opens the driver editor modelessly, passing the main form's change callback.
				FormDlgDriver formDialog = new FormDlgDriver(AppCore.Instance.MainForm, AppCore.Instance.MainForm.onChangeDriverObject, driver_id);
				formDialog.Show();
			}
			else if (0 == string.Compare(itemText, CONTEXT_MENU.기사_페널티_내역.Key))
			{
				if (0 < driver_id)
				{
					// The penalty dialog gets the last loaded range, not the current picker
					// values. A driver id of 0 or less opens nothing and shows no message.
					var dialog = new FormDlgDriverPenalty(this, driver_id, this.m_search_from_dt, this.m_search_to_dt);
					dialog.Show();
				}
			}
		}

		/// <summary>
		/// 정렬 종료 이벤트
		/// </summary>
		private void gridView_EndSorting(object sender, EventArgs e)
		{
			// After any sort, focus returns to the first row.
			this.gridView.MoveFirst();
		}

		/// <summary>
		/// 조회버튼 클릭이벤트
		/// </summary>
		private void ctr_btn_search_Click(object sender, EventArgs e)
		{
			this.LoadGridViewData();
		}

		/// <summary>
		/// 완료일 클릭 이벤트
		/// </summary>
		private void ctr_chk_완료일_CheckedChanged(object sender, EventArgs e)
		{
			// Reloads because the 완료일 choice is sent to the procedure as closed_at_on.
			this.LoadGridViewData();
		}

		// 조회조건
		private string filter_from_dt;
		/// <summary>
		/// Snapshot of the last procedure parameters and the last local filter inputs.
		/// createObjLogExportExcel writes them into the export log, so they describe what the user
		/// last loaded and filtered.
		/// </summary>
		private string filter_to_dt;
		private int filter_closed_at_on;
		private int filter_call_type_flag;
		private string filter_company_node;
		private int filter_is_include_sub;
		private int filter_is_include_b2b;
		private string filter_biz_num;
		private string filter_search_text;

		/// <summary>
		/// 그리드 필터 세팅
		/// </summary>
		private void setGridViewFilter()
		{
			// Removes any column filters, so only the combined string built here applies.
			this.gridView.ClearColumnsFilter();

			string filter = "";

			filter_search_text = this.ctr_tbx_searchtext.Text;
			if (false == System.String.IsNullOrEmpty(filter_search_text))
			{
				// Single quotes are doubled for the criteria literal, so a'b is matched as a''b.
				string searchText = this.filter_search_text.Replace("'", "''");
				if (false == System.String.IsNullOrEmpty(filter))
				{
					filter += " AND ";
				}
				filter += " (";
				filter += "    [" + COLUMNS.기사ID.Key + "]                LIKE '%" + searchText + "%'";
				filter += " OR [" + COLUMNS.기사닉네임.Key + "]            LIKE '%" + searchText + "%'";
				filter += " OR [" + COLUMNS.기사실명.Key + "]              LIKE '%" + searchText + "%'";
				// Dashes are stripped from the text matched against the social number and terminal
				// number columns. A dashed entry can then match values stored without dashes.
				filter += " OR [" + COLUMNS.주민_외국인_등록번호.Key + "]  LIKE '%" + searchText.Replace("-", "") + "%'";
				filter += " OR [" + COLUMNS.단말기번호.Key + "]            LIKE '%" + searchText.Replace("-", "") + "%'";
				filter += " )";
			}

			// Dashes are removed before the business number is matched. The saved filter_biz_num
			// keeps quotes unescaped; escaping happens only inside the filter string.
			filter_biz_num = this.ctr_tbx_biznum.Text.Replace("-", "");
			if (false == System.String.IsNullOrEmpty(filter_biz_num))
			{
				if (false == System.String.IsNullOrEmpty(filter))
				{
					filter += " AND ";
				}
				filter += " [" + COLUMNS.사업자등록번호.Key + "]        LIKE '%" + filter_biz_num.Replace("'", "''") + "%'";
			}

			// Only a ComboBoxItemV2 whose key is a STATE_TYPE adds a state condition.
			if (this.ctr_cbx_근무상태.SelectedItem is ComboBoxItemV2 selectedItem
				&& selectedItem.Key is ObjDriver.STATE_TYPE)
			{
				var sType = (ObjDriver.STATE_TYPE)selectedItem.Key;
				switch (sType)
				{
					// These values produce an equality on state_cd with the enum's integer value.
					// Values outside these cases add no condition and show every state.
					case 0:
					case ObjDriver.STATE_TYPE.RUNNING:
					case ObjDriver.STATE_TYPE.STOP:
					case ObjDriver.STATE_TYPE.OUT:
						if (false == System.String.IsNullOrEmpty(filter))
						{
							filter += " AND ";
						}
						filter += string.Format("[{0}] = {1}", COLUMNS.근무상태.Key, (int)sType);
						break;
					default:
						break;
				}

			}

			// Applied to the rows already loaded; an empty string removes all filtering.
			this.gridView.ActiveFilterString = filter;
		}

		/// <summary>
		/// 콤보박스 선택, 텍스트 변경시 그리드 데이타 갱신
		/// </summary>
		private bool isProcessing;
		private void LoadGridViewData()
		{
			// Blocks a nested load while one is running; the flag is set around the database call
			// and cleared in finally. The call returns silently.
			if (isProcessing)
			{
				return;
			}

			// ValidatePeriod has already shown its message, and the grid and the stored range stay
			// as they are.
			if (!ValidatePeriod())
			{
				return;
			}

			//로그인 확인
			var loginKey = AppCore.Instance.LoginKey;
			//대리점 (미선택시 default로그인한 대리점)
			int selectedDaelicode = AppCore.Instance.LoginCompanyObj.company_id;
			if (ctr_cbx_company_select.UCSelectedObject != null)
				selectedDaelicode = ctr_cbx_company_select.UCSelectedObject.company_id;

			//완료일 기준 여부 ON/OFF
			var all = ctr_chk_완료일.Checked;
			this.filter_closed_at_on = all ? 1 : 0;

			DateTime requestFromPreCheckedDate = DateTime.MinValue;
			DateTime requestToDate = DateTime.MinValue;
			// 일별 sends one day as both ends, 월별 widens the pickers to whole months, and 직접 sends
			// the raw picker values.
			switch (this.m_CurrentSearchType_Period)
			{
				case FormViewDriverReport.SearchPeriodType.SearchByDate:
					requestFromPreCheckedDate = ctr_dte_from.DateTime;
					requestToDate = requestFromPreCheckedDate;
					break;
				case FormViewDriverReport.SearchPeriodType.SearchByMonth:
					requestFromPreCheckedDate = ctr_dte_from.DateTime.FirstDateTimeOfMonth();
					requestToDate = ctr_dte_to.DateTime.LastDateTimeOfMonth();
					break;
				case FormViewDriverReport.SearchPeriodType.SearchByPeriod:
					requestFromPreCheckedDate = ctr_dte_from.DateTime;
					requestToDate = ctr_dte_to.DateTime;
					break;
				default:
					break;
			}

			filter_from_dt = KnUtil.formatDateTimeYMD(requestFromPreCheckedDate, true);
			filter_to_dt = KnUtil.formatDateTimeYMD(requestToDate, true);

			int chkJasa = this.ctr_chkbtn_jasa.Checked ? 1 : 0;
			int chkShareJasa = this.ctr_chkbtn_share_jasa.Checked ? 2 : 0;
			int chkShareTasa = this.ctr_chkbtn_share_tasa.Checked ? 4 : 0;
			// Builds the call-type bit set. jasa plus share_tasa gives 1 | 4 = 5, all three give
			// 7, and none gives 0.
			this.filter_call_type_flag = chkJasa | chkShareJasa | chkShareTasa;

			// Null when no company is selected; the value is sent to the procedure as it is.
			this.filter_company_node = this.ctr_cbx_company_select.UCSelectedObject?.company_path;
			var includeSub = this.ctr_chk_is_include_sub.Checked;
			this.filter_is_include_sub = includeSub ? 1 : 0;
			var isIncludeB2B = this.ctr_chk_is_include_b2b.Checked;
			this.filter_is_include_b2b = isIncludeB2B ? 1 : 0;

			isProcessing = true;
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

			try
			{
				// Cleared first, so a failed or rejected load leaves an empty grid rather than
				// stale rows.
				this.gridControl.DataSource = null;

				// The using block disposes the connection on every path, including early returns.
				using (var conn = ModelDBServer.getConnection())
				{
					if (conn.openDB())
					{
						conn.addParameter("login_key", loginKey);
						conn.addParameter("from_dt", filter_from_dt);
						conn.addParameter("to_dt", filter_to_dt);
						conn.addParameter("closed_at_on", filter_closed_at_on);
						conn.addParameter("call_type_flag", filter_call_type_flag);
						conn.addParameter("company_node", filter_company_node);
						conn.addParameter("is_include_sub", filter_is_include_sub);
						conn.addParameter("is_include_b2b", filter_is_include_b2b);

						DataTable dt = conn.execDatatableProcedure("ccp_DriverWorkReport_List4");
						if (dt != null)
						{
							// A zero ResultCode with a non-empty message is taken as a message
							// from the procedure. The message is shown, nothing is bound, and the
							// stored range keeps its previous value.
							ObjProcedureResult result_obj = new ObjProcedureResult(0, 0L, "");
							result_obj.setResult(dt);
							if (result_obj.ResultCode == 0 && !string.IsNullOrEmpty(result_obj.ResultMessage))
							{
								this.Cursor = System.Windows.Forms.Cursors.Default;
								KnDevexpressFunc.showMessage(result_obj.ResultMessage);
								return;
							}

							// Binds the new table and then reapplies the local filter, because the
							// filter string belongs to the view and must match the new rows.
							gridControl.SetDataSourceAllowNullAndReadOnly(dt);
							this.setGridViewFilter();

							// The range is recorded only after a successful bind, so dialogs and
							// exports always refer to rows that were actually loaded.
							this.m_search_from_dt = requestFromPreCheckedDate;
							this.m_search_to_dt = requestToDate;
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Exceptions are reported through AppCore rather than thrown to the caller.
				AppCore.detectException(ex.Message, false, false);
			}
			finally
			{
				// Runs on every path, so the guard and the wait cursor never stay set.
				isProcessing = false;
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}

		/// <summary>
		/// 엑셀저장 버튼 클릭이벤트
		/// </summary>
		private void ctr_btn_export_excel_Click(object sender, EventArgs e)
		{
			ExportToExcel();
		}

		/// <summary>
		/// 엑셀파일 저장
		/// </summary>
		private void ExportToExcel()
		{
			//엑셀 파일명 
			//예시 : 대리점ID_시작일_종료일.xlsx

			// 권한체크
			if (false == AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_EXCEL_EXPORT))
			{
				// Returns silently without export authority; F11 can reach this even when the
				// button is hidden.
				return;
			}

			// The name uses the logged-in user's company and the last loaded range, giving
			// company_from_to.xlsx with yyyyMMdd dates.
			string daelicode = string.Format("{0}", AppCore.Instance.LoginUserCompanyID);
			var fromDate = this.m_search_from_dt.ToString("yyyyMMdd");
			var toDate = this.m_search_to_dt.ToString("yyyyMMdd");

			var fileName = daelicode + "_" + fromDate + "_" + toDate + ".xlsx";

			//저장 다이얼로그 설정
			this.saveFileDialog.Title = "엑셀 저장";
			this.saveFileDialog.DefaultExt = "xlsx";
			this.saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
			this.saveFileDialog.FileName = fileName;

			// The log is built from the current filter fields before saving. Declining the
			// confirmation stops the export before the save dialog opens.
			var excelLog = this.createObjLogExportExcel();
			if (false == excelLog.OpenExportExcelConfirm())
			{
				return;
			}

			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				string selectedPath = saveFileDialog.FileName;

				if (selectedPath != "")
				{
					try
					{
						// 인쇄옵션 자동폭 해제
						this.gridView.OptionsPrint.AutoWidth = false;

						// Xlsx 내보내기 옵션 설정
						DevExpress.XtraPrinting.XlsxExportOptionsEx option = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
						option.ExportMode = DevExpress.XtraPrinting.XlsxExportMode.SingleFile;
						option.ExportType = DevExpress.Export.ExportType.DataAware;
						// Grouping and both summary kinds are turned off, so the sheet holds one
						// flat row per data row without subtotal or total rows.
						option.GroupState = DevExpress.Export.GroupState.CollapseAll;
						option.TextExportMode = TextExportMode.Text;
						option.AllowGrouping = DevExpress.Utils.DefaultBoolean.False;
						option.ShowGroupSummaries = DevExpress.Utils.DefaultBoolean.False;
						option.ShowTotalSummaries = DevExpress.Utils.DefaultBoolean.False;
						// The sheet takes the form caption as its name, or an empty string when
						// the caption is null.
						option.SheetName = this.Text ?? "";
						option.CustomizeCell += (e) =>
						{
							// Only data cells are rewritten; headers and other areas keep the
							// default export.
							if (e.AreaType != DevExpress.Export.SheetAreaType.DataArea)
							{
								return;
							}

							string fieldName = e.ColumnFieldName;
							if (fieldName == COLUMNS.순번.Key)
							{
								e.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
								e.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
								// Same descending numbering as the grid's 순번 cells.
								e.Value = String.Format("{0}", this.gridView.DataRowCount - e.RowHandle);
								e.Handled = true;
							}
							else if (fieldName == COLUMNS.근무상태.Key)
							{
								e.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
								e.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;

								ObjDriver.STATE_TYPE state;
								// Replaces a state code with its display name. If parsing fails
								// the raw value stays, but the cell is still marked handled.
								if (EnumHelper.TryParseByInt<ObjDriver.STATE_TYPE>(KnUtil.formatInt32(String.Format("{0}", e.Value)), out state))
								{
									e.Value = EnumHelper.GetEnumDisplayName(state);
								}
								e.Handled = true;
							}
						};

						// 그리드뷰 내용 출력
						gridControl.ExportToXlsx(selectedPath, option);
						// The export is logged only after the file is written, so a failed export
						// leaves no log entry.
						excelLog.ExportExcelLog();

						// 엑셀프로그램 Open
						Process.Start(selectedPath);
					}
					catch (Exception ex)
					{
						// Write or open errors are shown to the user with the exception text.
						KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
		}

		/// <summary>
		/// 엑셀 로그를 생성하는 함수
		/// </summary>
		private ObjLogExportExcel createObjLogExportExcel()
		{
			// Builds a comma-separated key:value list of the last conditions. Business number and
			// search text come from the last filter, the rest from the last load.
			string search_condition = "";
			search_condition += "from_dt:" + this.filter_from_dt + ", ";
			search_condition += "to_dt:" + this.filter_to_dt + ", ";
			search_condition += $"closed_at_on:{this.filter_closed_at_on}, ";
			search_condition += $"call_type_flag:{this.filter_call_type_flag}, ";
			search_condition += "company_node:" + this.filter_company_node + ", ";
			search_condition += $"is_include_sub:{this.filter_is_include_sub}, ";
			search_condition += $"is_include_b2b:{this.filter_is_include_b2b}, ";
			search_condition += "biz_num:" + this.filter_biz_num + ", ";
			search_condition += "search_text:" + this.filter_search_text;

			// The row count is the number of rows that pass the current filter.
			return new ObjLogExportExcel(this, this.Text, this.gridView.DataRowCount, 0L, search_condition);
		}

		/// <summary>
		/// 창 닫기 이벤트
		/// </summary>
		private void FormView_FormClosing(object sender, FormClosingEventArgs e)
		{
			var gridView = this.gridView;
			if (gridView == null)
			{
				return;
			}
		}

		/// <summary>
		/// 창닫기 버튼 클릭 이벤트
		/// </summary>
		private void ctr_btn_close_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// 단축키 입력 시 이벤트
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// The base class handles keys first. Only unhandled keys reach the shortcuts below.
			if (!base.ProcessCmdKey(ref msg, keyData))
			{
				switch (keyData)
				{
					case Keys.F11:
						// F11 runs the same export as the button, including the authority check.
						this.ExportToExcel();
						return true;
					case Keys.F12:
						this.Close();
						break;
					default:
						// Any other unhandled key is reported as not handled, so normal key
						// processing continues.
						return false;
				}

				return true;
			}
			// Keys the base class handled are reported as handled.
			return true;
		}

		/// <summary>
		/// FormDlgDriverReportDetail 호출함수
		/// </summary>
		void ShowFormDlgDriverReportDetail(DataRow targetRow)
		{
			// The detail dialog needs a positive driver id; otherwise a warning is shown and
			// nothing opens.
			int driver_id = KnUtil.parseInt32(String.Format("{0}", targetRow[COLUMNS.기사ID.Key]));
			if (driver_id <= 0)
			{
				KnDevexpressFunc.showMessage("선택 된 기사가 없습니다.", MessageBoxIcon.Warning);
				return;
			}
			bool closedAtOn = this.ctr_chk_완료일.Checked;
			string driver_name = String.Format("{0}", targetRow[COLUMNS.기사닉네임.Key]);
			// The terminal number is passed already in telephone format, while the other values
			// are passed as raw text.
			string driver_callnumber = KnUtil.formatTelNumber(String.Format("{0}", targetRow[COLUMNS.단말기번호.Key]));
			string name2 = String.Format("{0}", targetRow[COLUMNS.기사실명.Key]);
			string socialNum = String.Format("{0}", targetRow[COLUMNS.주민_외국인_등록번호.Key]);

			int p_company_id = KnUtil.parseInt32(String.Format("{0}", targetRow[COLUMNS.대리점ID.Key]));
			string companyName = String.Format("{0}", targetRow[COLUMNS.대리점명.Key]);
			string bizNum = String.Format("{0}", targetRow[COLUMNS.사업자등록번호.Key]);
			string companyPath = String.Format("{0}", targetRow[COLUMNS.대리점_Path.Key]);

			// The dialog gets the last loaded range, together with the current 완료일, call-type and
			// B2B settings as they stand now.
			DateTime? fromDate = this.m_search_from_dt;
			DateTime? toDate = this.m_search_to_dt;

			bool? isJasa = this.ctr_chkbtn_jasa.Checked;
			bool? isShareJasa = this.ctr_chkbtn_share_jasa.Checked;
			bool? isShareTasa = this.ctr_chkbtn_share_tasa.Checked;
			bool? isIncludeB2B = this.ctr_chk_is_include_b2b.Checked;

			// Each call replaces the reference with a new dialog; any earlier dialog stays open.
			this.m_driver_detail_dialog = new FormDlgDriverReportDetail(AppCore.Instance.MainForm,
																closedAtOn,
																driver_id,
																driver_name,
																name2,
																driver_callnumber,
																socialNum,
																p_company_id,
																companyName,
																bizNum,
																companyPath,
																fromDate,
																toDate,
																isJasa,
																isShareJasa,
																isShareTasa,
																isIncludeB2B
																);
			this.m_driver_detail_dialog.Show();
		}
		#endregion

		#region Windows Form Designer generated code

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container, which owns the bar manager and the popup menu.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The three call-type buttons and include-sub start checked, the radio
		/// item order defines SearchPeriodType, and the grid events handled above are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
			this.panel_top = new DevExpress.XtraEditors.PanelControl();
			this.ctr_chk_is_include_sub = new DevExpress.XtraEditors.CheckEdit();
			this.barManager = new DevExpress.XtraBars.BarManager(this.components);
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.ctr_chk_완료일 = new DevExpress.XtraEditors.CheckEdit();
			this.ctr_tbx_biznum = new DevExpress.XtraEditors.TextEdit();
			this.ctr_chkbtn_share_tasa = new DevExpress.XtraEditors.CheckButton();
			this.ctr_chkbtn_share_jasa = new DevExpress.XtraEditors.CheckButton();
			this.ctr_chkbtn_jasa = new DevExpress.XtraEditors.CheckButton();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.ctr_tbx_searchtext = new DevExpress.XtraEditors.TextEdit();
			this.ctr_label_search_text = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.ctr_cbx_근무상태 = new DevExpress.XtraEditors.ComboBoxEdit();
			this.separatorControl2 = new DevExpress.XtraEditors.SeparatorControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.ctr_cbx_company_select = new BelleNor.CompanyUserPc.UserControl.UCGridComboCompany();
			this.ctr_label_sel_company = new DevExpress.XtraEditors.LabelControl();
			this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
			this.lblSearchPeriod = new DevExpress.XtraEditors.LabelControl();
			this.ctr_rdo_조회기간 = new DevExpress.XtraEditors.RadioGroup();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.ctr_dte_to = new DevExpress.XtraEditors.DateEdit();
			this.ctr_dte_from = new DevExpress.XtraEditors.DateEdit();
			this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
			this.ctr_btn_export_excel = new DevExpress.XtraEditors.SimpleButton();
			this.ctr_btn_search = new DevExpress.XtraEditors.SimpleButton();
			this.gridControl = new DevExpress.XtraGrid.GridControl();
			this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.ctr_chk_is_include_b2b = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.panel_top)).BeginInit();
			this.panel_top.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ctr_chk_is_include_sub.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_chk_완료일.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biznum.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_searchtext.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_근무상태.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_rdo_조회기간.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_dte_to.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_dte_to.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_dte_from.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_dte_from.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_chk_is_include_b2b.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// panel_top
			// 
			this.panel_top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panel_top.Controls.Add(this.ctr_chk_is_include_b2b);
			this.panel_top.Controls.Add(this.ctr_chk_is_include_sub);
			this.panel_top.Controls.Add(this.ctr_chk_완료일);
			this.panel_top.Controls.Add(this.ctr_tbx_biznum);
			this.panel_top.Controls.Add(this.ctr_chkbtn_share_tasa);
			this.panel_top.Controls.Add(this.ctr_chkbtn_share_jasa);
			this.panel_top.Controls.Add(this.ctr_chkbtn_jasa);
			this.panel_top.Controls.Add(this.labelControl4);
			this.panel_top.Controls.Add(this.ctr_tbx_searchtext);
			this.panel_top.Controls.Add(this.ctr_label_search_text);
			this.panel_top.Controls.Add(this.labelControl3);
			this.panel_top.Controls.Add(this.ctr_cbx_근무상태);
			this.panel_top.Controls.Add(this.separatorControl2);
			this.panel_top.Controls.Add(this.labelControl1);
			this.panel_top.Controls.Add(this.ctr_cbx_company_select);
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
			this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_top.Location = new System.Drawing.Point(0, 0);
			this.panel_top.Name = "panel_top";
			this.panel_top.Size = new System.Drawing.Size(1456, 81);
			this.panel_top.TabIndex = 6;
			// 
			// ctr_chk_is_include_sub
			// 
			this.ctr_chk_is_include_sub.EditValue = true;
			this.ctr_chk_is_include_sub.Location = new System.Drawing.Point(396, 31);
			this.ctr_chk_is_include_sub.MenuManager = this.barManager;
			this.ctr_chk_is_include_sub.Name = "ctr_chk_is_include_sub";
			this.ctr_chk_is_include_sub.Properties.Caption = "하위 대리점 포함";
			this.ctr_chk_is_include_sub.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.ctr_chk_is_include_sub.Size = new System.Drawing.Size(127, 19);
			this.ctr_chk_is_include_sub.TabIndex = 103;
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
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Manager = this.barManager;
			this.barDockControlTop.Size = new System.Drawing.Size(1456, 0);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 461);
			this.barDockControlBottom.Manager = this.barManager;
			this.barDockControlBottom.Size = new System.Drawing.Size(1456, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
			this.barDockControlLeft.Manager = this.barManager;
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 461);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(1456, 0);
			this.barDockControlRight.Manager = this.barManager;
			this.barDockControlRight.Size = new System.Drawing.Size(0, 461);
			// 
			// ctr_chk_완료일
			// 
			this.ctr_chk_완료일.Location = new System.Drawing.Point(12, 32);
			this.ctr_chk_완료일.MenuManager = this.barManager;
			this.ctr_chk_완료일.Name = "ctr_chk_완료일";
			this.ctr_chk_완료일.Properties.Caption = "완료일";
			this.ctr_chk_완료일.Size = new System.Drawing.Size(58, 19);
			this.ctr_chk_완료일.TabIndex = 50;
			this.ctr_chk_완료일.CheckedChanged += new System.EventHandler(this.ctr_chk_완료일_CheckedChanged);
			// 
			// ctr_tbx_biznum
			// 
			this.ctr_tbx_biznum.Location = new System.Drawing.Point(396, 54);
			this.ctr_tbx_biznum.Name = "ctr_tbx_biznum";
			this.ctr_tbx_biznum.Properties.AutoHeight = false;
			this.ctr_tbx_biznum.Properties.NullValuePrompt = "사업자등록번호";
			this.ctr_tbx_biznum.Properties.NullValuePromptShowForEmptyValue = true;
			this.ctr_tbx_biznum.Size = new System.Drawing.Size(127, 20);
			this.ctr_tbx_biznum.TabIndex = 54;
			this.ctr_tbx_biznum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_biznum_KeyDown);
			// 
			// ctr_chkbtn_share_tasa
			// 
			this.ctr_chkbtn_share_tasa.AppearanceHovered.ForeColor = System.Drawing.Color.Black;
			this.ctr_chkbtn_share_tasa.AppearanceHovered.Options.UseForeColor = true;
			this.ctr_chkbtn_share_tasa.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.ctr_chkbtn_share_tasa.AppearancePressed.ForeColor = System.Drawing.Color.Black;
			this.ctr_chkbtn_share_tasa.AppearancePressed.Options.UseBackColor = true;
			this.ctr_chkbtn_share_tasa.AppearancePressed.Options.UseForeColor = true;
			this.ctr_chkbtn_share_tasa.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			this.ctr_chkbtn_share_tasa.Checked = true;
			this.ctr_chkbtn_share_tasa.Location = new System.Drawing.Point(208, 55);
			this.ctr_chkbtn_share_tasa.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.ctr_chkbtn_share_tasa.Name = "ctr_chkbtn_share_tasa";
			this.ctr_chkbtn_share_tasa.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
			this.ctr_chkbtn_share_tasa.Size = new System.Drawing.Size(76, 21);
			this.ctr_chkbtn_share_tasa.TabIndex = 58;
			this.ctr_chkbtn_share_tasa.Text = "공유(타사)";
			// 
			// ctr_chkbtn_share_jasa
			// 
			this.ctr_chkbtn_share_jasa.AppearanceHovered.ForeColor = System.Drawing.Color.Black;
			this.ctr_chkbtn_share_jasa.AppearanceHovered.Options.UseForeColor = true;
			this.ctr_chkbtn_share_jasa.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.ctr_chkbtn_share_jasa.AppearancePressed.ForeColor = System.Drawing.Color.Black;
			this.ctr_chkbtn_share_jasa.AppearancePressed.Options.UseBackColor = true;
			this.ctr_chkbtn_share_jasa.AppearancePressed.Options.UseForeColor = true;
			this.ctr_chkbtn_share_jasa.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			this.ctr_chkbtn_share_jasa.Checked = true;
			this.ctr_chkbtn_share_jasa.Location = new System.Drawing.Point(125, 55);
			this.ctr_chkbtn_share_jasa.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.ctr_chkbtn_share_jasa.Name = "ctr_chkbtn_share_jasa";
			this.ctr_chkbtn_share_jasa.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
			this.ctr_chkbtn_share_jasa.Size = new System.Drawing.Size(77, 21);
			this.ctr_chkbtn_share_jasa.TabIndex = 57;
			this.ctr_chkbtn_share_jasa.Text = "공유(자사)";
			// 
			// ctr_chkbtn_jasa
			// 
			this.ctr_chkbtn_jasa.AppearanceHovered.ForeColor = System.Drawing.Color.Black;
			this.ctr_chkbtn_jasa.AppearanceHovered.Options.UseForeColor = true;
			this.ctr_chkbtn_jasa.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.ctr_chkbtn_jasa.AppearancePressed.ForeColor = System.Drawing.Color.Black;
			this.ctr_chkbtn_jasa.AppearancePressed.Options.UseBackColor = true;
			this.ctr_chkbtn_jasa.AppearancePressed.Options.UseForeColor = true;
			this.ctr_chkbtn_jasa.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			this.ctr_chkbtn_jasa.Checked = true;
			this.ctr_chkbtn_jasa.Location = new System.Drawing.Point(75, 55);
			this.ctr_chkbtn_jasa.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.ctr_chkbtn_jasa.Name = "ctr_chkbtn_jasa";
			this.ctr_chkbtn_jasa.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
			this.ctr_chkbtn_jasa.Size = new System.Drawing.Size(44, 21);
			this.ctr_chkbtn_jasa.TabIndex = 56;
			this.ctr_chkbtn_jasa.Text = "자사";
			// 
			// labelControl4
			// 
			this.labelControl4.Appearance.Options.UseTextOptions = true;
			this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl4.Location = new System.Drawing.Point(14, 57);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(55, 20);
			this.labelControl4.TabIndex = 84;
			this.labelControl4.Text = "콜구분";
			// 
			// ctr_tbx_searchtext
			// 
			this.ctr_tbx_searchtext.Location = new System.Drawing.Point(547, 51);
			this.ctr_tbx_searchtext.Name = "ctr_tbx_searchtext";
			this.ctr_tbx_searchtext.Properties.AutoHeight = false;
			this.ctr_tbx_searchtext.Properties.NullValuePrompt = "전체 검색어";
			this.ctr_tbx_searchtext.Properties.NullValuePromptShowForEmptyValue = true;
			this.ctr_tbx_searchtext.Size = new System.Drawing.Size(150, 20);
			this.ctr_tbx_searchtext.TabIndex = 59;
			this.ctr_tbx_searchtext.ToolTip = "기사ID/닉네임/기사실명/주민등록번호/단말기번호";
			this.ctr_tbx_searchtext.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_searchtext_KeyDown);
			// 
			// ctr_label_search_text
			// 
			this.ctr_label_search_text.Appearance.Options.UseTextOptions = true;
			this.ctr_label_search_text.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.ctr_label_search_text.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.ctr_label_search_text.Location = new System.Drawing.Point(547, 30);
			this.ctr_label_search_text.Name = "ctr_label_search_text";
			this.ctr_label_search_text.Size = new System.Drawing.Size(55, 20);
			this.ctr_label_search_text.TabIndex = 83;
			this.ctr_label_search_text.Text = "기사검색";
			// 
			// labelControl3
			// 
			this.labelControl3.Appearance.Options.UseTextOptions = true;
			this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl3.Location = new System.Drawing.Point(542, 8);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(60, 20);
			this.labelControl3.TabIndex = 81;
			this.labelControl3.Text = "근무상태";
			// 
			// ctr_cbx_근무상태
			// 
			this.ctr_cbx_근무상태.Location = new System.Drawing.Point(608, 8);
			this.ctr_cbx_근무상태.Name = "ctr_cbx_근무상태";
			this.ctr_cbx_근무상태.Properties.AutoHeight = false;
			this.ctr_cbx_근무상태.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.ctr_cbx_근무상태.Properties.DropDownRows = 15;
			this.ctr_cbx_근무상태.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.ctr_cbx_근무상태.Size = new System.Drawing.Size(89, 20);
			this.ctr_cbx_근무상태.TabIndex = 55;
			this.ctr_cbx_근무상태.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_근무상태_SelectedIndexChanged);
			// 
			// separatorControl2
			// 
			this.separatorControl2.LineOrientation = System.Windows.Forms.Orientation.Vertical;
			this.separatorControl2.Location = new System.Drawing.Point(526, 1);
			this.separatorControl2.Name = "separatorControl2";
			this.separatorControl2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.separatorControl2.Size = new System.Drawing.Size(10, 77);
			this.separatorControl2.TabIndex = 79;
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Options.UseTextOptions = true;
			this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl1.Location = new System.Drawing.Point(298, 54);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(92, 20);
			this.labelControl1.TabIndex = 54;
			this.labelControl1.Text = "사업자등록번호";
			// 
			// ctr_cbx_company_select
			// 
			this.ctr_cbx_company_select.Location = new System.Drawing.Point(396, 8);
			this.ctr_cbx_company_select.Name = "ctr_cbx_company_select";
			this.ctr_cbx_company_select.Size = new System.Drawing.Size(127, 20);
			this.ctr_cbx_company_select.TabIndex = 53;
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
			// ctr_label_sel_company
			// 
			this.ctr_label_sel_company.Appearance.Options.UseTextOptions = true;
			this.ctr_label_sel_company.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.ctr_label_sel_company.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.ctr_label_sel_company.Location = new System.Drawing.Point(298, 8);
			this.ctr_label_sel_company.Name = "ctr_label_sel_company";
			this.ctr_label_sel_company.Size = new System.Drawing.Size(89, 20);
			this.ctr_label_sel_company.TabIndex = 53;
			this.ctr_label_sel_company.Text = "대리점선택";
			// 
			// separatorControl1
			// 
			this.separatorControl1.LineOrientation = System.Windows.Forms.Orientation.Vertical;
			this.separatorControl1.Location = new System.Drawing.Point(288, 1);
			this.separatorControl1.Name = "separatorControl1";
			this.separatorControl1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.separatorControl1.Size = new System.Drawing.Size(10, 77);
			this.separatorControl1.TabIndex = 50;
			// 
			// lblSearchPeriod
			// 
			this.lblSearchPeriod.Appearance.Options.UseTextOptions = true;
			this.lblSearchPeriod.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblSearchPeriod.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblSearchPeriod.Location = new System.Drawing.Point(3, 7);
			this.lblSearchPeriod.Name = "lblSearchPeriod";
			this.lblSearchPeriod.Size = new System.Drawing.Size(72, 20);
			this.lblSearchPeriod.TabIndex = 23;
			this.lblSearchPeriod.Text = "조회기간";
			// 
			// ctr_rdo_조회기간
			// 
			this.ctr_rdo_조회기간.Location = new System.Drawing.Point(81, 6);
			this.ctr_rdo_조회기간.MenuManager = this.barManager;
			this.ctr_rdo_조회기간.Name = "ctr_rdo_조회기간";
			this.ctr_rdo_조회기간.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.ctr_rdo_조회기간.Properties.Appearance.Options.UseBackColor = true;
			this.ctr_rdo_조회기간.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.ctr_rdo_조회기간.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem("searchbydate", "일별"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem("searchbymonth", "월별"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem("searchbyperiod", "직접")});
			this.ctr_rdo_조회기간.Size = new System.Drawing.Size(162, 23);
			this.ctr_rdo_조회기간.TabIndex = 49;
			this.ctr_rdo_조회기간.SelectedIndexChanged += new System.EventHandler(this.ctr_radiogroup_searchtype_SelectedIndexChanged);
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.Options.UseTextOptions = true;
			this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl2.Location = new System.Drawing.Point(169, 30);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(10, 20);
			this.labelControl2.TabIndex = 45;
			this.labelControl2.Text = "~";
			// 
			// ctr_dte_to
			// 
			this.ctr_dte_to.EditValue = null;
			this.ctr_dte_to.Location = new System.Drawing.Point(185, 31);
			this.ctr_dte_to.Name = "ctr_dte_to";
			this.ctr_dte_to.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.ctr_dte_to.Properties.AutoHeight = false;
			this.ctr_dte_to.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.ctr_dte_to.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.ctr_dte_to.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.ctr_dte_to.Size = new System.Drawing.Size(90, 20);
			this.ctr_dte_to.TabIndex = 52;
			// 
			// ctr_dte_from
			// 
			this.ctr_dte_from.EditValue = null;
			this.ctr_dte_from.Location = new System.Drawing.Point(75, 31);
			this.ctr_dte_from.Name = "ctr_dte_from";
			this.ctr_dte_from.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.ctr_dte_from.Properties.AutoHeight = false;
			this.ctr_dte_from.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.ctr_dte_from.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.ctr_dte_from.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.ctr_dte_from.Size = new System.Drawing.Size(90, 20);
			this.ctr_dte_from.TabIndex = 51;
			// 
			// ctr_btn_close
			// 
			this.ctr_btn_close.AllowFocus = false;
			this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
			this.ctr_btn_close.Location = new System.Drawing.Point(1348, 13);
			this.ctr_btn_close.Name = "ctr_btn_close";
			this.ctr_btn_close.Size = new System.Drawing.Size(100, 42);
			this.ctr_btn_close.TabIndex = 61;
			this.ctr_btn_close.Text = "창 닫기\r\n(F12)";
			this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
			// 
			// ctr_btn_export_excel
			// 
			this.ctr_btn_export_excel.AllowFocus = false;
			this.ctr_btn_export_excel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ctr_btn_export_excel.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.ExportToXls_32x32;
			this.ctr_btn_export_excel.Location = new System.Drawing.Point(1242, 12);
			this.ctr_btn_export_excel.Name = "ctr_btn_export_excel";
			this.ctr_btn_export_excel.Size = new System.Drawing.Size(100, 42);
			this.ctr_btn_export_excel.TabIndex = 60;
			this.ctr_btn_export_excel.Text = "엑셀저장\r\n(F11)";
			this.ctr_btn_export_excel.Click += new System.EventHandler(this.ctr_btn_export_excel_Click);
			// 
			// ctr_btn_search
			// 
			this.ctr_btn_search.AllowFocus = false;
			this.ctr_btn_search.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.zoom_32x32;
			this.ctr_btn_search.Location = new System.Drawing.Point(703, 7);
			this.ctr_btn_search.Name = "ctr_btn_search";
			this.ctr_btn_search.Size = new System.Drawing.Size(107, 64);
			this.ctr_btn_search.TabIndex = 60;
			this.ctr_btn_search.TabStop = false;
			this.ctr_btn_search.Text = "조회";
			this.ctr_btn_search.Click += new System.EventHandler(this.ctr_btn_search_Click);
			// 
			// gridControl
			// 
			this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
			gridLevelNode1.RelationName = "Level1";
			this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
			gridLevelNode1});
			this.gridControl.Location = new System.Drawing.Point(0, 81);
			this.gridControl.MainView = this.gridView;
			this.gridControl.Name = "gridControl";
			this.gridControl.Size = new System.Drawing.Size(1456, 380);
			this.gridControl.TabIndex = 62;
			this.gridControl.TabStop = false;
			this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView});
			// 
			// gridView
			// 
			this.gridView.GridControl = this.gridControl;
			this.gridView.Name = "gridView";
			this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_RowClick);
			this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
			this.gridView.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView_CustomDrawFooterCell);
			this.gridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView_RowStyle);
			this.gridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridView_CustomSummaryCalculate);
			this.gridView.EndSorting += new System.EventHandler(this.gridView_EndSorting);
			this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
			// 
			// popupMenu
			// 
			this.popupMenu.Manager = this.barManager;
			this.popupMenu.Name = "popupMenu";
			// 
			// ctr_chk_is_include_b2b
			// 
			this.ctr_chk_is_include_b2b.Location = new System.Drawing.Point(628, 31);
			this.ctr_chk_is_include_b2b.MenuManager = this.barManager;
			this.ctr_chk_is_include_b2b.Name = "ctr_chk_is_include_b2b";
			this.ctr_chk_is_include_b2b.Properties.Caption = "B2B포함";
			this.ctr_chk_is_include_b2b.Size = new System.Drawing.Size(69, 19);
			this.ctr_chk_is_include_b2b.TabIndex = 104;
			// 
			// FormViewDriverReport
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1456, 461);
			this.Controls.Add(this.gridControl);
			this.Controls.Add(this.panel_top);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "FormViewDriverReport";
			this.Text = "기사별 통계";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormView_FormClosing);
			this.Controls.SetChildIndex(this.barDockControlTop, 0);
			this.Controls.SetChildIndex(this.barDockControlBottom, 0);
			this.Controls.SetChildIndex(this.barDockControlRight, 0);
			this.Controls.SetChildIndex(this.barDockControlLeft, 0);
			this.Controls.SetChildIndex(this.panel_top, 0);
			this.Controls.SetChildIndex(this.gridControl, 0);
			((System.ComponentModel.ISupportInitialize)(this.panel_top)).EndInit();
			this.panel_top.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ctr_chk_is_include_sub.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_chk_완료일.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_biznum.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_searchtext.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_근무상태.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_rdo_조회기간.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_dte_to.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_dte_to.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_dte_from.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_dte_from.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_chk_is_include_b2b.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevExpress.XtraEditors.PanelControl panel_top;
		private DevExpress.XtraGrid.GridControl gridControl;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView;
		private DevExpress.XtraBars.PopupMenu popupMenu;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private DevExpress.XtraBars.BarManager barManager;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
		private DevExpress.XtraEditors.SimpleButton ctr_btn_export_excel;
		private DevExpress.XtraEditors.LabelControl lblSearchPeriod;
		private DevExpress.XtraEditors.DateEdit ctr_dte_from;
		private DevExpress.XtraEditors.DateEdit ctr_dte_to;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.RadioGroup ctr_rdo_조회기간;
		private DevExpress.XtraEditors.SeparatorControl separatorControl1;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private BelleNor.CompanyUserPc.UserControl.UCGridComboCompany ctr_cbx_company_select;
		private DevExpress.XtraEditors.LabelControl ctr_label_sel_company;
		private DevExpress.XtraEditors.SeparatorControl separatorControl2;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_근무상태;
		private DevExpress.XtraEditors.TextEdit ctr_tbx_searchtext;
		private DevExpress.XtraEditors.LabelControl ctr_label_search_text;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.CheckButton ctr_chkbtn_jasa;
		private DevExpress.XtraEditors.CheckButton ctr_chkbtn_share_tasa;
		private DevExpress.XtraEditors.CheckButton ctr_chkbtn_share_jasa;
		private DevExpress.XtraEditors.TextEdit ctr_tbx_biznum;
		private DevExpress.XtraEditors.SimpleButton ctr_btn_search;
		private DevExpress.XtraEditors.CheckEdit ctr_chk_완료일;
		private DevExpress.XtraEditors.CheckEdit ctr_chk_is_include_sub;
		private DevExpress.XtraEditors.CheckEdit ctr_chk_is_include_b2b;

		#endregion
	}
}
