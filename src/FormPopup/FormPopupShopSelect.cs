/*
 * Shows a popup grid of shops and hands back the row the user picks. The caller builds the form
 * with an owner, an optional callback and two flags, then calls loadObjList with a company, search
 * type, search key and state; the procedure ccp_Shop_List5 filters by name or phone on its side,
 * while a code search is done here by removing rows after the fetch. The search box, and the
 * public setViewFilter, only narrow rows already loaded. The select button, a left double-click
 * and Enter all go through setSelectedData, which stores the focused row in _selectedRow, closes
 * with DialogResult.OK and then runs the callback.
 */
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using System;
using System.Data;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormPopup
{
    /// <summary>
    /// 상점 선택 팝업
    /// </summary>
    public partial class FormPopupShopSelect : FormPopupBase
    {
        /// <summary>
        /// 상점 검색 구분. TEL_NUM 과 TEL_NO 는 같은 전화번호 검색이다.
        /// </summary>
        public enum SHOP_SEARCH_TYPE
        {
            ALL = 0,     // 전체
            NAME = 1,    // 상점명
            TEL_NO = 2,  // 전화번호
            /// <summary>
            /// TEL_NUM has the same value 2 as TEL_NO, so every comparison with TEL_NO in
            /// loadObjList also matches TEL_NUM.
            /// </summary>
            TEL_NUM = TEL_NO,
            CODE = 3,    // 상점코드
        }

        /// <summary>
        /// 선택 된 상점의 DataRow 를 넘겨준다.
        /// </summary>
        public delegate void MyCallbackFunc(object _obj);

        private readonly MyCallbackFunc m_callback = null;
        /// <summary>
        /// Both flags are fixed at construction and sent as 1 or 0 to the procedure on every load.
        /// </summary>
        private readonly bool m_is_include_sub = false;
        private readonly bool m_is_include_b2b = false;

        /// <summary>
        /// 선택 된 상점 행. 선택 전과 취소 시 null.
        /// </summary>
        public DataRow _selectedRow { get; private set; } = null;

        public FormPopupShopSelect(Form _owner, MyCallbackFunc _callback, bool _is_include_sub, bool _is_include_b2b)
            : base()
        {
            this.InitializeComponent();
            this.setBaseFormData(_owner);

            this.m_callback = _callback;
            this.m_is_include_sub = _is_include_sub;
            this.m_is_include_b2b = _is_include_b2b;

            if (this.m_is_include_sub)
            {
                // Only the sub flag changes the title; the b2b flag shows no sign in the window.
                this.Text += " (하위대리점 포함)";
            }

            this.initView();
        }

        #region 초기화
        private void initView()
        {
            GridView gv = this.gridView;
            KnDevexpressFunc.gridviewSetCommonStyle(gv, this.Font);
            KnDevexpressFunc.gridviewColumnClearAll(gv);
            // These field names must match the columns of the table bound in loadObjList, or the
            // columns show nothing.
            KnDevexpressFunc.gridviewColumnAdd(gv, "상점명", "shop_name", 150, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gv, "상점코드", "shop_num", 70, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gv, "전화번호", "tel_num", 110, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gv, "상태", "state_cd", 50, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gv, "소속대리점", "company_name", 110, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gv, "주소", "locate_address", 200, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gv, "상점ID", "shop_id", 60, false, DevExpress.Utils.HorzAlignment.Default, true, false, true);
            // With sorting cleared, rows show in the order the procedure returns them.
            gv.ClearSorting();
        }
        #endregion

        #region 데이터 조회
        /// <summary>
        /// 처음 쓸 때는 상점 스키마의 빈 테이블을 붙여서 돌려준다.
        /// </summary>
        public DataTable getLoadDataTable()
        {
            // The grid's data source doubles as the table cache: the first call binds an empty
            // shop-schema table, later calls return whatever table is bound, so callers never get
            // null.
            DataTable dt = (DataTable)this.gridControl.DataSource;
            if (null == dt)
            {
                dt = new DataTable();
                ObjShop.makeTableSchema(ref dt);
                this.gridControl.SetDataSourceAllowNullAndReadOnly(dt);
            }
            return dt;
        }

        /// <summary>
        /// 상점 목록을 조회한다(ccp_Shop_List5). 검색 구분에 따라 상점명 / 전화번호 / 상점코드로 찾는다.
        /// </summary>
        public void loadObjList(int _company_id, SHOP_SEARCH_TYPE _search_type, string _search_key, ObjShop.STATE_TYPE _state_type)
        {
            // Clearing first means any failure below leaves an empty grid rather than the previous
            // results.
            this.getLoadDataTable().Clear();

            // Example: type NAME with key "  abc " sends shop_name "abc" and tel_num ""; type ALL
            // or CODE sends both empty, so the procedure applies no name or phone filter.
            string search_key = (null == _search_key) ? "" : _search_key.Trim();
            string shop_name = (SHOP_SEARCH_TYPE.NAME == _search_type) ? search_key : "";
            // Only TEL_NO (or TEL_NUM) fills tel_num, and only after KnUtil.parseNormalString, so
            // the procedure gets that form of the key, not the raw text.
            string tel_num = (SHOP_SEARCH_TYPE.TEL_NO == _search_type) ? KnUtil.parseNormalString(search_key) : "";

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("company_id", _company_id);
                        // Apart from company, state, name, phone and the two flags, every filter
                        // parameter is passed as a fixed value.
                        conn.addParameter("group_id", -1);
                        conn.addParameter("state_cd", (int)_state_type);
                        conn.addParameter("shop_name", shop_name);
                        conn.addParameter("tel_num", tel_num);
                        conn.addParameter("mobile_num", "");
                        conn.addParameter("biz_ceo_name", "");
                        conn.addParameter("biz_num", "");
                        conn.addParameter("locate_address", "");
                        conn.addParameter("locate_alternative_address", "");
                        conn.addParameter("group_name", "");
                        conn.addParameter("is_include_sub", this.m_is_include_sub ? 1 : 0);
                        conn.addParameter("is_include_b2b", this.m_is_include_b2b ? 1 : 0);

                        DataTable dt = conn.execDatatableProcedure("ccp_Shop_List5");
                        if (null != dt)
                        {
                            // Loading stops only on a non-OK code with a non-empty message; a
                            // non-OK code with an empty message still binds the rows, and the
                            // early return skips MoveFirst.
                            ObjProcedureResult result = new ObjProcedureResult(0, 0L, "");
                            result.setResult(dt);
                            if (ObjProcedureResult.RESULT_OK != result.ResultCode && !string.IsNullOrEmpty(result.ResultMessage))
                            {
                                KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            ObjShop.makeTableSchema(ref dt);
                            // 상점코드 검색은 코드에 검색어가 들어간 상점만 남긴다.
                            if (SHOP_SEARCH_TYPE.CODE == _search_type)
                            {
                                // Select() returns a separate array of rows, so removing rows from
                                // dt.Rows inside this loop does not disturb the loop.
                                foreach (DataRow row in dt.Select())
                                {
                                    // Case-insensitive substring match: key "a1" keeps "SA12" and
                                    // removes "B200"; an empty key matches at index 0, so every
                                    // row is kept.
                                    if (KnUtil.getDataRowString(row, "shop_num").IndexOf(search_key, StringComparison.OrdinalIgnoreCase) < 0)
                                    {
                                        dt.Rows.Remove(row);
                                    }
                                }
                            }
                            this.gridControl.SetDataSourceAllowNullAndReadOnly(dt);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is reported by its message only and not rethrown, so the caller
                // sees the same empty grid as after an empty result.
                AppCore.detectException(ex.Message, false, false);
            }

            this.gridView.MoveFirst();
        }

        /// <summary>
        /// 조회 된 목록을 검색어로 거른다(다시 조회하지 않는다).
        /// </summary>
        public void setViewFilter(string _search_text)
        {
            // Writing the text into the box first keeps the visible search text and the applied
            // filter the same.
            this.ctr_tbx_search_all.Text = _search_text;
            this.setViewFilter();
        }

        private void setViewFilter()
        {
            // Column filters are cleared so the search text alone decides which loaded rows show;
            // focus then moves to the grid so Enter selects the focused row.
            this.gridView.ClearColumnsFilter();
            this.gridView.ApplyFindFilter(this.ctr_tbx_search_all.Text);
            this.gridView.Focus();
        }
        #endregion

        #region 선택
        private void setSelectedData()
        {
            // With no focused row, for example an empty grid, nothing is stored and the form stays
            // open.
            DataRow selected_row = this.gridView.GetFocusedDataRow();
            if (null == selected_row)
            {
                return;
            }

            this._selectedRow = selected_row;
            this.DialogResult = DialogResult.OK;
            this.Close();

            // The callback runs after Close has been called, so it receives the row while the form
            // is already closing.
            if (null != this.m_callback)
            {
                this.m_callback(selected_row);
            }
        }

        private void ctr_btn_select_Click(object sender, EventArgs e)
        {
            this.setSelectedData();
        }

        private void ctr_btn_cancel_Click(object sender, EventArgs e)
        {
            this._selectedRow = null;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            // Only a left double-click selects; a single click just moves the focus.
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                this.setSelectedData();
            }
        }

        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                this.setSelectedData();
            }
        }

        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Other columns keep the grid's default text.
            if (null == e.Column || null == e.Value)
            {
                return;
            }
            switch (e.Column.FieldName)
            {
                case "state_cd":
                    // Only the shown text changes; the row's state_cd and tel_num keep their raw
                    // values, which is what the selected DataRow carries.
                    e.DisplayText = ObjShop.getStateString(KnUtil.parseInt32(e.Value.ToString()));
                    break;
                case "tel_num":
                    e.DisplayText = KnUtil.formatTelNumber(e.Value.ToString());
                    break;
            }
        }

        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                this.setViewFilter();
            }
        }

        private void ctr_tbx_search_all_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            this.setViewFilter();
        }
        #endregion
    }
}
