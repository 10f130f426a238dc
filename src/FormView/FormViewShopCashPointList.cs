/*
 * Lists shop cash-point ledger entries (deposits, withdrawals and running balance) for a chosen
 * company and date range in a DevExpress grid. The constructor fills the filter controls, builds
 * the grid columns and applies permission-based options. The search button turns the control
 * values into procedure parameters, then calls the stored procedure again and again on a
 * background thread. Each call is paged by the smallest nid seen so far, and each batch is merged
 * into the grid's bound DataTable. The loop stops on an empty batch, a procedure error, or when
 * closing the form sets return_flag. After loading, text filters are applied on the client side;
 * grid events reformat what is shown, and the Excel export rebuilds the same formatting cell by
 * cell.
 */
namespace BelleNor.CompanyUserPc.FormView
{
    #region using
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraWaitForm;
    using DevExpress.Data;

    using DevExpress.Utils;

    using Lanlabex.Utility;


    using DevExpress.XtraEditors.Repository;

    using BelleNor.CompanyUserPc.Object;
    using BelleNor.CompanyUserPc.AppMain;
    using BelleNor.CompanyUserPc.Properties;
    using BelleNor.CompanyUserPc.UserControl;
    using BelleNor.CompanyUserPc.Extension;
    using BelleNor.CompanyUserPc.Model;

    #endregion

    /// <summary>
    /// 상점 적립금내역
    /// </summary>
    public partial class FormViewShopCashPointList : FormViewBase
    {
        #region 변수 및 프로퍼티

        /// <summary>
        /// Shared between the paging loop in ctr_btn_search_Click and FormView_FormClosing; when
        /// set to true, the loop ends after the batch it is currently handling.
        /// </summary>
        private bool return_flag = false;

        #endregion

        #region 초기화

        /// <summary>
        /// FormView 생성자
        /// </summary>
        public FormViewShopCashPointList()
        {
            setBaseFormData(null, VIEW_TYPE.SHOP_CASH_POINT_LIST);

            // initMenuPanel, initView and initDlgControls all touch designer-created controls, so
            // they must come after InitializeComponent; initDlgControls runs last and can override
            // the company combo and checkbox defaults.
            InitializeComponent();

            initMenuPanel();
            initView();

            initDlgControls();
        }

