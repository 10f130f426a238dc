/*
 * Shows a shop tax report: a summary grid with one row per shop and, beside it, a detail grid of
 * orders for the focused shop, both filled by stored procedures. The top panel's dates, company
 * pickers, tax-type combo and sub-company check feed searchViewData, which fills the company grid
 * and ends in setViewFilter. setViewFilter calls the focus handler, which calls loadDetailView to
 * fill the detail grid from the focused row. loadDetailView records the filter_* fields, and
 * createObjLogExportExcel reads them back when the detail grid is exported. Enter, F11 and F12 map
 * to search, export and close.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Lanlabex.Utility;
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;



namespace BelleNor.CompanyUserPc.FormView
{
    public partial class FormViewCompanyTaxReportShop : FormViewBase
    {
        /// <summary>
        /// The numeric values (REPORT 0, DETAIL 1) become the string keys of the export choice
        /// combo and are parsed back into this enum after the input box closes.
        /// </summary>
        private enum GRID_VIEW_TYPE
        {
            REPORT,
            DETAIL
        } 

        /// <summary>
        /// These hold the inputs of the latest detail query, so the export log describes what the
        /// detail grid was loaded with rather than the current panel state.
        /// </summary>
        private int filter_shop_cost_tax_management_company_id;
        private int filter_shop_id;
        private int filter_from_dt;
        private int filter_to_dt;

        /// <summary>
        /// setBaseFormData runs before InitializeComponent; initMenuPanel and initView need the
        /// controls that InitializeComponent creates, so they come after it.
        /// </summary>
        public FormViewCompanyTaxReportShop()
        {
            setBaseFormData(null, FormViewBase.VIEW_TYPE.COMPANY_TAX_REPORT_SHOP);
            InitializeComponent();
            initMenuPanel();
            initView(); 
        }

        /// <summary>
        /// Sets panel defaults and fills the tax-type combo. SelectedIndexChanged is already wired
        /// by InitializeComponent, so a selection change made here runs searchViewData.
        /// </summary>
        private void initMenuPanel()
        {
            //기본은 어제 날짜 조회

            ctr_dte_from.EditValue = AppCore.Instance.LocalDateTime.AddDays(-1.0);
            // Both ends start at the day before the app's local time, so the default range covers
            // one day.
            ctr_dte_to.EditValue = AppCore.Instance.LocalDateTime.AddDays(-1.0);
           

            // Both company pickers start on the login company.
            ctr_cbx_company_select.UCSelectedObject = AppCore.Instance.LoginCompanyObj;
            ctr_cbx_tax_company_select.UCSelectedObject = AppCore.Instance.LoginCompanyObj;

            // The "-1" item comes first and is the value searchViewData passes as
            // shop_tax_management_kind_cd when no single type is chosen.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_tax_management_kind_cd, "-1", "전체");
            // Each enum value becomes an item whose key is its integer as a string and whose text
            // is its display name, in GetOrderedList order.
            foreach (ObjShop.SHOP_TAX_MANAGEMENT_KIND_CD e in Helper.EnumHelper.GetOrderedList<ObjShop.SHOP_TAX_MANAGEMENT_KIND_CD>())
            {
                int key = (int)e;
                string text = Helper.EnumHelper.GetEnumDisplayName(e);
                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_shop_tax_management_kind_cd, key.ToString(), text);
            }
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_shop_tax_management_kind_cd, "-1", true);

            // The combo stays disabled, and so stays on "-1", unless the login company is level 0,
            // or is level 1 and the user has both SHOP_OBJ_ADD and SHOP_OBJ_EDIT.
            ctr_cbx_shop_tax_management_kind_cd.Enabled = false;
            if (AppCore.Instance.LoginCompanyObj.IsLevel_0_Company
                || (AppCore.Instance.LoginCompanyObj.IsLevel_1_Company
                && AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_ADD)
                && AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_EDIT)))
            {
                ctr_cbx_shop_tax_management_kind_cd.Enabled = true;
            }
        }

        /// <summary>
        /// Rebuilds the columns, sorting and summaries of both grids; the field names must match
        /// the columns of the tables that the procedures return.
        /// </summary>
        private void initView()
        {
            //뷰 준비

            var gridViewSource = this.gridView_company;
            KnDevexpressFunc.gridviewSetCommonStyle(this.gridView_company, this.Font);
            KnDevexpressFunc.gridviewColumnClearAll(this.gridView_company);
            // The display_index text is overwritten per row in gridView_company_CustomDrawCell.
            KnDevexpressFunc.gridviewColumnAdd(this.gridView_company, "순번", "display_index", 60, true, HorzAlignment.Center, true, false, true);
            // The ID columns get width 0 and false for the visibility argument; loadDetailView
            // reads shop_cost_tax_management_company_id straight from the focused DataRow.
            KnDevexpressFunc.gridviewColumnAdd(this.gridView_company, "소속대리점ID", "shop_company_id", 0, false, HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView_company, "소속대리점", "shop_company_name", 120, true, HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView_company, "상점명", "shop_name", 140, true, HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView_company, "세무처리타입", "shop_tax_management_kind_cd", 140, true, HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView_company, "세무처리대리점ID", "shop_cost_tax_management_company_id", 0, false, HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView_company, "세무처리대리점", "shop_cost_tax_management_company_name", 140, true, HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView_company, "사업자명", "biz_name", 120, true, HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView_company, "사업자번호", "biz_num", 100, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView_company, "대표자명", "biz_ceo_name", 80, true, HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView_company, "상점주소", "locate_address", 220, true, HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView_company, "사업자이메일", "biz_email", 150, true, HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView_company, "완료건수", "done_count", 80, true, HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView_company, "공급가액", "sum_shop_cost", 80, true, HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView_company, "부가세", "sum_tax_amount", 80, true, HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(this.gridView_company, "배달비합계", "deposit_amount", 90, true, HorzAlignment.Far, true, false, true);
            this.gridView_company.ClearSorting();
            this.gridView_company.OptionsView.ShowFooter = true;
            this.gridView_company.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;

            if ((this.gridView_company.Columns["biz_name"] != null))
            {
                // The business name column starts with an ascending sort and Custom sort mode.
                this.gridView_company.Columns["biz_name"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
                this.gridView_company.Columns["biz_name"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            }

            // Footer totals for the four amount columns; "#,##0" shows 1234567 as "1,234,567" and
            // 0 as "0".
            KnDevexpressFunc.gridviewViewSummaryAdd(this.gridView_company, "done_count", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(this.gridView_company, "sum_shop_cost", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(this.gridView_company, "sum_tax_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(this.gridView_company, "deposit_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");

            // Group totals use the same columns and print the same digits as the footer.
            this.gridView_company.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "done_count", this.gridView_company.Columns["done_count"], "{0:###,###,##0}");
            this.gridView_company.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "sum_shop_cost", this.gridView_company.Columns["sum_shop_cost"], "{0:###,###,##0}");
            this.gridView_company.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "sum_tax_amount", this.gridView_company.Columns["sum_tax_amount"], "{0:###,###,##0}");
            this.gridView_company.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "deposit_amount", this.gridView_company.Columns["deposit_amount"], "{0:###,###,##0}");


            //기사 상세 뷰 준비
            gridViewSource = gridView_detail;
            KnDevexpressFunc.gridviewSetCommonStyle(this.gridView_detail, this.Font);
            this.gridView_detail.OptionsView.ShowFooter = true;
            this.gridView_detail.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;

            if (gridViewSource != null)
            {
                KnDevexpressFunc.gridviewColumnClearAll(this.gridView_detail);
                // The detail columns must match ObjCompanyTaxReportShopDetail's table schema.
                KnDevexpressFunc.gridviewColumnAdd(this.gridView_detail, "업무일자", "order_biz_date", 80, true, HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView_detail, "순번", "display_index", 60, true, HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView_detail, "콜 번호", "order_num", 80, true, HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView_detail, "상점명", "shop_name", 140, true, HorzAlignment.Near, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView_detail, "기사소속 대리점", "driver_company_name", 120, true, HorzAlignment.Near, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView_detail, "기사닉네임", "driver_name", 140, true, HorzAlignment.Near, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView_detail, "기사ID", "driver_id", 70, true, HorzAlignment.Near, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView_detail, "기사전화", "driver_contact_num", 120, true, HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView_detail, "배달요금", "shop_cost", 80, true, HorzAlignment.Far, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView_detail, "부가세", "tax_amount", 80, true, HorzAlignment.Far, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView_detail, "합계", "sum_amount", 80, true, HorzAlignment.Far, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView_detail, "지출증빙", "tax_withholding_amount", 80, true, HorzAlignment.Far, true, false, true);
                this.gridView_detail.ClearSorting();

                // Newest business dates come first, which is also the order the reversed row
                // numbers in gridView_detail_CustomDrawCell count down from.
                if ((this.gridView_detail.Columns["order_biz_date"] != null))
                {
                    this.gridView_detail.Columns["order_biz_date"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
                    this.gridView_detail.Columns["order_biz_date"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }

                KnDevexpressFunc.gridviewViewSummaryAdd(this.gridView_detail, "shop_cost", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
                KnDevexpressFunc.gridviewViewSummaryAdd(this.gridView_detail, "tax_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
                KnDevexpressFunc.gridviewViewSummaryAdd(this.gridView_detail, "sum_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
                KnDevexpressFunc.gridviewViewSummaryAdd(this.gridView_detail, "tax_withholding_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");

                this.gridView_detail.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "shop_cost", this.gridView_detail.Columns["shop_cost"], "{0:#,##0}");
                this.gridView_detail.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "tax_amount", this.gridView_detail.Columns["tax_amount"], "{0:#,##0}");
                this.gridView_detail.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "sum_amount", this.gridView_detail.Columns["sum_amount"], "{0:#,##0}");
                this.gridView_detail.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "tax_withholding_amount", this.gridView_detail.Columns["tax_withholding_amount"], "{0:#,##0}");
            }
        }

        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            searchViewData();
        }
        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }

        /// <summary>
        /// The upload-format dialog is shown modeless with this form as owner, so the report grids
        /// stay usable while it is open.
        /// </summary>
        private void ctr_btn_show_excel_upload_form_Click(object sender, EventArgs e)
        {
            FormDlgCompanyTaxReportShopToUpload form =  new FormDlgCompanyTaxReportShopToUpload();

            new KnFormLocateCenter(this, form);
            form.Show(this);
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Formats the phone and money cells of the detail grid; any exception is logged and the
        /// cell keeps its default text.
        /// </summary>
        private void gridView_detail_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Events from any sender whose type is not exactly GridView are skipped.
            if (sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) return;
            try
            {
                switch (e.Column.FieldName)
                {
                    case "driver_contact_num":
                        if (e.Value != null) e.DisplayText = KnUtil.formatTelNumber(e.Value.ToString());
                        break;
                    case "shop_cost":
                    case "tax_amount":
                    case "tax_withholding_amount":
                    case "sum_amount":                        
                        // Money cells go through parseInt32 on the value's text before
                        // formatMoney, so they show as whole numbers.
                        if (e.Value != null) e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                        break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Numbers the detail rows in reverse: with 5 data rows, handle 0 shows 5 and handle 4
        /// shows 1.
        /// </summary>
        private void gridView_detail_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) return;
            try
            {
                if (e.Column.FieldName == "display_index")
                {
                    e.DisplayText = (this.gridView_detail.DataRowCount - e.RowHandle).ToString();
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Amount cells with a null or empty value show "0" instead of a blank; the tax type code
        /// is turned into its display text.
        /// </summary>
        private void gridView_company_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // This returns early only when no row is focused and the sender is not exactly a
            // GridView; otherwise formatting goes ahead.
            if (this.gridView_company.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) return;
            try
            {
                switch (e.Column.FieldName)
                {
                    case "done_count":
                    case "sum_shop_cost":
                    case "sum_tax_amount":
                    case "deposit_amount":
                        e.DisplayText = (e.Value == null || e.Value.ToString().Length == 0) ? "0" : KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                        break;
                    case "shop_tax_management_kind_cd":
                        // A missing tax type code is shown as the text for code 0.
                        e.DisplayText = (e.Value == null || e.Value.ToString().Length == 0) ? ObjShop.getShopTaxManagementKindCdString(0) : ObjShop.getShopTaxManagementKindCdString(KnUtil.parseInt32(e.Value.ToString()));
                        break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        private void gridView_company_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (this.gridView_company.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) return;
            try
            {
                if (e.Column.FieldName == "display_index")
                {
                    // Row handles start at 0, so the first data row shows 1.
                    e.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Both user focus changes and the direct call from setViewFilter (with null arguments) end
        /// here; the arguments are not read.
        /// </summary>
        private void gridView_company_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // 기사 상세 데이터 뷰
            loadDetailView();
        }

        /// <summary>
        /// Changing the tax type re-runs the whole search at once.
        /// </summary>
        private void ctr_cbx_shop_tax_management_kind_cd_SelectedIndexChanged(object sender, EventArgs e)
        {
            searchViewData();
        }

        /// <summary>
        /// Reads the panel filters, checks the dates, clears the company grid, calls
        /// ccp_CompanyTaxReportShop_List2 and binds the result, then reapplies the text filter,
        /// which also reloads the detail grid.
        /// </summary>
        private void searchViewData()
        {
            // An empty picker is sent as company id 0.
            int selCompanyId = (ctr_cbx_company_select.UCSelectedObject != null) ? ctr_cbx_company_select.UCSelectedObject.company_id : 0;
            int selTaxCompanyId = (ctr_cbx_tax_company_select.UCSelectedObject != null) ? ctr_cbx_tax_company_select.UCSelectedObject.company_id : 0;
            // The "-1" entry parses to -1.
            int selShopTaxManagementKindCd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_shop_tax_management_kind_cd));
            int fromDt = KnUtil.getIntDateYMD(ctr_dte_from.DateTime);
            int toDt = KnUtil.getIntDateYMD(ctr_dte_to.DateTime);
            // The dates are compared as integers; when the start is later, a message is shown and
            // neither grid is touched.
            if (fromDt > toDt)
            {
                KnDevexpressFunc.showMessage("시작일자가 종료일자보다 늦습니다.");
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Clearing first ensures that a failed connection, a null table or an error result
                // leaves the company grid empty rather than showing old rows.
                getGridViewDataSource().Clear();
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("company_id", selCompanyId);
                        conn.addParameter("tax_company_id", selTaxCompanyId);
                        conn.addParameter("shop_tax_management_kind_cd", selShopTaxManagementKindCd);
                        // The checkbox is sent as 1 or 0.
                        conn.addParameter("is_include_sub", check_is_include_sub.Checked == true ? 1 : 0);
                        conn.addParameter("from_dt", fromDt);
                        conn.addParameter("to_dt", toDt);

                        DataTable dt = conn.execDatatableProcedure("ccp_CompanyTaxReportShop_List2");

                        if (dt != null)
                        {
                            // obj is filled from the returned table; a non-OK code with a message
                            // stops here, showing the message and skipping the group expansion and
                            // setViewFilter.
                            ObjProcedureResult obj = new ObjProcedureResult(0, 0L, "");
                            obj.setResult(dt);
                            if (obj.ResultCode != ObjProcedureResult.RESULT_OK && !String.IsNullOrEmpty(obj.ResultMessage))
                            {
                                // The cursor is reset before the message box so it does not stay
                                // busy while the dialog waits; finally resets it again.
                                this.Cursor = Cursors.Default;
                                KnDevexpressFunc.showMessage(obj.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            setGridViewDataSource(dt);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are passed to AppCore.detectException and the method then goes on to
                // expand groups and apply the filter on whatever the grid holds.
                AppCore.detectException(ex.Message, false, false);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            // 뷰 그룹 펼치기
            this.gridView_company?.ExpandAllGroups();

            
            // Runs after the bind so the find text and the detail reload apply to the new rows.
            setViewFilter();
        }

        /// <summary>
        /// Lazily binds an empty table with the report schema when the grid has none, so callers
        /// can always call Clear on the result.
        /// </summary>
        private DataTable getGridViewDataSource()
        {
            DataTable gridDataTable = (DataTable)this.gridControl_company.DataSource;
            if (gridDataTable == null)
            {
                gridDataTable = new DataTable();
                ObjCompanyTaxReportShop.makeTableSchema(ref gridDataTable);
                this.gridControl_company.SetDataSourceAllowNullAndReadOnly(gridDataTable);
            }
            return gridDataTable;
        }

        /// <summary>
        /// dt goes by ref to makeTableSchema so the report schema is applied before binding.
        /// </summary>
        private void setGridViewDataSource(DataTable dt)
        {
            ObjCompanyTaxReportShop.makeTableSchema(ref dt);
            this.gridControl_company.SetDataSourceAllowNullAndReadOnly(dt);
            if (dt.Rows.Count > 0)
            {
                // Focusing row 0 can raise FocusedRowChanged and load its details; setViewFilter
                // later reloads for whichever row stays focused after filtering.
                this.gridView_company.FocusedRowHandle = 0;
            }
            this.gridView_company.ExpandAllGroups();
        }

        /// <summary>
        /// Loads ccp_CompanyTaxReportShop_DetailList2 for the focused shop into the detail grid,
        /// recording the query inputs in the filter_* fields.
        /// </summary>
        private void loadDetailView()
        {
            // 기사 상세 데이터 뷰
            getGridDetailViewDataSource().Clear();            
            // Negative handles (no rows, or a group row focused) leave the detail grid empty.
            if(this.gridView_company.FocusedRowHandle < 0)
            {
                return;
            }

            DataRow dr = this.gridView_company.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }
            
            // The dates are stored before the shop check, while the shop and tax-company fields
            // change only once a positive shop_id is found.
            this.filter_from_dt = KnUtil.getIntDateYMD(ctr_dte_from.DateTime);
            this.filter_to_dt = KnUtil.getIntDateYMD(ctr_dte_to.DateTime);

            if (this.filter_from_dt > this.filter_to_dt)
            {
                KnDevexpressFunc.showMessage("시작일자가 종료일자보다 늦습니다.");
                return;
            }
            

            ObjCompanyTaxReportShop og = new ObjCompanyTaxReportShop();
            og.setObj(dr);
            // Rows without a positive shop_id leave the detail grid empty.
            if (og.shop_id <= 0) return;

            // The tax company id is taken from the raw row column, not from og.
            filter_shop_cost_tax_management_company_id = KnUtil.parseInt32(dr["shop_cost_tax_management_company_id"].ToString());
            filter_shop_id = og.shop_id;

            this.Cursor = Cursors.WaitCursor;
            try
            {
                DataTable dt = null;
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("shop_cost_tax_management_company_id", filter_shop_cost_tax_management_company_id);
                        conn.addParameter("shop_id", filter_shop_id);
                        conn.addParameter("from_dt", this.filter_from_dt);
                        conn.addParameter("to_dt", this.filter_to_dt);
                        dt = conn.execDatatableProcedure("ccp_CompanyTaxReportShop_DetailList2");
                    }
                }
                // dt stays null when the connection does not open, and the cleared detail grid is
                // then left as is.
                if (dt != null)
                {
                    ObjProcedureResult obj = new ObjProcedureResult(0, 0L, "");
                    obj.setResult(dt);
                    if (obj.ResultCode != ObjProcedureResult.RESULT_OK && !String.IsNullOrEmpty(obj.ResultMessage))
                    {
                        this.Cursor = Cursors.Default;
                        KnDevexpressFunc.showMessage(obj.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    setGridDetailViewDataSource(dt);
                }

            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same lazy empty-table binding as getGridViewDataSource, but with the detail schema.
        /// </summary>
        private DataTable getGridDetailViewDataSource()
        {
            DataTable gridDataTable = (DataTable)this.gridControl_detail.DataSource;
            if (gridDataTable == null)
            {
                gridDataTable = new DataTable();
                ObjCompanyTaxReportShopDetail.makeTableSchema(ref gridDataTable);
                this.gridControl_detail.SetDataSourceAllowNullAndReadOnly(gridDataTable);
            }
            return gridDataTable;
        }

        /// <summary>
        /// Applies the detail schema to the server table by ref, binds it and expands any groups.
        /// </summary>
        private void setGridDetailViewDataSource(DataTable dt)
        {
            ObjCompanyTaxReportShopDetail.makeTableSchema(ref dt);
            this.gridControl_detail.SetDataSourceAllowNullAndReadOnly(dt);
            this.gridView_detail.ExpandAllGroups();
        }

        /// <summary>
        /// Clears column filters, applies the search box text as the grid's find filter (empty text
        /// shows all rows), then reloads the details.
        /// </summary>
        private void setViewFilter()
        {
            this.gridView_company.ClearColumnsFilter();
            string filterStr = this.ctr_tbx_search_all.Text;
            this.gridView_company.ApplyFindFilter(filterStr);

            // Filtering may change the visible rows without raising FocusedRowChanged, so the
            // handler is called directly to reload the detail grid.
            this.gridView_company_FocusedRowChanged(null, null);
        }

        // 엑셀저장
        private void ExportToExcel()
        {
            // Users without COMPANY_EXCEL_EXPORT get no prompt and nothing is saved.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_EXCEL_EXPORT))
            {
                return;
            }

            // An input box with a combo lets the user pick which grid to export; the report grid
            // is preselected.
            XtraInputBoxArgs args = new XtraInputBoxArgs();
            args.Caption = "엑셀저장 선택";
            args.Prompt = "엑셀 파일로 저장 할 내용을 선택 하세요!";
            args.DefaultButtonIndex = 0;

            ComboBoxEdit edit = new ComboBoxEdit();
            edit.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            KnDevexpressFunc.ComboBoxAddItem(edit, ((int)GRID_VIEW_TYPE.REPORT).ToString(), "☜ 통계화면");
            KnDevexpressFunc.ComboBoxAddItem(edit, ((int)GRID_VIEW_TYPE.DETAIL).ToString(), "☞ 상세화면");
            edit.SelectedIndex = 0;
            args.Editor = edit;

            KnDevexpressFunc.KnDevExpressComboItem obj = null;

            // The returned combo item carries the enum key; a null result ends the export.
            obj = (KnDevexpressFunc.KnDevExpressComboItem)XtraInputBox.Show(args);
            if (obj == null) return;
            GRID_VIEW_TYPE type = (GRID_VIEW_TYPE)KnUtil.parseInt32(obj.m_key);
            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";

            ObjLogExportExcel exltLog = null;
            // Only the detail export is logged, and its confirmation must pass before the save
            // dialog opens.
            if (type == GRID_VIEW_TYPE.DETAIL)
            {
                exltLog = createObjLogExportExcel();
                if (!exltLog.OpenExportExcelConfirm())
                {
                    return;
                }
            }

            // A cancelled dialog or an empty path ends the export.
            if (saveFileDialog.ShowDialog() != DialogResult.OK) return;
            string strPath = saveFileDialog.FileName;
            if (strPath == "") return;
            try
            {
                switch (type)
                {
                    case GRID_VIEW_TYPE.REPORT:
                        // AutoWidth off keeps the on-screen column widths in the file instead of
                        // fitting them to a page.
                        this.gridView_company.OptionsPrint.AutoWidth = false;

                        // WYSIWYG export with Text mode writes cells as displayed, so the
                        // formatted money and phone text reaches the sheet.
                        var exOptions = new XlsxExportOptionsEx
                        {
                            ExportType = DevExpress.Export.ExportType.WYSIWYG,
                            TextExportMode = TextExportMode.Text
                        };

                        XlsxExportOptionsEx options = exOptions;

                        this.gridView_company.ExportToXlsx(strPath, options);
                        // After writing, the saved path is handed to Process.Start to open it.
                        Process.Start(strPath);
                        break;
                    case GRID_VIEW_TYPE.DETAIL:
                        this.gridView_detail.OptionsPrint.AutoWidth = false;

                        var exOptions2 = new XlsxExportOptionsEx
                        {
                            ExportType = DevExpress.Export.ExportType.WYSIWYG,
                            TextExportMode = TextExportMode.Text
                        };

                        XlsxExportOptionsEx options2 = exOptions2;

                        this.gridView_detail.ExportToXlsx(strPath, options2);
                        // The log entry is written only after the detail file has been saved.
                        exltLog.ExportExcelLog();
                        Process.Start(strPath);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Write or open failures are shown with their message; for the detail export the
                // log entry is then not written.
                KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Builds the filter summary for the export log, e.g. tax company 7 and shop 42 give
        /// "shop_cost_tax_management_company_id:7, shop_id:42, from_dt:…, to_dt:…, search_all:"
        /// plus the search box text.
        /// </summary>
        private ObjLogExportExcel createObjLogExportExcel()
        {
            string filterStr = "";
            filterStr += string.Format("shop_cost_tax_management_company_id:{0}, ", this.filter_shop_cost_tax_management_company_id);
            filterStr += string.Format("shop_id:{0}, ", this.filter_shop_id);
            filterStr += string.Format("from_dt:{0}, ", this.filter_from_dt);
            filterStr += string.Format("to_dt:{0}, ", this.filter_to_dt);
            filterStr += "search_all:" + this.ctr_tbx_search_all.Text;

            // The logged row count is the detail grid's current DataRowCount.
            return new ObjLogExportExcel(this, this.Text + " 상세화면", this.gridView_detail.DataRowCount, 0L, filterStr);
        }

        private void FormView_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Enter in the search box reapplies only the find filter without querying again.
        /// </summary>
        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return != e.KeyCode)
            {
                return;
            }
            setViewFilter();
        }

        /// <summary>
        /// Keys the base form does not handle map to form commands; Enter runs a full search, which
        /// itself ends in setViewFilter.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (base.ProcessCmdKey(ref msg, keyData))
            {
                return true;
            }

            switch ((keyData))
            {
                // Returning true marks Enter as handled, so it runs searchViewData from any
                // control on the form.
                case Keys.Return:
                    searchViewData();
                    return true;
                case Keys.F11:
                    ExportToExcel();
                    return true;
                case Keys.F12:
                    this.Close();
                    return true;
            }
            return false;
        }
    }
}
