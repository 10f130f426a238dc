/*
 * Loads past orders into a DevExpress virtual server mode grid one page at a time, calling the
 * stored procedure ccp_Order_List_Past2 with the current view filter. AcquireInnerList gives the
 * grid a view over m_view_table and registers MoreRows, ClearAndAddMoreRows and ReleaseList as its
 * list callbacks. The MoreRows event starts a background task that fetches the next page through
 * loadDataResult and returns it as a DataView, and the rows then reach the callbacks to be
 * appended or to replace the list. m_page_no and sort_flag are shared across fetches and decide
 * which page is asked for next. When sorting is on, SortColumn builds the view's Sort expression,
 * adding helper columns where raw values would not sort the way they are shown.
 */
using DevExpress.Data;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSpreadsheet;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Controller;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormView
{
    public partial class FormViewOrderPastList : FormViewBase
    {
        /// <summary>
        /// 서버에서 데이터 가져옴
        /// </summary>
        /// <param name="_page_no">페이징 번호</param>
        /// <param name="_page_size">페이징 사이즈</param>
        /// <returns>DataTable</returns>
        private DataTable loadDataResult(int _page_no, int _page_size)
        {
            DataTable resultTable = null;

            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                // A failed open returns null before any parameter is added, which the MoreRows
                // task treats as the end of the data.
                if (!conn.openDB())
                {
                    return resultTable;
                }

                // Every filter field goes to the procedure each call, so changes to m_view_filter
                // apply from the next page fetched.
                conn.addParameter("login_key", AppCore.Instance.LoginKey);
                // The flag is sent as 1 or 0, not as a bool.
                conn.addParameter("closed_at_on", this.m_view_filter.closed_at_on ? 1 : 0);
                conn.addParameter("from_ymd", KnUtil.formatDateTimeYMD(this.m_view_filter.from_ymd, false));
                conn.addParameter("to_ymd", KnUtil.formatDateTimeYMD(this.m_view_filter.to_ymd, false));
                conn.addParameter("page_no", _page_no);
                conn.addParameter("page_size", _page_size);

                conn.addParameter("company_role", this.m_view_filter.company_role);
                conn.addParameter("company_node", this.m_view_filter.company_path);

                conn.addParameter("order_state_cd", this.m_view_filter.order_state_cd);
                conn.addParameter("order_type_cd", this.m_view_filter.order_type_cd);
                conn.addParameter("order_flag", this.m_view_filter.order_flag);
                conn.addParameter("shop_type", this.m_view_filter.shop_type);
                conn.addParameter("shop_cost_pay_type_cd", this.m_view_filter.shop_cost_pay_type_cd);
                conn.addParameter("customer_pay_type_cd", this.m_view_filter.customer_pay_type_cd);
                conn.addParameter("customer_cash_forwarded", this.m_view_filter.customer_cash_forwarded);

                conn.addParameter("call_type", this.m_view_filter.call_type);
                conn.addParameter("search_type", this.m_view_filter.search_type);
                conn.addParameter("search_value", this.m_view_filter.search_value);

                // The same table carries both the rows and the status that setResult reads below.
                resultTable = conn.execDatatableProcedure("ccp_Order_List_Past2");
                if (resultTable == null)
                {
                    return null;
                }

                ObjProcedureResult result = new ObjProcedureResult(0, 0L, "");
                result.setResult(resultTable);

                // An error code with an empty message still returns the table, so only errors that
                // come with a message are shown and turned into null.
                if (result.ResultCode != ObjProcedureResult.RESULT_OK && !string.IsNullOrEmpty(result.ResultMessage))
                {
                    KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
                return resultTable;
            }
        }

        /// <summary>
        /// MoreRow 이벤트
        ///   - `list`를 사용하지 않는 경우 이벤트 추가   ( EX) DataView )
        ///   - 가상서버모드는 전체를 가져오지 않고 필요한 데이터만 싸기 위한 이벤트 추가
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void VirtualServerModeSource_MoreRows(object sender, VirtualServerModeRowsEventArgs e)
        {

            try
            {
                e.RowsTask = Task.Factory.StartNew(() =>
                {
                    // Clone copies only the schema, so the page is returned with the same columns
                    // as the grid's table and none of its rows.
                    DataTable table = this.m_view_table.Clone();
                    bool morerow = true;

                    // The post-increment sends the current page number and moves the counter on,
                    // so with m_page_no at 3 page 3 is requested and the counter becomes 4.
                    DataTable res = loadDataResult(m_page_no++, DEFAULT_PAGE_SIZE);
                    // After a sort request the counter is stepped back, from 4 to 3 in that
                    // example, so the next fetch asks for the same page again. It is never lowered
                    // below 1.
                    if (sort_flag)
                    {
                        sort_flag = false;

                        if (m_page_no > 1)
                        {
                            m_page_no--;
                        }

                    }

                    // A null result (open failure, procedure error) and an empty page are handled
                    // alike.
                    if (res != null && res.Rows.Count > 0)
                    {
                        table.Merge(res);
                    }
                    else
                    {
                        // Passing false as the more-rows flag of the task result tells the grid
                        // that no further pages exist.
                        morerow = false;
                    }

                    return new VirtualServerModeRowsTaskResult(table.DefaultView, morerow, null);
                }, e.CancellationToken);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 정렬 및 더 많은 데이터 요청을 위한 추상 vs-mode 행 원본 모델에서 vs- 모드 그리드 컨트롤보기
        ///   - 서버에서 모든 데이터를 가져오는 대신 필요한 데이터만 포함하는 각 행을 가져옵니다
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void VirtualServerModeSource_AcquireInnerList(object sender, VirtualServerModeAcquireInnerListEventArgs e)
        {
            try
            {
                // The inner list is the view over m_view_table itself, so MoreRows,
                // ClearAndAddMoreRows and ReleaseList change that shared table directly.
                e.InnerList = this.m_view_table.DefaultView;
                e.AddMoreRowsFunc = this.MoreRows;
                e.ClearAndAddRowsFunc = this.ClearAndAddMoreRows;
                e.ReleaseAction = this.ReleaseList;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 사용되지 않는 목록 해제
        /// </summary>
        /// <param name="list">list</param>
        public void ReleaseList(System.Collections.IList list)
        {
            (list as DataView).Table.Rows.Clear();
        }

        /// <summary>
        /// 가상서버모드 데이터 추가
        /// </summary>
        /// <param name="list">list</param>
        /// <param name="en">Row</param>
        /// <returns>IList</returns>
        public System.Collections.IList MoreRows(System.Collections.IList list, System.Collections.IEnumerable en)
        {
            // Rows arrive as the DataView built in the MoreRows task. Any other list or source is
            // returned unchanged.
            DataView view = en as DataView;
            DataView list_view = list as DataView;

            if (view == null || list_view == null)
            {
                return list;
            }

            // Values are copied through ItemArray because a DataRow that belongs to the fetched
            // table cannot be added to another table as it is.
            foreach (DataRow row in view.Table.Rows)
            {
                list_view.Table.Rows.Add(row.ItemArray);
            }

            // The sort is reapplied after each append so the new rows take their place in the
            // current order.
            if (is_use_sort)
            {
                list = SortColumn(list);
            }

            return list;
        }
        /// <summary>
        /// 가상서버모드 데이터 초기화 후 추가
        /// </summary>
        /// <param name="list">list</param>
        /// <param name="en">Row</param>
        /// <returns>IList</returns>
        public System.Collections.IList ClearAndAddMoreRows(System.Collections.IList list, System.Collections.IEnumerable en)
        {
            // Without sorting, the list is emptied, its Sort is reset and the new page is copied
            // in. With sorting, the incoming rows are not added and the rows already held are only
            // re-sorted.
            if (!is_use_sort)
            {
                DataView view = en as DataView;
                DataView list_view = list as DataView;

                if (view == null || list_view == null)
                {
                    return list;
                }

                list_view.Table.Rows.Clear();
                // Clearing the Sort keeps the fresh rows in the order the server returned them.
                list_view.Sort = "";

                foreach (DataRow row in view.Table.Rows)
                {
                    list_view.Table.Rows.Add(row.ItemArray);
                }
            }
            else
            {
                list = SortColumn(list);
            }

            return list;
        }

        /// <summary>
        /// 정렬 생성 메서드
        ///   - 컬럼 타입이 string인 경우 한글 -> 숫자 -> 아스키순으로 정렬되어 의도한 문자열 배열로 정렬 시키기 위해
        ///     사용되어지는 컬럼의 sort 타입 컬럼을 추가하여 sort-column의 값으로 쓰임
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private System.Collections.IList SortColumn(System.Collections.IList list)
        {
            DataView list_view = list as DataView;

            if (list_view == null)
            {
                return list;
            }

            DataTable table = list_view.Table;
            try
            {
                // Sort expressions take the form "column order". With sort_order set to DESC, a
                // shop_type sort becomes "shop_type_sort DESC".
                switch (sort_column_name)
                {
                    case "shop_type":
                        {
                            // Helper columns are added once and then refilled on every call, so
                            // rows added since the last sort also get values.
                            if (!table.Columns.Contains("shop_type_sort"))
                            {
                                table.Columns.Add("shop_type_sort", typeof(string));
                            }

                            foreach (DataRow row in table.Rows)
                            {
                                object val = row["shop_type"];
                                // The numeric codes 0, 1 and 2 are replaced by text labels so the
                                // order follows the label text and not the code. Any other value
                                // leaves the helper cell empty.
                                switch (val)
                                {
                                    case 0:
                                        row["shop_type_sort"] = "일반";
                                        break;
                                    case 1:
                                        row["shop_type_sort"] = "프랜차이즈";
                                        break;
                                    case 2:
                                        row["shop_type_sort"] = "직영";
                                        break;
                                    default:
                                        break;
                                }
                            }

                            list_view.Sort = $"shop_type_sort {sort_order}";
                        }
                        break;
                    case "company_name":
                        {
                            if (!table.Columns.Contains("company_name_sort"))
                            {
                                table.Columns.Add("company_name_sort", typeof(string));
                            }

                            foreach (DataRow row in table.Rows)
                            {
                                // A row sorts by brand_company_name unless that name is empty, in
                                // which case its own company_name is used.
                                row["company_name_sort"] = row["brand_company_id"] == null || row["brand_company_name"].ToString() == "" ?
                                                            row["company_name"] : row["brand_company_name"];
                            }

                            list_view.Sort = $"company_name_sort {sort_order}";
                        }
                        break;
                    case "extra_cost":
                        {
                            if (!table.Columns.Contains("extra_cost_sort"))
                            {
                                table.Columns.Add("extra_cost_sort", typeof(long));
                            }

                            foreach (DataRow row in table.Rows)
                            {
                                // Sorts by the sum of all seven surcharge fields. With 500 in
                                // extra_cost, 1000 in weather_extra_cost and 0 in the rest, the
                                // key is 1500. A DBNull in any field makes Convert throw, and the
                                // catch below clears the sort.
                                row["extra_cost_sort"] = Convert.ToInt64(row["extra_cost"]) + Convert.ToInt64(row["goods_price_extra_cost"]) +
                                                        Convert.ToInt64(row["weekday_extra_cost"]) + Convert.ToInt64(row["time_extra_cost"]) +
                                                        Convert.ToInt64(row["weather_extra_cost"]) + Convert.ToInt64(row["pickup_extra_cost"]) +
                                                        Convert.ToInt64(row["something_extra_cost"]);
                            }

                            list_view.Sort = $"extra_cost_sort {sort_order}";
                        }
                        break;
                    case "date_7":
                    case "cancel_user_login_id":
                    case "cancel_reason":
                        {
                            // These columns are grouped by state_cd in descending order first and
                            // ordered by the chosen column within each group.
                            list_view.Sort = $"state_cd DESC, {sort_column_name} {sort_order}";
                            break;
                        }
                    case "customer_pay_type_cd":
                        {
                            // The original pay type comes first, so rows whose pay type was
                            // changed stay grouped by the type they started with.
                            list_view.Sort = $"original_customer_pay_type_cd {sort_order}, customer_pay_type_cd {sort_order}";
                            break;
                        }
                    default:
                        list_view.Sort = $"{sort_column_name} {sort_order}";
                        break;
                }
            }
            catch
            {
                // Any failure, for example a sort column missing from the table, leaves the rows
                // unsorted in insertion order rather than breaking the list.
                list_view.Sort = "";
            }

            return list;
        }

        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            // The export runs on the rows the grid currently holds, not on a fresh query.
            this.ExportToExcel();
        }
    }
}
