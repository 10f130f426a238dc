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
    /// 상점 고객 선택 팝업
    /// </summary>
    public partial class FormPopupShopCustomerSelect : FormPopupBase
    {
        /// <summary>
        /// 선택 된 상점 고객의 DataRow 를 넘겨준다.
        /// </summary>
        public delegate void MyCallbackFunc(object _obj);

        /// <summary>
        /// This may be null. When set, it is called after the form has closed and receives the same
        /// row as SelectedRow.
        /// </summary>
        private readonly MyCallbackFunc m_callback = null;
        /// <summary>
        /// false 이면 차단(STOP) 된 고객은 목록에서 뺀다.
        /// </summary>
        private readonly bool m_is_include_block = false;

        /// <summary>
        /// 선택 된 고객 행. 선택 전과 취소 시 null.
        /// </summary>
        public DataRow SelectedRow { get; private set; } = null;

        public FormPopupShopCustomerSelect(Form _owner, MyCallbackFunc _callback, bool _is_include_block)
            : base()
        {
            this.InitializeComponent();
            this.setBaseFormData(_owner);
            this.m_callback = _callback;
            this.m_is_include_block = _is_include_block;
            this.initView();
        }

        private void initView()
        {
            GridView gv = this.gridView;
            KnDevexpressFunc.gridviewSetCommonStyle(gv, this.Font);
            KnDevexpressFunc.gridviewColumnClearAll(gv);
            KnDevexpressFunc.gridviewColumnAdd(gv, "전화번호", "tel_num", 110, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gv, "고객명", "customer_name", 90, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gv, "상태", "state_cd", 50, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gv, "지명", "locate_name", 100, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gv, "주소", "locate_address", 200, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gv, "고객ID", "customer_id", 60, false, DevExpress.Utils.HorzAlignment.Default, true, false, true);
        }

        public DataTable getLoadDataTable()
        {
            // This cast requires DataSource to be a DataTable or null. Any other bound type throws
            // InvalidCastException.
            DataTable dt = (DataTable)this.gridControl.DataSource;
            if (null == dt)
            {
                dt = new DataTable();
                ObjShopCustomer.makeTableSchema(ref dt);
                this.gridControl.SetDataSourceAllowNullAndReadOnly(dt);
            }
            return dt;
        }

        /// <summary>
        /// 상점의 고객 목록(ccp_ShopCustomer_List)에서 전화번호에 검색어가 들어간 고객만 남긴다.
        /// _customer_id 가 0 보다 크면 그 고객만 남긴다. 고객은 상점에 속하므로 _company_id 로는 거르지 않는다.
        /// </summary>
        public void loadObjList(int _company_id, int _shop_id, int _customer_id, string _tel_num)
        {
            // The bound rows are cleared first, so a failed or rejected query leaves an empty grid
            // rather than the previous results.
            this.getLoadDataTable().Clear();
            // A null search text is treated as empty, and empty text turns the phone-number filter
            // off.
            string tel_num = KnUtil.parseNormalString(null == _tel_num ? "" : _tel_num.Trim());
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("shop_id", _shop_id);

                        DataTable dt = conn.execDatatableProcedure("ccp_ShopCustomer_List");
                        if (null != dt)
                        {
                            ObjProcedureResult result = new ObjProcedureResult(0, 0L, "");
                            result.setResult(dt);
                            // The error is shown only when there is a message. A non-OK code with
                            // an empty message goes on to load the rows.
                            if (ObjProcedureResult.RESULT_OK != result.ResultCode && !string.IsNullOrEmpty(result.ResultMessage))
                            {
                                KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            ObjShopCustomer.makeTableSchema(ref dt);
                            // Select() returns an array of the rows, so removing rows from dt.Rows
                            // inside this loop does not break the enumeration.
                            foreach (DataRow row in dt.Select())
                            {
                                int state_cd = KnUtil.getDataRowInt32(row, "state_cd");
                                // DELETE rows are always dropped. STOP rows are dropped unless
                                // blocked customers are included. A positive _customer_id keeps
                                // only that customer. Non-empty search text keeps rows whose
                                // tel_num contains it anywhere, compared ordinally and
                                // case-sensitively.
                                bool is_remove = (int)ObjShopCustomer.STATE_CD.DELETE == state_cd
                                    || (!this.m_is_include_block && (int)ObjShopCustomer.STATE_CD.STOP == state_cd)
                                    || (0 < _customer_id && _customer_id != KnUtil.getDataRowInt32(row, "customer_id"))
                                    || (0 < tel_num.Length && KnUtil.getDataRowString(row, "tel_num").IndexOf(tel_num, StringComparison.Ordinal) < 0);
                                if (is_remove)
                                {
                                    dt.Rows.Remove(row);
                                }
                            }
                            this.gridControl.SetDataSourceAllowNullAndReadOnly(dt);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is reported and swallowed, so the caller sees only the cleared
                // list.
                AppCore.detectException(ex.Message, false, false);
            }
            // The first row gets focus so Enter or the select button acts on it. The error-message
            // return above skips this step.
            this.gridView.MoveFirst();
        }

        private void setViewFilter()
        {
            // Column filters are cleared so that only the find text limits the visible rows.
            this.gridView.ClearColumnsFilter();
            this.gridView.ApplyFindFilter(this.ctr_tbx_search_all.Text);
            this.gridView.Focus();
        }

        private void setSelectedData()
        {
            // This is null when no data row is focused, for example in an empty list. In that case
            // nothing is selected and the form stays open.
            DataRow selected_row = this.gridView.GetFocusedDataRow();
            if (null == selected_row)
            {
                return;
            }

            // The result and DialogResult are set before Close, so a caller of ShowDialog can read
            // them once it returns.
            this.SelectedRow = selected_row;
            this.DialogResult = DialogResult.OK;
            this.Close();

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
            // Clearing the row keeps an earlier selection from being read after a cancel.
            this.SelectedRow = null;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            // Only a left double-click selects. A single click just moves focus.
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
            // The default display text is kept when there is no column or no value.
            if (null == e.Column || null == e.Value)
            {
                return;
            }
            switch (e.Column.FieldName)
            {
                case "state_cd":
                    // Only the shown text changes. The row still holds the numeric state code.
                    e.DisplayText = ObjShopCustomer.getStateString(KnUtil.parseInt32(e.Value.ToString()));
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
    }
}
