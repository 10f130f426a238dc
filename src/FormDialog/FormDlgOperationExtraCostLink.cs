/*
 * Lets the user attach the current call as an operation surcharge to another call of the same
 * shop. On Load, loadBaseOrderList reads the shop's call list from the today or past procedure
 * chosen by m_list_type, drops this call and calls from other business dates, and fills the grid.
 * The link button treats the focused grid row as the base order and this dialog's call as the sub
 * order. It sends them with the chosen surcharge type's ID and the trimmed memo to
 * ccp_Order_SubObjLink. The dialog closes only when that returns RESULT_OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;

using Lanlabex.Utility;

namespace BelleNor.CompanyUserPc.FormDialog
{
    /// <summary>
    /// 운영할증 연결: 완료/취소된 프랜차이즈 콜을 같은 가맹점, 같은 접수일의 다른 콜(원주문)에 운영할증으로 연결한다.
    /// 운영할증 생성(FormDlgOperationExtraCostAdd)과 같은 할증 종류를 쓴다.
    /// </summary>
    public partial class FormDlgOperationExtraCostLink : FormDlgBase
    {
        /// <summary>
        /// The call being linked: it is left out of the candidate list and sent as sub_order_id.
        /// </summary>
        private readonly long m_order_id;
        private readonly int m_shop_id;
        /// <summary>
        /// When positive, candidates must carry the same order_biz_date; zero or a negative value
        /// turns that filter off.
        /// </summary>
        private readonly int m_order_biz_date;
        /// <summary>
        /// "TODAY": 오늘 콜 목록에서, "PAST": 이전콜 목록에서 열었다. 원주문 후보를 읽을 목록이 다르다.
        /// </summary>
        private readonly string m_list_type;

        /// <summary>
        /// Only fills the read-only boxes, the type combo and the grid columns; the database is not
        /// read until the Load event.
        /// </summary>
        public FormDlgOperationExtraCostLink(long _order_id, string _order_num, int _shop_id, string _shop_name, int _order_biz_date, string _list_type)
        {
            InitializeComponent();
            setBaseFormData(null, null, DLG_TYPE.TYPE_NORMAL, false);

            m_order_id = _order_id;
            m_shop_id = _shop_id;
            m_order_biz_date = _order_biz_date;
            m_list_type = _list_type;

            ctr_tbx_order_num.EditValue = _order_num;
            ctr_tbx_shop_name.EditValue = _shop_name;
            ctr_tbx_order_biz_date.EditValue = _order_biz_date;

            // 운영할증 생성과 같은 종류 (ID 는 연속이 아니다)
            ctr_cbx_extra_type.Properties.Items.AddRange(new List<SubOrderType>() { new SubOrderType { Name = "과적", ID = 0 }, new SubOrderType { Name = "배차 후 취소", ID = 2 }, new SubOrderType { Name = "매장 도착 후 취소", ID = 3 }, new SubOrderType { Name = "픽업 후 취소", ID = 4 } });
            // Starts on the first type, whose ID is 0, so the combo always has a selection when
            // the link button casts SelectedItem.
            ctr_cbx_extra_type.SelectedIndex = 0;

            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);
            KnDevexpressFunc.gridviewColumnClearAll(gridView);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "콜번호", "order_num", 90, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "상태", "state_cd", 60, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "접수시간", "reg_datetime", 110, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "도착지", "arv_locate_address", 200, true, HorzAlignment.Default, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "기사", "driver_name", 80, true, HorzAlignment.Center, true, false, true);
            // Hidden column holding the id that ctr_btn_link_Click reads from the focused row.
            KnDevexpressFunc.gridviewColumnAdd(gridView, "콜ID", "order_id", 1, false, HorzAlignment.Default, true, false, true);
        }

        private void FormDlgOperationExtraCostLink_Load(object sender, EventArgs e)
        {
            loadBaseOrderList();
        }

        /// <summary>
        /// 같은 가맹점의 콜 중 같은 접수일, 이 콜이 아닌 것을 원주문 후보로 보여준다.
        /// </summary>
        private void loadBaseOrderList()
        {
            DataTable resultTable = null;
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("shop_id", m_shop_id);
                        // "PAST" picks the past-call procedure; any other value, null included,
                        // reads today's list.
                        resultTable = conn.execDatatableProcedure("PAST" == m_list_type ? "ccp_Order_CustomerHistoryPast" : "ccp_Order_CustomerHistoryToday");
                    }
                }

                if (null != resultTable)
                {
                    ObjProcedureResult result = new ObjProcedureResult(0, 0L, "");
                    result.setResult(resultTable);
                    // The list is dropped only for a non-OK code that also carries a message; a
                    // non-OK code with an empty message still lets the rows through.
                    if (ObjProcedureResult.RESULT_OK != result.ResultCode && !string.IsNullOrEmpty(result.ResultMessage))
                    {
                        KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        resultTable = null;
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
                resultTable = null;
            }

            DataTable viewTable = new DataTable();
            ObjOrder.makeTableSchema(ref viewTable);
            if (null != resultTable)
            {
                foreach (DataRow src_row in resultTable.Rows)
                {
                    ObjOrder order = new ObjOrder();
                    order.setObj(src_row);
                    // Rows without a positive id, and the row for this call itself, can never be a
                    // base order.
                    if (0 >= order.order_id || m_order_id == order.order_id)
                        continue;
                    // The date check is skipped when the procedure returns no order_biz_date
                    // column. For example, with m_order_biz_date 0, calls from every date are
                    // kept.
                    if (0 < m_order_biz_date && resultTable.Columns.Contains("order_biz_date") && m_order_biz_date != KnUtil.getDataRowInt32(src_row, "order_biz_date"))
                        continue;

                    DataRow row = viewTable.NewRow();
                    ObjOrder.setTableData(ref row, order);
                    viewTable.Rows.Add(row);
                }
            }

            // A table is always bound, empty after a failure, so the grid never keeps stale rows.
            gridControl.SetDataSourceAllowNullAndReadOnly(viewTable);
        }

        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (null == e.Value)
                return;

            if (e.Column.FieldName == "state_cd")
            {
                // State codes are shown through ObjOrder.getStateString instead of as raw numbers.
                e.DisplayText = ObjOrder.getStateString(KnUtil.parseInt32(e.Value.ToString()));
            }
            else if (e.Column.FieldName == "reg_datetime")
            {
                DateTime reg_datetime = KnUtil.parseDateTime(e.Value.ToString());
                // A value that parses to DateTime.MinValue shows as blank instead of a year-one
                // date.
                e.DisplayText = (DateTime.MinValue == reg_datetime) ? "" : reg_datetime.ToString("MM-dd HH:mm:ss");
            }
        }

        private void ctr_btn_link_Click(object sender, EventArgs e)
        {
            DataRow row = gridView.GetFocusedDataRow();
            // No focused row gives 0, which the check below rejects along with any non-positive
            // id.
            long base_order_id = (null == row) ? 0 : KnUtil.getDataRowInt64(row, "order_id");
            if (0 >= base_order_id)
            {
                KnDevexpressFunc.showMessage("연결할 원주문을 선택하세요.", MessageBoxIcon.Warning);
                return;
            }

            // The type's ID is sent, not the combo index: the second item, "배차 후 취소", sends 2.
            SubOrderType orderType = (SubOrderType)ctr_cbx_extra_type.SelectedItem;
            if (KnDevexpressFunc.showMessage(string.Format("선택한 콜 [{0}] 에 [{1}] 운영할증으로 연결 하시겠습니까?", KnUtil.getDataRowString(row, "order_num"), orderType.Name), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // If openDB fails or an exception is thrown, result keeps these constructor values,
            // and the branch taken below depends on how code 0 compares with RESULT_OK.
            ObjProcedureResult result = new ObjProcedureResult(0, 0L, "");
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB())
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("base_order_id", base_order_id);
                        // The focused row is the base order and this dialog's own call is the sub
                        // order, never the reverse.
                        conn.addParameter("sub_order_id", m_order_id);
                        conn.addParameter("sub_order_type", orderType.ID);
                        conn.addParameter("user_memo", ctr_tbx_memo.Text.Trim());
                        result.setResult(conn.execDatatableProcedure("ccp_Order_SubObjLink"));
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
            }

            if (ObjProcedureResult.RESULT_OK == result.ResultCode)
            {
                // An empty message from the procedure falls back to a fixed success text.
                KnDevexpressFunc.showMessage(0 < result.ResultMessage.Length ? result.ResultMessage : "운영할증을 연결 하였습니다.", MessageBoxIcon.Information);
                // The dialog closes only on success; after a failure it stays open so the user can
                // pick again.
                Close();
                return;
            }

            KnDevexpressFunc.showMessage(0 < result.ResultMessage.Length ? result.ResultMessage : "운영할증 연결에 실패 하였습니다.", MessageBoxIcon.Error);
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
