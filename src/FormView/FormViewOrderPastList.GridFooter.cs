/*
 * Handles footer drawing and row clicks for the past-order grid. When a footer cell for one of
 * four money columns is drawn, its text is replaced with a total summed over every row of
 * m_view_table, not the grid's own summary value. Users with company_type_cd 1 and authority level
 * 44 get margin amounts added into two totals and a zero driver fee. A double left click on a cell
 * opens the modify dialog for that row's order_id. A right click shows the popup menu at the click
 * point.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using BelleNor.CompanyUserPc.AppMain;

using Lanlabex.Utility;
using System.Linq;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace BelleNor.CompanyUserPc.FormView
{
    public partial class FormViewOrderPastList : FormViewBase
    {
        // 그리드의 기본 요약 항목을 계산 후
        private void gridView_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            // With no summary value computed, the cell keeps the grid's default text.
            if (e.Info.SummaryItem.SummaryValue == null) return;

            // Any exception while summing is discarded, so drawing goes on with whatever
            // DisplayText already holds.
            try
            {
                // An empty table leaves the default footer text, so no zero is written.
                if (m_view_table.Rows.Count <= 0) return;

                string as_fld_name = e.Column.FieldName;
                switch (as_fld_name)
                {
                    case "shop_cost":
                        // Field<long?> turns DBNull into null, and Sum skips nulls. Rows with
                        // 1000, DBNull and 2500 total 3500.
                        long total_shop_cost = m_view_table.AsEnumerable().Sum(row => row.Field<long?>("shop_cost")) ?? 0;
                        long total_margin_cost = m_view_table.AsEnumerable().Sum(row => row.Field<long?>("margin_cost")) ?? 0;
                        // For that company type and authority pair the margin total is folded in.
                        // For example, 3500 shop cost plus 500 margin shows 4000.
                        if (AppCore.Instance.LoginCompanyObj.company_type_cd == 1 && AppCore.Instance.LoginUser.m_authority_level_id == 44) total_shop_cost += total_margin_cost;   
                        e.Info.DisplayText = KnUtil.formatMoney(total_shop_cost); 
                        break;

                    case "extra_cost":
                        long total_extra_cost = m_view_table.AsEnumerable().Sum(row => row.Field<long?>("extra_cost")) ?? 0;
                        long total_goods_price_extra_cost = m_view_table.AsEnumerable().Sum(row => row.Field<long?>("goods_price_extra_cost")) ?? 0;
                        long total_weekday_extra_cost = m_view_table.AsEnumerable().Sum(row => row.Field<long?>("weekday_extra_cost")) ?? 0;
                        long total_time_extra_cost = m_view_table.AsEnumerable().Sum(row => row.Field<long?>("time_extra_cost")) ?? 0;
                        long total_weather_extra_cost = m_view_table.AsEnumerable().Sum(row => row.Field<long?>("weather_extra_cost")) ?? 0;
                        long total_pickup_extra_cost = m_view_table.AsEnumerable().Sum(row => row.Field<long?>("pickup_extra_cost")) ?? 0;
                        long total_something_extra_cost = m_view_table.AsEnumerable().Sum(row => row.Field<long?>("something_extra_cost")) ?? 0;

                        // The extra-cost footer shows seven separate surcharge columns added into
                        // one figure. For example, 100 + 200 + 0 + 50 + 0 + 0 + 30 gives 380.
                        long total_extra_cost_sum = total_extra_cost + total_goods_price_extra_cost + total_weekday_extra_cost + total_time_extra_cost + total_weather_extra_cost + total_pickup_extra_cost + total_something_extra_cost;

                        e.Info.DisplayText = KnUtil.formatMoney(total_extra_cost_sum);
                        break;

                    case "shop_cost_tax_amount":
                        long total_shop_cost_tax_amount = m_view_table.AsEnumerable().Sum(row => row.Field<long?>("shop_cost_tax_amount")) ?? 0;
                        long total_margin_vat_tax_amount = m_view_table.AsEnumerable().Sum(row => row.Field<long?>("margin_vat")) ?? 0;
                        // As with shop_cost, the margin VAT total joins the tax total only for the
                        // same company type and authority pair.
                        if (AppCore.Instance.LoginCompanyObj.company_type_cd == 1 && AppCore.Instance.LoginUser.m_authority_level_id == 44) total_shop_cost_tax_amount += total_margin_vat_tax_amount;   
                        e.Info.DisplayText = KnUtil.formatMoney(total_shop_cost_tax_amount);
                        break;

                    case "driver_order_fee":
                        long total_driver_order_fee = m_view_table.AsEnumerable().Sum(row => row.Field<long?>("driver_order_fee")) ?? 0;
                
                        // That same pair always sees a driver fee total of 0, whatever the rows
                        // hold.
                        if (AppCore.Instance.LoginCompanyObj.company_type_cd == 1 && AppCore.Instance.LoginUser.m_authority_level_id == 44) total_driver_order_fee = 0;
                        e.Info.DisplayText = KnUtil.formatMoney(total_driver_order_fee);
                        break;
                }
            }

            catch (Exception)
            { 
                
            }
        }


        // 행이 클릭 되였을때 (왼쪽 (더블)클릭 또는 오른쪽 클릭)
        private void gridView_RowClick(object sender, RowClickEventArgs e)
        { 
            //행데이터가 없을 때 (제목줄이나 빈 화면을 클릭했을 때)
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) return;

            // 특정 회사유형/권한의 사용자인 경우 리턴
            if (AppCore.Instance.LoginCompanyObj.company_type_cd == 1 && AppCore.Instance.LoginUser.m_authority_level_id == 44) return;

            // 눌린 버튼을 체크
            switch (e.Button)
            {
                // A left click outside any column cell is ignored. Only a double click opens the
                // dialog.
                case MouseButtons.Left: // 왼쪽 눌렷을 때

                    // 빈 칸을 눌렀다면 넘어간다.
                    if (gridView.CalcHitInfo(e.Location).Column == null) return;

                    //더블클릭 맞는지 확인
                    if (e.Clicks == 2)
                    {
                        //내부적으로는 선택줄과 포커스가 잡힌줄이 별개로 작동하는데, 선택줄() = 포커스줄()로 해서  대표줄(선택/포커스 줄의 union) 1개로 작동되게 만들어 줌 
                        gridView.SelectRow(e.RowHandle);
                        // Selecting and then focusing the same handle keeps the selected row and
                        // the focused row identical before the dialog opens.
                        gridView.FocusedRowHandle = e.RowHandle;

                        // The order_id cell is parsed as a 32-bit integer and widened to long for
                        // showDlgModifyObj.
                        long tx_order_id = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "order_id").ToString());
                        showDlgModifyObj(tx_order_id);
                    }
                    break;
                case MouseButtons.Right:    //오른쪽 눌렀을 때
                    
                    // e.Location is converted through the form's PointToScreen, then shifted by
                    // the grid control's offset within the form. A click at (10,5) on a grid
                    // placed at (20,40) lands at the form's screen point for (30,45).
                    Point pt = this.PointToScreen(e.Location);
                    pt.X += this.gridControl.Left;
                    pt.Y += this.gridControl.Top;
                    this.popupMenu.ShowPopup(pt);

                    // The right-click case only shows the menu. Focus and selection are left
                    // unchanged.
                    break;
                default:
                    break;
            }
        }
    }
}
