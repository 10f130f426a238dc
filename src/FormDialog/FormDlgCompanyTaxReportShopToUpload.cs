/*
 * Loads tax report upload rows for a date range and company into a grid, then exports that grid to
 * an xlsx file. searchViewData copies the control values into the filter fields, runs a stored
 * procedure, checks the returned result code and binds the returned table through
 * setGridViewDataSource. ExportToExcel does not read the controls; its log entry is built from
 * those same filter fields, so it describes the last search rather than what the controls show
 * now. The grid's bound DataTable is the shared state: getGridViewDataSource creates an empty one
 * when nothing is bound yet, and each search clears it before reloading.
 */
using System;
using System.Data;
using System.Drawing;
using System.Net.Http;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections.Concurrent;

using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils.Drawing;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.Extension;
using Lanlabex.Utility;
using DevExpress.XtraPrinting;
using DevExpress.Export;
using BelleNor.CompanyUserPc.Model;
using DevExpress.XtraGrid.Columns;
using static BelleNor.CompanyUserPc.FormMain;
using DevExpress.XtraBars;
using System.Linq;  // C# version 7.0, .Net Framework 4.7.2

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgCompanyTaxReportShopToUpload : FormDlgBase
    {
        /// <summary>
        /// Filter values captured by searchViewData at the moment of a search. They stay 0 until
        /// the first search, and createObjLogExportExcel reads them to describe the export.
        /// </summary>
        private int filter_company_id = 0;
        private int filter_is_include_sub = 0;
        /// <summary>
        /// Integer forms of the picked dates, as returned by KnUtil.getIntDateYMD; they are passed
        /// to the procedure unchanged.
        /// </summary>
        private int filter_from_dt = 0;
        private int filter_to_dt = 0;
        //--------------------------------
        //-- Inner Class Function -------
        //--------------------------------

        public FormDlgCompanyTaxReportShopToUpload()
        {
            // setBaseFormData runs before InitializeComponent. The two init calls must come after
            // InitializeComponent, because they use controls that do not exist until it has run.
            setBaseFormData(null, null, FormDlgBase.DLG_TYPE.TYPE_NORMAL, false);
            InitializeComponent();
            initMenuPanel();
            initView();
        }

        public void initMenuPanel()
        {
            // Both pickers start on the day before AppCore's LocalDateTime, so the first search
            // covers a single day.
            ctr_dte_from.EditValue = AppCore.Instance.LocalDateTime.AddDays(-1);
            ctr_dte_to.EditValue = AppCore.Instance.LocalDateTime.AddDays(-1);
            // The company selector starts on the logged-in company rather than on an empty
            // selection.
            ctr_cbx_company_select.UCSelectedObject = AppCore.Instance.LoginCompanyObj;
        }

        public void initView()
        {
            GridView v = gridView;
            
            KnDevexpressFunc.gridviewSetCommonStyle(v, this.Font);
            v.OptionsView.BestFitMode = GridBestFitMode.Full;

            // Columns are cleared and rebuilt in code. Each column binds by its FieldName (col_01
            // … col_44), so these names must match the columns of the table returned by the
            // procedure, or those cells stay blank.
            KnDevexpressFunc.gridviewColumnClearAll(v);
            KnDevexpressFunc.gridviewColumnAdd(v, "종류", "col_01", 50, true, HorzAlignment.Center, true);
            KnDevexpressFunc.gridviewColumnAdd(v, "작성일자", "col_02", 70, true, HorzAlignment.Center, true);
            KnDevexpressFunc.gridviewColumnAdd(v, "공급자 등록번호", "col_11", 120, true, HorzAlignment.Default, true);
            KnDevexpressFunc.gridviewColumnAdd(v, "공급자 종사업장번호", "col_12", 120, true, HorzAlignment.Default, true);
            KnDevexpressFunc.gridviewColumnAdd(v, "공급자 상호", "col_13", 120, true, HorzAlignment.Default, true);
            KnDevexpressFunc.gridviewColumnAdd(v, "공급자 성명", "col_14", 120, true, HorzAlignment.Default, true);
            KnDevexpressFunc.gridviewColumnAdd(v, "공급자 사업장주소", "col_15", 120, true, HorzAlignment.Default, true);
            KnDevexpressFunc.gridviewColumnAdd(v, "공급자 업태", "col_16", 120, true, HorzAlignment.Default, true);
            KnDevexpressFunc.gridviewColumnAdd(v, "공급자 종목", "col_17", 120, true, HorzAlignment.Default, true);
            KnDevexpressFunc.gridviewColumnAdd(v, "공급자 이메일", "col_18", 120, true, HorzAlignment.Default, true);
            KnDevexpressFunc.gridviewColumnAdd(v, "공급받는자 등록번호", "col_21", 120, true, HorzAlignment.Default, true);
            KnDevexpressFunc.gridviewColumnAdd(v, "공급받는자 종사업장번호", "col_22", 120, true, HorzAlignment.Default, true);
            KnDevexpressFunc.gridviewColumnAdd(v, "공급받는자 상호", "col_23", 120, true, HorzAlignment.Default, true);
            KnDevexpressFunc.gridviewColumnAdd(v, "공급받는자 성명", "col_24", 120, true, HorzAlignment.Default, true);
            // col_31, col_32, col_42 and col_43 hold amounts; the export handler in ExportToExcel
            // refers to exactly these four names.
            KnDevexpressFunc.gridviewColumnAdd(v, "공급가액", "col_31", 70, true, HorzAlignment.Far, true);
            KnDevexpressFunc.gridviewColumnAdd(v, "세액", "col_32", 70, true, HorzAlignment.Far, true);
            KnDevexpressFunc.gridviewColumnAdd(v, "비고", "col_33", 70, true, HorzAlignment.Default, true);
            KnDevexpressFunc.gridviewColumnAdd(v, "일자1", "col_41", 70, true, HorzAlignment.Center, true);
            KnDevexpressFunc.gridviewColumnAdd(v, "공급가액1", "col_42", 70, true, HorzAlignment.Far, true);
            KnDevexpressFunc.gridviewColumnAdd(v, "세액1", "col_43", 70, true, HorzAlignment.Far, true);
            KnDevexpressFunc.gridviewColumnAdd(v, "영수(01),청구(02)", "col_44", 70, true, HorzAlignment.Center, true);

            // With no sort applied, rows appear in the order the procedure returns them.
            v.ClearSorting();            

            v.OptionsView.ShowFooter = true;
            v.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
        }

        void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) return;

            try
            {
                string sField = e.Column.FieldName;
                if (sField == "sum_tax_amount" || sField == "tax_withholding_amount" || sField == "done_count" )
                {
                    e.DisplayText = (e.Value == null || e.Value.ToString().Length == 0) ? "0" : KnUtil.formatMoney((int)e.Value);
                }
                
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) return;
            try
            {
                if (e.Column.FieldName == "display_index")
                {
                    e.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        public DataTable getGridViewDataSource()
        {
            // When nothing is bound yet, an empty table is built, passed through makeTableSchema
            // and bound. Callers therefore always get a table they can Clear.
            DataTable result = (DataTable)gridControl.DataSource;

            if (result == null)
            {
                result = new DataTable();
                if (result != null)
                {
                    ObjCompanyTaxReportShopExcelUpload.makeTableSchema(ref result);
                    gridControl.SetDataSourceAllowNullAndReadOnly(result);
                }
            }
            return result;
        }

        public void setGridViewDataSource(DataTable _dt)
        {
            // The procedure's table goes through the same makeTableSchema call as the empty table
            // before it is bound. It replaces whatever table was bound before.
            ObjCompanyTaxReportShopExcelUpload.makeTableSchema(ref _dt);
            gridControl.SetDataSourceAllowNullAndReadOnly(_dt);
            // new datatable 일 경우 첫번째 행 선택 (신규 등록시 비워둠)
            if (_dt.Rows.Count > 0) gridView.FocusedRowHandle = 0;
        }

        //--------------------------------
        //-- User Function ---------------
        //--------------------------------
        private void searchViewData()
        {
            // With no company selected the procedure receives company_id 0. The check box is sent
            // as 1 or 0.
            filter_company_id = ctr_cbx_company_select.UCSelectedObject == null ? 0 : ctr_cbx_company_select.UCSelectedObject.company_id;
            filter_is_include_sub = check_is_include_sub.Checked ? 1 : 0;
            filter_from_dt = KnUtil.getIntDateYMD(ctr_dte_from.DateTime);
            filter_to_dt = KnUtil.getIntDateYMD(ctr_dte_to.DateTime);

            // The wait cursor is reset on every way out: after an error message, in the catch, and
            // at the end.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                DataTable result = getGridViewDataSource();
                // The rows already shown are cleared first. If the connection does not open, the
                // grid is left empty rather than showing the previous results.
                result.Clear();

                DataTable table = null;
                using (Model.ModelDBServer.MyDbConnection conn = Model.ModelDBServer.getConnection())
                {
                    // The procedure runs only when openDB succeeds. Otherwise table stays null,
                    // nothing further happens and no message is shown. The using block disposes
                    // the connection either way.
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("company_id", filter_company_id);
                        conn.addParameter("is_include_sub", filter_is_include_sub);
                        conn.addParameter("from_dt", filter_from_dt);
                        conn.addParameter("to_dt", filter_to_dt);
                        table = conn.execDatatableProcedure("ccp_CompanyTaxReportShop_ListToExcelUpload");
                    }
                }
                if (table != null)
                {
                    ObjProcedureResult procResult = new ObjProcedureResult(0, 0L, "");
                    // procResult is given the returned table, and its ResultCode and ResultMessage
                    // are then checked.
                    procResult.setResult(table);

                    // An error is shown only when both conditions hold. For example, a non-OK code
                    // with an empty message falls through to the else branch, and the returned
                    // table is bound as data.
                    if (procResult.ResultCode != ObjProcedureResult.RESULT_OK && !string.IsNullOrEmpty(procResult.ResultMessage))
                    {
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        KnDevexpressFunc.showMessage(procResult.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        setGridViewDataSource(table);
                    }
                }
            }
            catch (Exception eReason)
            {
                // Exceptions from the connection or the binding are passed to
                // AppCore.detectException instead of propagating out of the click handler.
                AppCore.detectException(eReason.Message, false, false);
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        //--------------------------------
        //-- Event -----------------------
        //--------------------------------
        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            searchViewData();
        }
        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }
        private void ExportToExcel()
        {
            // A user without the export authority gets no message; the click simply does nothing.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_EXCEL_EXPORT)) return;

            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";

            // The log object is built before the confirm and save steps, from the filter fields of
            // the last search. If no search has been run, all four values are 0.
            ObjLogExportExcel logExportExcel = createObjLogExportExcel();

            // The user can cancel at the confirmation; in that case no file dialog is shown and
            // nothing is logged.
            if (!logExportExcel.OpenExportExcelConfirm()) return;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string strPath = saveFileDialog.FileName;

                if (strPath != "")
                {
                    try
                    {
                        gridView.OptionsPrint.AutoWidth = false;

                        XlsxExportOptionsEx OptionEx = new XlsxExportOptionsEx();
                        // DataAware export writes cell values instead of a visual copy of the
                        // grid, which lets CustomizeCell below replace the values of single cells.
                        OptionEx.ExportType = ExportType.DataAware;

                        // For the four amount columns in the data area, the raw cell value is read
                        // from gridView by row handle. A null becomes "0"; the rest are parsed
                        // with KnUtil.parseInt32 and written as numbers with format "0". For
                        // example, a cell holding "15000" is written as the number 15000 rather
                        // than as text. Handled = true makes the export use this value; all other
                        // cells are exported unchanged.
                        OptionEx.CustomizeCell += delegate (CustomizeCellEventArgs args) {
                            if (args.AreaType == SheetAreaType.DataArea)
                            {
                                switch (args.ColumnFieldName)
                                {
                                    case "col_31":
                                    case "col_32":
                                    case "col_42":
                                    case "col_43":
                                        int nValue = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) == null ? "0" : gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString());
                                        args.Value = nValue;
                                        args.Formatting.FormatType = FormatType.Numeric;
                                        args.Formatting.NumberFormat = string.Format("{0}", "0");
                                        args.Handled = true;
                                        break;
                                }
                            }
                        };


                        // The order matters. The export log is written only after ExportToXlsx
                        // returns, so a failed export leaves no log entry. The saved file is then
                        // opened with the application associated with .xlsx. An exception from any
                        // of the three steps is caught below and shown in an error box.
                        gridControl.ExportToXlsx(strPath, OptionEx);
                    
                        logExportExcel.ExportExcelLog();
                        System.Diagnostics.Process.Start(strPath);
                    }
                    catch (Exception ex)
                    {
                        KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        private ObjLogExportExcel createObjLogExportExcel()
        {
            // Builds the search conditions as comma-separated key:value pairs, e.g. "company_id:5,
            // is_include_sub:1, from_dt:…, to_dt:…", in the same order the procedure parameters
            // are added.
            string strJsonParam = "";
            // 검색 조건이 변경될 경우 함께 바꿔줘야 함
            strJsonParam += string.Format("company_id:{0}, ", filter_company_id);
            strJsonParam += string.Format("is_include_sub:{0}, ", filter_is_include_sub);
            strJsonParam += string.Format("from_dt:{0}, ", filter_from_dt);
            strJsonParam += string.Format("to_dt:{0}", filter_to_dt);

            // The row count is gridView.DataRowCount, the number of data rows in the view when the
            // export starts, together with this form, a title and the condition string.
            ObjLogExportExcel logExportExcel = new ObjLogExportExcel(this, "상점 세무자료 업로드양식", this.gridView.DataRowCount, 0L, strJsonParam);
            return logExportExcel;
        }
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            // Closing the dialog runs the Dispose override from the designer part, which disposes
            // the components container if it is not null.
            this.Close();
        }
    }
}
