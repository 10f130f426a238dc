/*
 * Shows driver/shop pairs, each with a reason, who registered it and when, for one agency or for
 * all of them. The user can narrow the grid with a column filter and delete the focused pair.
 * Choosing an agency (the login user's company at startup, later the popup or the clear button)
 * fills m_obj_selected_company and re-runs ccp_Driver_Shop_Deny_List. The result gets the
 * ObjShopDenyDriver schema and is bound to the grid. Each query ends in setFilter, while Enter in
 * the search box refilters only the rows already loaded.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSpreadsheet;
using Lanlabex.Utility;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.FormPopup;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgDriverShopDeny : FormDlgBase
    {
        /// <summary>
        /// The one company object used as the query scope; selectCompany resets or reloads this
        /// same instance instead of replacing it, and searchViewData sends its company_id to the
        /// list procedure.
        /// </summary>
        private ObjCompany m_obj_selected_company = new ObjCompany();

        #region 초기화 관련
        //--------------------------------------------------------------------------
        public FormDlgDriverShopDeny(Form _parent)
        {
            InitializeComponent();

            // Registers the parent and the dialog type with FormDlgBase before any position or
            // border changes.
            setBaseFormData(_parent, null, DLG_TYPE.DRIVER_CONTROL, false);

            // The window is centred on the parent and then made resizable with all caption
            // buttons, so the docked grid grows with it.
            KnUtil.setDlgLocationParentCenter(_parent, this);
            this.ControlBox = true;
            this.MinimizeBox = true;
            this.MaximizeBox = true;
            this.FormBorderStyle = FormBorderStyle.Sizable;

            // initView builds the grid's columns first; initMenuPanel then queries through
            // selectCompany.
            initView();
            initMenuPanel();
        }

        //---------------------------------------------------------------------
        public void initMenuPanel()
        {
            // This runs a full query before the combo below has items, so that first setFilter
            // pass has no selected key and applies no filter.
            selectCompany(AppCore.Instance.LoginUserCompanyID);

            // The keys "0" to "4" must match the cases in setFilter, which map each key to a grid
            // field name.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "0", "상점명");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "1", "상점 전화번호");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "2", "기사닉네임");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "3", "기사메모");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "4", "기사휴대폰번호");

            // Key "0" (shop name) is the default search column.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_search_type, "0", true);
        }

        //---------------------------------------------------------------------
        public void initView()
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridview = (DevExpress.XtraGrid.Views.Grid.GridView)gridControl.MainView;

            // Dropping the old source makes getGridViewDataSource build a fresh empty table on the
            // next search.
            gridControl.DataSource = null;

            KnDevexpressFunc.gridviewSetCommonStyle(gridview, this.Font);

            if (gridview != null)
            {
                // Columns are cleared first so calling initView again does not add duplicates.
                KnDevexpressFunc.gridviewColumnClearAll(gridview);

                // The field names given here are the keys used by setFilter and
                // gridView_CustomColumnDisplayText, so renaming one means changing those too.
                KnDevexpressFunc.gridviewColumnAdd(gridview, "기사 소속대리점", "driver_company_name", 120, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridview, "기사닉네임", "driver_name", 100, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridview, "기사휴대폰번호", "driver_contact_num", 120, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridview, "기사메모", "memo", 200, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridview, "상점 소속대리점", "shop_company_name", 120, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridview, "상점명", "shop_name", 120, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridview, "상점 전화번호", "shop_tel_num", 120, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridview, "사유", "deny_memo", 200, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridview, "등록자명", "reg_person_name", 120, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridview, "등록일시", "reg_datetime", 130, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            }
        }

        //--------------------------------------------------------------------------
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The base form gets the key first; F12 closes the dialog only when the base did not
            // handle it, and returning true marks the key as consumed.
            if (!base.ProcessCmdKey(ref msg, keyData))
            {
                if (keyData == Keys.F12)
                {
                    this.Close();
                    return true;
                }

                return false;
            }

            return true;
        }

        //--------------------------------------------------------------------------
        private void selectCompany(int _company_id)
        {
            // Zero or a negative id means all agencies: the company object is reset, the box goes
            // back to its "all" prompt and the list is re-queried.
            if (_company_id <= 0)
            {
                m_obj_selected_company.initObj();

                ctr_tbx_company_select.Text = "";

                searchViewData();
                return;
            }

            // The company row is loaded from the database into the shared object, and its name is
            // shown in the box.
            m_obj_selected_company.loadFromDB(_company_id);
            ctr_tbx_company_select.Text = m_obj_selected_company.company_name;

            searchViewData();
        }

        //--------------------------------------------------------------------------
        private void searchViewData()
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // The bound table is emptied before querying, so a failed or empty query leaves an
                // empty grid rather than stale rows.
                getGridViewDataSource().Clear();

                using (ModelDBServer.MyDbConnection mydb = ModelDBServer.getConnection())
                {
                    if (mydb.openDB() == true)
                    {
                        mydb.addParameter("login_key", AppCore.Instance.LoginKey);
                        mydb.addParameter("company_id", m_obj_selected_company.company_id);
                        // Both state codes are passed as -1 on every call.
                        mydb.addParameter("shop_state_cd", -1);
                        mydb.addParameter("driver_state_cd", -1);

                        DataTable dt = mydb.execDatatableProcedure("ccp_Driver_Shop_Deny_List");
                        if (dt != null)
                        {
                            // A message box is shown only when the result code differs from
                            // RESULT_OK and a message is present; that path returns before
                            // setFilter, and the cursor is reset first because the return skips
                            // the final reset.
                            ObjProcedureResult procedureResult = new ObjProcedureResult(0, 0L, "");
                            procedureResult.setResult(dt);
                            if (procedureResult.ResultCode != ObjProcedureResult.RESULT_OK && string.IsNullOrEmpty(procedureResult.ResultMessage) == false)
                            {
                                this.Cursor = Cursors.Default;
                                KnDevexpressFunc.showMessage(procedureResult.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            // Only a non-null table replaces the data source; with a null table or
                            // a failed open, the cleared table stays bound.
                            setGridViewDataSource(dt);
                        }
                    }
                }
            }
            catch (Exception execp)
            {
                // After an exception the method still goes on to setFilter and the cursor reset.
                AppCore.detectException(execp.Message, false, false);
                this.Cursor = Cursors.Default;
            }

            setFilter();

            this.Cursor = Cursors.Default;
        }

        //---------------------------------------------------------------------
        public DataTable getGridViewDataSource()
        {
            // On first use there is no source yet, so an empty table with the ObjShopDenyDriver
            // schema is created and bound; that lets the Clear call in searchViewData work before
            // any query.
            DataTable dt = (DataTable)gridControl.DataSource;
            if (dt == null)
            {
                dt = new DataTable();
                if (dt != null)
                {
                    ObjShopDenyDriver.makeTableSchema(ref dt);
                    gridControl.SetDataSourceAllowNullAndReadOnly(dt);
                }
            }

            return dt;
        }

        //---------------------------------------------------------------------
        public void setGridViewDataSource(DataTable _dt)
        {
            // The procedure's table is passed by ref to makeTableSchema before binding, so the
            // grid binds whatever table that call leaves in _dt.
            ObjShopDenyDriver.makeTableSchema(ref _dt);
            gridControl.SetDataSourceAllowNullAndReadOnly(_dt);
        }
        #endregion

        #region 컨트롤 이벤트 처리
        //---------------------------------------------------------------------
        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            // The button re-queries the server, while Enter in the search box only refilters the
            // rows already loaded.
            searchViewData();
        }

        //---------------------------------------------------------------------
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //---------------------------------------------------------------------
        private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                setFilter();
            }
        }

        //--------------------------------------------------------------------------
        private void setFilter()
        {
            // Filters on all columns are cleared first, so at most one column filter is ever
            // active, and an empty search text leaves every row visible.
            gridView.ClearColumnsFilter();

            string select_item = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_search_type);
            string findStr = ctr_tbx_search_text.Text;
            string col_name = "";
            switch (select_item)
            {
                case "0":
                    col_name = "shop_name";
                    break;
                case "1":
                    col_name = "shop_tel_num";
                    break;
                case "2":
                    col_name = "driver_name";
                    break;
                case "3":
                    col_name = "memo";
                    break;
                case "4":
                    col_name = "driver_contact_num";
                    break;
            }

            // Nothing is filtered when the key matched no case (col_name stays "") or the text is
            // empty.
            if (gridView.Columns[col_name] != null && "" != findStr)
            {
                // Single quotes are doubled so the text stays inside the quoted literal; for
                // example, typing O'Ki gives [shop_name] LIKE '%O''Ki%', a contains match.
                string str = string.Format("[{0}] LIKE '%{1}%'", col_name, findStr.Replace("'", "''"));
                // Matching on display text means the phone columns are compared against the text
                // produced by gridView_CustomColumnDisplayText, not the raw stored value.
                gridView.Columns[col_name].FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                gridView.Columns[col_name].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(str);
            }
        }

        //--------------------------------------------------------------------------
        private void ctr_tbx_company_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                //돋보기 검색 버튼
                case ButtonPredefines.Glyph:
                    searchCompany();
                    break;

                //X 버튼 누를 시
                case ButtonPredefines.Delete:
                    {
                        // The delete (X) button falls back to all agencies through the same path
                        // as the startup reset.
                        selectCompany(0);
                        break;
                    }
            }
        }

        //--------------------------------------------------------------------------
        private void searchCompany()
        {
            // The box's current text is handed to the popup as its initial filter.
            string find_data = ctr_tbx_company_select.Text.Trim();
            FormPopupCompanySelect popupCpmpnay = new FormPopupCompanySelect(this, -1, 0, 0);

            // 팝업 폼위치 조정
            Point pos_prnt = this.PointToScreen(ctr_tbx_company_select.Location);
            // The popup opens at the box's position, converted to screen coordinates.
            popupCpmpnay.Location = pos_prnt;

            popupCpmpnay.setFilterInfo(find_data);
            if (DialogResult.OK == popupCpmpnay.ShowDialog())
            {
                // The selection changes only on OK with a company whose id is positive; cancelling
                // keeps the current agency and its rows.
                if (popupCpmpnay.SelectedCompany != null && popupCpmpnay.SelectedCompany.company_id > 0)
                {
                    selectCompany(popupCpmpnay.SelectedCompany.company_id);
                }
            }
        }

        //--------------------------------------------------------------------------
        private void ctr_tbx_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            // Tab opens the company popup just as Return does.
            if (Keys.Return == e.KeyCode || Keys.Tab == e.KeyCode)
            {
                searchCompany();
            }
        }

        //--------------------------------------------------------------------------
        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Formatting is skipped only when no row is focused and the sender is not exactly a
            // GridView.
            if (((DevExpress.XtraGrid.Views.Grid.GridView)gridView).FocusedRowHandle < 0
                && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }

            try
            {
                string col_name = e.Column.FieldName;
                switch (col_name)
                {
                    case "reg_datetime":
                        {
                            if (e.Value == null)
                            {
                                e.DisplayText = "-";
                                break;
                            }

                            // A DBNull value turns into an empty string, whose length of 0 is
                            // below 8, so it maps to DateTime.MinValue and shows "-"; other values
                            // are cast to DateTime and shown as yyyy-MM-dd HH:mm.
                            DateTime date_val = (e.Value == null || e.Value.ToString().Length < 8) ? DateTime.MinValue : (DateTime)e.Value;
                            e.DisplayText = DateTime.MinValue == date_val ? "-" : date_val.ToString("yyyy-MM-dd HH:mm");
                        }
                        break;
                    case "driver_contact_num":
                    case "shop_tel_num":
                        {
                            if (e.Value == null)
                            {
                                e.DisplayText = "-";
                                break;
                            }

                            // Phone and telephone numbers go through the same formatter, and the
                            // filter above then matches against this formatted text.
                            e.DisplayText = KnUtil.formatTelNumber(e.Value.ToString());
                        }
                        break;
                }
            }
            catch (Exception)
            {

            }
        }

        //---------------------------------------------------------------------
        private void ctr_btn_delete_Click(object sender, EventArgs e)
        {
            // Nothing happens without a focused data row; a negative handle means no such row.
            if (((DevExpress.XtraGrid.Views.Grid.GridView)gridView).FocusedRowHandle >= 0)
            {
                DataRow row = ((DevExpress.XtraGrid.Views.Grid.GridView)gridView).GetFocusedDataRow();
                if (row != null)
                {
                    ObjShopDenyDriver denyDriver = new ObjShopDenyDriver();
                    denyDriver.setObj(row);

                    // A row whose driver id is missing or not positive produces a warning and no
                    // delete call.
                    if (denyDriver.deny_driver_id <= 0)
                    {
                        KnDevexpressFunc.showMessage("기사 정보를 확인 할 수 없습니다.", MessageBoxIcon.Warning);
                        return;
                    }

                    string question = string.Format("{0} 소속의 {1}({2}) 기사를 배차제한 기사에서 삭제 하시 겠습니까?", denyDriver.driver_company_name, denyDriver.driver_name, denyDriver.driver_num);
                    // The question names the driver's agency, nickname and number, and the delete
                    // runs only on Yes.
                    if (DialogResult.Yes == KnDevexpressFunc.showMessage(question, "배차제한 기사삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        using (ModelDBServer.MyDbConnection mydb = ModelDBServer.getConnection())
                        {
                            if (mydb.openDB() == true)
                            {
                                mydb.addParameter("login_key", AppCore.Instance.LoginKey);
                                mydb.addParameter("shop_id", denyDriver.shop_id);
                                // The entry is identified by the pair of shop_id and the denied
                                // driver's id.
                                mydb.addParameter("driver_id", denyDriver.deny_driver_id);

                                mydb.execNoneProcedure("ccp_ShopDenyDriver_Delete");
                            }
                        }

                        // The list is queried again after a Yes, whether or not the connection
                        // opened, so the grid shows the server's current rows.
                        searchViewData();
                    }
                }
            }
        }
        #endregion
    }
}
