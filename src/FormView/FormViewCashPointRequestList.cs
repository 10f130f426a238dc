/*
 * Shows cash point requests in a grid and lets the user filter, export and change their processing
 * state. loadViewData reads the filter controls into the filter_* fields, fills the grid from the
 * stored procedure ccp_CashPointRequest_List, then calls setViewFilter to narrow the rows on the
 * client by system type and find text. The grid events turn raw codes into text and icons, and
 * ExportToExcel repeats the same conversions for the xlsx file. The state-change popup items feed
 * changeProcState, which updates either the selected rows or the focused row and then reloads the
 * list. The filter_* fields are shared state: they keep the last values queried, which
 * createObjLogExportExcel writes into the export log.
 */
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.Properties;
using BelleNor.CompanyUserPc.UserControl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormView
{
    /// <summary>
    /// The list stays empty until loadViewData runs, from the search button or the Enter key.
    /// </summary>
    public class FormViewCashPointRequestList : FormViewBase
    {
        /* 데이터 조회 필터 */
		private int     filter_sel_company_id       = 0;
		/// <summary>
		/// The search dates are held as eight-digit yyyyMMdd integers made from the date pickers.
		/// They go to the stored procedure as they are.
		/// </summary>
		private int     filter_search_df            = 0;
        private int     filter_search_dt            = 0;
        private int     filter_reg_user_type        = 0;
        private int     filter_proc_state           = 0;
		private int     filter_is_include_sub       = 0;
        /// <summary>
        /// The system type key is -1 for all, or 0 or 21. It is applied only as a client-side grid
        /// filter and is never sent to the stored procedure.
        /// </summary>
        private int     filter_system_type          = 0;

        /// <summary>
        /// This is the last text given to the grid's find filter. It is kept only so the export log
        /// can record it.
        /// </summary>
        private string  filter_search_all           = "";

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panel_top;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_export_excel;
        private DevExpress.XtraEditors.DateEdit ctr_date_search_t;
        private DevExpress.XtraEditors.DateEdit ctr_date_search_f;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_search;
        private DevExpress.XtraEditors.LabelControl ctr_label_search_text;
        private DevExpress.XtraEditors.LabelControl ctr_label_sel_company;
        private BelleNor.CompanyUserPc.UserControl.UCGridComboCompany ctr_cbx_company_select;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_search_all;
        private DevExpress.XtraEditors.DropDownButton ctr_btn_state_chage;
        private DevExpress.XtraBars.BarButtonItem btn_popup_state_request;
        private DevExpress.XtraBars.BarButtonItem btn_popup_state_send;
        private DevExpress.XtraBars.BarButtonItem btn_popup_state_hold;
        private DevExpress.XtraBars.BarButtonItem btn_popup_state_cancel;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_proc_state;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_reg_user_type;
        private DevExpress.XtraEditors.CheckEdit check_is_include_sub;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_system_type;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        
        /// <summary>
        /// InitializeComponent must run before initMenuPanel and initView, because both of them
        /// write to controls and grid columns that it creates. setBaseFormData runs first with this
        /// view's type.
        /// </summary>
        public FormViewCashPointRequestList()
		{
            setBaseFormData(null, VIEW_TYPE.CASH_POINT_REQUEST_LIST);
            InitializeComponent();
			initMenuPanel(); 
			initView();
		}
		/// <summary>
		/// Fills the filter panel with its defaults and applies the login company's level and
		/// authority to the controls.
		/// </summary>
		public void initMenuPanel()
		{
            // Both pickers start at today's date with the time cut to midnight, so the default
            // search covers a single day.
            ctr_date_search_f.EditValue         = new DateTime(AppCore.Instance.LocalDateTime.Year, AppCore.Instance.LocalDateTime.Month, AppCore.Instance.LocalDateTime.Day);
            ctr_date_search_t.EditValue         = new DateTime(AppCore.Instance.LocalDateTime.Year, AppCore.Instance.LocalDateTime.Month, AppCore.Instance.LocalDateTime.Day);

            // The company picker starts on the login company, so a search without changes sends
            // that company's id.
            ctr_cbx_company_select.UCSelectedObject         = AppCore.Instance.LoginCompanyObj;
	        
	        /* 관리가 필요한 컨트롤은 2레벨 이상은 사용 할 수 없다 */
	        if(AppCore.Instance.LoginCompanyObj.company_level_cd > (int)ObjCompany.LEVEL_TYPE.WAREHOUSE)
	        {
                // Companies above the WAREHOUSE level get a locked company picker and a hidden,
                // unchecked include-sub box, so filter_is_include_sub becomes 0. They also lose
                // the state change dropdown, so they cannot reach changeProcState.
                ctr_cbx_company_select.Enabled          = false;

                check_is_include_sub.Enabled            = false;
                check_is_include_sub.Checked            = false;
                check_is_include_sub.Visible            = false;

                ctr_btn_state_chage.Visible             = false;
                ctr_btn_state_chage.Enabled             = false;
            }

            /* 권한에 따른 엑셀보기 버튼 show/hide 처리 */
            if(AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_EXCEL_EXPORT) == false)
	        {
                // Hiding the button does not block F11. ExportToExcel checks the same authority
                // again before it does anything.
                ctr_btn_export_excel.Visible            = false;
	        }
            
            // Each filter combobox gets the key "-1" first. loadViewData parses the selected key
            // with parseInt32, so -1 reaches the stored procedure and means no restriction.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_reg_user_type, "-1", "전체");
            foreach(int _value in Enum.GetValues(typeof(ObjCashPointRequest.REG_USER_TYPE)))
            {
                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_reg_user_type, _value.ToString(), ObjCashPointRequest.getRegUserTypeString(_value));
            }
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_reg_user_type, "-1", true);
            
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_proc_state, "-1", "전체");
            // Every processing state except DELETED can be chosen as a filter.
            foreach(int _value in Enum.GetValues(typeof(ObjCashPointRequest.PROC_STATE)))
            {
                if(_value != (int)ObjCashPointRequest.PROC_STATE.DELETED)
                {
                    KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_proc_state, _value.ToString(), ObjCashPointRequest.getStateString(_value));
                }
            }
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_proc_state, "-1", true);

            // These two system type keys are also hard coded as labels in createObjLogExportExcel.
            // A new key added here alone would be logged under the all label.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_system_type, "-1", "전체");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_system_type, "0", "일반");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_system_type, "21", "자동지급이체");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_system_type, "-1", true);
        }
        /// <summary>
        /// Sets up the grid's columns, selection mode and default sort. It must run once after
        /// InitializeComponent.
        /// </summary>
        public void initView()
        {
            // This local holds the same view object as the gridView field, because
            // InitializeComponent assigns that field as MainView.
            var gridView                    = (DevExpress.XtraGrid.Views.Grid.GridView)this.gridControl.MainView;

            KnDevexpressFunc.gridviewSetCommonStyle(this.gridView, this.Font);
            
     		// Row multi-select lets changeProcState take its batch path when several rows are
     		// selected.
     		this.gridView.OptionsSelection.MultiSelect      = true;
            this.gridView.OptionsSelection.MultiSelectMode  = GridMultiSelectMode.RowSelect;

            /* 헤드 컬럼 정보 설정 */
            KnDevexpressFunc.gridviewColumnClearAll(this.gridView);
            // Field names must match the schema built by makeTableSchema and the names switched on
            // in CustomDrawCell, CustomColumnDisplayText and the export's CustomizeCell.
            // display_index comes from no data value, because its text is computed from the row
            // handle.
            KnDevexpressFunc.gridviewColumnAdd(gridView, "순번",   "display_index",             70, true, HorzAlignment.Center,    true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "요청일시",   "reg_datetime",         160, true, HorzAlignment.Center,    true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "요청타입",   "reg_user_type",         130, true, HorzAlignment.Default,   true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "요청대리점", "reg_company_name",      200, true, HorzAlignment.Default,   true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "요청자",     "reg_user_name",         160, true, HorzAlignment.Default,   true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "요청금액",   "req_cash_point_amount", 100, true, HorzAlignment.Far,       true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "은행명",     "account_bank_name",     100, true, HorzAlignment.Default,   true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "계좌번호",   "account_num",           120, true, HorzAlignment.Default,   true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "예금주",     "account_person_name",   100, true, HorzAlignment.Default,   true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "요청메모",   "reg_memo",              200, true, HorzAlignment.Default,   true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "시스템",     "req_system_type_cd",    120, true, HorzAlignment.Center,    true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "처리필요",   "is_work",                80, true, HorzAlignment.Center,    true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "처리방식",   "work_info",              80, true, HorzAlignment.Center,    true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "처리상태",   "proc_state",             80, true, HorzAlignment.Center,    true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "처리대리점", "proc_company_name",     200, true, HorzAlignment.Default,   true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "처리사용자", "proc_company_user_name", 160, true, HorzAlignment.Default,   true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "처리일시",   "proc_datetime",         160, true, HorzAlignment.Center,    true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "처리메모",   "proc_memo",             200, true, HorzAlignment.Default,   true, false, true);

            // Newest requests sort first. Because display_index counts down from RowCount, the top
            // row gets the highest number.
            gridView.ClearSorting();
            if(gridView.Columns["reg_datetime"] != null)
            {
                gridView.Columns["reg_datetime"].SortOrder  = DevExpress.Data.ColumnSortOrder.Descending;
            }
        }
		/// <summary>
		/// Returns the bound table. If nothing is bound yet, it builds an empty table with the
		/// request schema and binds that, so callers such as loadViewData can call Clear without a
		/// null check.
		/// </summary>
		public DataTable getGridViewDataSource()
        {
            DataTable _dtData = (DataTable)gridControl.DataSource;

            if(_dtData == null)
            {
                _dtData         = new DataTable();
                if(_dtData != null)
                {
                    ObjCashPointRequest.makeTableSchema(ref _dtData);

                    gridControl.SetDataSourceAllowNullAndReadOnly(_dtData);
                }
            }
            return _dtData;
        }
        /// <summary>
        /// Runs the procedure result through makeTableSchema before binding it, so the grid columns
        /// find their fields.
        /// </summary>
        public void setGridViewDataSource(DataTable _dt)
        {
            ObjCashPointRequest.makeTableSchema(ref _dt);

            gridControl.SetDataSourceAllowNullAndReadOnly(_dt);
        }
        /// <summary>
        /// Filters only the rows already loaded and does not query the database. It is called after
        /// every load and whenever the system type or search text changes.
        /// </summary>
        private void setViewFilter()
        {
            /* 데이터 조회 필터 */
            gridView.ClearColumnsFilter();

            // A key of -1 adds no column filter. Key 21, for example, yields the criteria
            // "[req_system_type_cd] = 21". ClearColumnsFilter above drops any earlier system type
            // filter first.
            filter_system_type              = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_system_type));
            if(filter_system_type > -1)
            {
                var filter_string   = string.Format("[req_system_type_cd] = {0}", filter_system_type);
                gridView.Columns["req_system_type_cd"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(filter_string);
            }

            // The find filter searches the visible columns for this text across the rows that pass
            // the column filter.
            filter_search_all               = ctr_tbx_search_all.Text;
            gridView.ApplyFindFilter(filter_search_all);
        }
        private void FormView_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            var _gridView   = (DevExpress.XtraGrid.Views.Grid.GridView)this.gridControl.MainView;
        }
        /// <summary>
        /// Shortcuts apply only when the base class has not handled the key. Enter reloads from the
        /// database, and that reload ends in setViewFilter, so the search text is applied too. F11
        /// exports and F12 closes the form.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if(!base.ProcessCmdKey(ref msg, keyData))
            {
                switch (keyData)
	            {
                    case Keys.Return:
                        loadViewData();
                    return true;

                    case Keys.F11:
                        ExportToExcel();
                    return true;

                    case Keys.F12:
                        this.Close();
                    return true;

                    default:
                    return false;
	            }
            }
            // A key already handled by the base class is reported as handled here as well.
            return true;
        }
        private void ctr_tbx_search_text_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                setViewFilter();
            }
        }
        /// <summary>
        /// Enter in the search box re-applies the client filters without querying the database
        /// again.
        /// </summary>
        private void ctr_tbx_search_all_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                setViewFilter();
            }
        }
        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            loadViewData();
        }
        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }
        /// <summary>
        /// Exports the grid to a timestamped xlsx under the startup folder, records an export log
        /// and opens the file. It returns silently without authority, and stops if the user
        /// declines the confirmation.
        /// </summary>
        private void ExportToExcel()
        {
            /* 권한 확인 */
            if(AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_EXCEL_EXPORT) == false)
            {
                // F11 reaches this method even when the export button is hidden, so this is where
                // the authority rule is actually enforced.
                return;
            }

            /* 엑셀 다운로드 전 로그 기록 및 다운로드 여부 확인 */
            var _objLogExportExcel  = createObjLogExportExcel();
            // The log object is built from the last applied filters before the user confirms.
            // Declining writes no file and no log.
            if(_objLogExportExcel.OpenExportExcelConfirm() == false)
            {
                return;
            }

            // The temp_export folder is created the first time it is needed.
            var _startupPath        = System.Windows.Forms.Application.StartupPath;
            var _dirInfo            = new System.IO.DirectoryInfo(_startupPath + "\\temp_export");
            if(_dirInfo.Exists == false)
            {
                _dirInfo.Create();                
            }

            // The file name is the local time to the second. Two exports in the same second share
            // a name and write to the same path.
            var _strFilePath        = string.Format("{0}\\temp_export\\{1}.xlsx", _startupPath, AppCore.Instance.LocalDateTime.ToString("yyyyMMddHHmmss"));
            if (_strFilePath != "")
            {
                try
                {
                    this.gridView.OptionsPrint.AutoWidth    = false;

                    var _exportOpt             = new XlsxExportOptionsEx();
                    // The data-aware export writes cell values. The CustomizeCell handler below
                    // therefore repeats the grid's code-to-text conversions so the sheet shows
                    // labels rather than raw codes.
                    _exportOpt.ExportType                   = DevExpress.Export.ExportType.DataAware;
                    _exportOpt.CustomizeCell               += (args) =>
                    {
                        if(args.AreaType == DevExpress.Export.SheetAreaType.DataArea)
                        {
                            switch(args.ColumnFieldName)
                            {
                                case "display_index":
                                {
                                    // Uses the same countdown as the grid. With 50 rows, handle 0
                                    // is written as 50 and handle 49 as 1.
                                    args.Value                  = gridView.RowCount - args.RowHandle;
                                    args.Handled                = true;
                                }
                                break;
                                case "proc_state":
                                {
                                    var _obj                    = gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName);
                                    // A null cell is treated as "0" before parsing, so it maps to
                                    // whatever label getStateString gives for 0.
                                    int _value                  = KnUtil.parseInt32(_obj == null ? "0" : _obj.ToString());
                                    args.Value                  = ObjCashPointRequest.getStateString(_value);
                                    args.Formatting.Alignment   = new DevExpress.Export.Xl.XlCellAlignment();
                                    args.Formatting.Alignment.HorizontalAlignment   = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                    args.Handled                = true;
                                }
                                break;
                                case "reg_user_type":
                                {
                                    var _obj                    = gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName);
                                    int _value                  = KnUtil.parseInt32(_obj == null ? "0" : _obj.ToString());
                                    args.Value                  = ObjCashPointRequest.getRegUserTypeString(_value);
                                    args.Formatting.Alignment   = new DevExpress.Export.Xl.XlCellAlignment();
                                    args.Formatting.Alignment.HorizontalAlignment   = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                    args.Handled                = true;
                                }
                                break;
                                case "req_cash_point_amount":
                                {
                                    var _obj                    = gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName);
                                    // The amount stays a number, parsed as Int64, with the "c0"
                                    // currency format and no decimals. Spreadsheet formulas can
                                    // therefore still sum it.
                                    long _value                 = KnUtil.parseInt64(_obj == null ? "0" : _obj.ToString());
                                    args.Value                  = _value;
                                    args.Formatting.FormatType                  = FormatType.Numeric;
                                    args.Formatting.FormatString                = "c0";
                                    args.Handled                = true;
                                }
                                break;
                                case "is_work":
                                {
                                    var _obj                    = gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName);
                                    int _value                  = KnUtil.parseInt32(_obj == null ? "0" : _obj.ToString());
                                    // Zero becomes "X" and any other value becomes "O". The grid
                                    // itself draws an icon only when the value is exactly 1.
                                    if(_value == 0)
                                    {
                                        args.Value              = "X";
                                    }
                                    else
                                    {
                                        args.Value              = "O";
                                    }
                                    args.Formatting.Alignment   = new DevExpress.Export.Xl.XlCellAlignment();
                                    args.Formatting.Alignment.HorizontalAlignment   = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                    args.Handled                = true;
                                }
                                break;
                                case "reg_datetime":
                                case "proc_datetime":
                                {
                                    // The raw date value is passed through, and only the cell
                                    // format is set, so Excel keeps it as a date.
                                    var _obj                    = gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName);
                                    args.Value                  = _obj;
                                    args.Formatting.FormatType                  = FormatType.DateTime;
                                    args.Formatting.FormatString                = "yyyy-MM-dd HH:mm:ss";
                                    args.Formatting.Alignment   = new DevExpress.Export.Xl.XlCellAlignment();
                                    args.Formatting.Alignment.HorizontalAlignment   = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                    args.Handled                = true;
                                }
                                break;
                                case "req_system_type_cd":
                                {
                                    var _obj                    = gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName);
                                    int _value                  = KnUtil.parseInt32(_obj == null ? "0" : _obj.ToString());
                                    args.Value                  = ObjCashPointRequest.getSystemTypeString(_value);
                                    args.Formatting.Alignment   = new DevExpress.Export.Xl.XlCellAlignment();
                                    args.Formatting.Alignment.HorizontalAlignment   = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                    args.Handled                = true;
                                }
                                break;
                            }
                        }
                    };
                    
                    // Any failure from here to Process.Start goes to the catch below. In that case
                    // the export log is not written.
                    gridControl.ExportToXlsx(_strFilePath, _exportOpt);

                    // The log is written only after the file was saved successfully.
                    _objLogExportExcel.ExportExcelLog();

                    // Opens the saved file with the program the system associates with .xlsx.
                    System.Diagnostics.Process.Start(_strFilePath);
                }
                catch (Exception e)
                {
                    // Export, logging and launch errors are all shown in the same save-failure
                    // message box.
                    Lanlabex.Utility.KnDevexpressFunc.showMessage(e.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Builds the parameter string stored with the export log. It uses the filter fields from
        /// the last load, not the current control values, and takes the row count from
        /// DataRowCount.
        /// </summary>
        private ObjLogExportExcel createObjLogExportExcel()
        {
            /* 쿼리 저장 내용 생성 */
            var _param              = "";
            // Each part is written as key:value followed by ", ", for example "sel_company_id:5,
            // search_df:…", and search_all comes last without a separator.
            _param                 += string.Format("sel_company_id:{0}, ", filter_sel_company_id);
            _param                 += string.Format("search_df:{0}, ", filter_search_df);
            _param                 += string.Format("search_dt:{0}, ", filter_search_dt);
            _param                 += string.Format("reg_user_type:{0}, ", filter_reg_user_type);
            _param                 += string.Format("proc_state:{0}, ", filter_proc_state);
            _param                 += string.Format("is_include_sub:{0}, ", filter_is_include_sub);

            // Only keys 0 and 21 get their own label. -1 and any other value are logged as the all
            // label.
            var _system_type        = "전체";
            if(filter_system_type == 0) { _system_type  = "일반"; }
            if(filter_system_type == 21) { _system_type  = "자동지급이체"; }
                    
            _param                 += "system_type:" + _system_type + ", ";
            _param                 += "search_all:" + filter_search_all;

            /* 로그 오브젝트 생성 */
            return new ObjLogExportExcel(this, this.Text, gridView.DataRowCount, 0, _param);
        }
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
        }
        /// <summary>
        /// Draws icons with text for processing state and requester type, and an icon only for
        /// is_work. Other columns fall through to default drawing.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Negative handles are not data rows, such as group rows, so they are left to default
            // drawing.
            if(e.RowHandle < 0 || sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }

            try
            {
                // Setting Handled in the cases below stops the grid from drawing its own text over
                // the custom content.
                switch (e.Column.FieldName) 
	            {
                    case "display_index":
                        e.DisplayText   = (gridView.RowCount - e.RowHandle).ToString();
                    break;
                    case "proc_state":
                        {
                            var value   = e.CellValue == null ? "0" : e.CellValue.ToString();
                            var _int                    = KnUtil.parseInt32(value);
                            var text                    = ObjCashPointRequest.getStateString(_int);    
                            var img                     = ObjCashPointRequest.getStateImage(_int);

                            // Despite its name, top is a horizontal offset. Text starts 4 px in
                            // when there is no image, and 4 plus the image width when there is
                            // one. A 16 px image, for example, puts the text at 20 px.
                            int top                     = 4;
                            if(img != null)
                            {
                                // The image is drawn 2 px from the left edge and centred
                                // vertically in the cell.
                                top                    += img.Width;
                                var pos                = new Point(0, 0);
                                pos.X                   = e.Bounds.Location.X + 2;
                                pos.Y                   = e.Bounds.Location.Y + (e.Bounds.Height - img.Height) / 2;
                                e.Graphics.DrawImage(img, pos.X, pos.Y, img.Width, img.Height);
                            }

                            // The text rectangle narrows by the same offset, so the text does not
                            // overlap the icon.
                            var rect                    = new System.Drawing.Rectangle(e.Bounds.X + top, e.Bounds.Y, e.Bounds.Width - top, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, text, rect);
                            e.Handled                   = true;
                        }
                    break;
                    case "reg_user_type":
                        {
                            var value   = e.CellValue == null ? "0" : e.CellValue.ToString();
                            var _int                    = KnUtil.parseInt32(value);
                            var text                    = ObjCashPointRequest.getRegUserTypeString(_int);
                            var img                     = ObjCashPointRequest.getRegUserTypeImage(_int);
                            
                            int top                     = 4;
                            if(img != null)
                            {
                                top                    += img.Width;
                                var pos                = new Point(0, 0);
                                pos.X                   = e.Bounds.Location.X + 2;
                                pos.Y                   = e.Bounds.Location.Y + (e.Bounds.Height - img.Height) / 2;
                                e.Graphics.DrawImage(img, pos.X, pos.Y, img.Width, img.Height);
                            }

                            var rect                    = new System.Drawing.Rectangle(e.Bounds.X + top, e.Bounds.Y, e.Bounds.Width - top, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, text, rect);
                            e.Handled                   = true;
                        }
	                break;
                    case "is_work":
                        {
                            var value   = e.CellValue == null ? "0" : e.CellValue.ToString();
                            int _int    = KnUtil.parseInt32(value);
                            // Only the value 1 gets the centred icon.
                            Bitmap img  = null;
                            if(_int == 1)
                            {
                                img     = Resources.apply_16x16;
                            }
                            else
                            {
                                img     = null;
                            }
                            
                            if(img != null)
                            {
                                var pos                = new Point(0, 0);
                                pos.X                   = e.Bounds.Location.X + (e.Bounds.Width - img.Width) / 2;
                                pos.Y                   = e.Bounds.Location.Y + (e.Bounds.Height - img.Height) / 2;
                                e.Graphics.DrawImage(img, pos.X, pos.Y, img.Width, img.Height);
                                e.Handled               = true;
                            }
                            else
                            {
                                // Handled is set even with no image, so cells for other values
                                // stay blank instead of showing the raw number.
                                e.Handled               = true;
                            }
                        }
	                break;
                    default:
                    break;
	            }
            }
            catch(Exception ex)
            {
                // Drawing errors are only written to the log file, so a failing cell simply draws
                // incompletely.
                KnLog.writeLog(ex.Message);
            }
        }
		/// <summary>
		/// Supplies the display text for the money, date and system type columns. The export
		/// handler repeats this work for the xlsx file.
		/// </summary>
		private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
            if(gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }

			try
			{
			    switch (e.Column.FieldName) 
			    {
                    case "req_cash_point_amount":
                        // A null or empty amount shows "0". Any other value goes through
                        // formatInt32 and then formatMoney.
                        e.DisplayText                           = e.Value == null || e.Value.ToString().Length <= 0 ? "0" : KnUtil.formatMoney(KnUtil.formatInt32(e.Value.ToString()));
                    break;

				    case "reg_datetime":
                    case "proc_datetime":
                    {
                        // A null value or one whose text is shorter than 8 characters becomes
                        // MinValue, and MinValue shows as an empty cell.
                        var _time                       = e.Value == null || e.Value.ToString().Length < 8 ? DateTime.MinValue : (DateTime)e.Value;
                        var date = _time;
                        e.DisplayText                   = DateTime.MinValue == date ? "" : date.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    break;

                    case "req_system_type_cd":
                        {
                            // A null code is read as "0" before it is looked up.
                            var value   = e.Value == null ? "0" : e.Value.ToString();
                            var _int                    = KnUtil.parseInt32(value);
                            e.DisplayText               = ObjCashPointRequest.getSystemTypeString(_int);
                        }
                    break;
                    
                    default:
				    break;
			    }
			}
            catch(Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }
		/// <summary>
		/// A single left click focuses the row. A double click also opens the processing dialog for
		/// that row's req_id.
		/// </summary>
		private void gridView_RowClick(object sender, RowClickEventArgs e)
		{
            if(gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }

            if(e.Button == MouseButtons.Left)
            {
                if(e.Clicks == 1)
                {
                    gridView.FocusedRowHandle               = e.RowHandle;
                }
                else if(e.Clicks == 2)
                {
                    // The row is focused before the dialog opens, so the focused row matches the
                    // request being edited.
                    gridView.FocusedRowHandle               = e.RowHandle;
                    if(gridView.GetDataRow(e.RowHandle) != null && gridView.GetDataRow(e.RowHandle)["req_id"] != null)
                    {
                        Int64 _req_id                       = KnUtil.parseInt32(gridView.GetDataRow(e.RowHandle)["req_id"].ToString());
                        showDlgModifyObj(_req_id);
                    }
                }
            }
        }
        /// <summary>
        /// Opens the processing dialog for one request. Ids of zero or less produce a warning
        /// instead.
        /// </summary>
        private void showDlgModifyObj(Int64 _req_id)
        {
            if(_req_id <= 0)
            {
                KnDevexpressFunc.showMessage("선택 된 지급요청 건이 없습니다.", MessageBoxIcon.Warning);
                return;
            }

            // Show returns at once, so this method does not reload the list itself after the
            // dialog is used.
            var _dlg                = new FormDialog.FormDlgCashPointRequestProc(AppCore.Instance.MainForm, _req_id);
            _dlg.Show();
        }
        /// <summary>
        /// Reloads the grid from the database using the current filter controls, then re-applies
        /// the client-side filters.
        /// </summary>
        public void loadViewData()
        {
            this.Cursor                     = Cursors.WaitCursor;
            // Clearing first means the grid stays empty when the connection fails, the procedure
            // returns null or it reports an error.
            getGridViewDataSource().Clear();

            // With no company selected, 0 is sent as the company id.
            filter_sel_company_id           = ctr_cbx_company_select.UCSelectedObject != null ? ctr_cbx_company_select.UCSelectedObject.company_id : 0;
            // The casts depend on the pickers holding a DateTime. initMenuPanel sets one, and
            // AllowNullInput is False.
            filter_search_df                = KnUtil.formatInt32(((DateTime)ctr_date_search_f.EditValue).ToString("yyyyMMdd"));
            filter_search_dt                = KnUtil.formatInt32(((DateTime)ctr_date_search_t.EditValue).ToString("yyyyMMdd"));
            filter_reg_user_type            = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_reg_user_type));
            filter_proc_state               = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_proc_state));
            // The checkbox is sent as 1 or 0.
            filter_is_include_sub           = check_is_include_sub.Checked ? 1 : 0;

            // The connection is disposed when this block ends, whatever result the procedure
            // gives.
            using(ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if(conn.openDB() == true)
                {
                    conn.addParameter("login_key",          AppCore.Instance.LoginKey);
                    conn.addParameter("sel_company_id",     filter_sel_company_id);
                    conn.addParameter("search_df",          filter_search_df);
                    conn.addParameter("search_dt",          filter_search_dt);
                    conn.addParameter("reg_user_type",      filter_reg_user_type);
                    conn.addParameter("proc_state",         filter_proc_state);
                    conn.addParameter("is_include_sub",     filter_is_include_sub);

                    // The login key is sent along with the filters.
                    var _data   = conn.execDatatableProcedure("ccp_CashPointRequest_List");
                    if(_data != null)
                    {
                        // The result code and message are read from the returned table through
                        // setResult.
                        var _resultMsg                      = new ObjProcedureResult(0, 0, "");
                        _resultMsg.setResult(_data);
                        
                        // The error path needs both a failed code and a non-empty message. A
                        // failed code with an empty message still binds the table.
                        if(_resultMsg.ResultCode != ObjProcedureResult.RESULT_OK && !string.IsNullOrEmpty(_resultMsg.ResultMessage))
                        {
                            // The cursor is reset here because the early return skips the reset at
                            // the end of the method.
                            this.Cursor = Cursors.Default;

                            KnDevexpressFunc.showMessage(_resultMsg.ResultMessage, 
                                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // The new table replaces the cleared one as the grid's data source.
                        setGridViewDataSource(_data);
                    }
                }
            }

            // The system type and find filters are reset on the fresh rows. They are not kept by
            // the grid across a rebind.
            setViewFilter();
            this.Cursor         = Cursors.Default;
        }

        /// <summary>
        /// Each popup item passes one processing state to changeProcState. The four items share the
        /// same selection and authority rules.
        /// </summary>
        private void btn_popup_state_request_ItemClick(object sender, ItemClickEventArgs e)
        {
            changeProcState((int)ObjCashPointRequest.PROC_STATE.REQUEST, "");
        }

        private void btn_popup_state_send_ItemClick(object sender, ItemClickEventArgs e)
        {
            changeProcState((int)ObjCashPointRequest.PROC_STATE.SENDING, "");
        }

        private void btn_popup_state_hold_ItemClick(object sender, ItemClickEventArgs e)
        {
            changeProcState((int)ObjCashPointRequest.PROC_STATE.HOLD, "");
        }

        private void btn_popup_state_cancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            changeProcState((int)ObjCashPointRequest.PROC_STATE.CANCEL, "");
        }

        /// <summary>
        /// Changes the processing state of the selected rows, or of the focused row when nothing is
        /// selected. Only rows whose is_work equals YES are changed, and the list reloads after a
        /// change succeeds.
        /// </summary>
        private void changeProcState(int _proc_state, string _proc_memo = "")
        {
            /* 권한 확인 */
            if(AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_CASH_REQUEST_LIST) == false)
            {
                // Without the authority nothing happens and no message is shown.
                return;
            }

            // A focused row with a req_id is required even on the multi-select path.
            if(gridView.GetSelectedRows() == null || gridView.GetFocusedRowCellValue("req_id") == null)
            {
                KnDevexpressFunc.showMessage("선택 된 지급요청 건이 없습니다.", MessageBoxIcon.Warning);
                return;
            }

            /* 선택 된 목록이 있는 경우 */
            if(gridView.GetSelectedRows().Count() > 0)
            {
                /* 선택 된 row 가져오기 */
                int[] selected_rows         = gridView.GetSelectedRows();

                /* 대리점 접수처리 건 체크 */
                int c_work                  = 0;
                // Counts the rows that need processing, for the prompt. With 5 rows selected and 2
                // of them having is_work 1, the question reads 5 selected and 2 to process.
                foreach (int _int in selected_rows)
                {
                    if(gridView.GetRowCellValue(_int, "is_work") != null)
                    {
                        /* 대리점 요청인경우 */
                        if(KnUtil.parseInt32(gridView.GetRowCellValue(_int, "is_work").ToString()) == 1)
                        {
                            c_work++;                            
                        }
                    }
                }

                // If no selected row has is_work 1, the user is warned and nothing is changed.
                if(c_work <= 0)
                {
                    KnDevexpressFunc.showMessage(string.Format("선택 된 {0}의 지급요청 중, 처리 해야 할 요청건이 없습니다.", selected_rows.Count()), "지급요청 처리", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The state label comes from getStateString for the target state.
                string strQuestion          = string.Format("선택 된 {0}건의 지급요청 중, 처리 해야 할 {1}건을 {2}처리 하시겠습니까?", selected_rows.Count(), c_work, ObjCashPointRequest.getStateString(_proc_state));
                if(DialogResult.Yes != KnDevexpressFunc.showMessage(strQuestion, "지급요청 처리", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    return;
                }

                // Each row is rebuilt as a request object from its DataRow. One row failing does
                // not stop the others, because each iteration has its own try.
                int c_updated               = 0;
                foreach (int _int in selected_rows)
                {
                    try
	                {
                        if(gridView.GetDataRow(_int) != null)
                        {
                            var _obj        = new ObjCashPointRequest();
                            // setObj loads the object's fields, including is_work and req_id, from
                            // the row.
                            _obj.setObj(gridView.GetDataRow(_int));
                            
                            /* 처리 가능 건이 아니면 건너 뜀 */
                            if(_obj.is_work != (int)ObjCashPointRequest.YN.YES) continue;
                            // Rows without a positive req_id are skipped.
                            if(_obj.req_id > 0)
                            {
                                // The batch call sends the fixed memo text shown here along with
                                // the login company and user ids.
                                var rps     = _obj.setProcState(_proc_state, AppCore.Instance.LoginUserCompanyID, AppCore.Instance.LoginUser.m_company_user_id, "일괄 처리");
                                if(rps.ResultCode == (int)ObjProcedureResult.RESULT_TYPE.SUCCESS)
                                {
                                    c_updated++;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
	                {
                        // A per-row error is reported through detectException, and the loop moves
                        // on to the next row.
                        AppCore.detectException(ex.Message, false, false);
	                }
                }
                
                // Only when at least one row succeeded is the count shown and the list reloaded.
                // If none succeeded, no summary appears.
                if(c_updated > 0)
                {
                    KnDevexpressFunc.showMessage(string.Format("{0}건의 지급요청 상태를 변경 하였습니다.", c_updated), MessageBoxIcon.Information);
                    loadViewData();
                    return;
                }
            }
            /* 선택 된 목록이 없는 경우 */
            else
            {
                // This path runs only when the selection is empty, which can happen with a focused
                // row and multi-select on.
                try
                {
                    /* 선택 된 row 가져오기 */
                    if(gridView.GetFocusedDataRow() != null)
                    {
                        // The focused row becomes a request object, as on the batch path.
                        var _obj        = new ObjCashPointRequest();
                        _obj.setObj(gridView.GetFocusedDataRow());

                        /* 처리 가능 건이 아니면 건너 뜀 */
                        if(_obj.is_work == (int)ObjCashPointRequest.YN.NO) { KnDevexpressFunc.showMessage("선택 된 요청은 수동 처리 대상이 아닙니다.", MessageBoxIcon.Warning); return; }
                        // A non-positive req_id does nothing and shows no message.
                        if(_obj.req_id > 0)
                        {
                            // The single-row call sends an empty memo.
                            var rps     = _obj.setProcState(_proc_state, AppCore.Instance.LoginUserCompanyID, AppCore.Instance.LoginUser.m_company_user_id, "");
                            if(rps.ResultCode == (int)ObjProcedureResult.RESULT_TYPE.SUCCESS)
                            {
                                loadViewData();
                            }

                            // The procedure's message is shown with an information icon on success
                            // and an error icon otherwise. The reload runs first, so the grid is
                            // already fresh when the message appears.
                            if(rps.ResultMessage.Length > 0)
                            {
                                KnDevexpressFunc.showMessage(rps.ResultMessage, rps.ResultCode == (int)ObjProcedureResult.RESULT_TYPE.SUCCESS ? MessageBoxIcon.Information : MessageBoxIcon.Error);
                            }
                        }
                    }
                }
                catch (Exception ex)
	            {
                    AppCore.detectException(ex.Message, false, false);
	            }
            }
        }

        /// <summary>
        /// Changing the system type re-filters the loaded rows immediately, without a new query.
        /// </summary>
        private void ctr_cbx_system_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            setViewFilter();
        }

        /// <summary>
        /// Disposes the designer's component container, which owns barManager, and then the base
        /// form.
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
        /// Besides layout, this is where the grid events, button clicks, the system type change,
        /// the search box key handler and the four popup items are connected to their handlers. A
        /// handler not wired here never runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btn_popup_state_request = new DevExpress.XtraBars.BarButtonItem();
            this.btn_popup_state_send = new DevExpress.XtraBars.BarButtonItem();
            this.btn_popup_state_hold = new DevExpress.XtraBars.BarButtonItem();
            this.btn_popup_state_cancel = new DevExpress.XtraBars.BarButtonItem();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.panel_top = new DevExpress.XtraEditors.PanelControl();
            this.check_is_include_sub = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_system_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_cbx_proc_state = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_cbx_reg_user_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_btn_state_chage = new DevExpress.XtraEditors.DropDownButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_label_search_text = new DevExpress.XtraEditors.LabelControl();
            this.ctr_label_sel_company = new DevExpress.XtraEditors.LabelControl();
            this.ctr_cbx_company_select = new BelleNor.CompanyUserPc.UserControl.UCGridComboCompany();
            this.ctr_tbx_search_all = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_export_excel = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_date_search_t = new DevExpress.XtraEditors.DateEdit();
            this.ctr_date_search_f = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_search = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).BeginInit();
            this.panel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.check_is_include_sub.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_system_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_proc_state.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_reg_user_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_all.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_search_t.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_search_t.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_search_f.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_search_f.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 54);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1264, 407);
            this.gridControl.TabIndex = 7;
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
            this.gridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView_RowStyle);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btn_popup_state_request,
            this.btn_popup_state_send,
            this.btn_popup_state_hold,
            this.btn_popup_state_cancel});
            this.barManager.MaxItemId = 5;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1264, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 461);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1264, 0);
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
            this.barDockControlRight.Location = new System.Drawing.Point(1264, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 461);
            // 
            // btn_popup_state_request
            // 
            this.btn_popup_state_request.Caption = "요청 상태로 변경";
            this.btn_popup_state_request.Id = 0;
            this.btn_popup_state_request.ImageOptions.Image = BelleNor.CompanyUserPc.Properties.Resources.additem_32x32;
            this.btn_popup_state_request.Name = "btn_popup_state_request";
            this.btn_popup_state_request.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_popup_state_request_ItemClick);
            // 
            // btn_popup_state_send
            // 
            this.btn_popup_state_send.Caption = "송금 상태로 변경";
            this.btn_popup_state_send.Id = 1;
            this.btn_popup_state_send.ImageOptions.Image = BelleNor.CompanyUserPc.Properties.Resources.state_running_32x32;
            this.btn_popup_state_send.Name = "btn_popup_state_send";
            this.btn_popup_state_send.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_popup_state_send_ItemClick);
            // 
            // btn_popup_state_hold
            // 
            this.btn_popup_state_hold.Caption = "대기 상태로 변경";
            this.btn_popup_state_hold.Id = 2;
            this.btn_popup_state_hold.ImageOptions.Image = BelleNor.CompanyUserPc.Properties.Resources.state_ready_32x32;
            this.btn_popup_state_hold.Name = "btn_popup_state_hold";
            this.btn_popup_state_hold.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_popup_state_hold_ItemClick);
            // 
            // btn_popup_state_cancel
            // 
            this.btn_popup_state_cancel.Caption = "취소 상태로 변경";
            this.btn_popup_state_cancel.Id = 3;
            this.btn_popup_state_cancel.ImageOptions.Image = BelleNor.CompanyUserPc.Properties.Resources.state_stop_32x32;
            this.btn_popup_state_cancel.Name = "btn_popup_state_cancel";
            this.btn_popup_state_cancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_popup_state_cancel_ItemClick);
            // 
            // panel_top
            // 
            this.panel_top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_top.Controls.Add(this.check_is_include_sub);
            this.panel_top.Controls.Add(this.labelControl4);
            this.panel_top.Controls.Add(this.labelControl1);
            this.panel_top.Controls.Add(this.ctr_cbx_system_type);
            this.panel_top.Controls.Add(this.ctr_cbx_proc_state);
            this.panel_top.Controls.Add(this.ctr_cbx_reg_user_type);
            this.panel_top.Controls.Add(this.ctr_btn_state_chage);
            this.panel_top.Controls.Add(this.labelControl5);
            this.panel_top.Controls.Add(this.ctr_label_search_text);
            this.panel_top.Controls.Add(this.ctr_label_sel_company);
            this.panel_top.Controls.Add(this.ctr_cbx_company_select);
            this.panel_top.Controls.Add(this.ctr_tbx_search_all);
            this.panel_top.Controls.Add(this.ctr_btn_close);
            this.panel_top.Controls.Add(this.ctr_btn_export_excel);
            this.panel_top.Controls.Add(this.ctr_date_search_t);
            this.panel_top.Controls.Add(this.ctr_date_search_f);
            this.panel_top.Controls.Add(this.labelControl2);
            this.panel_top.Controls.Add(this.labelControl3);
            this.panel_top.Controls.Add(this.ctr_btn_search);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(1264, 54);
            this.panel_top.TabIndex = 8;
            // 
            // check_is_include_sub
            // 
            this.check_is_include_sub.EditValue = true;
            this.check_is_include_sub.Location = new System.Drawing.Point(556, 7);
            this.check_is_include_sub.MenuManager = this.barManager;
            this.check_is_include_sub.Name = "check_is_include_sub";
            this.check_is_include_sub.Properties.Caption = "하위 포함";
            this.check_is_include_sub.Size = new System.Drawing.Size(85, 19);
            this.check_is_include_sub.TabIndex = 63;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(179, 29);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 20);
            this.labelControl4.TabIndex = 61;
            this.labelControl4.Text = "처리상태";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(179, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 20);
            this.labelControl1.TabIndex = 61;
            this.labelControl1.Text = "요청타입";
            // 
            // ctr_cbx_system_type
            // 
            this.ctr_cbx_system_type.Location = new System.Drawing.Point(698, 7);
            this.ctr_cbx_system_type.Name = "ctr_cbx_system_type";
            this.ctr_cbx_system_type.Properties.AutoHeight = false;
            this.ctr_cbx_system_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_system_type.Properties.DropDownRows = 15;
            this.ctr_cbx_system_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_system_type.Size = new System.Drawing.Size(110, 20);
            this.ctr_cbx_system_type.TabIndex = 62;
            this.ctr_cbx_system_type.SelectedIndexChanged += new System.EventHandler(this.ctr_cbx_system_type_SelectedIndexChanged);
            // 
            // ctr_cbx_proc_state
            // 
            this.ctr_cbx_proc_state.Location = new System.Drawing.Point(240, 29);
            this.ctr_cbx_proc_state.Name = "ctr_cbx_proc_state";
            this.ctr_cbx_proc_state.Properties.AutoHeight = false;
            this.ctr_cbx_proc_state.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_proc_state.Properties.DropDownRows = 15;
            this.ctr_cbx_proc_state.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_proc_state.Size = new System.Drawing.Size(110, 20);
            this.ctr_cbx_proc_state.TabIndex = 62;
            // 
            // ctr_cbx_reg_user_type
            // 
            this.ctr_cbx_reg_user_type.Location = new System.Drawing.Point(240, 7);
            this.ctr_cbx_reg_user_type.Name = "ctr_cbx_reg_user_type";
            this.ctr_cbx_reg_user_type.Properties.AutoHeight = false;
            this.ctr_cbx_reg_user_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_reg_user_type.Properties.DropDownRows = 15;
            this.ctr_cbx_reg_user_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_reg_user_type.Size = new System.Drawing.Size(110, 20);
            this.ctr_cbx_reg_user_type.TabIndex = 62;
            // 
            // ctr_btn_state_chage
            // 
            this.ctr_btn_state_chage.AllowFocus = false;
            this.ctr_btn_state_chage.ImageOptions.Image = BelleNor.CompanyUserPc.Properties.Resources.state_change_32x32;
            this.ctr_btn_state_chage.Location = new System.Drawing.Point(927, 7);
            this.ctr_btn_state_chage.MenuManager = this.barManager;
            this.ctr_btn_state_chage.Name = "ctr_btn_state_chage";
            this.ctr_btn_state_chage.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_btn_state_chage.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_state_chage.TabIndex = 60;
            this.ctr_btn_state_chage.Text = "요청\r\n처리";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(647, 7);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 20);
            this.labelControl5.TabIndex = 58;
            this.labelControl5.Text = "시스템";
            // 
            // ctr_label_search_text
            // 
            this.ctr_label_search_text.Appearance.Options.UseTextOptions = true;
            this.ctr_label_search_text.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_label_search_text.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_search_text.Location = new System.Drawing.Point(357, 28);
            this.ctr_label_search_text.Name = "ctr_label_search_text";
            this.ctr_label_search_text.Size = new System.Drawing.Size(60, 20);
            this.ctr_label_search_text.TabIndex = 58;
            this.ctr_label_search_text.Text = "전체검색";
            // 
            // ctr_label_sel_company
            // 
            this.ctr_label_sel_company.Appearance.Options.UseTextOptions = true;
            this.ctr_label_sel_company.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_label_sel_company.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_sel_company.Location = new System.Drawing.Point(357, 7);
            this.ctr_label_sel_company.Name = "ctr_label_sel_company";
            this.ctr_label_sel_company.Size = new System.Drawing.Size(60, 20);
            this.ctr_label_sel_company.TabIndex = 59;
            this.ctr_label_sel_company.Text = "대리점";
            // 
            // ctr_cbx_company_select
            // 
            this.ctr_cbx_company_select.Location = new System.Drawing.Point(419, 7);
            this.ctr_cbx_company_select.Name = "ctr_cbx_company_select";
            this.ctr_cbx_company_select.Size = new System.Drawing.Size(135, 20);
            this.ctr_cbx_company_select.TabIndex = 57;
            this.ctr_cbx_company_select.UC_DataSource = null;
            this.ctr_cbx_company_select.UC_EmptyString = "전체 대리점";
            this.ctr_cbx_company_select.UC_ReadOnly = false;
            this.ctr_cbx_company_select.UCAllCompanyAble = false;
            this.ctr_cbx_company_select.UCAllowStateFilter = false;
            this.ctr_cbx_company_select.UCEmptySelectAble = true;
            this.ctr_cbx_company_select.UCMultiSelectAble = false;
            this.ctr_cbx_company_select.UCOnlyParentAble = false;
            this.ctr_cbx_company_select.UCPastIncuded = false;
            this.ctr_cbx_company_select.UCSelectedObject = null;
            this.ctr_cbx_company_select.UCShareCompanyAble = false;
            // 
            // ctr_tbx_search_all
            // 
            this.ctr_tbx_search_all.Location = new System.Drawing.Point(419, 28);
            this.ctr_tbx_search_all.Name = "ctr_tbx_search_all";
            this.ctr_tbx_search_all.Properties.AutoHeight = false;
            this.ctr_tbx_search_all.Properties.NullValuePrompt = "전체 검색어";
            this.ctr_tbx_search_all.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_search_all.Size = new System.Drawing.Size(222, 20);
            this.ctr_tbx_search_all.TabIndex = 52;
            this.ctr_tbx_search_all.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_search_all_KeyDown);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Location = new System.Drawing.Point(1156, 7);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_close.TabIndex = 49;
            this.ctr_btn_close.Text = "창 닫기\r\n(F12)";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // ctr_btn_export_excel
            // 
            this.ctr_btn_export_excel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_export_excel.ImageOptions.Image = BelleNor.CompanyUserPc.Properties.Resources.ExportToXls_32x32;
            this.ctr_btn_export_excel.Location = new System.Drawing.Point(1050, 7);
            this.ctr_btn_export_excel.Name = "ctr_btn_export_excel";
            this.ctr_btn_export_excel.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_export_excel.TabIndex = 48;
            this.ctr_btn_export_excel.Text = "엑셀저장\r\n(F11)";
            this.ctr_btn_export_excel.Click += new System.EventHandler(this.ctr_btn_export_excel_Click);
            // 
            // ctr_date_search_t
            // 
            this.ctr_date_search_t.EditValue = null;
            this.ctr_date_search_t.Location = new System.Drawing.Point(69, 29);
            this.ctr_date_search_t.Name = "ctr_date_search_t";
            this.ctr_date_search_t.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_date_search_t.Properties.AutoHeight = false;
            this.ctr_date_search_t.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_date_search_t.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_date_search_t.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_date_search_t.Size = new System.Drawing.Size(104, 20);
            this.ctr_date_search_t.TabIndex = 45;
            // 
            // ctr_date_search_f
            // 
            this.ctr_date_search_f.EditValue = null;
            this.ctr_date_search_f.Location = new System.Drawing.Point(69, 7);
            this.ctr_date_search_f.Name = "ctr_date_search_f";
            this.ctr_date_search_f.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_date_search_f.Properties.AutoHeight = false;
            this.ctr_date_search_f.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_date_search_f.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_date_search_f.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_date_search_f.Size = new System.Drawing.Size(104, 20);
            this.ctr_date_search_f.TabIndex = 46;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(7, 28);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 20);
            this.labelControl2.TabIndex = 43;
            this.labelControl2.Text = "~";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(7, 7);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(58, 20);
            this.labelControl3.TabIndex = 44;
            this.labelControl3.Text = "조회기간";
            // 
            // ctr_btn_search
            // 
            this.ctr_btn_search.ImageOptions.Image = BelleNor.CompanyUserPc.Properties.Resources.zoom_32x32;
            this.ctr_btn_search.Location = new System.Drawing.Point(812, 7);
            this.ctr_btn_search.Name = "ctr_btn_search";
            this.ctr_btn_search.Size = new System.Drawing.Size(111, 42);
            this.ctr_btn_search.TabIndex = 38;
            this.ctr_btn_search.Text = "조회(Enter)";
            this.ctr_btn_search.Click += new System.EventHandler(this.ctr_btn_search_Click);
            // 
            // FormViewCashPointRequestList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1264, 461);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panel_top);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FormViewCashPointRequestList";
            this.Text = "적립금 출금내역";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormView_FormClosing);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panel_top, 0);
            this.Controls.SetChildIndex(this.gridControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).EndInit();
            this.panel_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.check_is_include_sub.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_system_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_proc_state.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_reg_user_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_all.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_search_t.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_search_t.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_search_f.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_date_search_f.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
