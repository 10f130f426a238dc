/*
 * Builds a permission-dependent right-click menu for the past-order grid and rewrites cell display
 * text for phone, money and time columns. initPopupMenu reads the logged-in company and user from
 * AppCore.Instance, adds one button for each authority the user holds, and hands the resulting
 * list to popupMenu. Every button is bound to the same popupMenu_ItemClick handler.
 * gridView_CustomColumnDisplayText only changes e.DisplayText, so the bound values stay unchanged,
 * and it logs any error instead of raising it.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.Properties;

namespace BelleNor.CompanyUserPc.FormView
{
    public partial class FormViewOrderPastList : FormViewBase
    {
        /// <summary>
        /// Builds the menu from scratch on each call. The items appear in the order of the checks
        /// below.
        /// </summary>
        private void initPopupMenu()
        {
            try
            {
                // 가맹점&상점 정보에서는 PopupMenu 제외
                if (AppCore.Instance.LoginCompanyObj.company_type_cd == 1 &&
                    AppCore.Instance.LoginUser.m_authority_level_id == 44)
                {
                    // The menu is left untouched here, because setPopupmenuItems is never reached
                    // for this company type and authority level.
                    return;
                }

                ArrayList popupMenuItemList = new ArrayList();

                popupMenuItemList.Clear();


                // Each check below is independent, so a user holding no matching authority still
                // reaches setPopupmenuItems with an empty list.
                if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_LIST))
                {
                    // All buttons share popupMenu_ItemClick, so the key string in the second
                    // argument, here "order_log", is the only thing that tells the items apart.
                    popupMenuItemList.Add(
                        KnDevexpressFunc.createPopupmenuButton("처리내역 보기", "order_log", Resources.order_past_list_16x16, popupMenu_ItemClick, true));
                }


                // 운영할증 추가
                if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_ADD) &&
                    AppCore.Instance.LoginUser.isLev_1_Company())
                {
                    // This item and the next use the same condition, so they are always shown
                    // together or both left out.
                    popupMenuItemList.Add(
                        KnDevexpressFunc.createPopupmenuButton("운영할증 추가", "order_make_oper_extracost", Resources.order_past_list_16x16, popupMenu_ItemClick, true));
                }


                // 운영할증 연결
                if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_OBJ_ADD) &&
                    AppCore.Instance.LoginUser.isLev_1_Company())
                {
                    popupMenuItemList.Add(
                        KnDevexpressFunc.createPopupmenuButton("운영할증 연결", "order_link_oper_extracost", Resources.order_past_list_16x16, popupMenu_ItemClick, true));
                }


                // 대리점 정보
                if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_LIST))
                {
                    popupMenuItemList.Add(
                        KnDevexpressFunc.createPopupmenuButton("대리점정보 보기", "company_info", Resources.company_list_16x16, popupMenu_ItemClick, true));
                }


                // 기사 정보
                if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_LIST))
                {
                    popupMenuItemList.Add(
                        KnDevexpressFunc.createPopupmenuButton("기사정보 보기", "driver_info", Resources.driver_list_16x16, popupMenu_ItemClick, true));
                }


                // 배차제한 기사등록
                if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_SHOP_DENY_LIST))
                {
                    popupMenuItemList.Add(
                        KnDevexpressFunc.createPopupmenuButton("배차제한 기사등록", "driver_shop_deny", Resources.driver_shop_deny_16x16, popupMenu_ItemClick, true));
                }


                // 기사 메세지 발송
                if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_DRIVER))
                {
                    popupMenuItemList.Add(
                        KnDevexpressFunc.createPopupmenuButton("기사메세지 발송", "driver_message_send", Resources.talk_message_to_driver_16x16, popupMenu_ItemClick, true));
                }


                // 기사 메세지 수신내역
                if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_FROM_DRIVER))
                {
                    popupMenuItemList.Add(
                        KnDevexpressFunc.createPopupmenuButton("기사메세지 수신내역", "driver_message_recv", Resources.talk_message_from_driver_16x16, popupMenu_ItemClick, true));
                }


                // 상점 정보
                if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_OBJ_LIST))
                {
                    popupMenuItemList.Add(
                        KnDevexpressFunc.createPopupmenuButton("상점정보 보기", "shop_info", Resources.shop_list_16x16, popupMenu_ItemClick, true));
                }


                // 상점 메세지 발송
                if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_SHOP))
                {
                    popupMenuItemList.Add(
                        KnDevexpressFunc.createPopupmenuButton("상점메세지 발송", "shop_message_send", Resources.talk_message_to_shop_16x16, popupMenu_ItemClick, true));
                }


                // 상점 메세지 수신내역
                if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_FROM_SHOP))
                {
                    popupMenuItemList.Add(
                        KnDevexpressFunc.createPopupmenuButton("상점메세지 수신내역", "shop_message_recv", Resources.talk_message_from_shop_16x16, popupMenu_ItemClick, true));
                }


                // 취소사유 입력
                if (AppCore.Instance.LoginCompanyObj.company_level_cd <= 1 &&
                    AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.FRANCHISE_ORDER_EDIT))
                {
                    popupMenuItemList.Add(
                        KnDevexpressFunc.createPopupmenuButton("취소사유 입력", "input_cancel_reason", Resources.notice_add_16x16, popupMenu_ItemClick, true));
                }


                // The list is passed as assembled. Anything thrown while building it reaches the
                // caller unchanged through the rethrow below.
                KnDevexpressFunc.setPopupmenuItems(popupMenu, popupMenuItemList);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs for each cell whose text the grid asks for, and maps the column's FieldName to a
        /// formatter. Columns not listed keep the grid's default text.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // The method exits early only when both conditions hold: no row is focused (handle
            // below 0) and the sender's runtime type is not exactly GridView. A derived view type,
            // such as a banded view, fails the type test and is skipped whenever nothing is
            // focused.
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView))
            {
                return;
            }

            try
            {
                string FieldName = e.Column.FieldName;
                switch (FieldName)
                {
                    case "caller_id":
                    case "driver_device_num":
                    case "arv_person_tel_num":
                        // A null value leaves the default display text in place.
                        if (e.Value == null)
                        {
                            return;
                        }
                        // Only the displayed text is reformatted, so sorting and filtering still
                        // use the raw number.
                        e.DisplayText = KnUtil.formatTelNumber(e.Value.ToString());
                        break;
                    case "shop_cost":
                    case "extra_cost":
                    case "shop_cost_tax_amount":
                    case "shop_cost_company_support_amount":
                    case "driver_penalty_amount":
                    case "driver_order_fee":
                    case "shop_cost_tax_withholding_amount":
                    case "driver_employment_fee":
                    case "driver_accident_insurance_amount":
                    case "customer_cost":
                    case "customer_prepaid_payment":
                    case "customer_card_payment":
                    case "customer_cash_payment":
                        if (e.Value == null)
                        {
                            return;
                        }
                        // The value is parsed to an int through its string form before it is
                        // formatted as money. How non-integer text parses depends on
                        // KnUtil.parseInt32.
                        e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
                        break;
                    case "date_1":
                    case "date_2":
                    case "date_3":
                    case "date_4":
                    case "date_5":
                    case "date_6":
                    case "date_7":
                        if (e.Value == null)
                        {
                            return;
                        }
                        // A value whose text form is shorter than 8 characters is treated as no
                        // time. Otherwise the value is cast to DateTime, and a non-DateTime value
                        // throws an exception that the catch below logs. The null test repeats the
                        // one just above, so it never decides the result here.
                        DateTime dt = (e.Value == null || 8 > e.Value.ToString().Length) ? DateTime.MinValue : (DateTime)e.Value;
                        // Only the clock time is shown. For example, a DateTime at 14:05 displays
                        // "14:05", and the no-time case displays "-".
                        e.DisplayText = (DateTime.MinValue == dt) ? "-" : dt.ToString("HH:mm");
                        break;

                }
            }
            catch (Exception ex)
            {
                // Only the message is logged. The cell then keeps whatever DisplayText it had when
                // the exception occurred.
                KnLog.writeLog(ex.Message);
            }
        }
    }
}
