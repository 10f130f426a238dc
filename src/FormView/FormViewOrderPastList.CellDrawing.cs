/*
 * Paints and formats each cell of the past-orders grid by overriding the grid's text or drawing it
 * directly, choosing the treatment by column field name. Focused or selected rows get a line above
 * and below every cell; code columns become labels, icons or formatted money; and columns tied to
 * the search box get the matched text highlighted in gold. Other values in the same row are read
 * through gridView.GetRowCellValue, and the logged-in company and user from AppCore decide which
 * cost figures are shown. Setting e.Handled tells the grid to skip its own drawing. Where Handled
 * stays false, the grid draws e.DisplayText as changed here.
 */
#pragma warning disable 403, 219

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Lanlabex.Utility;
using Newtonsoft.Json;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Object;
using System;
using System.Data.Common;
using System.Data.SQLite;
using System.Drawing;
using System.Net.Http;
using System.Net.Json;
using System.Web.UI.WebControls;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormView
{
    /// <summary>
    /// <pre>
    /// 프로그램 : 배차관리
    /// 소스파일명 : FormViewOrderPastList.cs
    /// 설 명 : 배차관리 지난 배차 목록 탭 컨트롤러  
    /// </pre>
    /// </summary>
    public partial class FormViewOrderPastList : FormViewBase
    {
        /// <summary>
        /// row 커스텀 페인팅 이벤트 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Returns before any drawing only when both hold: no data row is focused (handle below
            // zero) and the sender's runtime type is not exactly the DevExpress GridView class.
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView)) return;
            try
            {
                if (gridView.IsRowSelected(e.RowHandle) || gridView.FocusedRowHandle == e.RowHandle)
                {
                    // Widens the cell's bounds so the focus lines of neighbouring cells join. With
                    // X=100 and Width=50, the lines run from 97 to 151, one pixel above the cell's
                    // top and on its bottom edge.
                    Rectangle rect = e.Bounds;
                    rect.X -= 3;
                    rect.Width += 4;
                    e.Graphics.DrawLine(FocusPen, new Point(rect.X, rect.Y - 1), new Point(rect.X + rect.Width, rect.Y - 1));
                    e.Graphics.DrawLine(FocusPen, new Point(rect.X, rect.Y + rect.Height), new Point(rect.X + rect.Width, rect.Y + rect.Height));
                }

                // Resets the text colour for every cell before the per-column handling, so colour
                // set for an earlier cell does not carry over.
                e.Appearance.ForeColor = Color.Black;
                // The search type key and trimmed search text are read once per cell and used by
                // every highlight branch below. A key of "all" highlights the general columns,
                // while a column's own field name highlights only that column.
                var serWord = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_search_type);
                var sTxt = ctr_tbx_search_text.Text.Trim();

                switch (e.Column.FieldName)
                {
                    case "dispaly_index":
                        // Shows a 1-based row number from the row handle, so handle 0 shows "1".
                        // The number follows the view's current row order, not any stored value.
                        e.DisplayText = (e.RowHandle + 1).ToString();
                        break;

                    case "order_biz_date":
                        // Shows the date part of closed_at when the closed-at checkbox is on and
                        // of opened_at otherwise. Both are parsed by KnUtil.parseDateTime and
                        // formatted as yyyy-MM-dd.
                        e.DisplayText = ctr_check_closed_at_on.Checked ? KnUtil.parseDateTime(gridView.GetRowCellValue(e.RowHandle, "closed_at").ToString()).ToString("yyyy-MM-dd") : KnUtil.parseDateTime(gridView.GetRowCellValue(e.RowHandle, "opened_at").ToString()).ToString("yyyy-MM-dd");
                        break;

                    case "extern_data_string":
                        int brandCompanyId = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "brand_company_id").ToString());
                        // The external data text is shown only for rows linked to a brand company
                        // (brand_company_id above zero). Otherwise the cell is blank, even when it
                        // holds a value.
                        if (e.CellValue.ToString() != "" && brandCompanyId > 0)
                        {
                            e.DisplayText = e.CellValue.ToString();
                        }
                        else
                        {
                            e.DisplayText = "";
                        }
                        if (serWord == "all" && !string.IsNullOrEmpty(sTxt))
                        {
                            // Finds the first case-insensitive match of the search text. The cell
                            // is drawn by hand only when a match exists; with no match the grid
                            // draws DisplayText normally.
                            int findIndex = e.DisplayText.IndexOf(sTxt, StringComparison.CurrentCultureIgnoreCase);
                            if (findIndex > -1)
                            {
                                // Fills the background first so the multi-colour string is not
                                // drawn over the default text. The match starting at findIndex is
                                // drawn on gold.
                                e.Appearance.FillRectangle(e.Cache, e.Bounds);
                                e.Cache.Paint.DrawMultiColorString(e.Cache, e.Bounds, e.DisplayText, sTxt, e.Appearance, Color.Black, Color.Gold, false, findIndex);
                                e.Handled = true;
                            }
                        }
                        break;

                    #region 상태값 컬럼   
                    case "order_type_cd":
                        int orderTypeCd = KnUtil.parseInt32(e.CellValue.ToString());
                        string orderType = string.Empty;
                        // Only codes 0 and 1 get a label; any other code leaves the text empty,
                        // though an icon may still be drawn for it.
                        switch (orderTypeCd)
                        {
                            case 0:
                                orderType = "일반";
                                break;

                            case 1:
                                orderType = "자체";
                                break;
                        }
                        Bitmap orderTypeImage = ObjOrder.getOrderTypeImage(orderTypeCd);
                        // The text starts 4 pixels in, plus the icon's width when there is an
                        // icon. The icon sits 2 pixels from the left edge and is centred
                        // vertically.
                        int gapPixel = 4;
                        if (orderTypeImage != null)
                        {
                            gapPixel += orderTypeImage.Width;
                            Point point = new Point();
                            point.X = e.Bounds.Location.X + 2;
                            point.Y = e.Bounds.Location.Y + (e.Bounds.Height - orderTypeImage.Height) / 2;
                            e.Graphics.DrawImage(orderTypeImage, point.X, point.Y, orderTypeImage.Width, orderTypeImage.Height);
                        }

                        // Worked example: bounds X=10 and Width=80 with a 16-pixel icon give gap
                        // 20, so the label is drawn from X=30 with width 60.
                        Rectangle newOrdertypeImageRec = new Rectangle(e.Bounds.X + gapPixel, e.Bounds.Y, e.Bounds.Width - gapPixel, e.Bounds.Height);
                        e.Appearance.DrawString(e.Cache, orderType, newOrdertypeImageRec);
                        // Handled is set because the icon and label were painted here; without it
                        // the grid would draw its own text over them.
                        e.Handled = true;
                        break;

                    case "call_type":
                        // Maps call_type codes 1, 2 and 4 to labels. Every other code, including
                        // 3, shows blank.
                        switch (KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "call_type").ToString()))
                        {
                            case 1:
                                e.DisplayText = "자사콜";
                                break;

                            case 2:
                                e.DisplayText = "공유콜(자사)";
                                break;

                            case 4:
                                e.DisplayText = "공유콜(타사)";
                                break;

                            default:
                                e.DisplayText = "";
                                break;
                        }
                        break;

                    case "reg_user_login_id":
                        var orderFlag = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "order_flag").ToString());
                        string cellValue = e.CellValue.ToString();
                        // Draws an icon chosen by the row's order_flag to the left of the login
                        // id, with the same spacing rule as the order type column.
                        Bitmap orderFlagImage = ObjOrder.getOrderFlagImage(orderFlag);
                        int gapPixelImg = 4;

                        if (orderFlagImage != null)
                        {
                            gapPixelImg += orderFlagImage.Width;
                            Point point = new Point();
                            point.X = e.Bounds.Location.X + 2;
                            point.Y = e.Bounds.Location.Y + (e.Bounds.Height - orderFlagImage.Height) / 2;
                            e.Graphics.DrawImage(orderFlagImage, point.X, point.Y, orderFlagImage.Width, orderFlagImage.Height);
                        }

                        Rectangle newRect = new Rectangle(e.Bounds.X + gapPixelImg, e.Bounds.Y, e.Bounds.Width - gapPixelImg, e.Bounds.Height);
                        // The login id is drawn first. If the search matches, the text area is
                        // refilled and redrawn with the highlight, so only one version shows.
                        e.Appearance.DrawString(e.Cache, cellValue, newRect);
                        if (serWord == "all" && !string.IsNullOrEmpty(sTxt))
                        {
                            // The match is looked up in e.DisplayText while the drawn text comes
                            // from CellValue, and the highlight uses the shifted rectangle
                            // newRect, not the full bounds.
                            int findIndex = e.DisplayText.IndexOf(sTxt, StringComparison.CurrentCultureIgnoreCase);
                            if (findIndex > -1)
                            {
                                e.Appearance.FillRectangle(e.Cache, newRect);
                                e.Cache.Paint.DrawMultiColorString(e.Cache, newRect, e.DisplayText, sTxt, e.Appearance, Color.Black, Color.Gold, false, findIndex);
                            }
                        }
                        e.Handled = true;
                        break;

                    case "shop_type":
                        int shopType = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "shop_type").ToString());
                        // Turns the numeric shop type into text through
                        // ObjCompany.getCompanyTypeString.
                        e.DisplayText = ObjCompany.getCompanyTypeString(shopType);
                        break;

                    case "company_name":
                        int brandCompanyId11 = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "brand_company_id").ToString());
                        string companyName = gridView.GetRowCellValue(e.RowHandle, "company_name").ToString();
                        string brandCompanyName = gridView.GetRowCellValue(e.RowHandle, "brand_company_name").ToString();
                        // Rows with a brand company (id above zero) show brand_company_name; all
                        // other rows show company_name.
                        string result = brandCompanyId11 > 0 ? brandCompanyName : companyName;
                        e.DisplayText = string.IsNullOrEmpty(result) ? "" : result;
                        break;

                    case "shop_cost":
                        int cost1 = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "shop_cost").ToString());
                        int marginCost = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "margin_cost").ToString());
                        // When the login company's type code is 1 and the user's authority level
                        // is 44, the margin is added to the shop cost. Cost 3000 with margin 500
                        // shows 3500 formatted by KnUtil.formatMoney.
                        if (AppCore.Instance.LoginCompanyObj.company_type_cd == 1 && AppCore.Instance.LoginUser.m_authority_level_id == 44)
                        {
                            cost1 += marginCost;
                        }
                        e.DisplayText = KnUtil.formatMoney(cost1);
                        break;

                    case "extra_cost":
                        int shopRequestOption3 = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "shop_request_option").ToString());
                        Int64 costs = KnUtil.parseInt64(gridView.GetRowCellValue(e.RowHandle, "extra_cost").ToString());
                        Int64 goodsCosts = KnUtil.parseInt64(gridView.GetRowCellValue(e.RowHandle, "goods_price_extra_cost").ToString());
                        Int64 weekdayCosts = KnUtil.parseInt64(gridView.GetRowCellValue(e.RowHandle, "weekday_extra_cost").ToString());
                        Int64 timesCosts = KnUtil.parseInt64(gridView.GetRowCellValue(e.RowHandle, "time_extra_cost").ToString());
                        Int64 weatherCosts = KnUtil.parseInt64(gridView.GetRowCellValue(e.RowHandle, "weather_extra_cost").ToString());
                        Int64 pickupCosts = KnUtil.parseInt64(gridView.GetRowCellValue(e.RowHandle, "pickup_extra_cost").ToString());
                        Int64 somethingCosts = KnUtil.parseInt64(gridView.GetRowCellValue(e.RowHandle, "something_extra_cost").ToString());

                        // Adds the base extra cost and six surcharge parts (goods price, weekday,
                        // time, weather, pickup, other) as 64-bit values before choosing what to
                        // show.
                        Int64 totalcost = costs + goodsCosts + weekdayCosts + timesCosts + weatherCosts + pickupCosts + somethingCosts;
                        Int64 apply_route_cost = 0; //실제 금액적용
                        // Companies with level code 1 or lower always see the total. Higher levels
                        // see it only when shop_request_option is 0 and see 0 otherwise. Parts
                        // 1000 and 500 with option 1 at level 2 therefore show 0.
                        if (AppMain.AppCore.Instance.LoginCompanyObj.company_level_cd <= 1)
                        {
                            apply_route_cost = totalcost;
                        }
                        else
                        {
                            apply_route_cost = shopRequestOption3 == 0 ? totalcost : 0;  // 화면 세금계산서 옵션 설정에따라 보여줌
                        }
                        e.DisplayText = KnUtil.formatMoney(apply_route_cost);
                        break;

                    case "shop_cost_tax_amount":
                        int cost = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "shop_cost_tax_amount").ToString());
                        int marginVat = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "margin_vat").ToString());
                        // Same role check as the shop cost column: for company type 1 with
                        // authority level 44, the margin VAT is added to the tax amount.
                        if (AppCore.Instance.LoginCompanyObj.company_type_cd == 1 && AppCore.Instance.LoginUser.m_authority_level_id == 44)
                        {
                            cost += marginVat;
                        }
                        e.DisplayText = KnUtil.formatMoney(cost);
                        break;

                    case "driver_order_fee":
                        int dcost = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "driver_order_fee").ToString());
                        e.DisplayText = KnUtil.formatMoney(dcost);

                        // For the same role, the formatted driver fee is then replaced by the
                        // literal "0", so that user never sees the fee.
                        if (AppCore.Instance.LoginCompanyObj.company_type_cd == 1 && AppCore.Instance.LoginUser.m_authority_level_id == 44)
                        {
                            e.DisplayText = "0";
                        }
                        break;


                    case "customer_pay_type_cd":
                        // Only customer_pay_type_cd is checked for null. The original code is read
                        // alongside, and the label is built from both by
                        // ObjOrder.getCustPayTypeStringWithOriginal.
                        if (gridView.GetRowCellValue(e.RowHandle, "customer_pay_type_cd") != null)
                        {
                            int originalPayTypeCd = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "original_customer_pay_type_cd").ToString());
                            int customerPayTypeCd = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "customer_pay_type_cd").ToString());
                            e.DisplayText = ObjOrder.getCustPayTypeStringWithOriginal(originalPayTypeCd, customerPayTypeCd);
                        }
                        else
                        {
                            e.DisplayText = "-";
                        }
                        break;

                    case "date_1":
                    case "date_2":
                    case "date_3":
                    case "date_4":
                    case "date_5":
                    case "date_6":
                    case "date_7":
                        object oState = gridView.GetRowCellValue(e.RowHandle, "state_cd");
                        // A missing state leaves the handler at once, which also skips the try's
                        // remaining steps. The date keeps its default text.
                        if (oState == null) return;
                        int state = KnUtil.parseInt32(oState.ToString());
                        // Substring(5) takes the step number after "date_": "date_3" gives 3. With
                        // state_cd 2, step 3 is not reached yet and shows "-"; reached steps keep
                        // their date.
                        if (KnUtil.parseInt32(e.Column.FieldName.Substring(5)) > state)
                            e.DisplayText = "-";
                        break;

                    case "elapsed_time":
                        object ostate = gridView.GetRowCellValue(e.RowHandle, "state_cd");
                        // Elapsed time is shown only for rows in state 6; every other state, or a
                        // missing state, gets an empty cell.
                        if (ostate == null || (int)ostate != 6)
                        {
                            e.DisplayText = "";
                            return;
                        }

                        e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                        {
                            DateTime dt1 = KnUtil.parseDateTime(gridView.GetRowCellValue(e.RowHandle, "date_2").ToString());
                            DateTime dt2 = KnUtil.parseDateTime(gridView.GetRowCellValue(e.RowHandle, "date_6").ToString());
                            // Takes the span from date_2 to date_6. TotalMinutes is fractional,
                            // and the "00" format rounds it to a whole number with at least two
                            // digits: 7.6 minutes shows "( 08 )" and 125.2 shows "( 125 )".
                            TimeSpan ts = dt2 - dt1;
                            e.DisplayText = string.Format("( {0:00} )", ts.TotalMinutes);
                        }
                        break;

                    case "cancel_user_login_id":
                    case "cancel_reason":
                        object ostate2 = gridView.GetRowCellValue(e.RowHandle, "state_cd");
                        if (ostate2 == null) return;
                        // Cancel user and reason are shown only for state 7; other states blank
                        // them. A null state leaves the handler with the default text.
                        if (KnUtil.parseInt32(ostate2.ToString()) != 7)
                        {
                            e.DisplayText = "";
                        }
                        break;

                    case "state_cd":
                        // The state code is unboxed straight from the cell value. Its label and
                        // icon come from ObjOrder and are drawn like the order type column.
                        int eState = (int)e.CellValue;
                        string stateString = ObjOrder.getStateString(eState);
                        Bitmap stateImage = ObjOrder.getStateImage(eState);
                        int gapPixelstate = 4;
                        if (stateImage != null)
                        {
                            gapPixelstate += stateImage.Width;
                            Point point = new Point();
                            point.X = e.Bounds.Location.X + 2;
                            point.Y = e.Bounds.Location.Y + (e.Bounds.Height - stateImage.Height) / 2;
                            e.Graphics.DrawImage(stateImage, point.X, point.Y, stateImage.Width, stateImage.Height);
                        }

                        // The label rectangle starts past the 4-pixel gap and any icon, so the
                        // text does not overlap the icon.
                        Rectangle newRectstateImage = new Rectangle(e.Bounds.X + gapPixelstate, e.Bounds.Y, e.Bounds.Width - gapPixelstate, e.Bounds.Height);
                        e.Appearance.DrawString(e.Cache, stateString, newRectstateImage);
                        e.Handled = true;
                        break;

                    case "order_num":
                        string dpt_locate_name = "";
                        string dpt_locate_pre = "";

                        if (gridView.GetRowCellValue(e.RowHandle, "dpt_locate_name") != null)
                        {
                            // The departure location name is used only when a departure prefix is
                            // present; without one, the order number is shown alone.
                            dpt_locate_name = (gridView.GetRowCellValue(e.RowHandle, "dpt_locate_name")).ToString();
                        }

                        if (gridView.GetRowCellValue(e.RowHandle, "dpt_locate_pre") != null)
                        {
                            dpt_locate_pre = (gridView.GetRowCellValue(e.RowHandle, "dpt_locate_pre")).ToString();

                            if (dpt_locate_pre != "")
                            {
                                // The grouping label is inserted just after the first "(" in the
                                // prefix, or at its start when there is none. "(A)" becomes
                                // "(묶음,A)" and "X" becomes "묶음,X".
                                int newTxtidx = dpt_locate_pre.IndexOf("(");

                                int newIdxTxt = 0;
                                if (0 <= newTxtidx)
                                {
                                    newIdxTxt = newTxtidx + 1;
                                }

                                dpt_locate_pre = dpt_locate_pre.Insert(newIdxTxt, "묶음,");
                            }
                        }
                        // With a prefix, the order number is followed by a space, the prefix and
                        // the location name, and the search highlight below looks in this combined
                        // text.
                        e.DisplayText = (dpt_locate_pre != "") ? string.Format("{0} {1}{2}", e.CellValue, dpt_locate_pre, dpt_locate_name) : e.CellValue.ToString();
                        if (serWord == "all" && !string.IsNullOrEmpty(sTxt))
                        {
                            int findIndex = e.DisplayText.IndexOf(sTxt, StringComparison.CurrentCultureIgnoreCase);
                            if (findIndex > -1)
                            {
                                e.Appearance.FillRectangle(e.Cache, e.Bounds);
                                e.Cache.Paint.DrawMultiColorString(e.Cache, e.Bounds, e.DisplayText, sTxt, e.Appearance, Color.Black, Color.Gold, false, findIndex);
                                e.Handled = true;
                            }
                        }
                        break;

                    case "shop_cost_pay_type_cd":
                        // A null pay-type cell leaves the handler with the grid's default text.
                        // Code 0 and code 1 each get a label, and other codes show blank.
                        if (gridView.GetRowCellValue(e.RowHandle, "shop_cost_pay_type_cd") == null) return;
                        switch (KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "shop_cost_pay_type_cd").ToString()))
                        {
                            case 0:
                                e.DisplayText = "적립금";
                                break;

                            case 1:
                                e.DisplayText = "현장";
                                break;

                            default:
                                e.DisplayText = "";
                                break;
                        }
                        break;

                    case "customer_cash_forwarded":
                        if (gridView.GetRowCellValue(e.RowHandle, "customer_cash_forwarded") == null) return;
                        // The forwarded flag is parsed with KnUtil.parseBoolean. False shows the
                        // first label and true the second.
                        if (!KnUtil.parseBoolean(gridView.GetRowCellValue(e.RowHandle, "customer_cash_forwarded").ToString()))
                        {
                            e.DisplayText = "적립금";
                        }
                        else
                        {
                            e.DisplayText = "현금";
                        }
                        break;

                    case "customer_prepaid_payment":
                        int customerCost = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "customer_cost").ToString());
                        int customerCashPayment = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "customer_cash_payment").ToString());
                        int customerCardPayment = KnUtil.parseInt32(gridView.GetRowCellValue(e.RowHandle, "customer_card_payment").ToString());
                        // The prepaid amount is the customer cost only when cash plus card payment
                        // is 0. Cost 10000 with no payments shows 10000 formatted, while a cash
                        // payment of 4000 shows "0".
                        e.DisplayText = customerCashPayment + customerCardPayment == 0 ? KnUtil.formatMoney(customerCost) : "0";
                        break;

                    case "caller_id":
                    case "arv_locate_name":
                    case "arv_locate_address":
                    case "arv_person_tel_num":
                        // These four columns keep their default text and are highlighted only when
                        // the search type is "all".
                        if (serWord == "all" && !string.IsNullOrEmpty(sTxt))
                        {
                            int findIndex = e.DisplayText.IndexOf(sTxt, StringComparison.CurrentCultureIgnoreCase);
                            if (findIndex > -1)
                            {
                                e.Appearance.FillRectangle(e.Cache, e.Bounds);
                                e.Cache.Paint.DrawMultiColorString(e.Cache, e.Bounds, e.DisplayText, sTxt, e.Appearance, Color.Black, Color.Gold, false, findIndex);
                                e.Handled = true;
                            }
                        }
                        break;

                    #endregion

                    case "driver_name":
                    case "driver_device_num":
                    case "shop_name":
                        // Driver name, device number and shop name are highlighted only when the
                        // selected search type key equals that column's field name, so picking a
                        // search type limits highlighting to its column.
                        if (serWord == e.Column.FieldName && !string.IsNullOrEmpty(sTxt))
                        {
                            int findIndex = e.DisplayText.IndexOf(sTxt, StringComparison.CurrentCultureIgnoreCase);
                            if (findIndex > -1)
                            {
                                e.Appearance.FillRectangle(e.Cache, e.Bounds);
                                e.Cache.Paint.DrawMultiColorString(e.Cache, e.Bounds, e.DisplayText, sTxt, e.Appearance, Color.Black, Color.Gold, false, findIndex);
                                e.Handled = true;
                            }
                        }
                        break;
                }

            }
            catch (Exception ex)
            {
                // Any exception while painting one cell is logged by message only. The cell then
                // keeps whatever DisplayText, appearance or partial drawing was set before the
                // failure, and later cells are still painted.
                KnLog.writeLog(ex.Message);
            }
        }

    }
}
