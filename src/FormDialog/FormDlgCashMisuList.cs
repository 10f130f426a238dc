/*
 * Shows a list of unpaid reserve-fund ("misu") records for one company, driver or shop, and lets
 * the user filter, delete and export them. The constructor stores the base type, target type and
 * id, loads the record named by the base type, and picks the Excel right that matches the target
 * type. initMenuPanel fills the type combo and window title, and initView builds the grid columns.
 * On Load, and again on Search or Enter, loadViewData runs the stored procedure, binds the result
 * and calls setViewFilter. That method rebuilds the type filter and find text. Deleting rows
 * removes each selected record, reports the outcome, then reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Model;
using static BelleNor.CompanyUserPc.Model.ModelDBServer;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.Properties;
using DevExpress.XtraSpreadsheet;
using DevExpress.Export;
using DevExpress.XtraPrinting;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgCashMisuList : FormDlgBase
    {
        // 대상 타입;
        public enum TARGET_TYPE { DRIVER, SHOP, COMPANY };

        /// <summary>
        /// Only the object that matches m_base_type is loaded in the constructor; the other two
        /// stay null, and initMenuPanel reads only the one that matches.
        /// </summary>
        private ObjCompany m_obj_company;
        private ObjDriver m_obj_driver;
        private ObjShop m_obj_shop;

        /// <summary>
        /// Whose ledger is being viewed; loadViewData sends it as "base_user_type" and
        /// initMenuPanel uses it to choose the title.
        /// </summary>
        private TARGET_TYPE m_base_type = TARGET_TYPE.COMPANY;
        /// <summary>
        /// Which kind of charged user the list holds; sent as "charge_user_type" and used to pick
        /// the Excel export right.
        /// </summary>
        private TARGET_TYPE m_target_type = TARGET_TYPE.COMPANY;

        /// <summary>
        /// Record id of the base user, sent as "charge_user_id"; a value of zero or less means
        /// there is nothing to look up.
        /// </summary>
        private int m_target_id;

        /// <summary>
        /// Stays false unless the constructor resolved a right for a positive target id, so
        /// ExportToExcel silently does nothing otherwise.
        /// </summary>
        private bool m_excel_export_authority;

        /// <summary>
        /// The base type picks which record is loaded for the title, while the target type picks
        /// the Excel export right.
        /// </summary>
        public FormDlgCashMisuList(Form _parent, TARGET_TYPE _base_type, TARGET_TYPE _target_type, int _target_id)
                                                : base() 
        {
            this.InitializeComponent();
            // Base setup has to run before the target fields are set and before initMenuPanel and
            // initView run further down.
            this.setBaseFormData(_parent, null, DLG_TYPE.CASH_POINT_MISU, true);
            KnUtil.setDlgLocationParentCenter(null, this);

            this.m_target_type = _target_type;
            this.m_base_type = _base_type;
            this.m_target_id = _target_id;

            // With an id of zero or less no record is loaded and no export right is resolved;
            // initMenuPanel then leaves the title empty, and loadViewData shows a warning.
            if( 0 < this.m_target_id)
            {
                // Loads the record named by the base type so initMenuPanel can put its name and
                // number in the title.
                switch (this.m_base_type)
                {
                    case TARGET_TYPE.COMPANY:
                        this.m_obj_company = new ObjCompany();
                        this.m_obj_company.loadFromDB(m_target_id);

                        this.ctr_btn_delete.Visible = true;
                        this.ctr_btn_delete.Enabled = true;

                        break;
                    case TARGET_TYPE.DRIVER:
                        this.m_obj_driver = new ObjDriver();
                        this.m_obj_driver.loadFromDB(m_target_id);
                        this.ctr_btn_delete.Visible = true;
                        this.ctr_btn_delete.Enabled = true;

                        break;
                    case TARGET_TYPE.SHOP:
                        this.m_obj_shop = new ObjShop();
                        this.m_obj_shop.loadFromDB(m_target_id);
                        this.ctr_btn_delete.Visible = true;
                        this.ctr_btn_delete.Enabled = true;

                        break;
                }


                // The export right follows the target type. For example, base COMPANY with target
                // DRIVER checks DRIVER_EXCEL_EXPORT, not COMPANY_EXCEL_EXPORT.
                switch (_target_type)
                {
                    case TARGET_TYPE.COMPANY:

                        this.ctr_btn_delete.Visible = true;
                        this.ctr_btn_delete.Enabled = true;

                        this.m_excel_export_authority = AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_EXCEL_EXPORT);
                        break;
                    case TARGET_TYPE.DRIVER:
                        this.ctr_btn_delete.Visible = true;
                        this.ctr_btn_delete.Enabled = true;

                        this.m_excel_export_authority = AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_EXCEL_EXPORT);
                        break;
                    case TARGET_TYPE.SHOP:

                        this.ctr_btn_delete.Visible = true;
                        this.ctr_btn_delete.Enabled = true;

                        this.m_excel_export_authority = AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_EXCEL_EXPORT);
                        break;
                    default:
                        break;
                }
            }

            // Both setup steps run in the constructor, before the Load event fires loadViewData,
            // so the grid has its columns before data is bound.
            this.initMenuPanel();
            this.initView();
        }

        #region [Control Event Method] **************************************

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            // Returns Cancel to the caller; the dialog has no OK path of its own.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion [Control Event Method] ***********************************

        private void initMenuPanel()
        {
            // The keys match the codes stored in the deposit_user_type column, and the empty key
            // means no type filter in setViewFilter.
            KnDevexpressFunc.ComboBoxAddItem( this.ctr_cbx_charge_type, "", "전체");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_charge_type, "COM", "대리점");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_charge_type, "DRV", "기사");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_charge_type, "SHP", "상점");

            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_charge_type, "", true);

            string title_name = "";
            // This guard keeps the switch away from the record objects, which are null when no id
            // was given.
            if (0 < this.m_target_id)
            switch (this.m_base_type)
            {
                case TARGET_TYPE.COMPANY:
                    // A company base has three titles, one for each target type; driver and shop
                    // bases have a single title each, whatever the target.
                    switch (this.m_target_type)
                    {
                        case TARGET_TYPE.COMPANY:
                            title_name = "대리점적립금 미수내역 (대리점명:" + m_obj_company.company_name + " / 대리점번호:" + m_obj_company.company_num + ")";
                            break;
                        case TARGET_TYPE.DRIVER:
                            title_name = "대리점소속 기사적립금 미수내역 (대리점명:" + m_obj_company.company_name + " / 대리점번호:" + m_obj_company.company_num + ")";
                            break;
                        case TARGET_TYPE.SHOP:
                            title_name = "대리점소속 상점적립금 미수내역 (대리점명:" + m_obj_company.company_name + " / 대리점번호:" + m_obj_company.company_num + ")";
                            break;
                        default:
                            break;
                    }
                    break;
                case TARGET_TYPE.DRIVER:
                    title_name = string.Format("기사적립금 미수내역 (기사닉네임:{0} / 기사ID:{1})", m_obj_driver.driver_name, m_obj_driver.driver_id);

                    break;
                case TARGET_TYPE.SHOP:
                    title_name = "상점적립금 미수내역 (상점명:" + m_obj_shop.shop_name + " / 전화번호:" + m_obj_shop.tel_num + ")";
                    break;
                default:
                    break;
            }

            // Stays empty when the id is zero or less, or when no case matched.
            this.Text = title_name;
        }

        private void initView() 
        {
            // gridview and this.gridView are the same view here, because the designer sets
            // gridView as the MainView.
            GridView gridview = (GridView)this.gridControl.MainView;

            KnDevexpressFunc.gridviewSetCommonStyle(this.gridView, this.Font);
            // Columns are cleared and then added in code, so the grid layout is set only here and
            // not in the designer.
            KnDevexpressFunc.gridviewColumnClearAll(this.gridView);
            this.gridView.OptionsView.ColumnAutoWidth = true;
            this.gridView.OptionsView.ShowIndicator = true;
            this.gridView.IndicatorWidth = 50;
            gridView.OptionsSelection.MultiSelect = true;
            // Checkbox row selection is what supplies the rows that ctr_btn_delete_Click deletes.
            gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;

            KnDevexpressFunc.gridviewColumnAdd(gridview, "등록일시", "reg_datetime", 130, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            // Two columns share the caption "타입": the first holds the charged user's type and the
            // second the deposited user's type. gridView_CustomColumnDisplayText turns both codes
            // into words.
            KnDevexpressFunc.gridviewColumnAdd(gridview, "타입", "charge_user_type", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridview, "차감대상", "charge_user_name", 120, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridview, "타입", "deposit_user_type", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridview, "충전대상", "deposit_user_name", 120, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridview, "미수금액", "remain_amount", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridview, "메모", "charge_memo", 400, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);

            this.gridView.ClearSorting();

            this.gridView.OptionsView.ShowFooter = true;
            // The footer total adds up the raw remain_amount values, whatever the display text
            // shows. For example, rows of 1000 and 2500 show "3,500".
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "remain_amount", SummaryItemType.Sum, "{0:#,##0}");
        }

        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            this.loadViewData();
        }

        /// <summary>
        /// Returns the bound table. On first use it creates an empty table with the misu schema, so
        /// callers can clear or read it before any query has run.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            DataTable dataSource = (DataTable)this.gridControl.DataSource;
            if (dataSource == null)
            {
                dataSource = new DataTable();
                if (dataSource != null)
                {
                    ObjCashPointMisu.makeTableSchema(ref dataSource);
                    this.gridControl.SetDataSourceAllowNullAndReadOnly(dataSource);
                }
            }

            return dataSource;
        }

        /// <summary>
        /// Always clears the grid first, so a warning, an error or a failed query leaves an empty
        /// list and not stale rows.
        /// </summary>
        private void loadViewData()
        {
            this.getGridViewDataSource().Clear();

            if (0 >= m_target_id)
            {
                KnDevexpressFunc.showMessage("조회 할 대상이 없습니다.", MessageBoxIcon.Warning);
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            using (MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB())
                {
                    // The procedure gets four parameters: login key, base type code, charge type
                    // code and the target id.
                    conn.addParameter("login_key", AppCore.Instance.LoginKey);

                    // TARGET_TYPE maps to the same three codes used by the combo and the display
                    // text: COMPANY to COM, DRIVER to DRV, SHOP to SHP.
                    switch (m_base_type)
                    {
                        case TARGET_TYPE.COMPANY:
                            conn.addParameter("base_user_type", "COM");
                            break;
                        case TARGET_TYPE.DRIVER:
                            conn.addParameter("base_user_type", "DRV");
                            break;
                        case TARGET_TYPE.SHOP:
                            conn.addParameter("base_user_type", "SHP");
                            break;
                    }
                    switch (m_target_type)
                    {
                        case TARGET_TYPE.COMPANY:
                            conn.addParameter("charge_user_type", "COM");
                            break;
                        case TARGET_TYPE.DRIVER:
                            conn.addParameter("charge_user_type", "DRV");
                            break;
                        case TARGET_TYPE.SHOP:
                            conn.addParameter("charge_user_type", "SHP");
                            break;
                    }

                    conn.addParameter("charge_user_id", this.m_target_id);

                    // If the connection does not open or the call returns null, nothing is bound
                    // and the cleared table stays in place.
                    DataTable resultTable = conn.execDatatableProcedure("ccp_CashPointMisu_List");
                    if (resultTable != null)
                    {
                        ObjProcedureResult result = new ObjProcedureResult(0, 0, "");
                        result.setResult(resultTable);
                        // An error is shown only when the code is not OK and a message is present;
                        // a non-OK code with an empty message still binds the returned table.
                        if (result.ResultCode != ObjProcedureResult.RESULT_OK && !string.IsNullOrEmpty(result.ResultMessage))
                        {
                            // The cursor has to be reset by hand here, because this early return
                            // skips the reset at the end of the method.
                            this.Cursor = Cursors.Default;
                            KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // The schema is applied to the returned table before binding, so the
                        // column field names set in initView match.
                        ObjCashPointMisu.makeTableSchema(ref resultTable);
                        this.gridControl.SetDataSourceAllowNullAndReadOnly(resultTable);
                    }
                }
            }

            // The filter is applied again after every load, because binding a new table would
            // otherwise show rows the combo and find text should hide.
            this.setViewFilter();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Rebuilds both filters from the current control values, so calling it again after any
        /// change always gives a consistent view.
        /// </summary>
        private void setViewFilter()
        {
            ((GridView)this.gridView).ClearColumnsFilter();

            // The combo is labelled as charge type, but its key filters the deposit_user_type
            // column.
            String sel_charge_user_type = KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_charge_type);
            // An empty key means "전체" and skips the column filter; the ClearColumnsFilter call
            // above has already removed any earlier type filter.
            if (null != ((GridView)this.gridView).Columns["deposit_user_type"] && "" != sel_charge_user_type)
            {
                // For example, picking "기사" gives the expression [deposit_user_type] = 'DRV'.
                string filterExprCompanyType = String.Format("[deposit_user_type] = '{0}'", sel_charge_user_type);
                ((GridView)this.gridView).Columns["deposit_user_type"].FilterMode = DevExpress.XtraGrid.ColumnFilterMode.Value;
                ((GridView)this.gridView).Columns["deposit_user_type"].FilterInfo = new ColumnFilterInfo(filterExprCompanyType);
            }

            // The find text is applied every time; an empty string clears any earlier find filter.
            string strSearch = this.ctr_tbx_search_all.Text;
            ((GridView)this.gridView).ApplyFindFilter(strSearch);
        }

        /// <summary>
        /// Enter in the search box filters only the rows already loaded, with no new query.
        /// </summary>
        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Enter == e.KeyCode)
            {
                this.setViewFilter();
            }
        }

        private void FormDlgCashMisuList_Load(object sender, EventArgs e)
        {
            this.loadViewData();
        }

        /// <summary>
        /// Shortcuts: Enter reloads from the server, F11 exports and F12 closes. A key the base
        /// class already handled is not seen here.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (base.ProcessCmdKey(ref msg, keyData))
            {
                return true;
            }

            switch (keyData)
            {
                case Keys.Enter:
                    this.loadViewData();
                    return true;
                case Keys.F11:
                    this.ExportToExcel();
                    return true;
                case Keys.F12:
                    this.Close();
                    return true;
                default:
                    return false;
            }
        }

        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            this.ExportToExcel();
        }

        /// <summary>
        /// Without the export right it returns without any message.
        /// </summary>
        private void ExportToExcel()
        {
            if (!this.m_excel_export_authority)
            {
                return; 
            }

            this.saveFileDialog.Title = "엑셀 저장";
            this.saveFileDialog.DefaultExt = "xlsx";
            this.saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";

            // Cancelling the dialog, or an empty file name, skips the export.
            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string save_file_name_str = saveFileDialog.FileName;
                if( save_file_name_str != "")
                {
                    try
                    {
                        // Turning off auto width keeps the exported sheet from being fitted to a
                        // page width.
                        this.gridView.OptionsPrint.AutoWidth = false;
                        XlsxExportOptionsEx options = new XlsxExportOptionsEx();
                        options.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                        // TextExportMode.Text exports the display text made by
                        // gridView_CustomColumnDisplayText, such as formatted amounts and type
                        // names, not the raw values.
                        options.TextExportMode = TextExportMode.Text;
                        this.gridControl.ExportToXlsx(save_file_name_str, options);
                        
                        // Opens the saved file with the program set for .xlsx files; an error
                        // there also reaches the catch below.
                        System.Diagnostics.Process.Start(save_file_name_str);
                    }
                    catch (Exception ex)
                    {
                        KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Group and other special rows have negative handles and are skipped.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if( 0 > e.RowHandle) { return; }

            if (e.Column.FieldName == "display_index")
            {
                // Numbers rows in reverse. With 5 rows, handle 0 shows 5 and handle 4 shows 1.
                e.DisplayText = (((GridView)this.gridView).RowCount - e.RowHandle).ToString();
            }
        }

        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Formatting is skipped only when no row is focused and the sender is not exactly a
            // GridView.
            if (((GridView)this.gridView).FocusedRowHandle < 0 && sender.GetType() != typeof(GridView))
            {
                return;
            }

            try
            {
                string fieldName = e.Column.FieldName;
                switch (fieldName)
                {
                    case "remain_amount":
                        // A null or empty value shows blank; otherwise the text is turned into an
                        // int and formatted as money by the KnUtil helpers.
                        e.DisplayText = (null != e.Value && 0 < e.Value.ToString().Length ? KnUtil.formatMoney(KnUtil.formatInt32(e.Value.ToString())) : "");
                        break;
                    case "reg_datetime":
                        // Values shorter than 8 characters show blank. Longer ones are cast to
                        // DateTime, which throws for non-date values, and the catch below logs
                        // that.
                        if (null == e.Value || 8 > e.Value.ToString().Length) e.DisplayText = "";
                        else
                        {
                            DateTime org_date = (e.Value != null ? (DateTime)e.Value : DateTime.MinValue);
                            // DateTime.MinValue is treated as having no date and shows blank.
                            e.DisplayText = (DateTime.MinValue == org_date ? "" : org_date.ToString("yyyy-MM-dd HH:mm:ss"));
                        }
                        break;
                    case "charge_user_type":                        
                    case "deposit_user_type":
                        if ( ( null == e.Value ) || ( 0 == e.Value.ToString().Length ) )
                        {
                            e.DisplayText = "";
                        }
                        else
                        {
                            // Codes other than COM, DRV and SHP keep their default display text.
                            switch (e.Value.ToString())
                            {
                                case "COM":
                                    e.DisplayText = "대리점";
                                    break;
                                case "DRV":
                                    e.DisplayText = "기사";
                                    break;
                                case "SHP":
                                    e.DisplayText = "상점";
                                    break;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, so one bad cell value does not stop the grid from
                // drawing.
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Changing the type only refilters the loaded rows; it does not query again.
        /// </summary>
        private void ctr_cbx_charge_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.setViewFilter();
        }

        private void ctr_btn_delete_Click(object sender, EventArgs e)
        {
            // The row handles come from the checkbox selection set up in initView.
            int[] selRows = ((DevExpress.XtraGrid.Views.Grid.GridView)gridView).GetSelectedRows();
            if ( null == selRows || 1 > selRows.Length)
            {
                KnDevexpressFunc.showMessage("삭제 할 미수 항목이 선택 되지 않았습니다.", "미수항목 삭제", MessageBoxButtons.OK, MessageBoxIcon.Error); 
                return;
            }

            // Results are keyed by nid, and Dictionary.Add throws if two selected rows have the
            // same nid.
            Dictionary<long, ObjProcedureResult> resultMap = new Dictionary<long, ObjProcedureResult>();
            foreach( int rIndex in selRows)
            {
                DataRow targetRow = ((DevExpress.XtraGrid.Views.Grid.GridView)gridView).GetDataRow(rIndex);
                if( null != targetRow)
                {
                    ObjCashPointMisu cpM = new ObjCashPointMisu();
                    cpM.setObj(targetRow);
                    // Rows without a positive nid are skipped and are not counted as failures.
                    if( 0 < cpM.nid)
                    {
                        // Each record is deleted in its own call, one at a time, so a failure does
                        // not stop the rows after it.
                        ObjProcedureResult pResult = cpM.deleteFromDB();
                        resultMap.Add(cpM.nid, pResult);
                    }
                }
            }

            // All returns true on an empty map, so the success message also shows when no selected
            // row had a positive nid.
            if ( resultMap.All(i => i.Value.ResultCode == ObjProcedureResult.RESULT_OK))
            {
                KnDevexpressFunc.showMessage("해당 미수 항목을 삭제 하였습니다.", MessageBoxIcon.Information);
            }
            else
            {
                int errorCount = resultMap.Where(i => i.Value.ResultCode != ObjProcedureResult.RESULT_OK).Count();
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("일부 미수내역을 삭제할 수 없습니다.");
                sb.AppendLine(string.Format("삭제 실패: [{0}]건", errorCount));
                sb.AppendLine("사유:");
                // Each distinct reason is listed once. For example, three failures with one shared
                // message give a count of 3 and one reason line.
                foreach ( string errorMessage in resultMap.Where(i => i.Value.ResultCode != ObjProcedureResult.RESULT_OK).Select(i => i.Value.ResultMessage).Distinct())
                {
                    sb.AppendLine(errorMessage ?? "");
                }
                KnDevexpressFunc.showMessage(sb.ToString(), MessageBoxIcon.Warning);
            }

            // Reloads from the server after every delete, whether the deletes succeeded or not, so
            // the grid shows what is left.
            this.loadViewData();
        }

        private void gridView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Only data rows get a number; header and group indicators keep their default look.
            if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Row && e.RowHandle >= 0)
            {

                e.Info.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                // Uses the same reverse numbering as gridView_CustomDrawCell, so the last row
                // shows 1.
                e.Info.DisplayText = (((DevExpress.XtraGrid.Views.Grid.GridView)gridView).RowCount - e.RowHandle).ToString();
            }
        }
    }
}
