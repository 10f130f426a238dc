/*
 * Builds a form that lists past orders in a banded DevExpress grid, with a filter bar above it for
 * company, role, date range, order and shop types, payment options, order states and free-text
 * search. The constructor registers the view type with the base form and lets the designer code
 * create the controls. It then fills every filter combo and sets its default, and finally defines
 * the grid's bands, columns, footer sums and which columns may not be sorted. The remaining fields
 * hold filter, paging and sort state, and the constants set default paging and size limits.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using DevExpress.XtraWaitForm;
using Lanlabex.Utility;
using Newtonsoft.Json.Linq;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.UserControl;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net.Http;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormView
{
	public partial class FormViewOrderPastList : FormViewBase
	{
		/// <summary>
		/// Backing field for FocusPen; stays null until the property is first read.
		/// </summary>
		private Pen _focusPen;

		/// <summary>
		/// Lazily creates one 1-pixel DimGray pen on first access and hands back that same instance
		/// on every later call.
		/// </summary>
		private Pen FocusPen
		{
			get
			{
				if (_focusPen == null)
				{
					_focusPen = new Pen(Brushes.DimGray, 1f);
				}
				return _focusPen;
			}
		}

		/// <summary>
		/// Created with the form, so the filter object exists before any control event can read it.
		/// </summary>
		private Filters m_view_filter { get; set; } = new Filters();

		/// <summary>
		/// Holds the grid's table once assigned; null after construction.
		/// </summary>
		private DataTable m_view_table;

		/// <summary>
		/// Starts at 1, the same value as DEFAULT_PAGE_NO.
		/// </summary>
		private int m_page_no { get; set; } = 1;

		/// <summary>
		/// Sort state: false here, with sort_column_name and sort_order starting as empty strings
		/// and sort_flag as false.
		/// </summary>
		private bool is_use_sort;

		private string sort_column_name = "";

		private string sort_order = "";

		private bool sort_flag;

		/// <summary>
		/// Collects the grid columns that initView marks as not sortable: four named explicitly
		/// plus every column in the delivery band.
		/// </summary>
		private List<string> not_use_sort_columns = new List<string>();

		/// <summary>
		/// Paging and limit constants: page 1, 1000 rows per page, 300000 rows for the Excel export
		/// size and 90 for the search-date limit, as their names state.
		/// </summary>
		private const int DEFAULT_PAGE_NO = 1;

		private const int DEFAULT_PAGE_SIZE = 1000;

		private const int DEFAULT_EXCEL_EXPORT_SIZE = 300000;

		private const int MAX_SEARCH_DATES = 90;

		/// <summary>
		/// Designer container for components created in InitializeComponent.
		/// </summary>
		private IContainer components;

		private GridControl gridControl;

		private SaveFileDialog saveFileDialog;

		private PanelControl panel_top;

		private SimpleButton ctr_btn_search;

		private SimpleButton ctr_btn_close;

		private SimpleButton ctr_btn_export_excel;

		private CheckButton ctr_check_state_7;

		private CheckButton ctr_check_state_6;

		private PopupMenu popupMenu;

		private DateEdit ctr_dte_from;

		private DateEdit ctr_dte_to;

		private BarManager barManager;

		private BarDockControl barDockControlTop;

		private BarDockControl barDockControlBottom;

		private BarDockControl barDockControlLeft;

		private BarDockControl barDockControlRight;

		private UCGridComboCompany ctr_cbx_company_select;

		private ProgressPanel ctr_progress_panel;

		private LabelControl labelControl6;

		private ComboBoxEdit ctr_cbx_order_flag;

		private LabelControl labelControl5;

		private ComboBoxEdit ctr_cbx_order_type_cd;

		private LabelControl labelControl4;

		private ComboBoxEdit ctr_cbx_shop_cost_pay_type_cd;

		private ComboBoxEdit ctr_cbx_shop_type;

		private LabelControl labelControl7;

		private ComboBoxEdit ctr_cbx_customer_cash_forwarded;

		private ComboBoxEdit ctr_cbx_customer_pay_type_cd;

		private LabelControl labelControl3;

		private LabelControl labelControl2;

		private LabelControl labelControl8;

		private LabelControl labelControl9;

		private ComboBoxEdit ctr_cbx_search_type;

		private TextEdit ctr_tbx_search_text;

		private CheckButton ctr_check_order_company_type_2;

		private CheckButton ctr_check_order_company_type_1;

		private CheckButton ctr_check_order_company_type_0;

		private BandedGridView gridView;

		private ComboBoxEdit ctr_cbx_company_role;

		private CheckEdit ctr_check_closed_at_on;

		/// <summary>
		/// The call order matters: the init methods touch controls and the grid view that exist
		/// only after InitializeComponent has run.
		/// </summary>
		public FormViewOrderPastList()
		{
			// Tells the base form which view this is before any control is built; no source object
			// is passed.
			this.setBaseFormData(null, FormViewBase.VIEW_TYPE.ORDER_PAST_LIST);
			this.InitializeComponent();
			// Fills and defaults the filter bar before the grid is configured.
			this.initMenuPanel();
			this.initPopupMenu();
			// Builds the grid layout last, once the filter controls already hold their defaults.
			this.initView();
		}

		public void initMenuPanel()
		{
			// The company picker is loaded first and then pointed at the logged-in user's company,
			// so the search starts scoped to that company.
			this.ctr_cbx_company_select.setControlData();
			this.ctr_cbx_company_select.setSelectObject(AppCore.Instance.LoginUserCompanyID);
			// Shows the login company's name as the picker's empty-state text.
			this.ctr_cbx_company_select.UC_EmptyString = AppCore.Instance.LoginUserCompanyName;
			// Two-entry role combo with keys "0" and "1"; key "0" is selected by default.
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_company_role, "0", "발주");
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_company_role, "1", "수주");
			KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_company_role, "0", true);
			// Each filter combo below uses the same pattern: a "-1" entry listed first as the
			// all-values choice, then the real codes, with "-1" selected by default.
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_order_type_cd, "-1", "전체");
			// Keys are built from int codes with ToString, so 0 becomes "0" and matches the string
			// keys used elsewhere.
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_order_type_cd, 0.ToString(), "일반");
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_order_type_cd, 1.ToString(), "자체");
			KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_order_type_cd, "-1", true);
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_order_flag, "-1", "전체");
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_order_flag, "0", "일반");
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_order_flag, "1", "연동");
			KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_order_flag, "-1", true);
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_shop_type, "-1", "전체");
			// Display text for shop types 0 to 2 comes from ObjCompany.getCompanyTypeString rather
			// than literals, so labels follow that method.
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_shop_type, 0.ToString(), ObjCompany.getCompanyTypeString(0));
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_shop_type, 1.ToString(), ObjCompany.getCompanyTypeString(1));
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_shop_type, 2.ToString(), ObjCompany.getCompanyTypeString(2));
			KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_shop_type, "-1", true);
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_shop_cost_pay_type_cd, "-1", "전체");
			// Labels for shop cost pay types 0 and 1 come from ObjOrder.getShopCostPayType.
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_shop_cost_pay_type_cd, 0.ToString(), ObjOrder.getShopCostPayType(0));
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_shop_cost_pay_type_cd, 1.ToString(), ObjOrder.getShopCostPayType(1));
			KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_shop_cost_pay_type_cd, "-1", true);
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_customer_pay_type_cd, "-1", "전체");
			// Items appear in insertion order, so this combo lists codes 2, 1, 0, 3, 4; the key,
			// not the position, carries the code.
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_customer_pay_type_cd, 2.ToString(), ObjOrder.getCustPayTypeString(2));
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_customer_pay_type_cd, 1.ToString(), ObjOrder.getCustPayTypeString(1));
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_customer_pay_type_cd, 0.ToString(), ObjOrder.getCustPayTypeString(0));
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_customer_pay_type_cd, 3.ToString(), ObjOrder.getCustPayTypeString(3));
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_customer_pay_type_cd, 4.ToString(), ObjOrder.getCustPayTypeString(4));
			KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_customer_pay_type_cd, "-1", true);
			// Cash-forwarded filter uses literal keys "0" and "1" after the "-1" entry.
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_customer_cash_forwarded, "-1", "전체");
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_customer_cash_forwarded, "0", "적립금");
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_customer_cash_forwarded, "1", "현금");
			KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_customer_cash_forwarded, "-1", true);
			// Search-type keys are field names (driver_name, driver_device_num, shop_name,
			// order_group) plus "all"; driver_name is the default.
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_search_type, "driver_name", "기사닉네임");
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_search_type, "driver_device_num", "기사단말기번호");
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_search_type, "shop_name", "가맹점명");
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_search_type, "order_group", "오더번호");
			KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_search_type, "all", "기타");
			KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_search_type, "driver_name", true);
			// With clearing turned off, neither date editor can be emptied, so both always hold a
			// date.
			this.ctr_dte_from.Properties.ShowClear = false;
			this.ctr_dte_to.Properties.ShowClear = false;
			// Both ends default to the day before the app's local time; for example, at a local
			// time on the 15th, from and to both show the 14th, a one-day range.
			this.ctr_dte_from.EditValue = AppCore.Instance.LocalDateTime.AddDays(-1.0);
			this.ctr_dte_to.EditValue = AppCore.Instance.LocalDateTime.AddDays(-1.0);
			// Default state filter: the state 6 button is on and the state 7 button is off.
			this.ctr_check_state_6.Checked = true;
			this.ctr_check_state_7.Checked = false;
			// All three order-company-type buttons start checked.
			this.ctr_check_order_company_type_0.Checked = true;
			this.ctr_check_order_company_type_1.Checked = true;
			this.ctr_check_order_company_type_2.Checked = true;
			// The Excel export button is hidden unless the logged-in user holds the
			// ORDER_EXCEL_EXPORT authority.
			if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_EXCEL_EXPORT))
			{
				this.ctr_btn_export_excel.Visible = false;
			}
		}

		public void initView()
		{
			// Local alias for the designer's grid view; it shadows the field for the rest of the
			// method.
			BandedGridView gridView = this.gridView;
			// Applies the shared grid styling with the form's font, before the settings below,
			// which disable focused cell and row highlighting, odd-row coloring and the focus
			// rectangle, turn on the footer for the sums and allow sorting.
			gridView.gridviewSetCommonStyle(this.Font);
			((DevExpress.XtraGrid.Views.Grid.GridView)gridView).OptionsSelection.EnableAppearanceHideSelection = true;
			((DevExpress.XtraGrid.Views.Grid.GridView)gridView).OptionsSelection.EnableAppearanceFocusedCell = false;
			((DevExpress.XtraGrid.Views.Grid.GridView)gridView).OptionsSelection.EnableAppearanceFocusedRow = false;
			((DevExpress.XtraGrid.Views.Grid.GridOptionsView)gridView.OptionsView).EnableAppearanceOddRow = false;
			((DevExpress.XtraGrid.Views.Grid.GridOptionsView)gridView.OptionsView).ShowFooter = true;
			((DevExpress.XtraGrid.Views.Grid.GridOptionsCustomization)gridView.OptionsCustomization).AllowSort = true;
			((DevExpress.XtraGrid.Views.Grid.GridView)gridView).FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
			// Removes existing columns before rebuilding, so the column set is exactly what this
			// method defines.
			gridView.gridviewColumnClearAll();
			// The row-number column sits outside any band; its field name is dispaly_index, the
			// same key later excluded from sorting.
			gridView.AddUnBandedColumn("순번", "dispaly_index", 60, DevExpress.Utils.HorzAlignment.Far, true, true);
			// Each AddBand gives a caption and a band name; the following AddBandedColumn calls
			// attach columns by that band name, so a band must be added before its columns.
			gridView.AddBand("기본정보", "band_basic");
			gridView.AddBandedColumn("band_basic", "콜ID", "order_id", 80, DevExpress.Utils.HorzAlignment.Center, false);
			gridView.AddBandedColumn("band_basic", "접수일", "order_biz_date", 80, DevExpress.Utils.HorzAlignment.Center);
			gridView.AddBandedColumn("band_basic", "콜번호", "order_num", 70, DevExpress.Utils.HorzAlignment.Center);
			gridView.AddBandedColumn("band_basic", "배달구분", "order_type_cd", 90, DevExpress.Utils.HorzAlignment.Center);
			gridView.AddBandedColumn("band_basic", "콜구분", "call_type", 100, DevExpress.Utils.HorzAlignment.Center);
			gridView.AddBandedColumn("band_basic", "상태", "state_cd", 60, DevExpress.Utils.HorzAlignment.Center);
			gridView.AddBandedColumn("band_basic", "경과", "elapsed_time", 60, DevExpress.Utils.HorzAlignment.Center);
			gridView.AddBandedColumn("band_basic", "주문채널", "reg_user_login_id", 140, DevExpress.Utils.HorzAlignment.Near);
			gridView.AddBandedColumn("band_basic", "주문채널콜번호", "extern_data_string", 120, DevExpress.Utils.HorzAlignment.Center);
			gridView.AddBand("가맹점정보", "band_shop");
			gridView.AddBandedColumn("band_shop", "가맹점ID", "shop_id", 80, DevExpress.Utils.HorzAlignment.Center, false);
			gridView.AddBandedColumn("band_shop", "가맹점구분", "shop_type", 90, DevExpress.Utils.HorzAlignment.Center);
			// This column is added with a width of 0; the driver band has another column set up
			// the same way.
			gridView.AddBandedColumn("band_shop", "소속대리점ID", "shop_company_id", 0, DevExpress.Utils.HorzAlignment.Near, false);
			gridView.AddBandedColumn("band_shop", "소속대리점명", "company_name", 150, DevExpress.Utils.HorzAlignment.Near);
			gridView.AddBandedColumn("band_shop", "가맹점명", "shop_name", 120, DevExpress.Utils.HorzAlignment.Near);
			gridView.AddBandedColumn("band_shop", "가맹점전화", "caller_id", 100, DevExpress.Utils.HorzAlignment.Center);
			gridView.AddBand("기사정보", "band_driver");
			gridView.AddBandedColumn("band_driver", "기사ID", "driver_id", 80, DevExpress.Utils.HorzAlignment.Center, false);
			gridView.AddBandedColumn("band_driver", "기사닉네임", "driver_name", 100, DevExpress.Utils.HorzAlignment.Near);
			gridView.AddBandedColumn("band_driver", "단말기번호", "driver_device_num", 100, DevExpress.Utils.HorzAlignment.Center);
			gridView.AddBandedColumn("band_driver", "소속대리점ID", "driver_company_id", 0, DevExpress.Utils.HorzAlignment.Near, false);
			gridView.AddBandedColumn("band_driver", "소속대리점명", "driver_company_name", 150, DevExpress.Utils.HorzAlignment.Near);
			gridView.AddBand("주소정보", "band_address");
			gridView.AddBandedColumn("band_address", "출발지명", "dpt_locate_name", 100, DevExpress.Utils.HorzAlignment.Near);
			gridView.AddBandedColumn("band_address", "출발지주소", "dpt_locate_address", 200, DevExpress.Utils.HorzAlignment.Near);
			gridView.AddBandedColumn("band_address", "도착지명", "arv_locate_name", 100, DevExpress.Utils.HorzAlignment.Near);
			gridView.AddBandedColumn("band_address", "도착지주소", "arv_locate_address", 200, DevExpress.Utils.HorzAlignment.Near);
			gridView.AddBandedColumn("band_address", "도착지상세", "arv_locate_memo", 150, DevExpress.Utils.HorzAlignment.Near);
			gridView.AddBandedColumn("band_address", "도착지전화", "arv_person_tel_num", 100, DevExpress.Utils.HorzAlignment.Center);
			gridView.AddBand("배달요금정보", "band_cost");
			gridView.AddBandedColumn("band_cost", "배달요금", "shop_cost", 80, DevExpress.Utils.HorzAlignment.Far);
			gridView.AddBandedColumn("band_cost", "(할증요금)", "extra_cost", 80, DevExpress.Utils.HorzAlignment.Far);
			gridView.AddBandedColumn("band_cost", "부가세", "shop_cost_tax_amount", 80, DevExpress.Utils.HorzAlignment.Far);
			gridView.AddBandedColumn("band_cost", "지원요금", "shop_cost_company_support_amount", 80, DevExpress.Utils.HorzAlignment.Far);
			gridView.AddBandedColumn("band_cost", "페널티지원요금", "driver_penalty_amount", 120, DevExpress.Utils.HorzAlignment.Far);
			gridView.AddBandedColumn("band_cost", "배달요금지불방법", "shop_cost_pay_type_cd", 130, DevExpress.Utils.HorzAlignment.Center);
			gridView.AddBandedColumn("band_cost", "요금제", "shop_cost_memo", 150, DevExpress.Utils.HorzAlignment.Near);
			gridView.AddBand("기사차감정보", "band_driver_deduct");
			gridView.AddBandedColumn("band_driver_deduct", "기사콜수수료", "driver_order_fee", 110, DevExpress.Utils.HorzAlignment.Far);
			gridView.AddBandedColumn("band_driver_deduct", "원천세", "shop_cost_tax_withholding_amount", 80, DevExpress.Utils.HorzAlignment.Far);
			gridView.AddBandedColumn("band_driver_deduct", "고용보험료", "driver_employment_fee", 100, DevExpress.Utils.HorzAlignment.Far);
			gridView.AddBandedColumn("band_driver_deduct", "산재보험료", "driver_accident_insurance_amount", 100, DevExpress.Utils.HorzAlignment.Far);
			gridView.AddBand("결제정보", "band_payment");
			gridView.AddBandedColumn("band_payment", "상품금액", "customer_cost", 80, DevExpress.Utils.HorzAlignment.Far);
			gridView.AddBandedColumn("band_payment", "선결제", "customer_prepaid_payment", 80, DevExpress.Utils.HorzAlignment.Far);
			gridView.AddBandedColumn("band_payment", "카드", "customer_card_payment", 80, DevExpress.Utils.HorzAlignment.Far);
			gridView.AddBandedColumn("band_payment", "현금", "customer_cash_payment", 80, DevExpress.Utils.HorzAlignment.Far);
			gridView.AddBandedColumn("band_payment", "결제방법", "customer_pay_type_cd", 80, DevExpress.Utils.HorzAlignment.Center);
			gridView.AddBandedColumn("band_payment", "후불현금전달", "customer_cash_forwarded", 110, DevExpress.Utils.HorzAlignment.Center);
			gridView.AddBandedColumn("band_payment", "결제내역", "customer_pay_step_memo", 150, DevExpress.Utils.HorzAlignment.Near);
			gridView.AddBand("배달정보", "band_delivery");
			// The date_1 to date_6 columns make up band_delivery, whose columns the loop below
			// makes unsortable.
			gridView.AddBandedColumn("band_delivery", "예약", "date_1", 50, DevExpress.Utils.HorzAlignment.Center);
			gridView.AddBandedColumn("band_delivery", "접수", "date_2", 50, DevExpress.Utils.HorzAlignment.Center);
			gridView.AddBandedColumn("band_delivery", "요청", "date_3", 50, DevExpress.Utils.HorzAlignment.Center);
			gridView.AddBandedColumn("band_delivery", "배차", "date_4", 50, DevExpress.Utils.HorzAlignment.Center);
			gridView.AddBandedColumn("band_delivery", "픽업", "date_5", 50, DevExpress.Utils.HorzAlignment.Center);
			gridView.AddBandedColumn("band_delivery", "완료", "date_6", 50, DevExpress.Utils.HorzAlignment.Center);
			gridView.AddBand("취소정보", "band_cancel");
			gridView.AddBandedColumn("band_cancel", "취소일시", "date_7", 80, DevExpress.Utils.HorzAlignment.Center);
			gridView.AddBandedColumn("band_cancel", "취소자ID", "cancel_user_login_id", 100, DevExpress.Utils.HorzAlignment.Near);
			gridView.AddBandedColumn("band_cancel", "취소내용", "cancel_reason", 120, DevExpress.Utils.HorzAlignment.Near);
			// Footer sums for six money columns use the format {0:#,##0}, so a total of 1234567
			// shows as 1,234,567.
			gridView.gridviewViewSummaryAdd("shop_cost", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
			gridView.gridviewViewSummaryAdd("extra_cost", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
			gridView.gridviewViewSummaryAdd("shop_cost_tax_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
			gridView.gridviewViewSummaryAdd("shop_cost_company_support_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
			gridView.gridviewViewSummaryAdd("driver_penalty_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
			gridView.gridviewViewSummaryAdd("driver_order_fee", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
			// A plain text editor is created and assigned as the cell editor of the
			// customer_cash_forwarded column, replacing its default editor.
			DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			gridView.Columns["customer_cash_forwarded"].ColumnEdit = repositoryItemTextEdit;
			// The view allows sorting, so each column to exclude is switched off one at a time;
			// state_cd and customer_prepaid_payment are two of them.
			gridView.Columns["state_cd"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			gridView.Columns["customer_prepaid_payment"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			// These field names are recorded in not_use_sort_columns alongside the per-column
			// AllowSort settings.
			not_use_sort_columns.Add("dispaly_index");
			not_use_sort_columns.Add("elapsed_time");
			not_use_sort_columns.Add("state_cd");
			not_use_sort_columns.Add("customer_prepaid_payment");
			// Disables sorting on every column of the delivery band and records each column's
			// Name, not its field name, in the exclusion list.
			foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView.Bands["band_delivery"].Columns)
			{
				column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
				not_use_sort_columns.Add(column.Name);
			}
			// Clears any sort so the grid starts in the row order of its data source.
			gridView.ClearSorting();
			// Final width setting applied to all columns through the grid extension.
			gridView.ChangeAllFixedWidth(false);
		}
	}
}
