/*
 * Lists the orders of one driver for a fixed period, using the same filters as the driver work
 * report list plus the driver id. The constructor copies the filters into read-only fields, packs
 * the three call-type choices into one bit flag, fills the read-only header boxes with driver,
 * company and period text, and builds the grid columns. The designer wires Load, the refresh
 * button and the display-text handler. Load and refresh both call loadViewData, which runs
 * ccp_DriverWorkReport_DetailList with the stored values, binds the result and updates the order
 * count. Nothing changes the stored filters after construction, so refresh repeats the same query.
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
    /// 기사 실적 상세: 기사 실적 목록에서 고른 기사의 조회기간 오더 목록
    /// </summary>
    public partial class FormDlgDriverReportDetail : FormDlgBase
    {
        /// <summary>
        /// True makes the period apply to completion time and false to registration time. It is
        /// sent as closed_at_on 1 or 0 and named in the period box.
        /// </summary>
        private readonly bool m_closed_at_on;
        private readonly int m_driver_id;
        /// <summary>
        /// Passed unchanged to the procedure as company_node.
        /// </summary>
        private readonly string m_company_path;
        /// <summary>
        /// Both dates may be null. A missing date is sent as an empty string and shown as a blank
        /// side of the period text.
        /// </summary>
        private readonly DateTime? m_from_dt;
        private readonly DateTime? m_to_dt;
        /// <summary>
        /// Worked example: with _is_jasa true, _is_share_jasa null and _is_share_tasa true, the
        /// flag is 1 | 4 = 5. A null choice counts as unset because only == true sets a bit.
        /// </summary>
        private readonly int m_call_type_flag;
        private readonly int m_is_include_b2b;

        public FormDlgDriverReportDetail(Form _owner, bool _closed_at_on, int _driver_id, string _driver_name, string _driver_name_2,
            string _driver_callnumber, string _social_num, int _company_id, string _company_name, string _biz_num, string _company_path,
            DateTime? _from_dt, DateTime? _to_dt, bool? _is_jasa, bool? _is_share_jasa, bool? _is_share_tasa, bool? _is_include_b2b)
        {
            InitializeComponent();
            setBaseFormData(_owner, null, DLG_TYPE.TYPE_NORMAL, false);
            KnUtil.setDlgLocationParentCenter(_owner, this);

            m_closed_at_on = _closed_at_on;
            m_driver_id = _driver_id;
            m_company_path = _company_path;
            m_from_dt = _from_dt;
            m_to_dt = _to_dt;
            // 기사 실적 목록과 같은 콜 구분 비트: 자사 1, 공유자사 2, 공유타사 4
            m_call_type_flag = (_is_jasa == true ? 1 : 0) | (_is_share_jasa == true ? 2 : 0) | (_is_share_tasa == true ? 4 : 0);
            // A null choice is sent as 0, the same as false.
            m_is_include_b2b = _is_include_b2b == true ? 1 : 0;

            // Header parts are shown exactly as passed. string.Format renders a null part as empty
            // text.
            ctr_tbx_driver.Text = string.Format("[{0}] {1} / {2} / {3}", _driver_id, _driver_name, _driver_name_2, _driver_callnumber);
            ctr_tbx_social_num.Text = _social_num;
            ctr_tbx_company.Text = string.Format("[{0}] {1} / {2}", _company_id, _company_name, _biz_num);
            // The suffix names which timestamp the range filters on, matching the closed_at_on
            // parameter sent in loadViewData.
            ctr_tbx_period.Text = string.Format("{0} ~ {1} ({2})",
                _from_dt.HasValue ? KnUtil.formatDateTimeYMD(_from_dt.Value, true) : "",
                _to_dt.HasValue ? KnUtil.formatDateTimeYMD(_to_dt.Value, true) : "",
                _closed_at_on ? "완료일 기준" : "접수일 기준");

            initGridView();
        }

        private void initGridView()
        {
            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);
            KnDevexpressFunc.gridviewColumnClearAll(gridView);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "오더번호", "order_num", 120, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "접수일시", "reg_datetime", 140, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "완료일시", "closed_at", 140, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "상태", "state_cd", 60, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "상점명", "shop_name", 140, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "도착지", "arv_locate_name", 180, true, DevExpress.Utils.HorzAlignment.Default, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "배달요금", "shop_cost", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "기사수수료", "driver_order_fee", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);

            gridView.OptionsView.ShowFooter = true;
            // The footer shows two totals, delivery fee and driver fee, each formatted by its own
            // format string rather than by the cell handler.
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "shop_cost", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(gridView, "driver_order_fee", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
        }

        private void FormDlgDriverReportDetail_Load(object sender, EventArgs e)
        {
            loadViewData();
        }

        /// <summary>
        /// 기사 실적 목록(ccp_DriverWorkReport_List4)과 같은 조건에 기사 아이디를 더해 오더를 읽는다.
        /// </summary>
        private void loadViewData()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Cleared first so that an error return or exception leaves an empty grid rather
                // than stale rows.
                gridControl.DataSource = null;

                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("driver_id", m_driver_id);
                        conn.addParameter("from_dt", m_from_dt.HasValue ? KnUtil.formatDateTimeYMD(m_from_dt.Value, true) : "");
                        conn.addParameter("to_dt", m_to_dt.HasValue ? KnUtil.formatDateTimeYMD(m_to_dt.Value, true) : "");
                        // The flag values are sent exactly as computed in the constructor, so this
                        // read uses the same conditions as the report row it came from.
                        conn.addParameter("closed_at_on", m_closed_at_on ? 1 : 0);
                        conn.addParameter("call_type_flag", m_call_type_flag);
                        conn.addParameter("company_node", m_company_path);
                        conn.addParameter("is_include_b2b", m_is_include_b2b);

                        DataTable dt = conn.execDatatableProcedure("ccp_DriverWorkReport_DetailList");
                        if (dt != null)
                        {
                            ObjProcedureResult result = new ObjProcedureResult(0, 0L, "");
                            result.setResult(dt);
                            // An error is shown only when the code is not OK and a message exists.
                            // Otherwise the table is bound, even with a non-OK code.
                            if (ObjProcedureResult.RESULT_OK != result.ResultCode && !string.IsNullOrEmpty(result.ResultMessage))
                            {
                                KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxIcon.Error);
                                return;
                            }

                            // The order schema is applied before binding so the grid columns find
                            // their fields.
                            ObjOrder.makeTableSchema(ref dt);
                            gridControl.SetDataSourceAllowNullAndReadOnly(dt);
                            // The count is the number of bound rows, for example "오더 12건" for 12
                            // orders.
                            ctr_lbl_count.Text = string.Format("오더 {0}건", dt.Rows.Count);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions go to the application's handler so they do not escape the Load or
                // Click event.
                AppCore.detectException(ex.Message, false, false);
            }
            finally
            {
                // The finally block resets the cursor after the early error return as well.
                this.Cursor = Cursors.Default;
            }
        }

        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value == null || e.Value == DBNull.Value)
            {
                return;
            }

            switch (e.Column.FieldName)
            {
                case "state_cd":
                    // The numeric state code is turned into the order state's display name.
                    e.DisplayText = ObjOrder.getStateString(KnUtil.parseInt32(e.Value.ToString()));
                    break;
                case "reg_datetime":
                case "closed_at":
                    if (e.Value is DateTime)
                    {
                        DateTime dt = (DateTime)e.Value;
                        // DateTime.MinValue is shown as blank in both timestamp columns, so an
                        // order that has no completion time yet can show an empty cell.
                        e.DisplayText = DateTime.MinValue == dt ? "" : dt.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    break;
                case "shop_cost":
                case "driver_order_fee":
                    // Both fee columns go through the same integer parse and money format.
                    e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                    break;
            }
        }

        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            // Re-runs the same stored query, because the period boxes are read-only.
            loadViewData();
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