        /// <summary>
        /// Both dates start at the current local time, so the first search covers one day. The
        /// company combo starts at the logged-in company. The search-type keys "0" and "1" must
        /// match the switch in setViewFilter.
        /// </summary>
        public void initMenuPanel()
        {
            ctr_date_search_f.EditValue = AppCore.Instance.LocalDateTime;
            ctr_date_search_t.EditValue = AppCore.Instance.LocalDateTime;

            ctr_cbx_company_select.UCSelectedObject = AppCore.Instance.LoginCompanyObj;

            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "0", "상점명");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "1", "대리점명");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_search_type, "0");

            ObjCommonCode objCommonCode = new ObjCommonCode();
            // Loads the deposit-type choices from common codes, plus an all-entries item with key
            // "-1"; setProcedureParameters parses the selected key, so choosing that item sends
            // deposit_type = -1.
            objCommonCode.loadFromDB("TONGJANG_DEPOSIT_TYPE", "전체내역", "-1", ObjCommonCode.VIEW_FLAG.SHOP, ref ctr_cbx_deposit_type);

            // Only hides the button; ExportToExcel checks the same authority again, so the F11
            // shortcut is covered too.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_EXCEL_EXPORT))
            {
                ctr_btn_export_excel.Visible = false;
            }
        }

        /// <summary>
        /// Rebuilds all columns from scratch. Each field name must match a column of the DataTable
        /// built by ObjShopCashPoint.makeTableSchema and the procedure result, and also the
        /// FieldName cases in the draw, display-text and export handlers.
        /// </summary>
        public void initView()
        {
            GridView gridView = gridControl.MainView as GridView;

            KnDevexpressFunc.gridviewSetCommonStyle(gridView, Font);
            gridView.OptionsView.EnableAppearanceOddRow = false;

            KnDevexpressFunc.gridviewColumnClearAll(gridView);
            // display_index has no stored value worth showing; CustomDrawCell and the export both
            // replace it with a descending row number.
            KnDevexpressFunc.gridviewColumnAdd(gridView, "순번", "display_index", 60, true, HorzAlignment.Center, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "등록일시", "reg_datetime", 100, true, HorzAlignment.Center, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "대리점ID", "company_id", 100, true, HorzAlignment.Center, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "대리점명", "company_name", 150, true, HorzAlignment.Near, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "상점ID", "shop_id", 80, true, HorzAlignment.Center, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "상점명", "shop_name", 180, true, HorzAlignment.Near, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "변동타입", "deposit_type_name", 80, true, HorzAlignment.Center, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "입금", "deposit", 90, true, HorzAlignment.Far, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "출금", "withdraw", 90, true, HorzAlignment.Far, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "잔액", "new_amount", 90, true, HorzAlignment.Far, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "메모", "memo", 500, true, HorzAlignment.Near, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "등록자", "reg_person_name", 120, true, HorzAlignment.Near, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "대상타입", "counterparty_type", 100, true, HorzAlignment.Center, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "대상ID", "counterparty_id", 80, true, HorzAlignment.Center, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "대상명", "counterparty_name", 150, true, HorzAlignment.Near, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "기준일자", "standard_datetime", 100, true, HorzAlignment.Center, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "오더번호", "order_num", 120, true, HorzAlignment.Center, true);

            gridView.ClearSorting();

            // Footer totals sum the raw column values of the rows that pass the filter, formatted
            // with thousands separators; for example, 1234567 shows as 1,234,567.
            gridView.OptionsView.ShowFooter = true;
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "deposit", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "withdraw", SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "new_amount", SummaryItemType.Sum, "{0:#,##0}");
        }

        /// <summary>
        /// Users with the all-company authority get the company combo widened to every company;
        /// setControlData reloads its items so that the new flag takes effect.
        /// </summary>
        private void initDlgControls()
        {
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_ALL_STATE_LIST))
            {
                ctr_cbx_company_select.UCAllCompanyAble = true;
                ctr_cbx_company_select.setControlData();
            }

            //대리점(총판, 지역) 로그인인 경우 하위 적립금 내역도 조회하도록 셋팅
            if (!AppCore.Instance.LoginCompanyObj.IsLevel_0_Company && AppCore.Instance.LoginCompanyObj.IsLevel_1_Company)
            {
                // This only sets the default; the user can still untick it, and
                // ctr_btn_search_Click refuses a level-2 company when it is ticked.
                check_is_include_sub.Checked = true;
            }
        }

        /// <summary>
        /// Creates the grid's DataTable with the ObjShopCashPoint schema and binds it on the first
        /// call only. Later calls return that same bound table, so a search clears it and merges
        /// rows into it in place rather than replacing the data source.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            DataTable dt = (DataTable)gridControl.DataSource;

            if (dt == null)
            {
                dt = new DataTable();

                if (dt != null)
                {
                    ObjShopCashPoint.makeTableSchema(ref dt);

                    gridControl.SetDataSourceAllowNullAndReadOnly(dt);
                }
            }
            return dt;
        }

        /// <summary>
        /// Builds the parameters the search loop passes to the procedure. Every key starts at 0 and
        /// is then overwritten from the controls; the loop reads each value back with ToString and
        /// parseInt32.
        /// </summary>
        private Dictionary<string, object> setProcedureParameters()
        {
            Dictionary<string, object> _params = new Dictionary<string, object>
            {
                ["sel_company_id"] = 0,
                ["is_include_sub"] = 0,
                ["search_df"] = 0,
                ["search_dt"] = 0,
                ["deposit_type"] = 0
            };

            // Requires a selected company object; the combo is given the login company in
            // initMenuPanel.
            _params["sel_company_id"] = ctr_cbx_company_select.UCSelectedObject.company_id;
            _params["is_include_sub"] = check_is_include_sub.Checked ? 1 : 0;
            // Dates become eight-digit integers of the form year*10000 + month*100 + day; the time
            // part is dropped. The casts depend on EditValue never being null, which the
            // designer's AllowNullInput = False setting supports.
            _params["search_df"] = KnUtil.formatInt32(((DateTime)ctr_date_search_f.EditValue).ToString("yyyyMMdd"));
            _params["search_dt"] = KnUtil.formatInt32(((DateTime)ctr_date_search_t.EditValue).ToString("yyyyMMdd"));

            string _deposit_type = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_deposit_type);
            _params["deposit_type"] = KnUtil.parseInt32(_deposit_type);

            return _params;
        }

        /// <summary>
        /// Re-applies both client-side filters to the rows already loaded, without a server call.
        /// It is used after every search and when Enter is pressed in either search box.
        /// </summary>
        private void setViewFilter()
        {
            // 필터 초기화
            gridView.ClearColumnsFilter();

            string _search_type = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_search_type);
            string _search_text = ctr_tbx_search_text.Text;

            string _search_column_name = "";
            // Maps the search-type key to a grid column. Any other key leaves the name empty, and
            // the null check below then skips the column filter.
            switch (_search_type)
            {
                case "0" : _search_column_name = "shop_name"; break;
                case "1" : _search_column_name = "company_name"; break;
            }
            
            // An empty condition text adds no column filter, so clearing the box and pressing
            // Enter removes the previous one, because the filters were cleared above.
            if (gridView.Columns[_search_column_name] != null && "" != _search_text)
            {
                // Single quotes are doubled so the text stays inside the LIKE literal; for
                // example, O'Neil becomes '%O''Neil%'.
                string _filter_string = string.Format("[{0}] LIKE '%{1}%'", _search_column_name, _search_text.Replace("'", "''"));

                // DisplayText mode matches against the text shown in the cell, including any
                // formatting from CustomColumnDisplayText, not against the raw value.
                gridView.Columns[_search_column_name].FilterMode = ColumnFilterMode.DisplayText;
                gridView.Columns[_search_column_name].FilterInfo = new ColumnFilterInfo(_filter_string);
            }

            string _all_search_text = ctr_tbx_search_all.Text;
            // The find filter searches across all columns and is applied even when the text is
            // empty, which resets it.
            gridView.ApplyFindFilter(_all_search_text);
        }

        /// <summary>
        /// FormView 종료시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 화면이 종료됨을 알린다.
            return_flag = true;
        }

        #endregion

        #region 컨트롤 이벤트
        /// <summary>
        /// The base form gets the key first; when it handles the key, this returns true without
        /// going further. F11 calls ExportToExcel directly instead of clicking the export button,
        /// and F12 goes through the close button's click.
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
                        ctr_btn_close.PerformClick();
                        return true;
                }

                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Pressing Enter applies both the condition filter and the all-column filter at once.
        /// </summary>
        private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                setViewFilter();
            }
        }

        /// <summary>
        /// Same behavior as the condition box: either box re-applies both filters.
        /// </summary>
        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                setViewFilter();
            }
        }

        /// <summary>
        /// 조회 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void ctr_btn_search_Click(object sender, EventArgs e)
        {
            // The whole search is wrapped in a try block, so any exception hides the progress
            // panel, which re-enables the buttons, and is reported through
            // AppCore.detectException.
            try
            {
                //레벨2 대리점에서 하위 포함의 경우 LIMIT 초과로 데이터 조회 ERR나서 해당 경우는 검색 안되도록 제한
                if (ctr_cbx_company_select.UCSelectedObject.company_level_cd == 2 && check_is_include_sub.Checked)
                {
                    KnDevexpressFunc.showMessage("[지역] 레벨 대리점은 하위 대리점을 포함하여 조회 하실 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                Dictionary<string, object> _params = setProcedureParameters();
                if (null == _params)
                { return; }

                // Showing the panel disables the search, export and close buttons through
                // ctr_progress_panel_VisibleChanged, which blocks a second search or a close click
                // while the async loop runs.
                ctr_progress_panel.Visible = true;

                DataTable _view_table = getGridViewDataSource();
                // Clearing keeps the table's schema and grid binding but drops every row from the
                // previous search.
                _view_table.Clear();                
                
                DataTable _result_dt = null;
                // The first call sends min_nid = 0. Each later call sends the smallest nid merged
                // so far; for example, a batch with nids 500 down to 401 makes the next call start
                // from 401.
                long _min_nid = 0;

                // Reset here because a previous search, or an error path, may have left it set to
                // true.
                return_flag = false;
                do
                {
                    _result_dt = null;
                    // The database work runs off the UI thread; a fresh connection is opened and
                    // disposed for each batch. _result_dt is read after the await, back on the UI
                    // thread.
                    await Task.Run(() =>
                    {
                        using (ModelDBServer.MyDbConnection _conn = ModelDBServer.getConnection())
                        {
                            if (_conn.openDB())
                            {
                                _conn.addParameter("login_key", AppCore.Instance.LoginKey);
                                _conn.addParameter("sel_company_id", KnUtil.parseInt32(_params["sel_company_id"].ToString()));
                                _conn.addParameter("is_include_sub", KnUtil.parseInt32(_params["is_include_sub"].ToString()));
                                _conn.addParameter("search_df", KnUtil.parseInt32(_params["search_df"].ToString()));
                                _conn.addParameter("search_dt", KnUtil.parseInt32(_params["search_dt"].ToString()));
                                _conn.addParameter("deposit_type", KnUtil.parseInt32(_params["deposit_type"].ToString()));
                                _conn.addParameter("min_nid", _min_nid);

                                _result_dt = _conn.execDatatableProcedure("ccp_ShopCashPoint_List4");
                            }
                        }
                    });
                    
                    // A null result, which also happens when openDB fails, or a batch with no rows
                    // ends the loop quietly, keeping whatever rows were already merged.
                    if (null != _result_dt && _result_dt.Rows.Count > 0)
                    {
                        //에러 체크.
                        ObjProcedureResult _result_obj = new ObjProcedureResult(0, 0, "");
                        // setResult reads the status out of the returned table. A batch counts as
                        // an error only when the code is not OK and a message is present; in that
                        // case its rows are not merged and the loop stops.
                        _result_obj.setResult(_result_dt);
                        if (_result_obj.ResultCode != ObjProcedureResult.RESULT_OK && string.IsNullOrEmpty(_result_obj.ResultMessage) == false)
                        {
                            return_flag = true;
                            ctr_progress_panel.Visible = false;

                            KnDevexpressFunc.showMessage(_result_obj.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            //다음번 1회 조회시 시작할 nid값 미리 파악
                            _min_nid = KnUtil.parseInt64(_result_dt.AsEnumerable().Min(row => row["nid"]).ToString());

                            // With nid as primary key, Merge updates a row that already exists
                            // instead of adding a duplicate when the same nid comes back in more
                            // than one batch.
                            _view_table.PrimaryKey = new DataColumn[] { _view_table.Columns["nid"] };
                            _view_table.Merge(_result_dt);
                        }
                    }
                    else
                    {
                        return_flag = true;
                    }

                } while(!return_flag);

                ctr_progress_panel.Visible = false;                
                // Filters are applied once, after all batches are in, so they cover the whole
                // result set.
                setViewFilter();
            }
            catch (System.Exception ex)
            {
                ctr_progress_panel.Visible = false;
                AppCore.detectException(ex.Message);
            }            
        }

        /// <summary>
        /// 엑셀저장
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }

        /// <summary>
        /// Opens a save dialog and writes the grid as a data-aware XLSX file, then opens the file.
        /// Any failure during export or opening is shown in a message box instead of being thrown.
        /// </summary>
        private void ExportToExcel()
        {
            if (!(AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_EXCEL_EXPORT)))
            { return; }

            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string _fileName = saveFileDialog.FileName;

                if ("" != _fileName)
                {
                    try
                    {
                        gridView.OptionsPrint.AutoWidth = false;
                        XlsxExportOptionsEx _opt = new XlsxExportOptionsEx();
                        // Data-aware export writes the underlying cell values, not the text
                        // produced by the grid's draw events. CustomizeCell therefore rebuilds
                        // those values, and setting Handled keeps the replaced value and format.
                        _opt.ExportType = DevExpress.Export.ExportType.DataAware;
                        _opt.CustomizeCell += delegate (DevExpress.Export.CustomizeCellEventArgs args)
                        {
                            if (args.AreaType == DevExpress.Export.SheetAreaType.DataArea)
                            {
                                string column_name = args.ColumnFieldName;
                                switch (column_name)
                                {
                                    case "display_index":
                                        // Matches the on-screen numbering: with 50 rows, row
                                        // handle 0 gets 50 and the last row gets 1.
                                        int _printNo = gridView.RowCount - args.RowHandle;
                                        args.Value = _printNo.ToString();
                                        args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                        args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                        args.Handled = true;
                                        break;
                                    case "deposit":
                                    case "withdraw":
                                        // A null cell is treated as "0", so it exports as 0;
                                        // values are written as numbers with a no-decimal currency
                                        // format.
                                        int _cost = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");
                                        args.Value = _cost;
                                        args.Formatting.FormatType = FormatType.Numeric;
                                        args.Formatting.FormatString = "c0";
                                        args.Handled = true;
                                        break;
                                    case "new_amount":
                                        long _amount = KnUtil.parseInt64(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");
                                        args.Value = _amount;
                                        args.Formatting.FormatType = FormatType.Numeric;
                                        args.Formatting.FormatString = "c0";
                                        args.Handled = true;
                                        break;
                                    case "reg_datetime":
                                        object _reg_datetime = gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName);
                                        args.Value = _reg_datetime;

                                        args.Formatting.FormatType = FormatType.DateTime;
                                        args.Formatting.FormatString = "yyyy-MM-dd HH:mm:ss";

                                        args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                        args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                        args.Handled = true;                                        
                                        break;
                                    case "counterparty_type":
                                        if (gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null)
                                        {
                                            switch (gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString())
                                            {
                                                // Each known code becomes its label; an unknown code
                                                // leaves the original cell value in place.
                                                case "COM" : args.Value = "대리점"; break;
                                                case "SHP" : args.Value = "가맹점"; break;
                                                case "DRV" : args.Value = "기사"; break;
                                                default :  break;
                                            }
                                        }
                                        else
                                        {
                                            args.Value = "";
                                        }

                                        args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                        args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                        args.Handled = true;
                                        break;
                                    case "counterparty_id":
                                        // A zero or negative id exports as an empty cell, matching
                                        // the grid display.
                                        if (KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString()) > 0)
                                        {
                                            args.Value = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString());
                                        }
                                        else
                                        {
                                            args.Value = "";
                                        }                                        
                                        args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                        args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                        args.Handled = true;
                                        break;
                                    case "standard_datetime":
                                        // Uses uncollected_date unless it parses to
                                        // DateTime.MinValue, in which case it falls back to
                                        // reg_datetime, the same rule CustomDrawCell uses.
                                        DateTime _packing_out_datetime = KnUtil.parseDateTime(gridView.GetDataRow(args.RowHandle)["uncollected_date"].ToString());
                                        DateTime _processed_datetime = KnUtil.parseDateTime(gridView.GetDataRow(args.RowHandle)["reg_datetime"].ToString());

                                        if (_packing_out_datetime != DateTime.MinValue)
                                        {
                                            args.Value = _packing_out_datetime;
                                        }
                                        else
                                        {
                                            args.Value = _processed_datetime;
                                        }

                                        args.Formatting.FormatType = FormatType.DateTime;
                                        args.Formatting.FormatString = "yyyy-MM-dd HH:mm:ss";

                                        args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                        args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                        args.Handled = true;
                                        break;
                                    case "order_num":
                                        int _order_biz_date = KnUtil.parseInt32(gridView.GetDataRow(args.RowHandle)["order_biz_date"].ToString());
                                        string _order_num = gridView.GetDataRow(args.RowHandle)["order_num"].ToString();
                                        // Writes the business date and order number joined by a
                                        // space, and only when the date is positive and the number
                                        // is non-empty; otherwise the cell is empty.
                                        if (_order_biz_date > 0 && _order_num != "")
                                        {
                                            args.Value = string.Format("{0} {1}", _order_biz_date, _order_num);
                                        }
                                        else
                                        {
                                            args.Value = "";
                                        }

                                        args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                        args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                        args.Handled = true;
                                        break;
                                }
                            }
                        };
                        gridControl.ExportToXlsx(_fileName, _opt);

                        // Opens the saved file with whatever application the system associates
                        // with the .xlsx extension.
                        System.Diagnostics.Process.Start(_fileName);
                    }
                    catch (Exception ex)
                    {
                        KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region 그리드 이벤트
        /// <summary>
        /// Negative row handles belong to non-data rows and are skipped. A row whose deposit_amount
        /// is negative gets a light orange background, and its text is forced to black when the
        /// user's skin_mode setting is 2. The cast requires that column to hold an int.
        /// </summary>
        private void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (0 > e.RowHandle)
            { return; }

            GridView gridView = sender as GridView;

            object _value = gridView.GetDataRow(e.RowHandle)["deposit_amount"];
            if(null != _value && DBNull.Value != _value)
            {
                int _deposit_amount = (int)_value;

                Color _bk_color = Color.Empty;

                if (0 > _deposit_amount)
                {
                    _bk_color = Color.FromArgb(255, 242, 230);
                }

                if (Color.Empty != _bk_color)
                {
                    e.Appearance.BackColor = _bk_color;

                    ModelDevice _model_device = new ModelDevice();
                    if (2 == _model_device.readConfigInt("PROGRAM_SETUP", AppCore.Instance.LoginUser.m_login_id, "skin_mode", 0))
                    {
                        e.Appearance.ForeColor = Color.FromArgb(0, 0, 0);
                    }
                }
            }
        }

        /// <summary>
        /// Changes only the text drawn in the cell; the underlying values, sorting, filtering and
        /// footer sums are not affected.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (0 > e.RowHandle)
            { return; }

            GridView gridView = sender as GridView;
            switch (e.Column.FieldName)
            {
                case "display_index":
                    // Counts down from the visible row count; for example, 10 rows show 10 down to
                    // 1 from top to bottom.
                    int _printNo = gridView.RowCount - e.RowHandle;
                    e.DisplayText = _printNo.ToString();
                    break;
                case "counterparty_type":
                    if (null != e.CellValue)
                    {
                        switch (e.CellValue.ToString())
                        {
                            case "COM" : e.DisplayText = "대리점"; break;
                            case "SHP" : e.DisplayText = "가맹점"; break;
                            case "DRV" : e.DisplayText = "기사"; break;
                            default: break;
                        }
                    }
                    else
                    {
                        e.DisplayText = "";
                    }
                    break;
                case "counterparty_id":
                    // A zero or negative id is drawn as blank.
                    if (KnUtil.parseInt32(e.CellValue.ToString()) > 0)
                    {
                        e.DisplayText = e.CellValue.ToString();
                    }
                    else
                    {
                        e.DisplayText = "";
                    }
                    break;
                case "standard_datetime":
                    // Shows uncollected_date when it parses to something other than
                    // DateTime.MinValue, and otherwise reg_datetime.
                    DateTime _packing_out_datetime = KnUtil.parseDateTime(gridView.GetDataRow(e.RowHandle)["uncollected_date"].ToString());
                    DateTime _processed_datetime = KnUtil.parseDateTime(gridView.GetDataRow(e.RowHandle)["reg_datetime"].ToString());

                    if (_packing_out_datetime != DateTime.MinValue)
                    {
                        e.DisplayText = _packing_out_datetime.ToString("MM-dd HH:mm:ss");
                    }
                    else
                    {
                        e.DisplayText = _processed_datetime.ToString("MM-dd HH:mm:ss");
                    }
                    break;
                case "order_num":
                    int _order_biz_date = KnUtil.parseInt32(gridView.GetDataRow(e.RowHandle)["order_biz_date"].ToString());
                    string _order_num = gridView.GetDataRow(e.RowHandle)["order_num"].ToString();
                    if (_order_biz_date > 0 && _order_num != "")
                    {
                        e.DisplayText = string.Format("{0} {1}", _order_biz_date, _order_num);
                    }
                    else
                    {
                        e.DisplayText = "";
                    }
                    break;
            }
        }

        /// <summary>
        /// Formats money and date columns for display; with DisplayText filter mode, this text is
        /// also what the condition filter matches. The early return needs both no focused row and a
        /// sender that is not exactly a GridView. Any exception is logged and not rethrown, so a
        /// bad value keeps its default text.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (0 > gridView.FocusedRowHandle && sender.GetType() != typeof(GridView))
            { return; }

            try
            {
                string column_name = e.Column.FieldName;
                switch (column_name)
                {
                    case "deposit":
                    case "withdraw":
                        // Null or empty values show blank; otherwise the value is parsed as Int32,
                        // or Int64 for new_amount, and passed to formatMoney.
                        e.DisplayText = (null != e.Value && e.Value.ToString().Length > 0) ? KnUtil.formatMoney(KnUtil.formatInt32(e.Value.ToString())) : "";
                        break;
                    case "new_amount":
                        e.DisplayText = (null != e.Value && e.Value.ToString().Length > 0) ? KnUtil.formatMoney(KnUtil.formatInt64(e.Value.ToString())) : "";
                        break;
                    case "reg_datetime":
                    case "standard_datetime":                        
                        // Only values whose text is at least 8 characters long are cast to
                        // DateTime; anything shorter shows blank.
                        DateTime _datetime_val = (null != e.Value && e.Value.ToString().Length >= 8) ? (DateTime)e.Value : DateTime.MinValue;
                        e.DisplayText = (DateTime.MinValue == _datetime_val) ? "" : _datetime_val.ToString("MM-dd HH:mm:ss");
                        break;
                }
            }
            catch (Exception ex)
            { KnLog.writeLog(ex.Message); }
        }

        private void gridView_EndSorting(object sender, System.EventArgs e)
        {
            // After any sort, focus moves back to the first row.
            gridView.MoveFirst();
        }

        private void FormViewShopCashPointList_SizeChanged(object sender, System.EventArgs e)
        {
            // Centers the panel on the form; for example, a form 500 pixels high with the 66-pixel
            // panel gives Top = 250 - 33 = 217.
            ctr_progress_panel.Top = (this.Height / 2) - (ctr_progress_panel.Height / 2);
            ctr_progress_panel.Left = (this.Width / 2) - (ctr_progress_panel.Width / 2);
        }

        private void ctr_progress_panel_VisibleChanged(object sender, EventArgs e)
        {
            ProgressPanel _progress_panel = sender as ProgressPanel;

            // Buttons are disabled while the panel is visible and enabled again when it hides;
            // every path through the search click hides it at the end.
            ctr_btn_search        .Enabled = !_progress_panel.Visible;
            ctr_btn_export_excel  .Enabled = !_progress_panel.Visible;
            ctr_btn_close         .Enabled = !_progress_panel.Visible;            
        }
        #endregion
    }
}
