/*
 * Lists the completed orders of one shop for a settlement period in a read-only grid, with the
 * shop, agency and period shown above it. The constructor takes every filter from the caller,
 * packs the three call-type flags into one bit mask, sets the window title and builds the grid
 * columns. On Load the header boxes are filled and loadObjList runs the order list procedure once,
 * searching by shop name. It then drops rows whose shop_id differs before binding the table. A
 * display-text handler formats the two cost columns as money.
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
    /// 가맹점 정산의 상세내역: 조회 조건 안에서 그 가맹점이 완료한 오더 목록 (ccp_Order_List_Past2)
    /// </summary>
    public partial class FormDlgShopReportDetail : FormDlgBase
    {
        /// <summary>
        /// Only orders in this state are requested, so the list holds finished orders whatever
        /// filters the caller passes.
        /// </summary>
        private const int ORDER_STATE_DONE = (int)ObjOrder.STATE_TYPE.ORDER_STATE_6;
        /// <summary>
        /// Used with page_no 1 so a single call returns the whole period, up to this many rows;
        /// rows beyond that are not fetched.
        /// </summary>
        private const int PAGE_SIZE = 100000;

        /// <summary>
        /// Chooses whether the period applies to completion dates or business dates; it goes to the
        /// procedure as closed_at_on 1 or 0 and also picks the period label.
        /// </summary>
        private readonly bool m_is_closed_at;
        private readonly int m_shop_id;
        private readonly string m_shop_name;
        private readonly string m_shop_biz_num;
        private readonly int m_shop_type;
        private readonly int m_company_id;
        private readonly string m_company_name;
        private readonly string m_company_biz_num;
        /// <summary>
        /// Sent as company_node, so the order search is scoped by this path; m_company_id is only
        /// displayed.
        /// </summary>
        private readonly string m_company_path;
        private readonly int m_shop_cost_pay_type_cd;
        private readonly int m_customer_cash_forwarded;
        private readonly int m_order_type_cd;
        private readonly DateTime m_from_dt;
        private readonly DateTime m_to_dt;
        /// <summary>
        /// 자사 = 1, 공유자사 = 2, 공유타사 = 4 의 합
        /// </summary>
        private readonly int m_call_type;

        public FormDlgShopReportDetail(Form _parent, bool _is_closed_at,
                                       int _shop_id, string _shop_name, string _shop_biz_num, int _shop_type,
                                       int _company_id, string _company_name, string _company_biz_num, string _company_path,
                                       int _shop_cost_pay_type_cd, int _customer_cash_forwarded, int _order_type_cd,
                                       DateTime _from_dt, DateTime _to_dt,
                                       bool _is_jasa, bool _is_share_jasa, bool _is_share_tasa)
            : base()
        {
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.TYPE_NORMAL, false);
            KnUtil.setDlgLocationParentCenter(_parent, this);

            m_is_closed_at = _is_closed_at;
            m_shop_id = _shop_id;
            m_shop_name = _shop_name;
            m_shop_biz_num = _shop_biz_num;
            m_shop_type = _shop_type;
            m_company_id = _company_id;
            m_company_name = _company_name;
            m_company_biz_num = _company_biz_num;
            m_company_path = _company_path;
            m_shop_cost_pay_type_cd = _shop_cost_pay_type_cd;
            m_customer_cash_forwarded = _customer_cash_forwarded;
            m_order_type_cd = _order_type_cd;
            m_from_dt = _from_dt;
            m_to_dt = _to_dt;
            // For example, jasa and share_tasa set with share_jasa clear gives 1 | 4 = 5; all
            // three give 7, and none gives 0, which is passed on as is.
            m_call_type = (_is_jasa ? 1 : 0) | (_is_share_jasa ? 2 : 0) | (_is_share_tasa ? 4 : 0);

            this.Text = string.Format("가맹점 정산 상세내역 [{0}]", m_shop_name);
            // Columns are built in the constructor, before Load binds data, so the grid already
            // has its fields when the table arrives.
            initView();
        }

        private void initView()
        {
            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);
            KnDevexpressFunc.gridviewColumnClearAll(gridView);
            // Field names must match the column names the procedure returns for the grid to show
            // them; the two cost columns are right-aligned and get their text from
            // gridView_CustomColumnDisplayText.
            KnDevexpressFunc.gridviewColumnAdd(gridView, "오더번호", "order_num", 90, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "영업일", "order_biz_date", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "접수시간", "date_1", 130, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "완료시간", "date_6", 130, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "기사", "driver_name", 90, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "도착지", "arv_locate_name", 120, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "도착지주소", "arv_locate_address", 200, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "배달요금", "shop_cost", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "고객결제", "customer_cost", 80, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
        }

        private void FormDlgShopReportDetail_Load(object sender, EventArgs e)
        {
            string shop_info = string.Format("{0} ({1})", m_shop_name, KnUtil.formatBizNum(m_shop_biz_num));
            string shop_type = ObjShop.getShopTypeString(m_shop_type);
            // When getShopTypeString returns null or empty, only the name and business number are
            // shown.
            if (!string.IsNullOrEmpty(shop_type))
            {
                shop_info += " / " + shop_type;
            }
            ctr_tbx_shop_info.Text = shop_info;
            ctr_tbx_company_info.Text = string.Format("[{0}] {1} ({2})", m_company_id, m_company_name, KnUtil.formatBizNum(m_company_biz_num));
            ctr_tbx_period.Text = string.Format("{0} ~ {1} ({2})",
                KnUtil.formatDateTimeYMD(m_from_dt, true), KnUtil.formatDateTimeYMD(m_to_dt, true),
                m_is_closed_at ? "완료일 기준" : "영업일 기준");

            loadObjList();
        }

        private void loadObjList()
        {
            // The wait cursor is reset in finally, so it comes back also after the early return on
            // an error result or after an exception.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("closed_at_on", m_is_closed_at ? 1 : 0);
                        conn.addParameter("from_ymd", KnUtil.formatDateTimeYMD(m_from_dt, false));
                        conn.addParameter("to_ymd", KnUtil.formatDateTimeYMD(m_to_dt, false));
                        conn.addParameter("page_no", 1);
                        conn.addParameter("page_size", PAGE_SIZE);
                        conn.addParameter("company_role", 0);
                        conn.addParameter("company_node", m_company_path);
                        conn.addParameter("order_state_cd", ORDER_STATE_DONE);
                        conn.addParameter("order_type_cd", m_order_type_cd);
                        conn.addParameter("order_flag", -1);
                        conn.addParameter("shop_type", -1);
                        conn.addParameter("shop_cost_pay_type_cd", m_shop_cost_pay_type_cd);
                        conn.addParameter("customer_pay_type_cd", -1);
                        conn.addParameter("customer_cash_forwarded", m_customer_cash_forwarded);
                        conn.addParameter("call_type", m_call_type);
                        conn.addParameter("search_type", "shop_name");
                        conn.addParameter("search_value", m_shop_name);

                        DataTable dt = conn.execDatatableProcedure("ccp_Order_List_Past2");
                        if (null != dt)
                        {
                            ObjProcedureResult result = new ObjProcedureResult(0, 0L, "");
                            result.setResult(dt);
                            // An error code stops only when it has a message; with an empty
                            // message the table is still filtered and bound.
                            if (ObjProcedureResult.RESULT_OK != result.ResultCode && !string.IsNullOrEmpty(result.ResultMessage))
                            {
                                KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            // 상점명 검색은 이름이 같은 다른 가맹점도 찾으므로 아이디로 한 번 더 거른다.
                            if (dt.Columns.Contains("shop_id"))
                            {
                                // Select() returns a separate array of rows, so removing rows from
                                // dt.Rows inside this loop does not disturb the iteration.
                                foreach (DataRow row in dt.Select())
                                {
                                    if (m_shop_id != KnUtil.getDataRowInt32(row, "shop_id"))
                                    {
                                        dt.Rows.Remove(row);
                                    }
                                }
                            }
                            // Binding happens after filtering; when the table lacks a shop_id
                            // column, every returned row is shown unfiltered.
                            gridControl.SetDataSourceAllowNullAndReadOnly(dt);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are reported and not rethrown; a null table or a failure leaves the
                // grid with whatever source it had before.
                AppCore.detectException(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Rows with a null value keep the grid's own text, and only the two cost fields are
            // rewritten.
            if (null == e.Column || null == e.Value)
            {
                return;
            }
            switch (e.Column.FieldName)
            {
                case "shop_cost":
                case "customer_cost":
                    // The value passes through its string form and parseInt32 before formatMoney,
                    // so a cost such as 12000 is formatted as the integer 12000.
                    e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                    break;
            }
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
