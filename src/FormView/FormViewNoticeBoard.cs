/*
 * Shows a list of notices for one target type (company, shop or driver) in a grid, loaded from the
 * database and filtered on screen. The constructor fixes the target type, builds the grid columns
 * in initView and then sets up the top panel in initMenuPanel. After that the type drives the
 * title, the permission checks and the query. searchViewData clears the bound table, runs the list
 * procedure with the company, date-type and date-range filters, rebinds the result and reapplies
 * the text filter. Grid events format and draw cells and open the edit dialog on double-click, and
 * onChangeObj patches one row in place after a notice is saved.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Lanlabex.Utility;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using DevExpress.Utils;
using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Object;
using static BelleNor.CompanyUserPc.Object.ObjNoticeBoard;
using BelleNor.CompanyUserPc.Model;
using System.Device.Location;
using System.Web;
using System.Diagnostics;
using BelleNor.CompanyUserPc.Extension;
using System.Net.Mime;

namespace BelleNor.CompanyUserPc.FormView
{
    public partial class FormViewNoticeBoard : FormViewBase
    {
        /// <summary>
        /// Overwritten by the constructor. It later picks the view type, the title prefix, the add
        /// permission, the target_type query parameter and the type passed to the notice dialogs.
        /// </summary>
        TARGET_TYPE m_target_type = TARGET_TYPE.COMPANY;

        /// <summary>
        /// Base form data is set before InitializeComponent. initView must run before initMenuPanel
        /// because showNoticeBody looks up the "notice_body" column that initView creates; in the
        /// other order the null check would skip hiding it.
        /// </summary>
        public FormViewNoticeBoard(TARGET_TYPE _type)
        {
            m_target_type = _type;
            // A value outside the three cases leaves setBaseFormData uncalled.
            switch (m_target_type)
            {
                case TARGET_TYPE.COMPANY:
                    setBaseFormData(null, VIEW_TYPE.NOTICE_COMPANY_LIST);
                    break;
                case TARGET_TYPE.SHOP:
                    setBaseFormData(null, VIEW_TYPE.NOTICE_SHOP_LIST);
                    break;
                case TARGET_TYPE.DRIVER:
                    setBaseFormData(null, VIEW_TYPE.NOTICE_DRIVER_LIST);
                    break;
            }

            InitializeComponent();

            initView();
            initMenuPanel();
        }

        #region 초기화

        /// <summary>
        /// Meant to run once: a second call would prefix the add button text again and add the
        /// three date-type items a second time.
        /// </summary>
        public void initMenuPanel()
        {
            // The add button's designer text starts with a line break, so the target name ends up
            // on its own line above the label.
            string sTitle = ObjNoticeBoard.getNoticeTargetTypeString((int)m_target_type);
            this.Text = sTitle + " 공지";
            ctr_btn_notice_add.Text = sTitle + ctr_btn_notice_add.Text;

            // 날짜타입
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_date_type, "0", "작성일");
            // Keys "0", "1" and "2" are read back in searchViewData and sent as the date_type
            // parameter, choosing which date column the range applies to.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_date_type, "1", "시작일");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_date_type, "2", "만료일");

            // Writing date (key "0") is the default date type.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_date_type, "0");

            // 날짜기본값
            ctr_dte_from.DateTime = BelleNor.CompanyUserPc.AppMain.AppCore.Instance.LocalDateTime.AddMonths(-6);
            // The default range is the last six months up to the local time now; for example, a
            // now of March 31 gives a start of September 30 of the year before.
            ctr_dte_to.DateTime = BelleNor.CompanyUserPc.AppMain.AppCore.Instance.LocalDateTime;

            // Starts with the login company selected, so a search without changes is scoped to
            // that company.
            ctr_cbx_company_select.UCSelectedObject = BelleNor.CompanyUserPc.AppMain.AppCore.Instance.LoginCompanyObj;

            // The body column starts hidden; the toggle only changes column visibility and the
            // glyph style, not the loaded data.
            ctr_chk_show_body.Checked = false;
            showNoticeBody(ctr_chk_show_body.Checked);

            // Each target type has its own add permission; without it the add button is hidden but
            // the list stays usable.
            switch (m_target_type)
            {
                case TARGET_TYPE.COMPANY:
                    if (false == BelleNor.CompanyUserPc.AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_COMPANY_ADD))
                    {
                        ctr_btn_notice_add.Visible = false;
                    }
                    break;
                case TARGET_TYPE.SHOP:
                    if (false == BelleNor.CompanyUserPc.AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_SHOP_ADD))
                    {
                        ctr_btn_notice_add.Visible = false;
                    }
                    break;
                case TARGET_TYPE.DRIVER:
                    if (false == BelleNor.CompanyUserPc.AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_OBJ_DRIVER_ADD))
                    {
                        ctr_btn_notice_add.Visible = false;
                    }
                    break;
            }

            // 엑셀저장 권한
            if (false == BelleNor.CompanyUserPc.AppMain.AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_EXCEL_EXPORT))
            {
                // Hiding the button alone does not block the F11 key, so ExportToExcel checks this
                // permission again.
                ctr_btn_export_excel.Visible = false;
            }
        }

        /// <summary>
        /// Columns are bound by field name, and those names must match the table schema from
        /// makeTableSchema and the names matched in the draw and display-text handlers.
        /// </summary>
        public void initView()
        {
            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);
            KnDevexpressFunc.gridviewColumnClearAll(gridView);

            // The sequence column is filled at draw time from the row position, not from stored
            // data.
            KnDevexpressFunc.gridviewColumnAdd(gridView, "순번", "display_index", 60, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "공지범위", "notice_type_cd", 120, true, HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "대상", "target_name", 200, true, HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "상태", "state_cd", 80, true, HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "노출", "is_show", 40, true, HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "공지시작", "show_begin_datetime", 120, true, HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "공지만료", "show_end_datetime", 120, true, HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "제목", "notice_head", 600, true, HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "내용", "notice_body", 2000, true, HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "작성자", "reg_user", 160, true, HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "작성일시", "reg_datetime", 120, true, HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "삭제자", "del_user", 160, true, HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "삭제일시", "del_datetime", 120, true, HorzAlignment.Far, true, false, true);

            // Clearing sorting leaves rows in the order the procedure returns them, which the
            // descending sequence numbers rely on.
            gridView.ClearSorting();
        }

        #endregion

        #region 이벤트

        void FormView_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// The base class gets the key first; only keys it does not handle reach the switch, and a
        /// handled key still returns true.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (false == base.ProcessCmdKey(ref msg, keyData))
            {
                switch (keyData)
                {
                    case Keys.Return:
                        // Enter runs a full database search, which also reapplies the text filter
                        // at its end.
                        searchViewData();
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

            return true;
        }

        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }

        /// <summary>
        /// Both the button and F11 lead here.
        /// </summary>
        private void ExportToExcel()
        {
            // Checked again here because F11 bypasses the hidden button; without the permission it
            // hides the button and exports nothing.
            if (false == AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.NOTICE_EXCEL_EXPORT))
            {
                ctr_btn_export_excel.Visible = false;
                return;
            }

            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
            if (DialogResult.OK != saveFileDialog.ShowDialog())
            {
                return;
            }

            string filePath = saveFileDialog.FileName;
            // An empty name after OK ends the export quietly.
            if (filePath == "")
            {
                return;
            }

            try
            {
                // Turning off auto width keeps the on-screen column widths in the file instead of
                // squeezing columns to the page.
                gridView.OptionsPrint.AutoWidth = false;
                XlsxExportOptionsEx e = new XlsxExportOptionsEx();
                e.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                // WYSIWYG export writes what the grid shows, so custom display texts such as "-"
                // and formatted dates go into the file, and text mode keeps values as text.
                e.TextExportMode = TextExportMode.Text;

                gridControl.ExportToXlsx(filePath, e);
                // Opens the saved file with whatever program Windows associates with .xlsx; if
                // that fails, the error is shown as a save failure even though the file was
                // written.
                System.Diagnostics.Process.Start(filePath);
            }
            catch (Exception ex)
            {
                KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only the four date columns are rewritten; every other column keeps its default text.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Returns early only when no row is focused and the sender is not exactly a GridView;
            // both must hold.
            if ((gridView.FocusedRowHandle < 0) && (sender.GetType() != typeof(GridView)))
            {
                return;
            }

            try
            {
                string col = e.Column.FieldName;
                switch (col)
                {
                    case "reg_datetime":
                    case "del_datetime":
                    case "show_begin_datetime":
                    case "show_end_datetime":
                        if (null != e.Value)
                        {
                            // Values whose text is under 8 characters count as empty; DBNull, for
                            // example, gives "" and so shows "-". Any longer value is cast
                            // straight to DateTime, and a failing cast is logged by the catch with
                            // the default text left.
                            DateTime d = (null == e.Value || 8 > e.Value.ToString().Length) ? DateTime.MinValue : (DateTime)e.Value;
                            // A date such as 2 PM on 5 Jan 2024 shows as "2024-01-05 14:00";
                            // DateTime.MinValue shows "-".
                            e.DisplayText = DateTime.MinValue == d ? "-" : d.ToString("yyyy-MM-dd HH:mm");
                        }
                        else
                        {
                            e.DisplayText = "-";
                        }
                        break;
                }


            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Columns that are not in the switch, and columns whose case sets only DisplayText, are
        /// still drawn by the grid itself, using the text set here.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if ((gridView.FocusedRowHandle < 0) && (sender.GetType() != typeof(GridView)))
            {
                return;
            }

            try
            {
                string col = e.Column.FieldName;
                switch (col)
                {
                    case "is_show":
                        if (null != e.CellValue)
                        {
                            Bitmap state_code_img = null;

                            int is_show = KnUtil.parseInt32(e.CellValue.ToString());
                            // Only the value 1 draws the check icon; any other value, including
                            // text that does not parse, shows "-".
                            if (1 == is_show)
                            {
                                state_code_img = Properties.Resources.apply_16x16;
                            } 
                            else
                            {
                                e.DisplayText = "-";
                            }

                            if (null != state_code_img)
                            {
                                Point p = new Point();
                                // Centers the icon in the cell: a 40-pixel-wide cell and a
                                // 16-pixel icon give an X offset of (40 - 16) / 2 = 12.
                                p.X = e.Bounds.Location.X + (e.Bounds.Width - state_code_img.Width) / 2;
                                p.Y = e.Bounds.Location.Y + (e.Bounds.Height - state_code_img.Height) / 2;
                                e.Graphics.DrawImage(state_code_img, p.X, p.Y, state_code_img.Width, state_code_img.Height);
                                // Handled stops the grid from drawing its own text over the icon.
                                e.Handled = true;
                            }
                        }
                        break;

                    case "notice_type_cd":
                        
                        // Each row-based case rebuilds an ObjNoticeBoard from the DataRow so it
                        // can use that class's fields instead of reading columns by name here.
                        DataRow dr = gridView.GetDataRow(e.RowHandle);
                        if (null == dr)
                        {
                            return;
                        }

                        ObjNoticeBoard obj = new ObjNoticeBoard();
                        obj.setObj(dr);

                        // A notice type code other than these three keeps the raw value as its
                        // display text.
                        switch (obj.notice_type_cd)
                        {
                            case (int)ObjNoticeBoard.NOTICE_TYPE.TO_TARGET:
                                e.DisplayText = "대상";
                                break;

                            case (int)ObjNoticeBoard.NOTICE_TYPE.IN_COMPANY:
                                e.DisplayText = "대상 소속";
                                break;

                            case (int)ObjNoticeBoard.NOTICE_TYPE.INCLUDE_SUB_COMPANY:
                                e.DisplayText = "하위 포함";
                                break;
                        }
                        break;

                    case "target_name":

                        DataRow dr1 = gridView.GetDataRow(e.RowHandle);
                        if (null == dr1)
                        {
                            return;
                        }

                        ObjNoticeBoard target_notice = new ObjNoticeBoard();
                        target_notice.setObj(dr1);

                        // The shown target name comes from the row object rather than the cell
                        // value.
                        e.DisplayText = target_notice.target_name;
                        break;

                    case "reg_user":

                        DataRow dr2 = gridView.GetDataRow(e.RowHandle);
                        if (null == dr2)
                        {
                            return;
                        }

                        ObjNoticeBoard reg_notice = new ObjNoticeBoard();
                        reg_notice.setObj(dr2);

                        // A user id of 0 or less means no writer is recorded and shows "-";
                        // otherwise the text is "login id [name]".
                        if (0 < reg_notice.reg_user_id)
                        {
                            e.DisplayText = string.Format("{0} [{1}]", reg_notice.reg_user_login_id, reg_notice.reg_user_name);
                        }
                        else
                        {
                            e.DisplayText = "-";
                        }

                        break;

                    case "del_user":

                        DataRow dr3 = gridView.GetDataRow(e.RowHandle);
                        if (null == dr3)
                        {
                            return;
                        }

                        ObjNoticeBoard del_notice = new ObjNoticeBoard();
                        del_notice.setObj(dr3);

                        // Same rule as the writer column: a deleter id of 0 or less, meaning the
                        // notice was not deleted, shows "-".
                        if (0 < del_notice.del_user_id)
                        {
                            e.DisplayText = string.Format("{0} [{1}]", del_notice.del_user_login_id, del_notice.del_user_name);
                        }
                        else
                        {
                            e.DisplayText = "-";
                        }
                        break;

                    case "display_index":
                        // Counts down from the row count: with 10 rows, handle 0 shows 10 and
                        // handle 9 shows 1, so the first row carries the largest number.
                        e.DisplayText = (gridControl.FocusedView.RowCount - e.RowHandle).ToString();
                        break;

                    case "target_type_cd":
                        if (null != e.CellValue)
                        {
                            int type = KnUtil.parseInt32(e.CellValue.ToString());

                            string text = ObjNoticeBoard.getNoticeTargetTypeString(type);
                            Bitmap image = ObjNoticeBoard.getNoticeTargetTypeImage(type);

                            // The text starts 4 pixels in, or 4 plus the icon width when there is
                            // an icon; the icon sits 2 pixels from the left edge and is centered
                            // vertically.
                            int imgSpace = 4;
                            if (null != image)
                            {
                                imgSpace += image.Width;

                                Point p;
                                p = new Point();
                                p.X = e.Bounds.Location.X + 2;
                                p.Y = e.Bounds.Location.Y + (e.Bounds.Height - image.Height) / 2;

                                e.Graphics.DrawImage(image, p.X, p.Y, image.Width, image.Height);
                            }

                            // With a 16-pixel icon in a 120-pixel cell, the text box starts 20
                            // pixels in and is 120 - 20 - 4 = 96 pixels wide.
                            Rectangle targetRect1 = new Rectangle(e.Bounds.X + imgSpace, e.Bounds.Y, e.Bounds.Width - imgSpace - 4, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, text, targetRect1);
                            e.Handled = true;
                        }
                        break;

                    // Draws the state icon and state name in the same layout as the target type
                    // case, then marks the cell handled.
                    case "state_cd":
                        if (null != e.CellValue)
                        {
                            int state_cd = KnUtil.parseInt32(e.CellValue.ToString());

                            string state_name = ObjNoticeBoard.getNoticeStateString(state_cd);
                            Bitmap state_code_img = ObjNoticeBoard.getNoticeStateImage(state_cd);

                            int imgSpace = 4;
                            if (null != state_code_img)
                            {
                                imgSpace += state_code_img.Width;

                                Point p;
                                p = new Point();
                                p.X = e.Bounds.Location.X + 2;
                                p.Y = e.Bounds.Location.Y + (e.Bounds.Height - state_code_img.Height) / 2;

                                e.Graphics.DrawImage(state_code_img, p.X, p.Y, state_code_img.Width, state_code_img.Height);
                            }

                            Rectangle targetRect = new Rectangle(e.Bounds.X + imgSpace, e.Bounds.Y, e.Bounds.Width - imgSpace - 4, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, state_name, targetRect);
                            e.Handled = true;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Any double left-click on a row with data opens that notice; single clicks do nothing.
        /// </summary>
        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            if ((gridView.FocusedRowHandle < 0) && (sender.GetType() != typeof(GridView)))
            {
                return;
            }

            // 더블클릭 선택
            if (2 == e.Clicks && MouseButtons.Left == e.Button && gridView.GetDataRow(e.RowHandle) != null)
            {
                // Reads the notice id from the "nid" column; a value that does not parse is then
                // turned away by showDlgModifyObj.
                long nid = KnUtil.parseInt64(gridView.GetDataRow(e.RowHandle)["nid"].ToString());

                showDlgModifyObj(nid);
            }
        }

        /// <summary>
        /// Only the shared guard is present; rows get no custom style.
        /// </summary>
        private void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            if ((gridView.FocusedRowHandle < 0) && (sender.GetType() != typeof(GridView)))
            {
                return;
            }
        }

        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            searchViewData();
        }

        private void ctr_chk_show_body_CheckedChanged(object sender, EventArgs e)
        {
            showNoticeBody(ctr_chk_show_body.Checked);
        }

        /// <summary>
        /// Besides showing or hiding the body column, turns glyph skinning on while the toggle is
        /// checked and off while it is not.
        /// </summary>
        private void showNoticeBody(bool _is_show)
        {
            ctr_chk_show_body.ImageOptions.AllowGlyphSkinning = _is_show ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            if (null != gridView.Columns["notice_body"])
            {
                gridView.Columns["notice_body"].Visible = _is_show;
            }
        }

        /// <summary>
        /// Ids of 0 or less, including the default, show an information message instead of a
        /// dialog.
        /// </summary>
        private void showDlgModifyObj(long _nid = 0)
        {
            if (0 >= _nid)
            {
                KnDevexpressFunc.showMessage("선택 된 공지사항이 없습니다.", MessageBoxIcon.Information);
                return;
            }

            FormDlgNotice frm = new FormDlgNotice(AppCore.Instance.MainForm, _nid, m_target_type);
            // Show is non-modal, so this list stays usable while the dialog is open.
            frm.Show();
        }

        #endregion

        #region 그리드 조회

        private void searchViewData()
        {
            // With no company selected, company_id stays 0 and goes to the procedure as 0.
            int company_id = 0;
            if (null != ctr_cbx_company_select.UCSelectedObject)
            {
                company_id = ctr_cbx_company_select.UCSelectedObject.company_id;
            }

            this.Cursor = Cursors.WaitCursor;

            int nDateType = 0;
            // The key of the selected date type is parsed to an int, so "2" becomes 2 for the
            // expiry date.
            nDateType = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_date_type));
            string sDateFrom = KnUtil.formatDateTimeYMD(ctr_dte_from.DateTime, true);
            string sDateTo = KnUtil.formatDateTimeYMD(ctr_dte_to.DateTime, true);

            try
            {
                // 그리드 초기화
                getGridViewDataSource().Clear();

                DataTable tb = null;
                // The connection is disposed when the block ends; if openDB fails, tb stays null
                // and the grid stays empty.
                using (var m_conn = ModelDBServer.getConnection())
                {
                    if (m_conn.openDB())
                    {
                        m_conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        m_conn.addParameter("company_id", company_id);
                        m_conn.addParameter("target_type", (int)m_target_type);
                        m_conn.addParameter("date_type", nDateType);
                        m_conn.addParameter("date_from", sDateFrom);
                        m_conn.addParameter("date_to", sDateTo);
                        tb = m_conn.execDatatableProcedure("ccp_NoticeBoard_List2");
                    }
                }

                if (null != tb)
                {
                    ObjProcedureResult result = new ObjProcedureResult(0, 0, "");
                    result.setResult(tb);

                    // The error path returns only when the result code is not OK and a message is
                    // present; a non-OK code with an empty message still binds the table.
                    if (result.ResultCode != ObjProcedureResult.RESULT_OK &&
                        false == string.IsNullOrEmpty(result.ResultMessage))
                    {
                        this.Cursor = Cursors.Default;
                        KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // This early return skips setViewFilter; the exception path below does
                        // not, so a failed search still reapplies the text filter.
                        return;
                    }

                    setGridViewDataSource(tb);
                }

            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
                this.Cursor = Cursors.Default;
            }

            this.Cursor = Cursors.Default;

            setViewFilter();
        }

        /// <summary>
        /// Returns the bound table; when none is bound, it builds one with the notice schema and
        /// binds it, so callers never get null.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            DataTable tb = (DataTable)gridControl.DataSource;
            if (null == tb)
            {
                tb = new DataTable();
                BelleNor.CompanyUserPc.Object.ObjNoticeBoard.makeTableSchema(ref tb);
                BelleNor.CompanyUserPc.Extension.GridControlExtensions.SetDataSourceAllowNullAndReadOnly(gridControl, tb);
            }
            return tb;
        }

        /// <summary>
        /// Runs the same schema step as the empty-table path, so query results and the table built
        /// in getGridViewDataSource have the same columns for the grid to bind to.
        /// </summary>
        public void setGridViewDataSource(DataTable _dt)
        {
            BelleNor.CompanyUserPc.Object.ObjNoticeBoard.makeTableSchema(ref _dt);
            BelleNor.CompanyUserPc.Extension.GridControlExtensions.SetDataSourceAllowNullAndReadOnly(gridControl, _dt);
        }

        /// <summary>
        /// Filters only the loaded rows, without a new query: column filters are dropped and the
        /// search box text becomes the grid's find text.
        /// </summary>
        private void setViewFilter()
        {
            GridView v = gridView;
            v.ClearColumnsFilter();

            // 전체검색
            string sSearchText = ctr_tbx_search_all.Text;
            v.ApplyFindFilter(sSearchText);
        }

        #endregion

        #region 메뉴

        private void ctr_btn_notice_add_Click(object sender, EventArgs e)
        {
            // Id 0 asks the main form to open the notice dialog for a new notice of this target
            // type.
            AppCore.Instance.MainForm.showDlgNotice(0, m_target_type);
        }

        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box filters the rows already loaded, while Enter handled in
            // ProcessCmdKey runs a new query.
            if (Keys.Enter == e.KeyCode)
            {
                setViewFilter();
            }
        }

        /// <summary>
        /// Reloads one notice by id and inserts or updates its row in place, so the list reflects
        /// the change without a full search.
        /// </summary>
        public void onChangeObj(long _obj_id)
        {
            ObjNoticeBoard newObj = new ObjNoticeBoard();
            newObj.loadFromDB(_obj_id);
            // A loaded id below zero means nothing usable came back, and the grid is left
            // untouched.
            if (0 > newObj.nid)
            {
                return;
            }

            try
            {
                DataTable tbSource = getGridViewDataSource();
                if (null != tbSource)
                {
                    // Looks up the row with a filter string such as "nid = 42".
                    DataRow[] aRows = tbSource.Select("nid = " + newObj.nid.ToString());
                    if (null == aRows || 0 == aRows.Length)
                    {
                        aRows = new DataRow[1];
                        if (null != aRows)
                        {
                            aRows[0] = tbSource.NewRow();
                        }
                        if (null != aRows[0])
                        {
                            ObjNoticeBoard.setTableData(ref aRows[0], newObj);
                            // A notice not yet in the list is inserted at the top, where the
                            // newest rows sit.
                            tbSource.Rows.InsertAt(aRows[0], 0);
                        }
                    }
                    else
                    {
                        if (null != aRows[0])
                        {
                            // An existing row is overwritten with the reloaded values; only the
                            // first match is updated.
                            ObjNoticeBoard.setTableData(ref aRows[0], newObj);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }

            // Runs even after an error, so the grid redraws from whatever state the table is in.
            gridView.RefreshData();
        }



        private void ctr_btn_login_company_Click(object sender, EventArgs e)
        {
            // Puts the selection back to the login company and runs a new search.
            ctr_cbx_company_select.UCSelectedObject = BelleNor.CompanyUserPc.AppMain.AppCore.Instance.LoginCompanyObj;
            searchViewData();
        }

        /// <summary>
        /// Each change of the company selection starts a new database search.
        /// </summary>
        private void ctr_cbx_company_select_EventHandlerValueChanged(object sender, object args)
        {
            searchViewData();
        }


        #endregion
    }
}
