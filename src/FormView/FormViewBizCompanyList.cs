/*
 * Lists business operators in a DevExpress grid and lets the user search, register, edit and
 * export them. The filter controls are filled by initMenuPanel. On each search, setSearchFilter
 * copies the controls into the filter_* fields and checks them, and searchViewData passes those
 * fields to the ccp_BizCompany_List2 procedure and binds the returned table to the grid. The same
 * fields are written into the Excel export log, so the log reflects the last search rather than
 * what the controls show now. After the registration dialog closes with OK, onChangeObj reloads
 * one operator and patches its row in place instead of re-running the search.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.FormPopup;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.UserControl;
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormView
{
    public partial class FormViewBizCompanyList : FormViewBase
    {
        #region [Filter Data]
        /// <summary>
        /// Set by setSearchFilter and read by searchViewData and createObjLogExportExcel. When the
        /// chosen company equals the login company's company_level_0_id, searchViewData overwrites
        /// this with 0.
        /// </summary>
        int filter_company_level_1_id;
        string filter_name;
        string filter_registration_num;
        string filter_representative_name;
        /// <summary>
        /// Holds the integer form of the driver-registration combo key: 0, 1 or 2.
        /// </summary>
        int filter_driver_registered;
        int filter_authenticated;
        /// <summary>
        /// Holds the status combo key as a string, for example "00" or "ZZ". It is not converted to
        /// a number.
        /// </summary>
        string filter_status;
        /// <summary>
        /// Holds 1 when the checkbox is ticked and 0 otherwise.
        /// </summary>
        int filter_open_num_not_registered;
        /// <summary>
        /// Holds the display label of the search type and is used only in the export log.
        /// setSearchFilter sets it only when search text is entered, so after an empty-text search
        /// it keeps the label of the previous search.
        /// </summary>
        string filter_search_type;
        string filter_search_text;


        #endregion

        /// <summary>
        /// setBaseFormData runs before InitializeComponent. initMenuPanel and initView must come
        /// after InitializeComponent, because they fill controls that it creates.
        /// </summary>
        public FormViewBizCompanyList()
        {
            setBaseFormData(null, VIEW_TYPE.BIZ_COMPANY_LIST);
            InitializeComponent();
            initMenuPanel();
            initView();
        }

        public void initMenuPanel()
        {

            // 본사로그인이 아닐 경우
            if (!AppCore.Instance.LoginUser.isLev_0_Company())
            {
                // For a login other than the level-0 company, the head-office selector is hidden,
                // so the user cannot pick a value there. setSearchFilter then uses the login
                // company's company_level_1_id.
                this.ctr_lbl_company_level_1.Visible = false;
                this.ctr_cbx_company_level_1_select.Visible = false;
            }

            // 검색구분, 콤보박스 구성
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "0", "상호명");
            // The keys "0", "1" and "2" are the values setSearchFilter switches on to pick which
            // filter field receives the search text.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "1", "사업자등록번호");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "2", "대표자명");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_search_type, "0", true);

            // 기사등록여부, 콤보박스 구성
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_driver_registered, "0", "전체");
            // These keys are later run through parseInt32 and sent to the procedure as
            // driver_registered, with "0" selected by default.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_driver_registered, "1", "등록");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_driver_registered, "2", "미등록");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_driver_registered, "0", true);

            // 진위여부, 콤보박스 구성
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_authenticated, "0", "전체");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_authenticated, "1", "확인");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_authenticated, "2", "미확인");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_authenticated, "0", true);

            // 운영상태, 콤보박스 구성
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_status, "00", "전체");
            // The status keys are sent to the procedure as strings, unchanged. "00" is the default
            // selection.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_status, "01", "계속사업자");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_status, "02", "휴업자");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_status, "03", "폐업");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_status, "ZZ", "확인불가");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_status, "00", true);
        }

        public void initView()
        {
            // The local variable shadows the field of the same name and points to the same view.
            var gridView = this.gridView;

            // 그리드뷰 기본 속성 설정
            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);
            // indicator 표시여부 및 번호 너비 설정
            gridView.OptionsView.ShowIndicator = true;
            // Reserves 40 pixels for the row numbers that gridView_CustomDrawRowIndicator draws.
            gridView.IndicatorWidth = 40;

            // 그리드 칼럼 명칭
            KnDevexpressFunc.gridviewColumnClearAll(gridView);
            // Each field name must match a column of the table bound by setGridViewDataSource. The
            // cell, display-text and export handlers also select columns by these exact strings.
            KnDevexpressFunc.gridviewColumnAdd(gridView,
                "본사대리점ID", "company_level_1_id", 80, true, DevExpress.Utils.HorzAlignment.Center,
                isAllowMove: true, isAllowEdit: false, isAllowSort: true);
            KnDevexpressFunc.gridviewColumnAdd(gridView,
                "본사대리점명", "company_level_1_name", 130, true, DevExpress.Utils.HorzAlignment.Near,
                isAllowMove: true, isAllowEdit: false, isAllowSort: true);
            KnDevexpressFunc.gridviewColumnAdd(gridView,
                "이용사업개시번호", "biz_open_num", 150, true, DevExpress.Utils.HorzAlignment.Center,
                isAllowMove: true, isAllowEdit: false, isAllowSort: true);
            KnDevexpressFunc.gridviewColumnAdd(gridView,
                "사업자등록번호", "registration_num", 120, true, DevExpress.Utils.HorzAlignment.Center,
                isAllowMove: true, isAllowEdit: false, isAllowSort: true);
            KnDevexpressFunc.gridviewColumnAdd(gridView,
                "상호명", "name", 250, true, DevExpress.Utils.HorzAlignment.Near,
                isAllowMove: true, isAllowEdit: false, isAllowSort: true);
            KnDevexpressFunc.gridviewColumnAdd(gridView,
                "대표자명", "representative_name", 120, true, DevExpress.Utils.HorzAlignment.Center,
                isAllowMove: true, isAllowEdit: false, isAllowSort: true);
            KnDevexpressFunc.gridviewColumnAdd(gridView,
                "대표자 휴대폰번호", "representative_tel", 140, true, DevExpress.Utils.HorzAlignment.Center,
                isAllowMove: true, isAllowEdit: false, isAllowSort: true);
            // driver_count holds a number, but the grid and the export show it only as "O" or "X".
            KnDevexpressFunc.gridviewColumnAdd(gridView,
                "대표자 기사등록", "driver_count", 120, true, DevExpress.Utils.HorzAlignment.Center,
                isAllowMove: true, isAllowEdit: false, isAllowSort: true);
            // This column holds a date, but gridView_CustomDrawCell and the export replace it with
            // one of two fixed labels.
            KnDevexpressFunc.gridviewColumnAdd(gridView,
                "진위여부", "authenticity_check_date", 100, true, DevExpress.Utils.HorzAlignment.Center,
                isAllowMove: true, isAllowEdit: false, isAllowSort: true);
            KnDevexpressFunc.gridviewColumnAdd(gridView,
                "운영대리점 수", "company_count", 100, true, DevExpress.Utils.HorzAlignment.Center,
                isAllowMove: true, isAllowEdit: false, isAllowSort: true);
            KnDevexpressFunc.gridviewColumnAdd(gridView,
                "등록일", "reg_datetime", 120, true, DevExpress.Utils.HorzAlignment.Center,
                isAllowMove: true, isAllowEdit: false, isAllowSort: true);
            KnDevexpressFunc.gridviewColumnAdd(gridView,
                "등록자", "reg_person_name", 120, true, DevExpress.Utils.HorzAlignment.Near,
                isAllowMove: true, isAllowEdit: false, isAllowSort: true);
            // Clears any sort, so rows appear in the order the procedure returned them.
            gridView.ClearSorting();
        }

        /// <summary>
        /// The base class gets the key first. F11 and F12 are handled here only if the base class
        /// did not handle them. Any other unhandled key returns false, and everything that was
        /// handled returns true.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            if (!base.ProcessCmdKey(ref msg, keyData))
            {
                switch (keyData)
                {
                    case Keys.F11:
                        this.ExportToExcel();
                        break;
                    case Keys.F12:
                        this.Close();
                        break;
                    default:
                        return false;
                }
            }

            return true;
        }

        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }

        /// <summary>
        /// 그리드의 내용을 엑셀로 내보낸다.
        /// </summary>
        private void ExportToExcel()
        {
            // Without export authority the method returns silently, with no message.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(
                Object.ObjCompanyUserAuthority.TYPE.ORDER_EXCEL_EXPORT))
                return;

            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
            // The log object is built before the prompts, from the filter fields of the last
            // search. Editing the controls without searching again does not change it.
            var objLog = createObjLogExportExcel();

            // 엑셀 내보내기를 실행시켜도 괜찮은지 물어본다
            if (!objLog.OpenExportExcelConfirm())
                return;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = saveFileDialog.FileName;
                if (fileName != "")
                {
                    try
                    {
                        // Turns off auto-fit, so exported columns are not squeezed to page width.
                        gridView.OptionsPrint.AutoWidth = false;
                        var optionsEx = new XlsxExportOptionsEx();
                        // In data-aware export, cells receive the underlying field values rather
                        // than the text drawn in the grid. That is why CustomizeCell below applies
                        // the same label mapping again.
                        optionsEx.ExportType = DevExpress.Export.ExportType.DataAware;
                        optionsEx.CustomizeCell +=
                            new DevExpress.Export.CustomizeCellEventHandler((args) =>
                            {
                                // Only data cells are rewritten. Header cells keep the column
                                // captions.
                                if (args.AreaType == DevExpress.Export.SheetAreaType.DataArea)
                                {
                                    switch (args.ColumnFieldName)
                                    {
                                        #region [ 진위여부 ]
                                        case "authenticity_check_date":
                                            {
                                                // If the cell value is null, Handled stays false and
                                                // the exporter writes the raw value.
                                                if (gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null)
                                                {
                                                    // Any value that does not parse to DateTime.MinValue
                                                    // counts as confirmed and gets the first label. A
                                                    // value that parses to MinValue gets the second
                                                    // label.
                                                    if (KnUtil.parseDateTime(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString()) != DateTime.MinValue)
                                                    {
                                                        args.Value = "확인";
                                                    }
                                                    else
                                                    {
                                                        args.Value = "미확인";
                                                    }

                                                    args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                                    args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                                    // Setting Handled makes the exporter use the
                                                    // replaced Value and the centered alignment.
                                                    args.Handled = true;
                                                }
                                            }
                                            break;
                                        #endregion

                                        #region [ 기사등록 여부 ]
                                        case "driver_count":
                                            {
                                                if (gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null)
                                                {
                                                    // A count of "3" exports as "O". A count of "0", or
                                                    // text that parseInt32 does not turn into a positive
                                                    // number, exports as "X".
                                                    if (KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString()) > 0)
                                                    {
                                                        args.Value = "O";
                                                    }
                                                    else
                                                    {
                                                        args.Value = "X";
                                                    }

                                                    args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                                    args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                                    args.Handled = true;
                                                }
                                            }
                                            break;
                                        #endregion
                                    }
                                }
                            });

                        // If the export throws, the log call and the file opening below are
                        // skipped, and the catch block shows the error.
                        gridControl.ExportToXlsx(fileName, optionsEx);

                        // 엑셀 내보내기 로그를 삽입한다.
                        objLog.ExportExcelLog();

                        // Opens the saved file with the application Windows associates with .xlsx.
                        // An exception here is caught too, but the log has already been written by
                        // then.
                        Process.Start(fileName);
                    }
                    catch (Exception ex)
                    {

                        KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// 로그 저장을 위한 정보를 conver한다.
        /// </summary>
        /// <returns></returns>
        private ObjLogExportExcel createObjLogExportExcel()
        {
            // Builds a comma-separated key:value remark from the filter fields. For example, after
            // searching key "0" with text "ab", it starts "company_level_1_id:0, name:ab,
            // registration_num:, ..." and ends with "search_text:ab".
            string remakrAdd = "";

            remakrAdd += string.Format("company_level_1_id:{0}, ", filter_company_level_1_id);
            remakrAdd += "name:" + filter_name + ", ";
            remakrAdd += "registration_num:" + filter_registration_num + ", ";
            remakrAdd += "representative_name:" + filter_representative_name + ", ";
            remakrAdd += string.Format("authenticated:{0}, ", filter_authenticated);
            remakrAdd += "status:" + filter_status + ", ";
            remakrAdd += string.Format("open_num_not_registered:{0}, ", filter_open_num_not_registered);
            remakrAdd += "search_type:" + filter_search_type + ", ";
            remakrAdd += "search_text:" + filter_search_text;

            // Uses DataRowCount, the number of data rows currently in the view.
            return new ObjLogExportExcel(this, this.Text, gridView.DataRowCount, 0, remakrAdd);
        }


        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gridView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Only data rows get a number. Row handles below 0 belong to group and special rows
            // and are skipped.
            if (e.Info.Kind == DevExpress.Utils.Drawing.IndicatorKind.Row)
            {
                if (e.RowHandle >= 0)
                {
                    e.Info.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    // Numbers count down from the top. With RowCount 10, handle 0 shows "10" and
                    // handle 9 shows "1".
                    e.Info.DisplayText = (gridView.RowCount - e.RowHandle).ToString();
                }
            }
        }

        private void gridView_EndSorting(object sender, EventArgs e)
        {
            // After any sort, focus returns to the first row.
            gridView.MoveFirst();
        }

        private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the search box runs the same search as the button.
            if (Keys.Return == e.KeyCode)
            {
                searchViewData();
            }
        }

        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            searchViewData();
        }

        #region [ 그리드 컨트롤러 ]
        /// <summary>
        /// If nothing is bound yet, creates and binds an empty table with the operator schema. This
        /// lets searchViewData's Clear and onChangeObj's Select work before the first search.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            var dataSource = (DataTable)gridControl.DataSource;
            if (dataSource == null)
            {
                dataSource = new DataTable();
                if (dataSource != null)
                {
                    ObjBizCompany.makeTableSchema(ref dataSource);
                    gridControl.SetDataSourceAllowNullAndReadOnly(dataSource);
                }
            }
            return dataSource;
        }

        public void setGridViewDataSource(DataTable _dt)
        {
            // makeTableSchema receives the procedure result by ref before binding, so the table
            // bound to the grid is whatever that call leaves in _dt.
            ObjBizCompany.makeTableSchema(ref _dt);
            gridControl.SetDataSourceAllowNullAndReadOnly(_dt);
        }

        #endregion

        #region [ 각종 버튼 및 이벤트 함수 ]
        /// <summary>
        /// 검색 관련 정보를 최신화 한다.
        /// </summary>
        /// <returns>True : 에러 있음, False : 오류 없음</returns>
        private bool setSearchFilter()
        {
            // 회사코드
            filter_company_level_1_id = this.ctr_cbx_company_level_1_select.UCSelectedObject == null ?
                AppCore.Instance.LoginCompanyObj.company_level_1_id : this.ctr_cbx_company_level_1_select.UCSelectedObject.company_level_1_id;
            // 상호명
            filter_name = "";
            // 사업자등록번호
            filter_registration_num = "";
            // 대표자명
            filter_representative_name = "";
            // 기사등록여부
            filter_driver_registered = 0;
            // 진위여부
            filter_authenticated = 0;
            // 사업자운영상태
            filter_status = "";
            // 이용사업개시번호 미등록 여부
            filter_open_num_not_registered = 0;


            // The filter fields above are reset first, so the name, number or representative from
            // a previous search cannot carry over. If the text box is empty, the search type is
            // ignored and no text filter is applied.
            var searchType = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_search_type);
            filter_search_text = ctr_tbx_search_text.Text;
            if (!string.IsNullOrEmpty(filter_search_text))
            {
                switch (searchType)
                {
                    case "0":
                        // For example, the one-character input "a" shows a warning and returns
                        // true, and searchViewData then does nothing.
                        if (filter_search_text.Length < 2)
                        {
                            KnDevexpressFunc.showMessage($"[상호명]은 2자 이상 입력하셔야 합니다.", MessageBoxIcon.Warning);
                            return true;
                        }

                        filter_search_type = "상호명";
                        filter_name = filter_search_text;
                        break;
                    case "1":
                        // The 5-character minimum is checked on the raw text, before
                        // parseNormalString converts it.
                        if (filter_search_text.Length < 5)
                        {
                            KnDevexpressFunc.showMessage($"[사업자등록번호]는 5자 이상 입력하셔야 합니다.", MessageBoxIcon.Warning);
                            return true;
                        }

                        filter_search_type = "사업자등록번호";
                        // filter_search_text is overwritten too, so the export log records the
                        // converted value, not what was typed.
                        filter_search_text = KnUtil.parseNormalString(filter_search_text);
                        filter_registration_num = filter_search_text;
                        break;
                    case "2":
                        if (filter_search_text.Length < 2)
                        {
                            KnDevexpressFunc.showMessage($"[대표자명]은 2자 이상 입력하셔야 합니다.", MessageBoxIcon.Warning);
                            return true;
                        }

                        filter_search_type = "대표자명";
                        filter_representative_name = filter_search_text;
                        break;
                }
            }

            // 기사등록여부
            filter_driver_registered = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_driver_registered));
            // 진위여부
            filter_authenticated = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_authenticated));
            // 사업자운영상태
            filter_status = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_status);
            // 이용사업개시번호 미등록 여부
            filter_open_num_not_registered = this.ctr_check_open_num_not_registered.Checked ? 1 : 0;


            // Reaching this point means validation passed. The combo and checkbox values are read
            // only on this path; an early return leaves them at the 0 and empty values set above.
            return false;
        }

        /// <summary>
        /// 데이터를 DB Select하여 그리드에 출력한다.
        /// </summary>
        private void searchViewData()
        {
            // setSearchFilter returns true on a validation error, so the query runs only when it
            // returns false.
            if (!setSearchFilter())
            {
                #region 기존 사용자 수정 불가능 추가

                // For example, if the login company's company_level_0_id is 5 and the selected
                // company id is 5, then 0 is sent as company_level_1_id.
                if (filter_company_level_1_id == AppCore.Instance.LoginCompanyObj.company_level_0_id)
                {
                    filter_company_level_1_id = 0;
                }

                #endregion

                // The wait cursor is reset to Default on every exit: the error-message return, the
                // catch block, and the normal end.
                Cursor = Cursors.WaitCursor;
                try
                {
                    // Existing rows are cleared before querying. If the connection fails or an
                    // exception is thrown, the grid is left empty.
                    getGridViewDataSource().Clear();

                    // The connection is disposed when the block ends. If openDB returns false,
                    // nothing is queried and no message is shown.
                    using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                    {
                        if (conn.openDB())
                        {
                            // These parameter names are passed to the ccp_BizCompany_List2
                            // procedure called below.
                            conn.addParameter("login_key", AppCore.Instance.LoginKey);
                            conn.addParameter("company_level_1_id", filter_company_level_1_id);
                            conn.addParameter("name", filter_name);
                            conn.addParameter("registration_num", filter_registration_num);
                            conn.addParameter("representative_name", filter_representative_name);
                            conn.addParameter("driver_registered", filter_driver_registered);
                            conn.addParameter("authenticated", filter_authenticated);
                            conn.addParameter("status", filter_status);
                            conn.addParameter("open_num_not_registered", filter_open_num_not_registered);

                            var dtResult = conn.execDatatableProcedure("ccp_BizCompany_List2");
                            if (dtResult != null)
                            {
                                // Only a non-OK result code that also has a message stops the
                                // search. A non-OK code with an empty message still binds dtResult
                                // to the grid.
                                ObjProcedureResult result = new ObjProcedureResult();
                                result.setResult(dtResult);

                                if (result.ResultCode != ObjProcedureResult.RESULT_OK && !string.IsNullOrEmpty(result.ResultMessage))
                                {
                                    Cursor = Cursors.Default;
                                    KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }

                                setGridViewDataSource(dtResult);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are handed to detectException with the message text, and the
                    // method continues on to reset the cursor.
                    AppCore.detectException(ex.Message, false);
                    Cursor = Cursors.Default;
                }
                Cursor = Cursors.Default;
            }
        }
        #endregion

        /// <summary>
        /// Replaces only the displayed text of the date and count columns. The stored values stay
        /// as they are, which is why the export has to map them again.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Returns early only when both conditions hold: no row is focused, and the sender's
            // exact type is not GridView.
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                return;

            switch (e.Column.FieldName)
            {
                #region [ 진위여부 ]
                case "authenticity_check_date":
                    {
                        // A value that does not parse to DateTime.MinValue shows the first label,
                        // and one that does shows the second. This matches the export mapping.
                        if (KnUtil.parseDateTime(gridView.GetRowCellValue(e.RowHandle, e.Column.FieldName).ToString()) != DateTime.MinValue)
                        {
                            e.DisplayText = "확인";
                        }
                        else
                        {
                            e.DisplayText = "미확인";
                        }
                    }
                    break;
                #endregion

                #region [ 기사등록 여부 ]
                case "driver_count":
                    {
                        // A positive count shows "O". Zero, or text that parseInt32 does not turn
                        // into a positive number, shows "X".
                        if (KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, e.Column.FieldName).ToString()) > 0)
                        {
                            e.DisplayText = "O";
                        }
                        else
                        {
                            e.DisplayText = "X";
                        }
                    }
                    break;
                #endregion

            }
        }

        /// <summary>
        /// Affects only how representative_tel is displayed. The stored value stays as the
        /// procedure returned it.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                return;

            if (e.Column.FieldName == "representative_tel")
            {
                // The raw value is converted with ToString and passed to formatTelNumber for
                // display.
                e.DisplayText = KnUtil.formatTelNumber(e.Value.ToString());
            }

        }
        /// <summary>
        /// A left-button double-click opens the edit dialog for the row's operator. Other clicks do
        /// nothing.
        /// </summary>
        private void gridView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                return;

            // 왼쪽 버튼을 클릭하면서 더블클릭 한 경우
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                // The row is opened only when it has a DataRow and its registration_num field is
                // not null.
                if (gridView.GetDataRow(e.RowHandle) != null && gridView.GetDataRow(e.RowHandle)["registration_num"] != null)
                {
                    // company_level_1_id is read as text and run through parseInt32 before being
                    // passed to the dialog along with the registration number.
                    int company_level_1_id = KnUtil.parseInt32(gridView.GetDataRow(e.RowHandle)["company_level_1_id"].ToString());
                    string biz_registration_num = gridView.GetDataRow(e.RowHandle)["registration_num"].ToString();
                    showDlgModifyObj(biz_registration_num, company_level_1_id);
                }
            }
        }
        /// <summary>
        /// Calls the dialog with the default empty registration number and id 0, as opposed to the
        /// row values passed on double-click.
        /// </summary>
        private void ctr_btn_biz_company_registration_Click(object sender, EventArgs e)
        {
            showDlgModifyObj();
        }

        #region [ 사업자 등록/수정 관련 ]
        /// <summary>
        /// 등록/수정 프로그램을 실행한다.
        /// </summary>
        /// <param name="registration_num"></param>
        private void showDlgModifyObj(string registration_num = "", int company_level_1_id = 0)
        {
            // Opens the dialog modally with the main form as owner. Only a DialogResult of OK
            // leads to a grid update.
            var registrationForm = new FormDlgBizCompanyRegistration(AppCore.Instance.MainForm, registration_num, company_level_1_id);
            registrationForm.ShowDialog();
            if (registrationForm.DialogResult == DialogResult.OK)
            {
                // An empty registration number from the dialog skips the grid update.
                if (!string.IsNullOrEmpty(registrationForm.m_obj_biz_company.registration_num))
                {
                    onChangeObj(registrationForm.m_obj_biz_company.registration_num);
                }
            }
        }

        /// <summary>
        /// 사업자 변경사항에 따른 그리드 데이터 변경
        /// </summary>
        /// <param name="registration_num">변경대상 사업자등록번호</param>
        private void onChangeObj(string registration_num)
        {
            // Reloads the operator from the database, so the grid shows the saved state rather
            // than what was typed in the dialog.
            ObjBizCompany objBiz = new ObjBizCompany();
            objBiz.loadFromDB(registration_num);

            DataRow[] findRow = null;
            try
            {
                var dtBiz = getGridViewDataSource();
                if (dtBiz != null)
                {
                    // Single quotes are doubled for the DataTable.Select expression. For example,
                    // O'Neil becomes 'O''Neil'. A null number is searched as an empty string.
                    findRow = dtBiz.Select("registration_num = '" + (objBiz.registration_num ?? "").Replace("'", "''") + "'");
                    if (findRow == null || findRow.Length == 0)
                    {
                        findRow = new DataRow[1];
                        if (findRow != null)
                        {
                            findRow[0] = dtBiz.NewRow();
                        }

                        if (findRow[0] != null)
                        {
                            ObjBizCompany.setTableData(ref findRow[0], objBiz);
                            // A registration number not yet in the grid is inserted at position 0
                            // of the table.
                            dtBiz.Rows.InsertAt(findRow[0], 0);
                        }
                    }
                    else
                    {
                        // When more than one row matches, only the first is updated.
                        ObjBizCompany.setTableData(ref findRow[0], objBiz);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors while patching the table are reported through detectException, and the
                // grid is refreshed anyway.
                AppCore.detectException(ex.Message, false, false);
            }

            // Redraws the view so the inserted or updated row appears.
            gridView.RefreshData();
        }
        #endregion

        private void ctr_btn_biz_open_num_registration_Click(object sender, EventArgs e)
        {
            // Opens the Excel upload popup in BIZ_OPEN_NUM mode. The grid is not searched again
            // after it closes.
            var excelUploadTypeForm = new FormPopupExcelUpload(ObjExcelUpload.EXCEL_UPLOAD_TYPE.BIZ_OPEN_NUM);
            excelUploadTypeForm.StartPosition = FormStartPosition.CenterScreen;
            excelUploadTypeForm.ShowDialog();
        }
    }
}
