/*
 * Shows and edits the order-sharing settings of one selected agency in a grid grouped by owner_id.
 * Choosing a company through the button edit calls selectCompany, which loads the company and
 * rebuilds the grid with searchViewData. After each reload, setFocusedRowChange enables the
 * buttons that fit the focused row. Rows the selected company sends can be added, edited or
 * deleted, and rows where it is the receiver can be accepted or denied. Each write goes through an
 * ObjCompanyOrderShareSetup object and is followed by a full reload, and the grid can be exported
 * to xlsx.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

using System.Drawing;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.FormPopup;

using Lanlabex.Utility;


using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Export;
using DevExpress.XtraPrinting;
using BelleNor.CompanyUserPc.Extension;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgCompanyOrderShareSetup : FormDlgBase
    {
        /// <summary>
        /// Company whose shares are listed; a company_id of 0 or less means no company is chosen.
        /// RowStyle, setFocusedRowChange and the accept/deny handlers all compare row ids against
        /// this object.
        /// </summary>
        private ObjCompany m_obj_selected_company = new ObjCompany();
        /// <summary>
        /// Single working object reused by every add/edit dialog call; showDlgCompanyOrderShareAdd
        /// resets it with initObj before each use, so no values carry over from the previous
        /// dialog.
        /// </summary>
        private ObjCompanyOrderShareSetup m_obj_order_share_info = new ObjCompanyOrderShareSetup();
        /// <summary>
        /// Pen for the selection underline, created on the first custom draw and then reused for
        /// every later cell.
        /// </summary>
        private Pen m_focus_pen = null;
        #region 메인화면 초기화
        /// <summary>
        /// A positive _company_id preselects that company and loads its list at once; with 0 the
        /// grid stays unbound until the user picks a company.
        /// </summary>
        public FormDlgCompanyOrderShareSetup(Form _parent, int _company_id = 0)
        {
            // Controls must exist before the base setup and the grid setup touch them, so
            // InitializeComponent runs first.
            InitializeComponent();
            setBaseFormData(_parent, null, FormDlgBase.DLG_TYPE.COMPANY_SHARE_SETUP, false);
            initDlgControl();
            // Centering happens before selectCompany so the dialog is placed even if the company
            // load is slow or fails.
            KnUtil.setDlgLocationParentCenter(null, this);
            #region 기본 선택 대리점이 있다면 기본 선택
            if (0 < _company_id)
            {
                // Runs the same path as a manual pick: loads the company, fills the text box and
                // queries the share list.
                selectCompany(_company_id);
            }
            #endregion 기본 선택 대리점이 있다면 기본 선택
        }

        private void initDlgControl()
        {
            // Buttons start disabled and are only enabled later by setFocusedRowChange once a row
            // is focused.
            initMenuPanel();
            initListView();
        }

        public void initMenuPanel()
        {
            // Add stays enabled because it needs only a selected company, which
            // showDlgCompanyOrderShareAdd checks itself.
            ctr_btn_order_share_company_edit.Enabled = false;
            ctr_btn_order_share_company_del.Enabled = false;
            ctr_btn_order_share_accept.Enabled = false;
            ctr_btn_order_share_deny.Enabled = false;
        }

        private void initListView()
        {
            DevExpress.XtraGrid.GridControl grid_control = this.gridControl;
            DevExpress.XtraGrid.Views.Grid.GridView grid_view = (DevExpress.XtraGrid.Views.Grid.GridView)grid_control.MainView;
            // Unbinding here means getGridViewDataSource builds a fresh schema table on the first
            // search.
            grid_control.DataSource = null;
            KnDevexpressFunc.gridviewSetCommonStyle(grid_view, this.Font);
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.OptionsSelection.EnableAppearanceHideSelection = true;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            // Selected and focused rows get transparent backgrounds so the AntiqueWhite row style
            // stays visible; selection is shown instead by the underline drawn in
            // gridView_CustomDrawCell.
            this.gridView.Appearance.SelectedRow.BackColor = System.Drawing.Color.Transparent;
            this.gridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.Transparent;
            // The focus rectangle is turned off for the same reason, leaving the custom underline
            // as the only focus cue.
            this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            if (grid_view != null)
            {
                // Field names given here must match the columns built by
                // ObjCompanyOrderShareSetup.makeTableSchema, or the cells stay empty.
                KnDevexpressFunc.gridviewColumnClearAll(grid_view);
                KnDevexpressFunc.gridviewColumnAdd(grid_view, "그룹", "owner_id", 50, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(grid_view, "발주대리점", "company_name", 170, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(grid_view, "수주대리점", "share_company_name", 170, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
                // Raw codes in this column are never shown as numbers; gridView_CustomDrawCell
                // paints an icon and a label instead.
                KnDevexpressFunc.gridviewColumnAdd(grid_view, "공유상태", "share_state_cd", 70, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(grid_view, "딜레이", "share_delay_sec", 70, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(grid_view, "발주수수료", "share_send_fee", 80, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(grid_view, "수주수수료", "share_recv_fee", 80, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(grid_view, "기사수수료", "share_recv_driver_fee", 80, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(grid_view, "설정메모", "memo", 160, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(grid_view, "수정자명", "upd_person_name", 115, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(grid_view, "수정일시", "upd_datetime", 145, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                // Grouping on owner_id turns the first column into group rows; searchViewData then
                // expands every group so all rows are visible.
                if (grid_view.Columns["owner_id"] != null)
                    grid_view.Columns["owner_id"].Group();
            }
        }

        /// <summary>
        /// Reloads the grid for m_obj_selected_company by calling the ccp_CompanyOrderShare_List
        /// procedure and copying its rows into the table that is already bound. The binding and the
        /// column layout are kept.
        /// </summary>
        private void searchViewData()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // The bound table is reused and cleared rather than replaced, so the grid does not
                // lose its columns or grouping.
                DataTable data_result = this.getGridViewDataSource();
                data_result.Clear();

                using (ModelDBServer.MyDbConnection dbCon = ModelDBServer.getConnection())
                {
                    // If the connection fails to open, the table stays cleared and the grid shows
                    // no rows, with no message.
                    if (true == dbCon.openDB())
                    {
                        dbCon.addParameter("login_key", AppCore.Instance.LoginKey);
                        dbCon.addParameter("company_id", m_obj_selected_company.company_id);
                        DataTable dtCompany = dbCon.execDatatableProcedure("ccp_CompanyOrderShare_List");
                        if (dtCompany != null)
                        {
                            var result = new ObjProcedureResult();
                            result.setResult(dtCompany);
                            // An error is shown only when the result code is not OK and a message
                            // exists; a non-OK code with an empty message falls through and its
                            // rows are imported.
                            if (result.ResultCode != ObjProcedureResult.RESULT_OK && string.IsNullOrEmpty(result.ResultMessage) == false)
                            {
                                this.Cursor = Cursors.Default;
                                KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            foreach (DataRow rowCopy in dtCompany.Rows)
                            {
                                // ImportRow copies each row into the bound table's schema; columns
                                // the procedure returns beyond that schema are dropped.
                                data_result.ImportRow(rowCopy);
                            }

                            // The view sorts by owner_id, then view_seq, so the rows inside each
                            // owner group keep the server's display order.
                            data_result.DefaultView.Sort = "owner_id asc, view_seq asc";
                        }
                    }
                }

                gridView.ExpandAllGroups();
                this.gridView.RefreshData();

                // Called explicitly because the reload may not raise FocusedRowChanged, which
                // would leave the buttons out of step with the new data.
                this.setFocusedRowChange();
            }
            catch (Exception ex)
            {
                // Failures are reported through AppCore.detectException rather than thrown, so the
                // dialog stays open with whatever rows were loaded.
                AppCore.detectException(ex.Message, false, false);
                this.Cursor = Cursors.Default;
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Returns the table bound to the grid, creating it on first use with the share schema and
        /// binding it, so every later call returns the same instance.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            var data_source = (DataTable)gridControl.DataSource;
            if (data_source == null)
            {
                data_source = new DataTable();
                if (data_source != null)
                {
                    ObjCompanyOrderShareSetup.makeTableSchema(ref data_source);
                    gridControl.SetDataSourceAllowNullAndReadOnly(data_source);
                }
            }
            return data_source;
        }
        #endregion 메인화면 초기화

        #region 메인화면 Event--------------------------------------------------------
        #region 그리드
        private void gridView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (this.gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                return;
        }

        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex >= 0)
            {
                if (sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                    return;
            }
        }

        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0 || sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                return;
            try
            {
                // Selected or focused rows get a dark gray line along the bottom of each cell. It
                // is widened by 3 px on both sides to bridge cell gaps: a cell at X=100 with width
                // 80 gets a line from x=97 to x=183.
                if (this.gridView.IsRowSelected(e.RowHandle) || this.gridView.FocusedRowHandle == e.RowHandle)
                {
                    Rectangle bounds = e.Bounds;
                    bounds.X -= 3;
                    bounds.Width += 6;
                    if (m_focus_pen == null)
                    {
                        m_focus_pen = new Pen(Brushes.DarkGray, 1);
                    }
                    e.Graphics.DrawLine(m_focus_pen, new Point(bounds.X, bounds.Y + bounds.Height), new Point(bounds.X + bounds.Width, bounds.Y + bounds.Height));
                }

                e.Appearance.ForeColor = Color.Black;
                var column_field_name = e.Column.FieldName;
                switch (column_field_name)
                {
                    case "share_state_cd":
                        {
                            // Draws the state icon at the left of the cell, vertically centered,
                            // and the state label after it. With a 16 px icon the text starts at
                            // 4+16=20 px, and in a 24 px tall cell the icon's top sits at
                            // (24-16)/2=4.
                            int share_state_cd = KnUtil.parseInt32(e.CellValue.ToString());
                            var share_state_string = ObjCompanyOrderShareSetup.getShareStateString(share_state_cd);
                            var share_state_image = ObjCompanyOrderShareSetup.getShareStateImage(share_state_cd);
                            int string_left_margin = 4;
                            if (share_state_image != null)
                            {
                                string_left_margin += share_state_image.Width;
                                var image_location = new Point();
                                image_location.X = e.Bounds.Location.X + 2;
                                image_location.Y = e.Bounds.Location.Y + (e.Bounds.Height - share_state_image.Height) / 2;
                                e.Graphics.DrawImage(share_state_image, image_location.X, image_location.Y, share_state_image.Width, share_state_image.Height);
                            }
                            Rectangle newBounds = new Rectangle(e.Bounds.X + string_left_margin, e.Bounds.Y, e.Bounds.Width - string_left_margin, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, share_state_string, newBounds);
                            // Handled suppresses default painting, so the numeric code itself
                            // never appears.
                            e.Handled = true;
                        }
                        break;
                    case "share_delay_sec":
                        // Rows whose share_state_cd is -1 show blank delay and fee cells;
                        // otherwise the delay is shown in seconds, e.g. 30 becomes "30 초".
                        int share_delay_share = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "share_state_cd").ToString());
                        if (-1 == share_delay_share)
                            e.DisplayText = "";
                        else
                            e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.CellValue.ToString())) + " 초";
                        break;
                    case "share_send_fee":
                        int share_send_fee = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "share_state_cd").ToString());
                        if (-1 == share_send_fee)
                            e.DisplayText = "";
                        else
                        {
                            // The matching *_measure column selects the unit: 0 shows the value as
                            // an amount followed by 원, and any other value shows it as a
                            // one-decimal percent, e.g. 2.5 becomes "2.5 %".
                            if (0 == KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "share_send_fee_measure").ToString()))
                                e.DisplayText = $"{KnUtil.formatMoney(KnUtil.parseInt32(e.CellValue.ToString())):n0} {"원"}";
                            else
                                e.DisplayText = $"{KnUtil.parseDouble(e.CellValue.ToString()):n1} {"%"}";
                        }
                        break;
                    case "share_recv_fee":
                        int share_recv_fee = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "share_state_cd").ToString());
                        if (-1 == share_recv_fee)
                            e.DisplayText = "";
                        else
                        {
                            if (0 == KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "share_recv_fee_measure").ToString()))
                                e.DisplayText = $"{KnUtil.formatMoney(KnUtil.parseInt32(e.CellValue.ToString())):n0} {"원"}";
                            else
                                e.DisplayText = $"{KnUtil.parseDouble(e.CellValue.ToString()):n1} {"%"}";
                        }
                        break;
                    case "share_recv_driver_fee":
                        int share_recv_driver_fee = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "share_state_cd").ToString());
                        if (-1 == share_recv_driver_fee)
                            e.DisplayText = "";
                        else
                        {
                            if (0 == KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "share_recv_driver_fee_measure").ToString()))
                                e.DisplayText = $"{KnUtil.formatMoney(KnUtil.parseInt32(e.CellValue.ToString())):n0} {"원"}";
                            else
                                e.DisplayText = $"{KnUtil.parseDouble(e.CellValue.ToString()):n1} {"%"}";
                        }
                        break;
                    case "share_cost":
                        int share_cost = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "share_state_cd").ToString());
                        if (-1 == share_cost)
                            e.DisplayText = "";
                        else
                        {
                            int vehicle_measure = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "share_recv_fee_measure").ToString());
                            e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.CellValue.ToString()));
                        }
                        break;
                    default: break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Paints rows owned by the selected company (company_id equal to m_obj_selected_company)
        /// in AntiqueWhite, so the user can tell its own settings from those other agencies sent to
        /// it.
        /// </summary>
        private void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (0 > e.RowHandle && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
                return;

            // Group rows carry no DataRow, so they are skipped before GetDataRow.
            if (this.gridView.IsGroupRow(e.RowHandle))
                return;

            DataRow row = this.gridView.GetDataRow(e.RowHandle);
            if (row != null && row.Table.Columns.Contains("company_id"))
            {
                try
                {
                    if (KnUtil.parseInt32(row["company_id"].ToString()) == m_obj_selected_company.company_id)
                    {
                        Color backColor = Color.AntiqueWhite;
                        e.Appearance.BackColor = backColor != Color.Empty ? backColor : Color.Transparent;
                    }
                }
                catch (Exception ex)
                {
                    KnLog.writeLog(ex.Message);
                }
            }
        }

        private void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            this.setFocusedRowChange();
        }

        /// <summary>
        /// Sets the four row buttons from the focused row. A row owned by the selected company
        /// allows edit and delete only. Any other row allows accept and deny, depending on its
        /// current state label. When no data row is focused, for example on a group row or in an
        /// empty grid, the buttons keep their current states.
        /// </summary>
        private void setFocusedRowChange()
        {
            DataRow row = this.gridView.GetDataRow(this.gridView.FocusedRowHandle);
            if (row != null)
            {
                if (KnUtil.getDataRowInt32(row, "company_id") == m_obj_selected_company.company_id)
                {
                    this.ctr_btn_order_share_company_edit.Enabled = true;
                    this.ctr_btn_order_share_company_del.Enabled = true;
                    this.ctr_btn_order_share_accept.Enabled = false;
                    this.ctr_btn_order_share_deny.Enabled = false;
                    return;
                }    
                else
                {
                    this.ctr_btn_order_share_company_edit.Enabled = false;
                    this.ctr_btn_order_share_company_del.Enabled = false;
                    // The switch compares the label from getShareStateString, not the numeric
                    // code, so a change to those labels changes which buttons turn on. Unknown
                    // labels enable both accept and deny.
                    var share_state_string = ObjCompanyOrderShareSetup.getShareStateString(KnUtil.getDataRowInt32(row, "share_state_cd"));
                    switch (share_state_string)
                    {
                        case "요청":
                            this.ctr_btn_order_share_accept.Enabled = true;
                            this.ctr_btn_order_share_deny.Enabled = true;
                            break;
                        case "공유":
                            this.ctr_btn_order_share_accept.Enabled = false;
                            this.ctr_btn_order_share_deny.Enabled = true;
                            break;
                        case "거절":
                            this.ctr_btn_order_share_accept.Enabled = true;
                            this.ctr_btn_order_share_deny.Enabled = false;
                            break;
                        default:
                            this.ctr_btn_order_share_accept.Enabled = true;
                            this.ctr_btn_order_share_deny.Enabled = true;
                            break;
                    }
                }
            }
        }
        #endregion 그리드

        #region 공유설정 버튼 관련
        /// <summary>
        /// 공유설정 - 선택자 공유 등록 및 수정[ctr_btn_order_share_company_add][ctr_btn_order_share_company_edit]
        /// </summary>
        private void showDlgCompanyOrderShareAdd(DataRow _sel_row)
        {
            // Nothing can be added or edited until a company is chosen, since a new share takes
            // its sender id and name from that company.
            if (m_obj_selected_company == null || 0 >= m_obj_selected_company.company_id)
            {
                KnDevexpressFunc.showMessage("먼저 공유 설정할 대리점을 선택 해 주십시오.", MessageBoxIcon.Warning);
                return;
            }

            // With no row, the object is a new share sent by the selected company; with a row,
            // setObj copies the existing share for editing.
            m_obj_order_share_info.initObj();
            if (_sel_row == null)
            {
                m_obj_order_share_info.company_id = m_obj_selected_company.company_id;
                m_obj_order_share_info.company_name = m_obj_selected_company.company_name;
            }
            else
            {
                m_obj_order_share_info.setObj(_sel_row);
            }

            FormDlgCompanyOrderShareAdd formDlgCompanyOrderShareAdd = new FormDlgCompanyOrderShareAdd(this, m_obj_order_share_info);
            // The dialog edits m_obj_order_share_info in place. On OK the record is read back from
            // the DB by its company_id and share_company_id pair, and the grid reloads only if
            // that read succeeds.
            if (DialogResult.OK == formDlgCompanyOrderShareAdd.ShowDialog())
            {
                if (true == m_obj_order_share_info.loadFromDB(m_obj_order_share_info.company_id, m_obj_order_share_info.share_company_id))
                    this.searchViewData();
            }
        }

        /// <summary>
        /// 공유설정 - 선택자 찾기
        /// </summary>
        private void ctr_tbx_company_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The Combo button opens the search popup, and the Delete button clears the selection,
            // which empties the list for company id 0.
            switch (e.Button.Kind)
            {
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Combo:
                    this.searchCompany();
                    break;
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete:
                    this.selectCompany(0);
                    break;
                default: break;
            }
        }

        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Tab both start a search using the text typed so far as the filter.
            if (Keys.Enter == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                this.searchCompany();
            }
        }
        #endregion 공유설정 버튼 관련

        private void searchCompany()
        {
            // The popup is placed at the text box's screen position and prefiltered with the
            // trimmed text. A result is taken only on OK and with a company_id above 0, so
            // cancelling keeps the current company.
            var search_text = this.ctr_tbx_company_select.Text.Trim();
            FormPopupCompanySelect formPopupCompanySelect = new FormPopupCompanySelect(this,-1);
            var ptCompanyBtn = this.PointToScreen(this.ctr_tbx_company_select.Location);
            formPopupCompanySelect.Location = ptCompanyBtn;
            formPopupCompanySelect.setFilterInfo(search_text);
            if (DialogResult.OK == formPopupCompanySelect.ShowDialog())
            {
                if(formPopupCompanySelect.SelectedCompany!=null && 0 < formPopupCompanySelect.SelectedCompany.company_id)
                    this.selectCompany(formPopupCompanySelect.SelectedCompany.company_id);
            }
        }

        private void selectCompany(int _company_id)
        {
            // A company_id of 0 or less resets the selection and blank text; either branch reloads
            // the grid so rows, highlight and buttons match the new company.
            if (0 >= _company_id)
            {
                this.m_obj_selected_company.initObj();
                this.ctr_tbx_company_select.Text = "";
                this.searchViewData();
            }
            else
            {
                // The text box shows the name loaded from the DB, not what was typed, so a partial
                // search text is replaced by the full name.
                this.m_obj_selected_company.loadFromDB(_company_id);
                this.ctr_tbx_company_select.Text = this.m_obj_selected_company.company_name;
                this.searchViewData();
            }
        }
        #endregion 메인화면 Event----------------------------------------------------

        private void ctr_btn_order_share_company_add_Click(object sender, EventArgs e)
        {
            this.showDlgCompanyOrderShareAdd(null);
        }

        private void ctr_btn_order_share_company_edit_Click(object sender, EventArgs e)
        {
            // Editing and deleting act on the focused data row; a focused group row returns null
            // and leads to the warning message.
            DataRow row = this.gridView.GetDataRow(this.gridView.FocusedRowHandle);
            if (row != null)
            {
                this.showDlgCompanyOrderShareAdd(row);
            }
            else
            {
                KnDevexpressFunc.showMessage("먼저 수정할 공유설정을 선택 선택 해 주십시오.", MessageBoxIcon.Warning);
            }
        }

        private void ctr_btn_order_share_company_del_Click(object sender, EventArgs e)
        {
            DataRow row = this.gridView.GetDataRow(this.gridView.FocusedRowHandle);
            if (row != null)
            {
                this.delCompanyOrderShare(row);
            }
            else
            {
                KnDevexpressFunc.showMessage("먼저 삭제할 공유설정을 선택 선택 해 주십시오.", MessageBoxIcon.Warning);
            }
        }

        private void ctr_btn_order_share_accept_Click(object sender, EventArgs e)
        {
            DataRow row = this.gridView.GetDataRow(this.gridView.FocusedRowHandle);
            if (row != null)
            {
                ObjCompanyOrderShareSetup orderShareInfo = new ObjCompanyOrderShareSetup();
                orderShareInfo.setObj(row);
                // Only rows where the selected company is the receiving side (share_company_id)
                // may be accepted. The row state is written with code 1 from this button and code
                // 2 from the deny button, and the grid then reloads with the stored state.
                if (orderShareInfo.share_company_id == m_obj_selected_company.company_id)
                {
                    orderShareInfo.saveOrderShareRecvStateToDB(orderShareInfo.company_id, orderShareInfo.share_company_id, 1);
                    this.searchViewData();
                }
                else
                {
                    KnDevexpressFunc.showMessage("공유요청 항목만 수락 하실 수 있습니다.", MessageBoxIcon.Warning);
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("선택하신 공유정보가 없습니다.", MessageBoxIcon.Warning);
            }
        }

        private void ctr_btn_order_share_deny_Click(object sender, EventArgs e)
        {
            DataRow row = this.gridView.GetDataRow(this.gridView.FocusedRowHandle);
            if (row != null)
            {
                ObjCompanyOrderShareSetup orderShareInfo = new ObjCompanyOrderShareSetup();
                orderShareInfo.setObj(row);
                // The same receiver check as accept applies before the row state is written with
                // code 2.
                if (orderShareInfo.share_company_id == m_obj_selected_company.company_id)
                {
                    orderShareInfo.saveOrderShareRecvStateToDB(orderShareInfo.company_id, orderShareInfo.share_company_id, 2);
                    this.searchViewData();
                }
                else
                {
                    KnDevexpressFunc.showMessage("공유요청 항목만 수락 하실 수 있습니다.", MessageBoxIcon.Warning);
                }
            }
            else
            {
                KnDevexpressFunc.showMessage("선택하신 공유정보가 없습니다.", MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 공유설정 삭제
        /// </summary>
        private void delCompanyOrderShare(DataRow _sel_row)
        {
            // The delete needs a positive company_id on the copied row. A null result is treated
            // as a network failure, and otherwise the grid reloads before any server message is
            // shown.
            ObjCompanyOrderShareSetup orderShareInfo = new ObjCompanyOrderShareSetup();
            orderShareInfo.setObj(_sel_row);
            if (0 < orderShareInfo.company_id)
            {
                var result = orderShareInfo.deleteFromDB();
                if (result != null)
                {
                    this.searchViewData();
                    // Reloading before the message means the deleted row is already gone from the
                    // grid when the user reads the result.
                    if (0 < result.ResultMessage.Length)
                        KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxIcon.Information);
                }
                else
                {
                    KnDevexpressFunc.showMessage("네트워크 에러로 처리하지 못 했습니다. 잠시 후 다시 시도 해 주십시오.", MessageBoxIcon.Information);
                }
            }
        }

        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }

        void ExportToExcel()
        {
            // Users without the ORDER_EXCEL_EXPORT authority get no dialog and no message; the
            // method just returns.
            if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_EXCEL_EXPORT) == false) return;
            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string fname = saveFileDialog.FileName;
                if (fname != "")
                {
                    try
                    {
                        // AutoWidth off keeps the grid's column widths in the sheet instead of
                        // squeezing them to page width.
                        this.gridView.OptionsPrint.AutoWidth = false;
                        var options = new XlsxExportOptionsEx();
                        // Data-aware export writes cell values, not painted text, so the fee
                        // columns are reformatted here from each row's matching *_measure column.
                        options.ExportType = DevExpress.Export.ExportType.DataAware;
                        options.CustomizeCell += (args) => {
                            if (args.AreaType == DevExpress.Export.SheetAreaType.DataArea)
                            {
                                if (args.ColumnFieldName == "share_send_fee" || args.ColumnFieldName == "share_recv_fee" || args.ColumnFieldName == "share_recv_driver_fee")
                                {
                                    var fldValue = gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName);
                                    int vehicle_measure = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName + "_measure").ToString());
                                    // A measure of 1 writes a right-aligned percent string rounded
                                    // to one decimal, e.g. 2.46 becomes "2.5%". Other values are
                                    // written as numbers with the "c0" currency format.
                                    switch (vehicle_measure) // 0:금액,1:비율
                                    {
                                        case 1:
                                            args.Value = Math.Round(Convert.ToDouble(fldValue), 1).ToString() + "%";
                                            args.Formatting.FormatType = DevExpress.Utils.FormatType.Custom;
                                            args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                            args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Right;
                                            break;
                                        default:
                                            args.Value = fldValue;
                                            args.Formatting.FormatType = DevExpress.Utils.FormatType.Numeric;
                                            args.Formatting.FormatString = "c0";
                                            break;
                                    }
                                    args.Handled = true;
                                }
                            }
                        };
                        gridControl.ExportToXlsx(fname, options);
                        // After saving, the file is opened with whatever program the shell
                        // associates with .xlsx. A failure there or in the export shows the
                        // exception text in a message box.
                        System.Diagnostics.Process.Start(fname);
                    }
                    catch (Exception ex)
                    {
                        KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        
    }
}
