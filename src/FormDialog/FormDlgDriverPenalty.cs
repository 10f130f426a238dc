/*
 * Shows one driver's penalty log for a chosen date range in a read-only grid. The constructor
 * stores the driver id, fills the two date editors with defaults, puts the driver's id and name in
 * the header box and builds the grid columns. loadViewData then runs ccp_DriverPenaltyLog_List
 * with the login key, the driver id and the editors' current dates, and binds the returned table.
 * The search button repeats that read, so a changed date range takes effect only after a search.
 * The display-text handler formats the time and money cells, and the footer sums the penalty
 * amount.
 */
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using DevExpress.XtraGrid.Views.Base;
using Lanlabex.Utility;
using System;
using System.Data;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormDialog
{
    /// <summary>
    /// 기사 페널티(재배차 취소) 내역
    /// </summary>
    public partial class FormDlgDriverPenalty : FormDlgBase
    {
        /// <summary>
        /// Set once in the constructor and sent as driver_id on every read. A value of zero or less
        /// stops loadViewData before it opens a connection.
        /// </summary>
        private readonly int m_driver_id;

        /// <param name="_owner">부모폼 객체</param>
        /// <param name="_driver_id">대상 기사 아이디</param>
        /// <param name="_from_dt">조회 시작일 (없으면 오늘)</param>
        /// <param name="_to_dt">조회 종료일 (없으면 시작일)</param>
        public FormDlgDriverPenalty(Form _owner, int _driver_id, DateTime? _from_dt = null, DateTime? _to_dt = null)
        {
            InitializeComponent();
            setBaseFormData(_owner, null, DLG_TYPE.DRIVER_PENALTY, false);
            KnUtil.setDlgLocationParentCenter(_owner, this);

            m_driver_id = _driver_id;

            // A missing start date and DateTime.MinValue are both treated as absent and replaced
            // by the application's local time. Only the date part is put into the editor.
            DateTime from_dt = (_from_dt.HasValue && DateTime.MinValue != _from_dt.Value) ? _from_dt.Value : AppCore.Instance.LocalDateTime;
            // The end date falls back to the resolved start date. Passing only a start date gives
            // a one-day range, and passing neither gives today to today.
            DateTime to_dt = (_to_dt.HasValue && DateTime.MinValue != _to_dt.Value) ? _to_dt.Value : from_dt;
            ctr_dte_from.EditValue = from_dt.Date;
            ctr_dte_to.EditValue = to_dt.Date;

            // The driver is read here only to show the header text, formatted as "[id] name".
            ObjDriver obj_driver = new ObjDriver();
            obj_driver.loadFromDB(_driver_id);
            ctr_tbx_driver.Text = string.Format("[{0}] {1}", _driver_id, obj_driver.driver_name);

            // Columns are bound to the returned table by field name, so each field name must match
            // a column the procedure returns.
            initGridView();
        }

        private void initGridView()
        {
            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);
            KnDevexpressFunc.gridviewColumnClearAll(gridView);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "취소일시", "reorder_datetime", 140, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "오더번호", "order_num", 110, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "페널티금액", "reorder_penalty_amount", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "기사취소", "driver_cancel_count", 60, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "센터취소", "center_cancel_count", 60, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "출발지", "dpt_locate_name", 140, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "도착지", "arv_locate_name", 140, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "배달요금", "shop_cost", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "오더대리점", "order_company_name", 120, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "처리자", "reg_user_login_id", 90, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);

            gridView.OptionsView.ShowFooter = true;
            // The footer total uses the format string given here rather than the cell display-text
            // handler.
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "reorder_penalty_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
        }

        private void FormDlgDriverPenalty_Load(object sender, EventArgs e)
        {
            loadViewData();
        }

        private void loadViewData()
        {
            // Without a selected driver, the dialog warns and leaves the grid untouched.
            if (0 >= m_driver_id)
            {
                KnDevexpressFunc.showMessage("선택 된 기사가 없습니다.", MessageBoxIcon.Warning);
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Clearing the source first means a rejected or failed read leaves an empty grid
                // rather than the previous rows.
                gridControl.DataSource = null;

                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("driver_id", m_driver_id);
                        // The dates are read from the editors at call time rather than from the
                        // constructor arguments, so the range the user has edited is the one
                        // queried.
                        conn.addParameter("from_dt", KnUtil.formatDateTimeYMD(ctr_dte_from.DateTime, true));
                        conn.addParameter("to_dt", KnUtil.formatDateTimeYMD(ctr_dte_to.DateTime, true));

                        DataTable dt = conn.execDatatableProcedure("ccp_DriverPenaltyLog_List");
                        if (dt != null)
                        {
                            ObjProcedureResult result = new ObjProcedureResult(0, 0L, "");
                            result.setResult(dt);
                            // An error is shown only when the code is not OK and a message exists.
                            // A non-OK result with an empty message falls through, and its table
                            // is bound as it is.
                            if (ObjProcedureResult.RESULT_OK != result.ResultCode && !string.IsNullOrEmpty(result.ResultMessage))
                            {
                                KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxIcon.Error);
                                return;
                            }

                            // The schema is adjusted on the same table before it becomes the
                            // grid's source.
                            ObjDriverPenaltyLog.makeTableSchema(ref dt);
                            gridControl.SetDataSourceAllowNullAndReadOnly(dt);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is passed to the application's handler instead of escaping the
                // Load or Click event.
                AppCore.detectException(ex.Message, false, false);
            }
            finally
            {
                // Runs after the early return and after exceptions too, so the wait cursor is
                // always reset.
                this.Cursor = Cursors.Default;
            }
        }

        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Null and DBNull cells keep the grid's default text.
            if (e.Value == null || e.Value == DBNull.Value)
            {
                return;
            }

            switch (e.Column.FieldName)
            {
                case "reorder_datetime":
                    if (e.Value is DateTime)
                    {
                        DateTime dt = (DateTime)e.Value;
                        // DateTime.MinValue is shown as blank, and any other value is shown to the
                        // second.
                        e.DisplayText = DateTime.MinValue == dt ? "" : dt.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    break;
                case "reorder_penalty_amount":
                case "shop_cost":
                    // Both money columns go through the same integer parse and money format.
                    e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                    break;
            }
        }

        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            // Re-reads with the dates currently in the editors.
            loadViewData();
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
