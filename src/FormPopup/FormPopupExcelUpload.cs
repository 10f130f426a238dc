/*
 * Lets the user pick an .xlsx file and passes it to ObjExcelUpload, either as a shop bulk
 * registration (SHOP) or a business-number registration (BIZ), then lists the per-row outcome in a
 * grid. The constructor sets the login company as the default agency, then initControl disables
 * selectors by company level and upload type, and initView builds four result columns. The company
 * and brand pickers open FormPopupCompanySelect and store the chosen ids in fields that only the
 * SHOP upload sends. The grid's DataTable is created lazily by getGridViewDataSource, and the file
 * button and company search empty it.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BelleNor.CompanyUserPc.Object;
using Lanlabex.Utility;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using BelleNor.CompanyUserPc.Extension;
using DevExpress.XtraGrid.Views.Base;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.FormDialog;

namespace BelleNor.CompanyUserPc.FormPopup
{
    public partial class FormPopupExcelUpload : FormPopupBase
    {
        /// <summary>
        /// The company kind the company popup searches for (its company_type parameter).
        /// </summary>
        private enum CS_TYPE
        {
            /// <summary>
            /// Each value is cast to int and passed as the last argument of FormPopupCompanySelect,
            /// so the agency search asks for NORMAL companies and the brand search for FRANCHISE
            /// ones.
            /// </summary>
            TYPE_AGENCY = (int)ObjCompany.COMPANY_TYPE.NORMAL,
            TYPE_BRAND = (int)ObjCompany.COMPANY_TYPE.FRANCHISE,
        }

        /// <summary>
        /// The constructor overwrites the 0 with the login company id, so the SHOP "select an
        /// agency first" check only stops the upload when that id is itself 0.
        /// </summary>
        private int m_selected_company_id = 0;          //선택한 회사 또는 대리점
        /// <summary>
        /// Stays 0 until searchBrand accepts a brand, and a SHOP upload sends it as-is, so 0 goes
        /// out when no brand was chosen.
        /// </summary>
        private int m_selected_brand_company_id = 0;    //선택한 브랜드 회사 ID
        /// <summary>
        /// Holds an ObjExcelUpload.EXCEL_UPLOAD_TYPE as int and is compared against casts of that
        /// enum everywhere.
        /// </summary>
        private int m_upload_type = 0;
        /// <summary>
        /// 생성자
        /// </summary>
        public FormPopupExcelUpload(ObjExcelUpload.EXCEL_UPLOAD_TYPE _upload_type)
        {
            // Must run first because initControl and initView read and change the designer-created
            // controls.
            InitializeComponent();
            // Makes the user's own company the default SHOP target, so a file can be uploaded
            // without opening the company search.
            m_selected_company_id = AppCore.Instance.LoginUserCompanyID;
            m_upload_type = (int)_upload_type;

            initControl();
            initView();
        }

        #region 컨트롤 및 뷰 초기화
        /// <summary>
        /// initControl
        /// </summary>
        public void initControl()
        {
            // 회사명
            ctr_tbx_target_company_select.Text = AppCore.Instance.LoginUserCompanyName;

            // 본사인 경우 브랜드 선택 가능
            if (AppCore.Instance.LoginCompanyObj.company_level_cd > 1)
            {
                // For company_level_cd above 1 the brand selector becomes read-only and each of
                // its buttons is disabled, which also makes its ButtonClick handler return early.
                ctr_tbx_target_brand_select.ReadOnly = true;
                for (int i = 0; i < ctr_tbx_target_brand_select.Properties.Buttons.Count(); i++)
                {
                    ctr_tbx_target_brand_select.Properties.Buttons[i].Enabled = false;
                }
            }

            // 버튼제어
            if (m_upload_type == (int)ObjExcelUpload.EXCEL_UPLOAD_TYPE.BIZ)
            {
                // BIZ uploads call saveBizOpenNumToDB without any company or brand id, so both
                // selectors and the format button are switched off.
                this.ctr_tbx_target_company_select.Enabled = false;
                this.ctr_tbx_target_brand_select.Enabled = false;
                this.ctr_btn_excel_format_show.Enabled = false;
            }
        }

        /// <summary>
        /// 그리드뷰 초기화
        /// </summary>
        public void initView()
        {
            GridView gridview = (GridView)gridControl.MainView;
            gridview.gridviewSetCommonStyle(Font);
            gridview.OptionsView.ColumnAutoWidth = true;

            if (gridview != null)
            {
                // Each column binds by field name to the DataTable built by makeTableSchema, and
                // success_code is turned into text by gridView_CustomColumnDisplayText.
                gridview.gridviewColumnClearAll();
                gridview.gridviewColumnAdd("순번", "nid", 30, true, HorzAlignment.Center);
                gridview.gridviewColumnAdd("등록대상", "target_name", 120, true, HorzAlignment.Near);
                gridview.gridviewColumnAdd("처리메시지", "return_message", 200, true, HorzAlignment.Near);
                gridview.gridviewColumnAdd("결과", "success_code", 30, true, HorzAlignment.Center);

                gridview.ClearSorting();
            }
        }
        #endregion
        #region [이벤트] 버튼 클릭
        /// <summary>
        /// 취소 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 엑셀파일 선택 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_excel_fileopen_Click(object sender, EventArgs e)
        {
            // 상점 일괄등록
            if (m_upload_type == (int)ObjExcelUpload.EXCEL_UPLOAD_TYPE.SHOP)
            {
                // 대리점을 선택하지 않은 경우
                if (m_selected_company_id == 0)
                {
                    // 상점 일괄등록은 대리점이 선택되어 있어야 한다.
                    KnDevexpressFunc.showMessage("대리점을 먼저 선택하세요.", MessageBoxIcon.Stop);
                    // Returning here leaves the previous results and file path on screen.
                    return;
                }
            }

            // 처리결과 그리드
            DataTable gv_dtresult = getGridViewDataSource();

            // The table is emptied before the file dialog opens, so cancelling the dialog still
            // leaves an empty grid.
            gv_dtresult.Clear();

            // 선택
            OpenFileDialog openFileDialog = new OpenFileDialog();
            if (openFileDialog != null)
            {
                openFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
                openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                openFileDialog.Title = "파일을 선택해주세요";
                openFileDialog.Multiselect = false;

                if (DialogResult.OK == openFileDialog.ShowDialog())
                {
                    string excelFilePath = openFileDialog.FileName;

                    // 파일 정보를 보여준다.
                    ctr_lbl_excel_filepath.Text = excelFilePath;

                    // 업로드
                    ObjExcelUpload objExcelUpload = new ObjExcelUpload();
                    // If m_upload_type matches neither case, this empty list stays and no result
                    // message is shown.
                    List<ObjExcelUploadResult> result = new List<ObjExcelUploadResult>();

                    switch (m_upload_type)
                    {
                        case (int)ObjExcelUpload.EXCEL_UPLOAD_TYPE.SHOP:

                            // 메시지 확인
                            string message = string.Format("[{0}] 대리점으로 상점 일괄등록합니다. 진행하시겠습니까?", ctr_tbx_target_company_select.Text);
                            // Declining returns after the label already shows the newly chosen
                            // path, with nothing saved.
                            if (DialogResult.Yes != KnDevexpressFunc.showMessage(message, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                            {
                                return;
                            }

                            // 대리점ID를 전송한다.
                            objExcelUpload.m_company_id = m_selected_company_id;

                            // 브랜드ID
                            objExcelUpload.m_brand_company_id = m_selected_brand_company_id;

                            // Sends both the agency id and the brand id with the file path.
                            result = objExcelUpload.saveShopToDB(excelFilePath);
                            break;

                        case (int)ObjExcelUpload.EXCEL_UPLOAD_TYPE.BIZ:

                            result = objExcelUpload.saveBizOpenNumToDB(excelFilePath);
                            break;
                    }

                    // 처리 결과
                    if (result != null && result.Count() > 0)
                    {
                        // 순번대로 삽입
                        foreach (var item in result)
                        {
                            // A one-element array holds the new row so it can be passed by ref to
                            // setTableData.
                            DataRow[] dtr = new DataRow[1];
                            dtr[0] = gv_dtresult.NewRow();
                            ObjExcelUploadResult.setTableData(ref dtr[0], item);

                            // Rows are placed by nid, and InsertAt appends when the position is
                            // past the end. For example, with nids arriving as 3, 1, 2: 3 is
                            // appended to the empty table, 1 goes to index 0 giving [1,3], and 2
                            // goes to index 1 giving [1,2,3].
                            gv_dtresult.Rows.InsertAt(dtr[0], item.nid - 1);
                        }

                        // 처리현황
                        int succCount = 0;
                        int totalCount = gv_dtresult.Rows.Count;
                        // Counts rows whose success_code equals 1, the same value the grid shows
                        // as success.
                        succCount = gv_dtresult.Select("success_code = 1").Count();

                        KnDevexpressFunc.showMessage(string.Format("총 [{0}]건 중 [{1}]건 완료", totalCount, succCount), MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        /// <summary>
        /// 엑셀양식 보기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctr_btn_excel_format_show_Click(object sender, EventArgs e)
        {
            // 매장
            if (m_upload_type == (int)ObjExcelUpload.EXCEL_UPLOAD_TYPE.SHOP)
            {
                // Only SHOP has a format dialog, and in BIZ mode the button is already disabled.
                FormDlgExcelFormat formDlgExcelFormat = new FormDlgExcelFormat(ObjExcelUpload.EXCEL_UPLOAD_TYPE.SHOP);
                formDlgExcelFormat.ShowDialog();

            }
        }
        #endregion
        #region [public] gridViewDataSource
        /// <summary>
        /// gridViewDataSource
        /// </summary>
        /// <returns></returns>
        public DataTable getGridViewDataSource()
        {
            // The first call finds no DataSource, so it builds the schema and binds a new table.
            // Later calls return that same bound table, which is why clearing it also clears the
            // grid.
            DataTable gv_dtresult = (DataTable)gridControl.DataSource;
            if (gv_dtresult == null)
            {
                gv_dtresult = new DataTable();

                if (gv_dtresult != null)
                {
                    ObjExcelUploadResult.makeTableSchema(ref gv_dtresult);
                    gridControl.SetDataSourceAllowNullAndReadOnly(gv_dtresult);
                }
            }

            return gv_dtresult;
        }
        #endregion

        #region [수정] 회사/브랜드 선택
        private void ctr_tbx_target_company_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Guards against clicks when the editor is disabled or read-only, as set in
            // initControl.
            if (this.ctr_tbx_target_company_select.Enabled == false ||
                this.ctr_tbx_target_company_select.Properties.ReadOnly == true)
            {
                return;
            }

            if (!e.Button.Enabled)
                return;

            // Only the Combo button opens the search, and the Plus button does nothing here.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            {
                searchCompany();
            }
        }

        private void ctr_tbx_target_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Tab runs the search with whatever text is typed.
            if ((Keys.Return == e.KeyCode) || (Keys.Tab == e.KeyCode))
            {
                searchCompany();
            }
        }

        private void searchCompany()
        {
            // The typed text becomes the popup's filter through setFilterInfo.
            string search_company_name = ctr_tbx_target_company_select.Text.Trim();

            // 필드 초기화
            ctr_lbl_excel_filepath.Text = "";

            // 보여주고 있는 그리드도 지워준다.
            DataTable gv_dtresult = getGridViewDataSource();
            // Changing the agency empties the path label and the result grid, so old results are
            // never shown under a new agency.
            gv_dtresult.Clear();

            FormPopupCompanySelect company_sel_pop = new FormPopupCompanySelect(this, -1, 0, (int)CS_TYPE.TYPE_AGENCY);
            // The editor's Location is relative to this form, so converting it to screen
            // coordinates opens the popup over the editor.
            Point pos = this.PointToScreen(ctr_tbx_target_company_select.Location);
            company_sel_pop.Location = pos;
            company_sel_pop.setFilterInfo(search_company_name);

            if (company_sel_pop.ShowDialog() == DialogResult.OK)
            {
                // Only a positive id is accepted, so cancelling or a missing selection keeps the
                // previous id and text.
                if (company_sel_pop.SelectedCompany != null && 0 < company_sel_pop.SelectedCompany.company_id)
                {
                    m_selected_company_id = company_sel_pop.SelectedCompany.company_id;
                    ctr_tbx_target_company_select.Text = company_sel_pop.SelectedCompany.company_name;
                }
            }
        }

        private void ctr_tbx_target_brand_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (this.ctr_tbx_target_brand_select.Enabled == false ||
                this.ctr_tbx_target_brand_select.Properties.ReadOnly == true)
            {
                return;
            }

            if (!e.Button.Enabled)
                return;

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            {
                searchBrand();
            }
        }

        private void ctr_tbx_target_brand_select_KeyDown(object sender, KeyEventArgs e)
        {
            if ((Keys.Return == e.KeyCode) || (Keys.Tab == e.KeyCode))
            {
                searchBrand();
            }
        }

        private void searchBrand()
        {
            // Unlike searchCompany, picking a brand does not clear the file path or the result
            // grid.
            string search_company_name = ctr_tbx_target_brand_select.Text.Trim();

            FormPopupCompanySelect company_sel_pop = new FormPopupCompanySelect(this, -1, 0, (int)CS_TYPE.TYPE_BRAND);
            Point pos = this.PointToScreen(ctr_tbx_target_brand_select.Location);
            company_sel_pop.Location = pos;
            company_sel_pop.setFilterInfo(search_company_name);

            if (company_sel_pop.ShowDialog() == DialogResult.OK)
            {
                if (company_sel_pop.SelectedCompany != null && 0 < company_sel_pop.SelectedCompany.company_id)
                {
                    m_selected_brand_company_id = company_sel_pop.SelectedCompany.company_id;
                    ctr_tbx_target_brand_select.Text = company_sel_pop.SelectedCompany.company_name;
                }
            }
        }
        #endregion

        #region 그리드뷰 > 커스텀 표시
        /// <summary>
        /// 그리드뷰에서 커스텀 표시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Negative list indexes are not data rows, so they and views of other types keep their
            // default text.
            if (e.ListSourceRowIndex < 0 || sender.GetType() != typeof(GridView))
                return;

            // Any exception is ignored, and the cell then shows its unconverted value.
            try
            {
                // 성공여부
                if (e.Column.FieldName == "success_code" && e.Value != null)
                {
                    object succ_val = e.Value;
                    // Only a boxed int is converted, and any value other than 0 or 1 keeps its
                    // default text.
                    if (succ_val is int)
                    {
                        switch ((int)succ_val)
                        {
                            case 0:
                                e.DisplayText = "실패";
                                break;
                            case 1:
                                e.DisplayText = "성공";
                                break;
                        }
                    }
                }
            }
            catch (Exception)
            { }
        }
        #endregion
    }
}
