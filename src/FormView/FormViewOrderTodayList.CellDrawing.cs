/*
 * Paints the cells of the order grid. A DevExpress CustomDrawCell handler first skips non-data
 * rows and any sender whose exact type is not GridView. It then outlines a selected or focused
 * row, and branches on the column's field name. Some columns only rewrite e.DisplayText and leave
 * painting to the grid. Others draw an icon and text themselves and set e.Handled so the default
 * painting is skipped. Each branch reads sibling fields of the same row through this.gridView, and
 * the cost branches also read the login company and user from AppCore.Instance, so the same row
 * can show different amounts to different logins.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.Properties;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Object;

namespace BelleNor.CompanyUserPc.FormView
{
    public partial class FormViewOrderTodayList : FormViewBase
    {
        //
        // 그리드 custom colum 그리기
        //
        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative row handles belong to non-data rows such as group rows, which have no order
            // fields to read, so they keep the grid's default painting.
            if (e.RowHandle < 0)
            {
                return;
            }

            // 그리드만.
            if (sender.GetType() != typeof(GridView))
            {
                return;
            }

            // Every branch below calls ToString() on values read from the row, so a field that is
            // missing or null throws here and lands in the catch at the end instead of leaving the
            // paint event.
            try
            {
                // 선택되었으면..
                if (gridView.IsRowSelected(e.RowHandle) || gridView.FocusedRowHandle == e.RowHandle)
                {
                    // The rectangle is widened 3 px to the left and 4 px in total so that the
                    // lines of neighbouring cells touch. For example, X=100 and Width=80 gives a
                    // line from x=97 to x=181.
                    Rectangle r = e.Bounds;
                    r.X -= 3;
                    r.Width += 4;

                    // The top line sits one pixel above the cell and the bottom line sits at
                    // Y+Height, so both lie just outside this cell's own rectangle.
                    e.Graphics.DrawLine(FocusPen, 
                                        new Point(r.X, r.Y - 1), 
                                        new Point(r.X + r.Width, r.Y - 1));

                    e.Graphics.DrawLine(FocusPen, 
                                        new Point(r.X, r.Y + r.Height), 
                                        new Point(r.X + r.Width, r.Y + r.Height));
                }

                // Every cell starts in black. Only the elapsed_time branch changes the colour, and
                // it does so before drawing its own text.
                e.Appearance.ForeColor = Color.Black;

                String sColumnName = e.Column.FieldName;
                // Columns not listed here keep their default text and painting, apart from the
                // focus lines above.
                switch (sColumnName)
                {
                    case "order_num":
                        // 연계접수일때 공유아이콘 표시
                        {
                            // Both the ordering company and the obtaining company are checked, so
                            // the share icon appears if either side is flagged by the share
                            // manager.
                            int n_company_id = KnUtil.parseInt32(this.gridView.GetRowCellValue(e.RowHandle, "company_id").ToString());
                            int n_obtain_company_id = KnUtil.parseInt32(this.gridView.GetRowCellValue(e.RowHandle, "obtain_company_id").ToString());
                            if (AppCore.Instance.CompanyOrderShareManager.isShareCompanyShowFlag(n_company_id)
                                || AppCore.Instance.CompanyOrderShareManager.isShareCompanyShowFlag(n_obtain_company_id))
                            {
                                // Icon layout used by every icon branch except elapsed_time: the
                                // icon is drawn 2 px from the left edge and centred vertically,
                                // and the text starts at 4 px plus the icon width. With a 15 px
                                // icon in a 21 px high cell, the icon top is offset (21-15)/2 = 3
                                // px and the text starts 19 px in, which leaves a 2 px gap.
                                Bitmap bitmapResourceIcon = Properties.Resources.sharing_call_15;
                                int icon_x = 4;
                                if (bitmapResourceIcon != null)
                                {
                                    icon_x += bitmapResourceIcon.Width;
                                    Point point = new Point();
                                    point.X = e.Bounds.Location.X + 2;
                                    // Integer division rounds the vertical offset down, so a 20 px
                                    // cell with a 15 px icon gets an offset of 2, not 2.5.
                                    point.Y = e.Bounds.Location.Y + (e.Bounds.Height - bitmapResourceIcon.Height) / 2;
                                    e.Graphics.DrawImage(bitmapResourceIcon, point.X, point.Y, bitmapResourceIcon.Width, bitmapResourceIcon.Height);
                                }
                                Rectangle stextBounds = new Rectangle(e.Bounds.X + icon_x, e.Bounds.Y, e.Bounds.Width - icon_x, e.Bounds.Height);
                                e.Appearance.DrawString(e.Cache, e.CellValue.ToString(), stextBounds);

                                // Without Handled the grid would paint the cell value again over
                                // the icon and text already drawn.
                                e.Handled = true;
                            }
                            else
                            {
                                // Orders that no flagged company shares show the plain value with
                                // no icon.
                                e.DisplayText = e.CellValue.ToString();
                            }
                        }
                        break;

                    case "extern_data_string":
                        // 상호명이 존재할때 브랜드가 없으면 비운다.
                        int n_brand_company_id = KnUtil.parseInt32(this.gridView.GetRowCellValue(e.RowHandle, "brand_company_id").ToString());
                        // The name is shown only when it is non-empty and brand_company_id is
                        // positive. A non-empty name on a row with no brand id is blanked.
                        if (e.CellValue.ToString() != "")
                        {
                            if (n_brand_company_id > 0)
                            {
                                e.DisplayText = e.CellValue.ToString();
                            }
                            else
                            {
                                e.DisplayText = "";
                            }
                        }
                        else
                        {
                            e.DisplayText = "";
                        }
                        break;

                    case "order_type_cd":
                        {
                            // The raw code is never shown. ObjOrder supplies both the label and
                            // the icon for it. When no icon exists, the text starts 4 px in.
                            int n_order_type_cd = KnUtil.parseInt32(e.CellValue.ToString());
                            String sOrderTypeString = ObjOrder.getOrderTypeString(n_order_type_cd);
                            Bitmap bitmapOrderType = ObjOrder.getOrderTypeImage(n_order_type_cd);
                            int icon_x = 4;

                            if (bitmapOrderType != null)
                            {
                                icon_x += bitmapOrderType.Width;
                                Point point = new Point();
                                point.X = e.Bounds.Location.X + 2;
                                point.Y = e.Bounds.Location.Y + (e.Bounds.Height - bitmapOrderType.Height) / 2;
                                e.Graphics.DrawImage(bitmapOrderType, point.X, point.Y, bitmapOrderType.Width, bitmapOrderType.Height);
                            }

                            Rectangle stextBounds = new Rectangle(e.Bounds.X + icon_x, e.Bounds.Y, e.Bounds.Width - icon_x, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, sOrderTypeString, stextBounds);
                            e.Handled = true;
                        }

                        break;

                    case "reg_user_login_id":
                        {
                            // The icon comes from the row's order_flag, not from this column,
                            // while the text is the registering user's id.
                            int n_order_flag = KnUtil.parseInt32(this.gridView.GetRowCellValue(e.RowHandle, "order_flag").ToString());
                            String sRegName = e.CellValue.ToString();
                            Bitmap bitmapOrderFlag = ObjOrder.getOrderFlagImage(n_order_flag);
                            int icon_x = 4;

                            if (bitmapOrderFlag != null)
                            {
                                icon_x += bitmapOrderFlag.Width;
                                Point point = new Point();
                                point.X = e.Bounds.Location.X + 2;
                                point.Y = e.Bounds.Location.Y + (e.Bounds.Height-bitmapOrderFlag.Height)/2;
                                e.Graphics.DrawImage(bitmapOrderFlag, point.X, point.Y, bitmapOrderFlag.Width, bitmapOrderFlag.Height);
                            }

                            Rectangle stextBounds = new Rectangle(e.Bounds.X + icon_x, e.Bounds.Y, e.Bounds.Width - icon_x, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, sRegName, stextBounds);
                            e.Handled = true;
                        }
                        break;

                    case "elapsed_time":
                        {
                            // date_2 and shop_request_time feed the elapsed-time text, and
                            // state_cd decides which of the three displays applies.
                            int n_orderState = KnUtil.parseInt32(this.gridView.GetRowCellValue(e.RowHandle, "state_cd").ToString());
                            DateTime dtDate2 = KnUtil.parseDateTime(this.gridView.GetRowCellValue(e.RowHandle, "date_2").ToString());
                            int n_shop_request_time = KnUtil.parseInt32(this.gridView.GetRowCellValue(e.RowHandle, "shop_request_time").ToString());

                            // This branch starts at 0 and adds the icon width plus 2, with the
                            // icon 1 px in. A 15 px icon puts the text at 17 px, and with no icon
                            // the text starts at the very edge.
                            int icon_x = 0;

                            // 긴급정보 표시
                            Bitmap bitmap_extra_icon = null;
                            // 완료되지않은건만 표시
                            if (0 < n_orderState && n_orderState < 5)
                            {
                                // Only states 1 to 4 read extra_flag and can get an icon, so
                                // states 5 and 6 draw text alone.
                                int n_extra_flag = KnUtil.parseInt32(this.gridView.GetRowCellValue(e.RowHandle, "extra_flag").ToString());
                                // ICON표시
                                bitmap_extra_icon = ObjOrder.getExtraFlagImage(n_extra_flag);
                            }
                            // ICON
                            if (bitmap_extra_icon != null)
                            {
                                icon_x += bitmap_extra_icon.Width + 2;
                                Point point = new Point();
                                point.X = e.Bounds.Location.X + 1;
                                point.Y = e.Bounds.Location.Y + (e.Bounds.Height - bitmap_extra_icon.Height) / 2;
                                e.Graphics.DrawImage(bitmap_extra_icon, point.X, point.Y, bitmap_extra_icon.Width, bitmap_extra_icon.Height);
                            }

                            // Draw by text
                            if (1 == n_orderState
                                || 2 == n_orderState
                                || 3 == n_orderState
                                || 4 == n_orderState
                                || 5 == n_orderState)
                            {
                                // States 1 to 5 show a waiting time measured from date_2 against
                                // the current local time of AppCore. The helper returns the colour
                                // through its ref parameter, and that colour is applied to this
                                // cell only.
                                Color color = Color.Black;
                                int check_level = 0;

                                // 배차지연여부
                                String sElapsedString = ObjOrder.getOrderElapsedString(dtDate2, n_shop_request_time, AppCore.Instance.LocalDateTime, ref color, ref check_level);

                                Rectangle stextBounds = new Rectangle(e.Bounds.X + icon_x, e.Bounds.Y, e.Bounds.Width - icon_x, e.Bounds.Height);
                                // ForeColor is set before DrawString because the appearance's
                                // colour is what DrawString paints with.
                                e.Appearance.ForeColor = color;
                                e.Appearance.DrawString(e.Cache, sElapsedString, stextBounds);
                                e.Handled = true;
                                // This break leaves the outer switch, so the blanking of
                                // DisplayText at the end of the branch is never reached for drawn
                                // states.
                                break;
                            }
                            else if (6 == n_orderState)
                            {
                                // date_6 is read only for state 6. The running time spans date_2
                                // to date_6 and is drawn in black.
                                DateTime dtDate6 = KnUtil.parseDateTime(this.gridView.GetRowCellValue(e.RowHandle, "date_6").ToString());

                                Color color = Color.Black;
                                // 진행시간
                                String sElapsedString = ObjOrder.getOrderRunningTimeString(dtDate2, dtDate6);

                                Rectangle stextBounds = new Rectangle(e.Bounds.X + icon_x, e.Bounds.Y, e.Bounds.Width - icon_x, e.Bounds.Height);
                                e.Appearance.ForeColor = color;
                                e.Appearance.DrawString(e.Cache, sElapsedString, stextBounds);
                                e.Handled = true;
                                break;
                            }

                            // Reached only for states outside 1 to 6, such as 0 or 7. The grid
                            // then paints an empty cell.
                            e.DisplayText = "";
                        }
                        break;

                    case "arv_locate_name":
                        // 미정이 아닐때에만 좌표사용 표시
                        if (e.CellValue != null)
                        {
                            // A coordinate of zero or below on either axis marks the arrival
                            // address as lacking a usable position, so the name gets an alert icon
                            // in front of it.
                            double crypt_x = KnUtil.parseDouble(this.gridView.GetRowCellValue(e.RowHandle, "arv_locate_crypt_x").ToString());
                            double crypt_y = KnUtil.parseDouble(this.gridView.GetRowCellValue(e.RowHandle, "arv_locate_crypt_y").ToString());
                            if (crypt_x <= 0 || crypt_y <= 0)
                            {
                                Bitmap bitmapResourceIcon = Properties.Resources.address_alert_15;
                                int icon_x = 4;
                                if (bitmapResourceIcon != null)
                                {
                                    icon_x += bitmapResourceIcon.Width;
                                    Point point = new Point();
                                    point.X = e.Bounds.Location.X + 2;
                                    point.Y = e.Bounds.Location.Y + (e.Bounds.Height - bitmapResourceIcon.Height) / 2;
                                    e.Graphics.DrawImage(bitmapResourceIcon, point.X, point.Y, bitmapResourceIcon.Width, bitmapResourceIcon.Height);
                                }
                                Rectangle stextBounds = new Rectangle(e.Bounds.X + icon_x, e.Bounds.Y, e.Bounds.Width - icon_x, e.Bounds.Height);
                                // When CellValue is null, the branch is skipped and the grid
                                // paints its default text.
                                e.Appearance.DrawString(e.Cache, e.CellValue.ToString(), stextBounds);

                                e.Handled = true;
                            } 
                            else
                            {
                                e.DisplayText = e.CellValue.ToString();
                            }
                        }
                        break;

                    case "shop_cost":
                        // The amount comes from the row's shop_cost field rather than e.CellValue.
                        // For the login matched below, margin_cost is added, so 3000 plus a 500
                        // margin is shown as 3500 in money format.
                        int n_shop_cost_sum = KnUtil.parseInt32(this.gridView.GetRowCellValue(e.RowHandle, "shop_cost").ToString());
                        int n_margin_cost = KnUtil.parseInt32(this.gridView.GetRowCellValue(e.RowHandle, "margin_cost").ToString());
                        if (AppCore.Instance.LoginCompanyObj.company_type_cd == 1
                            && AppCore.Instance.LoginUser.m_authority_level_id == 44) // 가맹점 운전자일 경우
                        {
                            n_shop_cost_sum += n_margin_cost;
                        }
                        e.DisplayText = KnUtil.formatMoney(n_shop_cost_sum);
                        break;

                    case "shop_additional_cost":
                        int n_shop_request_option = KnUtil.parseInt32(this.gridView.GetRowCellValue(e.RowHandle, "shop_request_option").ToString());
                        // Seven surcharge fields are read as 64-bit values and summed, which keeps
                        // the total from overflowing an int. For example, extra_cost 1000 plus
                        // weather_extra_cost 500, with the rest zero, gives 1500.
                        long n_additional_cost_sum = KnUtil.parseInt64(this.gridView.GetRowCellValue(e.RowHandle, "extra_cost").ToString());
                        long n_goods_price_extra_cost = KnUtil.parseInt64(this.gridView.GetRowCellValue(e.RowHandle, "goods_price_extra_cost").ToString());
                        long n_weekday_extra_cost = KnUtil.parseInt64(this.gridView.GetRowCellValue(e.RowHandle, "weekday_extra_cost").ToString());
                        long n_time_extra_cost = KnUtil.parseInt64(this.gridView.GetRowCellValue(e.RowHandle, "time_extra_cost").ToString());
                        long n_weather_extra_cost = KnUtil.parseInt64(this.gridView.GetRowCellValue(e.RowHandle, "weather_extra_cost").ToString());
                        long n_pickup_extra_cost = KnUtil.parseInt64(this.gridView.GetRowCellValue(e.RowHandle, "pickup_extra_cost").ToString());
                        long n_something_extra_cost = KnUtil.parseInt64(this.gridView.GetRowCellValue(e.RowHandle, "something_extra_cost").ToString());
                        n_additional_cost_sum = n_additional_cost_sum + n_goods_price_extra_cost + n_weekday_extra_cost + n_time_extra_cost + n_weather_extra_cost + n_pickup_extra_cost + n_something_extra_cost;

                        long n_additional_cost = 0;
                        // Companies at level 1 or below always see the full sum. Other companies
                        // see it only when shop_request_option is 0 and see 0 otherwise, so the
                        // 1500 above would read 0 for a level-2 company when the option is 1.
                        if (AppCore.Instance.LoginCompanyObj.company_level_cd <= 1// 지사/본사일 경우는 무조건 추가요금 표시
                            )
                        {
                            n_additional_cost = n_additional_cost_sum;
                        }
                        else
                        {
                            n_additional_cost = (n_shop_request_option == 0) ? n_additional_cost_sum : 0; // 무조건 당일 미적용일 경우 표시
                        }
                        e.DisplayText = KnUtil.formatMoney(n_additional_cost);
                        break;

                    case "shop_cost_tax_amount":
                        // Mirrors the shop_cost branch: margin_vat is added to the tax amount
                        // under the same login condition.
                        int n_shop_cost_tax_amount = KnUtil.parseInt32(this.gridView.GetRowCellValue(e.RowHandle, "shop_cost_tax_amount").ToString());
                        int n_margin_vat = KnUtil.parseInt32(this.gridView.GetRowCellValue(e.RowHandle, "margin_vat").ToString());
                        if (AppCore.Instance.LoginCompanyObj.company_type_cd == 1
                            && AppCore.Instance.LoginUser.m_authority_level_id == 44) // 가맹점 운전자일 경우
                        {
                            n_shop_cost_tax_amount += n_margin_vat;
                        }
                        e.DisplayText = KnUtil.formatMoney(n_shop_cost_tax_amount);
                        break;

                    case "driver_order_fee":
                        // The fee is formatted first and then replaced with the literal "0" for
                        // the matched login. That "0" does not pass through formatMoney.
                        int n_driver_order_fee = KnUtil.parseInt32(this.gridView.GetRowCellValue(e.RowHandle, "driver_order_fee").ToString());
                        e.DisplayText = KnUtil.formatMoney(n_driver_order_fee);
                        if (AppCore.Instance.LoginCompanyObj.company_type_cd == 1
                            && AppCore.Instance.LoginUser.m_authority_level_id == 44) // 가맹점 운전자일 경우
                        {
                            e.DisplayText = "0";
                        }
                        break;

                    case "customer_pay_type_cd":
                        // Only a null value takes the "-" path. Otherwise the text is built by
                        // ObjOrder from both the original and the current payment type.
                        if(this.gridView.GetRowCellValue(e.RowHandle, "customer_pay_type_cd") != null)
                        {
                            int n_original_pay_type = KnUtil.parseInt32(this.gridView.GetRowCellValue(e.RowHandle, "original_customer_pay_type_cd").ToString());
                            int n_customer_pay_type = KnUtil.parseInt32(this.gridView.GetRowCellValue(e.RowHandle, "customer_pay_type_cd").ToString());
                            e.DisplayText = ObjOrder.getCustPayTypeStringWithOriginal(n_original_pay_type, n_customer_pay_type);
                        }
                        else
                        {
                            e.DisplayText = "-";
                        }
                        break;

                    case "customer_pay_step":
                        // Step labels (fully completed, partly completed, awaiting payment for
                        // codes 2, 1 and 0) appear only when the payment type is 1. Other types
                        // blank the cell. A null payment type or a null step value leaves
                        // DisplayText unchanged.
                        if(this.gridView.GetRowCellValue(e.RowHandle, "customer_pay_type_cd") != null)
                        {
                            int n_customer_pay_type = KnUtil.parseInt32(this.gridView.GetRowCellValue(e.RowHandle, "customer_pay_type_cd").ToString());
                            // 신용카드결제일경우만 표시
                            if (1 == n_customer_pay_type)
                            {
                                String sStepString = "";
                                if (e.CellValue != null)
                                {
                                    switch(KnUtil.parseInt32(e.CellValue.ToString()))
                                    {
                                        case 2:
                                            sStepString = "전체완료";
                                            break;

                                        case 1:
                                            sStepString = "부분완료";
                                            break;

                                        case 0:
                                            sStepString = "결제대기";
                                            break;

                                        default:
                                            sStepString = "";
                                            break;
                                    }
                                    e.DisplayText = sStepString;
                                }
                            }
                            else
                            {
                                e.DisplayText = "";
                            }
                        }
                        break;

                    case "customer_pay_step_memo":
                        {
                            // 결제진행단계
                            int n_pay_step = KnUtil.parseInt32(this.gridView.GetRowCellValue(e.RowHandle, "customer_pay_step").ToString());
                            switch (n_pay_step)
                            {
                                case 2:
                                     e.DisplayText = (e.CellValue != null) ? e.CellValue.ToString() : "";
                                    break;

                                case 1:
                                     e.DisplayText = (e.CellValue != null) ? e.CellValue.ToString() : "";
                                    break;

                                case 0:
                                    e.DisplayText = "";
                                    break;

                                default:
                                    e.DisplayText = "";
                                    break;
                            }
                        }
                        break;

                    case "date_1":
                    case "date_2":
                    case "date_3":
                    case "date_4":
                    case "date_5":
                    case "date_6":
                    case "date_7":
                        {
                            if (this.gridView.GetRowCellValue(e.RowHandle, "state_cd") != null)
                            {
                                int n_order_state = KnUtil.parseInt32(this.gridView.GetRowCellValue(e.RowHandle, "state_cd").ToString());
                                // Substring(5) drops the "date_" prefix, so the column number is
                                // the digit after it and is compared with the order state. With
                                // state 3, date_4 to date_7 show "-" while date_1 to date_3 keep
                                // their values.
                                int n_date_col = KnUtil.parseInt32(e.Column.FieldName.Substring(5));
                                // 날짜가 같을수도
                                if (n_date_col > n_order_state)
                                {
                                    e.DisplayText = "-";
                                }
                            }
                        }
                        break;

                    case "cancel_user_login_id":
                        // 진행단계가 만료/취소일때만 표시
                        if (this.gridView.GetRowCellValue(e.RowHandle, "state_cd") != null)
                        {
                            // Only state 7 keeps the cancelling user's id. Any other state blanks
                            // it, and a null state leaves the default text.
                            int n_orderState = KnUtil.parseInt32(this.gridView.GetRowCellValue(e.RowHandle, "state_cd").ToString());
                            if (n_orderState != 7 )
                            {
                                e.DisplayText = "";
                            }
                        }
                        break;

                    case "cancel_reason":
                        // 진행단계가 만료/취소일때만 표시
                        if (this.gridView.GetRowCellValue(e.RowHandle, "state_cd") != null)
                        {
                            // Same rule as the cancelling user: the reason shows only in state 7.
                            int n_orderState = KnUtil.parseInt32(this.gridView.GetRowCellValue(e.RowHandle, "state_cd").ToString());
                            if (n_orderState != 7 )
                            {
                                e.DisplayText = "";
                            }
                        }
                        break;

                    case "state_cd":
                        if (e.CellValue != null)
                        {
                            int n_orderState = KnUtil.parseInt32(e.CellValue.ToString());
                            
                            // Like order_type_cd, the state code is replaced by ObjOrder's label
                            // and icon, using the same 4 px plus icon-width layout.
                            String sOrderStepString = ObjOrder.getStateString(n_orderState);
                            Bitmap bitmaResourceIcon = ObjOrder.getStateImage(n_orderState);

                            int icon_x = 4;
                            // ICON
                            if (bitmaResourceIcon != null)
                            {
                                icon_x += bitmaResourceIcon.Width;
                                Point point = new Point();
                                point.X = e.Bounds.Location.X + 2;
                                point.Y = e.Bounds.Location.Y + (e.Bounds.Height - bitmaResourceIcon.Height) / 2;
                                e.Graphics.DrawImage(bitmaResourceIcon, point.X, point.Y, bitmaResourceIcon.Width, bitmaResourceIcon.Height);
                            }
                            Rectangle stextBounds = new Rectangle(e.Bounds.X + icon_x, e.Bounds.Y, e.Bounds.Width - icon_x, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, sOrderStepString, stextBounds);
                            e.Handled = true;
                        }
                        break;

                    case "dpt_locate_name":
                        String sLocateName = "";
                        String sDptLocatePre = "";
                        int n_locate_route_count = 0;

                        // Each field is read only when it is not null, so a missing route count or
                        // name falls back to 0 or an empty string instead of throwing.
                        if (this.gridView.GetRowCellValue(e.RowHandle, "locate_route_count") != null)
                        {
                            n_locate_route_count = KnUtil.parseInt32(this.gridView.GetRowCellValue(e.RowHandle, "locate_route_count").ToString());
                        }
                        if (this.gridView.GetRowCellValue(e.RowHandle, "dpt_locate_name") != null)
                        {
                            sLocateName = this.gridView.GetRowCellValue(e.RowHandle, "dpt_locate_name").ToString();
                        }
                        if (this.gridView.GetRowCellValue(e.RowHandle, "dpt_locate_pre") != null)
                        {
                            sDptLocatePre = this.gridView.GetRowCellValue(e.RowHandle, "dpt_locate_pre").ToString();
                            if (sDptLocatePre != "")
                            {
                                // The label goes right after the first "(" when there is one,
                                // otherwise at the front. With a positive route count, "(x)"
                                // becomes "(연계,x)", while "x" with a count of 0 becomes "묶음,x".
                                int n_open_par_bracket = sDptLocatePre.IndexOf("(");
                                int n_insert_first = 0;
                                if (0 <= n_open_par_bracket)
                                {
                                    n_insert_first = n_open_par_bracket + 1;
                                }
                                // 연계-> 묶음
                                if (0 < n_locate_route_count)
                                {
                                    // Insert returns a new string, so the row's stored value never
                                    // changes and repeated paints do not stack labels.
                                    sDptLocatePre = sDptLocatePre.Insert(n_insert_first, "연계,");
                                }
                                else
                                {
                                    sDptLocatePre = sDptLocatePre.Insert(n_insert_first, "묶음,");
                                }
                            }
                        }
                        if (sDptLocatePre != "")
                        {
                            e.DisplayText = sDptLocatePre + sLocateName;
                        }
                        else
                        {
                            e.DisplayText = sLocateName;
                        }
                        break;

                    case "driver_order_flag_cash_order_recv_driver_cash":
                        {
                            String sColText = "";
                            // GetDataRow gives null when the row is not backed by a DataRow, and
                            // the cell is then blank. Otherwise a full ObjOrder is filled from the
                            // row on every paint of this cell.
                            DataRow row = this.gridView.GetDataRow(e.RowHandle);
                            if (row != null)
                            {
                                ObjOrder orderObj = new ObjOrder();
                                orderObj.setObj(row);

                                // The mask isolates the single bit with value 4096, so the result
                                // is either 0 or 4096. Only rows with that bit set get the fixed
                                // label, and all others show an empty cell.
                                if (0 < (orderObj.driver_order_flag & 4096))
                                {
                                    sColText = "적립금";
                                }
                            }
                            e.DisplayText = sColText;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged. The grid then paints the cell with whatever
                // DisplayText, Handled state and partial drawing were in place when the exception
                // was thrown.
                KnLog.writeLog(ex.Message);
            }
        }
    }
}
