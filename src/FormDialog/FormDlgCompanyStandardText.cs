/*
 * A dialog for editing the ordered list of standard phrases for one selected company. The
 * constructor builds the controls, optionally selects a company, and sets up a one-column grid;
 * the Load event then queries the phrases for the selected company into the grid's DataTable. Add,
 * edit, delete and move up/down change only that in-memory table. Save clears the company's stored
 * list through one procedure and writes each grid row back with its row position as its order.
 * Loading from another company replaces the grid contents but keeps the selected company as the
 * save target.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using Lanlabex.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.FormPopup;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using System.Data.SqlClient;

namespace BelleNor.CompanyUserPc.FormDialog
{
    /// <summary>
    /// Modal editor bound to a single DataTable, which is the shared state that every button
    /// handler reads or changes.
    /// </summary>
    public class FormDlgCompanyStandardText : FormDlgBase
    {
        private IContainer components;
        private PanelControl panelControl1;
        private LabelControl labelControl12;
        private TextEdit ctr_tbx_standard_text;
        private SimpleButton ctr_btn_del;
        private SimpleButton ctr_btn_edit;
        private SimpleButton ctr_btn_down;
        private SimpleButton ctr_btn_up;
        private SimpleButton ctr_btn_add;
        private LabelControl labelControl1;
        private PanelControl panelControl2;
        private SimpleButton ctr_btn_save;
        private SimpleButton ctr_btn_close;
        private GridControl gridControl;
        private GridView gridView;
        /// <summary>
        /// The company that Save writes to; only selectCompany changes it, so loading another
        /// company's phrases leaves it as it is.
        /// </summary>
        private ObjCompany m_obj_selected_company = new ObjCompany();
        private SimpleButton ctr_btn_load_another;
        private ButtonEdit ctr_tbx_company_select;
        /// <summary>
        /// selectCompany runs before initGridView, and initGridView sets the grid's DataSource to
        /// null, so the rows shown on screen come from the query in the Load handler.
        /// </summary>
        public FormDlgCompanyStandardText(Form _parent, int _company_id)
        {
            InitializeComponent();
            // 다이얼로그 기본 정보 셋팅
            setBaseFormData(_parent, null, DLG_TYPE.COMPANY_STANDARD_TEXT, false);
            // 대리점 선택
            if (0 < _company_id)
            {
                selectCompany(_company_id);
            }
            // 다이얼로그 화면 위치를 설정
            KnUtil.setDlgLocationParentCenter(null, this);
            initGridView();
        }
        private void FormDlgCompanyStandardText_Load(object sender, EventArgs e)
        {
            // Reloads using whatever company the constructor selected; with no company (id 0),
            // searchViewData just leaves an empty grid.
            searchViewData(m_obj_selected_company.company_id);
        }
        /// <summary>
        /// Rebuilds the grid columns so the only column is the standard_text field, 300 wide.
        /// </summary>
        private void initGridView()
        {
            DevExpress.XtraGrid.GridControl gridcontrol = gridControl;
            GridView gridview = (GridView)gridcontrol.MainView;
            gridcontrol.DataSource = null;
            KnDevexpressFunc.gridviewSetCommonStyle(gridview, this.Font);
            gridview.OptionsView.ColumnAutoWidth = true;
            gridview.OptionsNavigation.AutoFocusNewRow = true;

            if (gridview != null)
            {
                KnDevexpressFunc.gridviewColumnClearAll(gridview);
                KnDevexpressFunc.gridviewColumnAdd(gridview, "상용구", "standard_text", 300, true, HorzAlignment.Default, true, false, true);
            }
        }
        /// <summary>
        /// Applies the phrase table schema to the passed table in place, then binds that table to
        /// the grid as the new source.
        /// </summary>
        public void setGridViewDataSource(DataTable _dt)
        {
            ObjCompanyStanardText.makeTableSchema(ref _dt);
            gridControl.SetDataSourceAllowNullAndReadOnly(_dt);
        }
        /// <summary>
        /// Lazily creates and binds an empty table with the phrase schema when the grid has no
        /// source, so callers always get a table to clear, search or add rows to.
        /// </summary>
        private DataTable getGridViewDataSource()
        {
            DataTable dt = (DataTable)gridControl.DataSource;
            if (null == dt)
            {
                dt = new DataTable();

                if (dt != null)
                {
                    ObjCompanyStanardText.makeTableSchema(ref dt);

                    gridControl.SetDataSourceAllowNullAndReadOnly(dt);
                }
            }

            return dt;
        }
        /// <summary>
        /// Clears the current rows first, so an id of zero or less, a null result or a failure all
        /// leave an empty grid. The wait cursor is reset on every exit path.
        /// </summary>
        private void searchViewData(int _company_id)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                DataTable dt = getGridViewDataSource();
                dt.Clear();
                if (0 >= _company_id)
                {
                    this.Cursor = Cursors.Default;
                    return;
                }
                //데이터 베이스 수행 결과 
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("sel_company_id", _company_id);

                        // The procedure result carries both the phrase rows and a result code and
                        // message, which ObjProcedureResult reads from the same table.
                        DataTable dtSQL = conn.execDatatableProcedure("ccp_CompanyStanardText_List");
                        if (dtSQL != null)
                        {
                            //결과값으로 코드 확인 후 수행
                            ObjProcedureResult objResult = new ObjProcedureResult(0, 0L, "");
                            objResult.setResult(dtSQL);

                            //조회 수행 이후 검색 오류 상황 확인
                            if (ObjProcedureResult.RESULT_OK != objResult.ResultCode && string.IsNullOrEmpty(objResult.ResultMessage) == false)
                            {
                                this.Cursor = Cursors.Default;
                                KnDevexpressFunc.showMessage(objResult.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            // gridView에 데이터 출력
                            setGridViewDataSource(dtSQL);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                //검색 실패 할 경우
                AppCore.detectException(ex.Message, false, false);
                this.Cursor = Cursors.Default;
            }

            this.Cursor = Cursors.Default;

            // Focuses the first row after the reload so that edit, delete and move act on a
            // defined row.
            gridView.FocusedRowHandle = 0; // 첫번째 식별행 활성
        }
        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            saveToDB();
        }
        /// <summary>
        /// Replaces the company's whole stored list: it clears the stored list, then inserts every
        /// grid row. Any exception goes to detectException and suppresses the success message.
        /// </summary>
        public void saveToDB()
        {
            try
            {
                if (0 >= m_obj_selected_company.company_id)
                {
                    KnDevexpressFunc.showMessage("기사 상용구를 저장 할 대리점이 선택되지 않았습니다.",MessageBoxIcon.Information);
                    return;
                }

                //데이터 베이스 수행 결과 
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("company_id", m_obj_selected_company.company_id);
                        // The clear must run before the inserts, because the loop only adds rows
                        // and does not update existing ones.
                        conn.execNoneProcedure("ccp_CompanyStanardText_ClearList");
                    }
                }
                ObjCompanyStanardText obj = new ObjCompanyStanardText();

                // The visible row order becomes the stored order. For example, grid rows A, B, C
                // are saved with view_seq 0, 1, 2. The single object is reset by initObj on each
                // pass so values don't carry over between rows.
                for (int i = 0; i < gridView.RowCount; i++)
                {
                    obj.initObj();
                    obj.m_company_id = m_obj_selected_company.company_id;
                    obj.m_standard_text = gridView.GetRowCellValue(i, ObjCompanyStanardText.table_key.standard_text).ToString();
                    obj.m_view_seq = i;
                    obj.saveToDB(); // 상용구 저장
                }
            }
            catch (Exception ex)
            {
                //저장 실패 할 경우
                AppCore.detectException(ex.Message, false, false);
                return;
            }
            KnDevexpressFunc.showMessage("저장 하였습니다.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the company picker only from an enabled, editable editor and only for its Search
        /// button.
        /// </summary>
        private void ctr_tbx_company_select_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (ctr_tbx_company_select.Enabled &&
                ctr_tbx_company_select.Properties.ReadOnly == false &&
                e.Button.Enabled &&
                e.Button.Kind == ButtonPredefines.Search)
            {
                searchCompany();
            }

        }

        /// <summary>
        /// Enter or Tab in the company box also opens the picker, with the typed text as its
        /// filter.
        /// </summary>
        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (ctr_tbx_company_select.Enabled && ctr_tbx_company_select.Properties.ReadOnly == false)
            {
                if (Keys.Enter == e.KeyCode || Keys.Tab == e.KeyCode)
                {
                    searchCompany();
                }
            }
        }


        /// <summary>
        /// Shows the company picker near the company box. Only an OK result with a positive company
        /// id changes the selection.
        /// </summary>
        private void searchCompany()
        {
            string findText = ctr_tbx_company_select.Text.Trim();

            FormPopupCompanySelect frmCompanySelect = new FormPopupCompanySelect(this, -1, 0, 0);
            //LOCATION
            Point locationPoint = this.PointToScreen(ctr_tbx_company_select.Location);
            frmCompanySelect.Location = locationPoint;
            frmCompanySelect.setFilterInfo(findText);
            if (DialogResult.OK == frmCompanySelect.ShowDialog())
            {
                if (null != frmCompanySelect.SelectedCompany && 0 < frmCompanySelect.SelectedCompany.company_id)
                {
                    selectCompany(frmCompanySelect.SelectedCompany.company_id);
                }
            }
        }

        /// <summary>
        /// An id of zero or less resets the selection and the title. Otherwise the company is
        /// loaded, and the box and title are updated only if the load produced a positive id. The
        /// grid is then reloaded with the id that was passed in.
        /// </summary>
        private void selectCompany(int _company_id)
        {
            if(0 >= _company_id)
            {
                m_obj_selected_company.initObj();
                ctr_tbx_company_select.Text = "";
                this.Text = "라이더 상용구 설정";
            }
            else
            {
                m_obj_selected_company.loadFromDB(_company_id);
                if (0 < m_obj_selected_company.company_id)
                {
                    ctr_tbx_company_select.Text = m_obj_selected_company.company_name;
                    this.Text = "라이더 상용구 설정 - " + m_obj_selected_company.company_name;
                }
            }
            searchViewData(_company_id);
        }

        /// <summary>
        /// Copies another company's phrases into the grid after a confirmation. The selected
        /// company stays the same, so a later Save stores the copied list under the current
        /// company.
        /// </summary>
        private void ctr_btn_load_another_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == KnDevexpressFunc.showMessage("상용구 불러오기를 하시면 현재 입력한 내용을 덮어 씁니다.\n불러오기 하시겠습니까?", "상용구 불러오기", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                FormPopupCompanySelect frmCompanySelect = new FormPopupCompanySelect(this, -1, 0, 0);
                //LOCATION
                Point locationPoint = this.PointToScreen(ctr_tbx_company_select.Location);
                frmCompanySelect.Location = locationPoint;
                if (DialogResult.OK == frmCompanySelect.ShowDialog())
                {
                    if (null != frmCompanySelect.SelectedCompany && 0 < frmCompanySelect.SelectedCompany.company_id)
                    {
                        searchViewData(frmCompanySelect.SelectedCompany.company_id);
                    }
                }
            }
        }

        /// <summary>
        /// Appends the trimmed text as a new row. Empty text is rejected, and so is an exact
        /// duplicate of an existing phrase.
        /// </summary>
        private void ctr_btn_add_Click(object sender, EventArgs e)
        {
            string findText = ctr_tbx_standard_text.Text.Trim();

            if(0>= findText.Length)
            {
                KnDevexpressFunc.showMessage("추가할 상용구가 없습니다.", "추가 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DataTable dt = getGridViewDataSource();
            if (null != dt)
            {
                // Single quotes are doubled for the DataTable filter syntax. For example, it's
                // becomes standard_text='it''s', so the quote does not end the literal.
                DataRow[] rows = dt.Select(string.Format("standard_text='{0}'", findText.Replace("'", "''")));
                if (0 < rows.Count())
                {
                    KnDevexpressFunc.showMessage("이미 등록 된, 상용구 입니다.", "추가 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            addGridViewDataRow(findText);
        }
        /// <summary>
        /// Replaces the focused row's text with the trimmed input. The duplicate check includes the
        /// focused row itself, so re-entering a row's current text is rejected.
        /// </summary>
        private void ctr_btn_edit_Click(object sender, EventArgs e)
        {
            string findText = ctr_tbx_standard_text.Text.Trim();

            if (0 >= findText.Length)
            {
                KnDevexpressFunc.showMessage("추가할 상용구가 없습니다.", "수정 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DataTable dt = getGridViewDataSource();
            if (null != dt)
            {
                DataRow[] rows = dt.Select(string.Format("standard_text='{0}'", findText.Replace("'", "''")));
                if (0 < rows.Count())
                {
                    KnDevexpressFunc.showMessage("이미 등록 된, 상용구 입니다.", "수정 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            if (null != gridView.GetFocusedRow())
            {
                gridView.SetFocusedRowCellValue(ObjCompanyStanardText.table_key.standard_text, findText);
            }
            else
            {
                KnDevexpressFunc.showMessage("수정 할 대상이 선택 되지 않았습니다.", "수정 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Removes the focused row from the view; because Save walks only the view's rows, the
        /// removed phrase is not written.
        /// </summary>
        private void ctr_btn_del_Click(object sender, EventArgs e)
        {
            if (null != gridView.GetFocusedRow())
            {
                gridView.DeleteRow(gridView.FocusedRowHandle);
            }
            else
            {
                KnDevexpressFunc.showMessage("삭제 할 대상이 선택 되지 않았습니다.", "삭제 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Builds the row through ObjCompanyStanardText so every schema column gets its value, then
        /// appends it at the end of the table.
        /// </summary>
        private void addGridViewDataRow(string _standard_text)
        {
            ObjCompanyStanardText obj = new ObjCompanyStanardText();
            obj.m_standard_text = _standard_text;

            DataTable dt = getGridViewDataSource();
            if (null != dt)
            {
                DataRow row = dt.NewRow();
                if (row != null)
                {
                    ObjCompanyStanardText.setTableData(ref row, obj);
                    dt.Rows.Add(row);
                }
            }
        }

        /// <summary>
        /// Moves the focused phrase up by swapping text with the row above and moving focus after
        /// it. A handle of 0 (first row) or a negative handle (no row) does nothing. Example: rows
        /// A, B, C with focus on 1 become B, A, C with focus on 0.
        /// </summary>
        private void ctr_btn_up_Click(object sender, EventArgs e)
        {
            int rowHandle = gridView.FocusedRowHandle;
            if(0 >= rowHandle)
            {
                return;
            }
            string curRow = gridView.GetRowCellValue(rowHandle, ObjCompanyStanardText.table_key.standard_text).ToString();
            string upRow = gridView.GetRowCellValue(rowHandle-1, ObjCompanyStanardText.table_key.standard_text).ToString();

            gridView.SetRowCellValue(rowHandle, ObjCompanyStanardText.table_key.standard_text, upRow);
            gridView.SetRowCellValue(rowHandle - 1, ObjCompanyStanardText.table_key.standard_text, curRow);
            gridView.FocusedRowHandle = rowHandle - 1;
        }

        /// <summary>
        /// Mirror of the move up. Negative handles and the last data row are ignored; with 3 rows,
        /// handle 2 returns early, since 2 &gt;= 3 - 1.
        /// </summary>
        private void ctr_btn_down_Click(object sender, EventArgs e)
        {
            int rowHandle = gridView.FocusedRowHandle;
            if (0 > rowHandle || rowHandle >= gridView.DataRowCount - 1)
            {
                return;
            }
            string curRow = gridView.GetRowCellValue(rowHandle, ObjCompanyStanardText.table_key.standard_text).ToString();
            string downRow = gridView.GetRowCellValue(rowHandle+1, ObjCompanyStanardText.table_key.standard_text).ToString();

            gridView.SetRowCellValue(rowHandle, ObjCompanyStanardText.table_key.standard_text, downRow);
            gridView.SetRowCellValue(rowHandle + 1, ObjCompanyStanardText.table_key.standard_text, curRow);
            gridView.FocusedRowHandle = rowHandle + 1;
        }
        #region IDisposable 생성자
        /// <summary>
        /// Disposes the designer component container, if there is one, before the base form
        /// cleanup.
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
        /// Designer layout: the company and phrase controls are docked at the top, Save/Close at
        /// the bottom, and the grid fills the rest. It also wires every button, the company box
        /// events and the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_tbx_standard_text = new DevExpress.XtraEditors.TextEdit();
            this.ctr_btn_del = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_edit = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_down = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_up = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_add = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_load_another = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_company_select = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_standard_text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ctr_tbx_standard_text);
            this.panelControl1.Controls.Add(this.ctr_btn_del);
            this.panelControl1.Controls.Add(this.ctr_btn_edit);
            this.panelControl1.Controls.Add(this.ctr_btn_down);
            this.panelControl1.Controls.Add(this.ctr_btn_up);
            this.panelControl1.Controls.Add(this.ctr_btn_add);
            this.panelControl1.Controls.Add(this.ctr_btn_load_another);
            this.panelControl1.Controls.Add(this.ctr_tbx_company_select);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(384, 137);
            this.panelControl1.TabIndex = 0;
            // 
            // ctr_tbx_standard_text
            // 
            this.ctr_tbx_standard_text.Location = new System.Drawing.Point(107, 55);
            this.ctr_tbx_standard_text.Name = "ctr_tbx_standard_text";
            this.ctr_tbx_standard_text.Size = new System.Drawing.Size(272, 20);
            this.ctr_tbx_standard_text.TabIndex = 13;
            // 
            // ctr_btn_del
            // 
            this.ctr_btn_del.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.deletelist_16x16;
            this.ctr_btn_del.Location = new System.Drawing.Point(289, 78);
            this.ctr_btn_del.Name = "ctr_btn_del";
            this.ctr_btn_del.Size = new System.Drawing.Size(90, 26);
            this.ctr_btn_del.TabIndex = 12;
            this.ctr_btn_del.Text = "삭제";
            this.ctr_btn_del.Click += new System.EventHandler(this.ctr_btn_del_Click);
            // 
            // ctr_btn_edit
            // 
            this.ctr_btn_edit.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.edit_16x16;
            this.ctr_btn_edit.Location = new System.Drawing.Point(198, 78);
            this.ctr_btn_edit.Name = "ctr_btn_edit";
            this.ctr_btn_edit.Size = new System.Drawing.Size(90, 26);
            this.ctr_btn_edit.TabIndex = 12;
            this.ctr_btn_edit.Text = "수정";
            this.ctr_btn_edit.Click += new System.EventHandler(this.ctr_btn_edit_Click);
            // 
            // ctr_btn_down
            // 
            this.ctr_btn_down.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.movedown_16x16;
            this.ctr_btn_down.Location = new System.Drawing.Point(244, 106);
            this.ctr_btn_down.Name = "ctr_btn_down";
            this.ctr_btn_down.Size = new System.Drawing.Size(135, 26);
            this.ctr_btn_down.TabIndex = 12;
            this.ctr_btn_down.Text = "순서 아래로";
            this.ctr_btn_down.Click += new System.EventHandler(this.ctr_btn_down_Click);
            // 
            // ctr_btn_up
            // 
            this.ctr_btn_up.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.moveup_16x16;
            this.ctr_btn_up.Location = new System.Drawing.Point(107, 106);
            this.ctr_btn_up.Name = "ctr_btn_up";
            this.ctr_btn_up.Size = new System.Drawing.Size(135, 26);
            this.ctr_btn_up.TabIndex = 12;
            this.ctr_btn_up.Text = "순서 위로";
            this.ctr_btn_up.Click += new System.EventHandler(this.ctr_btn_up_Click);
            // 
            // ctr_btn_add
            // 
            this.ctr_btn_add.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.additem_16x16;
            this.ctr_btn_add.Location = new System.Drawing.Point(107, 78);
            this.ctr_btn_add.Name = "ctr_btn_add";
            this.ctr_btn_add.Size = new System.Drawing.Size(90, 26);
            this.ctr_btn_add.TabIndex = 12;
            this.ctr_btn_add.Text = "추가";
            this.ctr_btn_add.Click += new System.EventHandler(this.ctr_btn_add_Click);
            // 
            // ctr_btn_load_another
            // 
            this.ctr_btn_load_another.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.refresh_16x16;
            this.ctr_btn_load_another.Location = new System.Drawing.Point(107, 28);
            this.ctr_btn_load_another.Name = "ctr_btn_load_another";
            this.ctr_btn_load_another.Size = new System.Drawing.Size(272, 23);
            this.ctr_btn_load_another.TabIndex = 12;
            this.ctr_btn_load_another.Text = "상용구 불러오기 (타 대리점)";
            this.ctr_btn_load_another.Click += new System.EventHandler(this.ctr_btn_load_another_Click);
            // 
            // ctr_tbx_company_select
            // 
            this.ctr_tbx_company_select.Location = new System.Drawing.Point(107, 5);
            this.ctr_tbx_company_select.Name = "ctr_tbx_company_select";
            this.ctr_tbx_company_select.Properties.AutoHeight = false;
            this.ctr_tbx_company_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search)});
            this.ctr_tbx_company_select.Properties.NullValuePrompt = "선택 없음";
            this.ctr_tbx_company_select.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_company_select.Size = new System.Drawing.Size(272, 20);
            this.ctr_tbx_company_select.TabIndex = 10;
            this.ctr_tbx_company_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_company_select_ButtonClick);
            this.ctr_tbx_company_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_company_select_KeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl1.Location = new System.Drawing.Point(5, 55);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 77);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Text = "상용구 내용";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl12.Location = new System.Drawing.Point(5, 5);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(100, 46);
            this.labelControl12.TabIndex = 11;
            this.labelControl12.Text = "설정 대리점";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.ctr_btn_save);
            this.panelControl2.Controls.Add(this.ctr_btn_close);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 408);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(384, 53);
            this.panelControl2.TabIndex = 1;
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.AllowFocus = false;
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_save.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.save_32x32;
            this.ctr_btn_save.Location = new System.Drawing.Point(5, 6);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(185, 42);
            this.ctr_btn_save.TabIndex = 2;
            this.ctr_btn_save.Text = "저장";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Location = new System.Drawing.Point(195, 6);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(185, 42);
            this.ctr_btn_close.TabIndex = 3;
            this.ctr_btn_close.Text = "취소";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 137);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(384, 271);
            this.gridControl.TabIndex = 2;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            // 
            // FormDlgCompanyStandardText
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 461);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "FormDlgCompanyStandardText";
            this.Text = "라이더 상용구 설정";
            this.Load += new System.EventHandler(this.FormDlgCompanyStandardText_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_standard_text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_company_select.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
