/*
 * Exports the order-history grid to an encrypted .xlsx file for users who hold the Excel-export
 * authority, after an export confirmation and a save dialog. A per-cell CustomizeCell handler
 * rewrites data-area cells before they are written: codes become labels, amounts are summed or
 * zeroed by company and authority settings, and times or cancel fields are blanked by the row's
 * state_cd. After the file is written, an export log entry is recorded, the generated password is
 * shown in a message box, and the file is opened. Errors raised from the export onward are shown
 * in an error message box.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.Export.Xl;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Object;

namespace BelleNor.CompanyUserPc.FormView
{
    public partial class FormViewOrderPastList : FormViewBase
    {
        /// <summary>
        /// Runs the whole export on the UI thread; each early return below leaves the method
        /// without writing a file, logging or showing any message.
        /// </summary>
        private void ExportToExcel()
        {
            // Users without ORDER_EXCEL_EXPORT are returned from silently, before any dialog is
            // configured or shown.
            if (!AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_EXCEL_EXPORT))
            {
                return;
            }
            
            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";
            // The log object is created before the save dialog, so its confirmation prompt comes
            // first and the same object is used after a successful export to write the log entry.
            var expt = createObjLogExportExcel();
            if (!expt.OpenExportExcelConfirm())
            {
                return;
            }

            // Cancelling the save dialog ends the export here, after the confirmation has already
            // been accepted but before anything is logged.
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            var filePath = saveFileDialog.FileName;
            if (string.IsNullOrEmpty(filePath))
            {
                return;
            }
            
            try
            {
                // Print auto-width is turned off on the view before exporting, and this setting
                // stays on the view after the method returns.
                gridView.OptionsPrint.AutoWidth = false;
                var options = new XlsxExportOptionsEx();
                // The password comes from the RandomNumbers(6) extension on a new Random; the same
                // value encrypts the workbook and is passed to the popup after export, so the user
                // can only learn it from that popup.
                var password = new Random().RandomNumbers(6);
                options.EncryptionOptions.Password = password.ToString();
                // Data-aware export raises CustomizeCell for each exported cell, and setting
                // args.Handled to true makes the export use the value and formatting assigned in
                // the handler.
                options.ExportType = DevExpress.Export.ExportType.DataAware;
                options.CustomizeCell += (DevExpress.Export.CustomizeCellEventArgs args) =>
                {
                    // Header, footer and other non-data areas pass through unchanged; only data
                    // cells are rewritten.
                    if (args.AreaType != DevExpress.Export.SheetAreaType.DataArea)
                    {
                        return;
                    }

                    // Columns not named in the switch fall through with Handled left false, so
                    // they export with the grid's own value and formatting.
                    string columnFieldName = args.ColumnFieldName;
                    switch (columnFieldName)
                    {
                        case "dispaly_index":
                            // Row handles start at 0, so the sequence cell is the handle plus one:
                            // handle 0 exports as "1", handle 9 as "10".
                            args.Value = (args.RowHandle + 1).ToString();
                            args.Formatting.Alignment = new XlCellAlignment();
                            args.Formatting.Alignment.HorizontalAlignment = XlHorizontalAlignment.Center; ;
                            args.Handled = true;
                            break;
                        case "order_biz_date":
                            DateTime orderDate = KnUtil.parseDateTime(gridView.GetRowCellValue(args.RowHandle, "opened_at").ToString());
                            DateTime closeDate = KnUtil.parseDateTime(gridView.GetRowCellValue(args.RowHandle, "closed_at").ToString());
                            // The checkbox picks which timestamp becomes the business date: when
                            // checked, closed_at is used; otherwise opened_at, both shown as
                            // yyyy-MM-dd.
                            args.Value = (ctr_check_closed_at_on.Checked ? closeDate : orderDate);
                            args.Formatting.FormatType = DevExpress.Utils.FormatType.DateTime;
                            args.Formatting.FormatString = "yyyy-MM-dd";
                            args.Formatting.Alignment = new XlCellAlignment();
                            args.Formatting.Alignment.HorizontalAlignment = XlHorizontalAlignment.Center;
                            args.Handled = true;
                            break;
                        case "extern_data_string":
                            var brandCompanyId = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, "brand_company_id").ToString());
                            // The external data text is kept only for rows whose brand_company_id
                            // parses above zero; other rows export an empty cell.
                            args.Value = (brandCompanyId > 0 ? gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "");
                            args.Formatting.Alignment = new XlCellAlignment();
                            args.Formatting.Alignment.HorizontalAlignment = XlHorizontalAlignment.Center; ;
                            args.Handled = true;
                            break;
                        case "order_type_cd":
                            var orderTypeNum = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString());
                            // Order type code 0 and 1 map to fixed labels; any other parsed value
                            // exports as an empty string.
                            switch (orderTypeNum)
                            {
                                case 0:
                                    args.Value = "일반";
                                    break;
                                case 1:
                                    args.Value = "자체";
                                    break;
                                default:
                                    args.Value = "";
                                    break;
                            }
                            args.Formatting.Alignment = new XlCellAlignment();
                            args.Formatting.Alignment.HorizontalAlignment = XlHorizontalAlignment.Center;
                            args.Handled = true;
                            break;
                        case "call_type":
                            var callTypeNum = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString());
                            // Only call type codes 1, 2 and 4 have labels; every other value,
                            // including 3, exports as empty.
                            switch (callTypeNum)
                            {
                                case 1:
                                    args.Value = "자사콜";
                                    break;
                                case 2:
                                    args.Value = "공유콜(자사)";
                                    break;
                                case 4:
                                    args.Value = "공유콜(타사)";
                                    break;
                                default:
                                    args.Value = "";
                                    break;
                            }
                            args.Formatting.Alignment = new XlCellAlignment();
                            args.Formatting.Alignment.HorizontalAlignment = XlHorizontalAlignment.Center;
                            args.Handled = true;
                            break;
                        case "shop_type":
                            var shopTypeNum = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString());
                            args.Value = ObjCompany.getCompanyTypeString(shopTypeNum);
                            args.Formatting.Alignment = new XlCellAlignment();
                            args.Formatting.Alignment.HorizontalAlignment = XlHorizontalAlignment.Center;
                            args.Handled = true;
                            break;
                        case "company_name":
                            var brand_company_id = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, "brand_company_id").ToString());
                            var company_name = gridView.GetRowCellValue(args.RowHandle, "company_name").ToString();
                            var brand_company_name = gridView.GetRowCellValue(args.RowHandle, "brand_company_name").ToString();
                            // Rows with a brand_company_id above zero show brand_company_name in
                            // place of company_name.
                            args.Value = (brand_company_id > 0 ? brand_company_name : company_name);
                            args.Formatting.Alignment = new XlCellAlignment();
                            args.Formatting.Alignment.HorizontalAlignment = XlHorizontalAlignment.Left;
                            args.Handled = true;
                            break;
                        case "caller_id":
                        case "driver_device_num":
                        case "arv_person_tel_num":
                            // Each of these three phone-like columns passes its raw text through
                            // formatTelNumber before export.
                            args.Value = KnUtil.formatTelNumber(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString());
                            args.Formatting.Alignment = new XlCellAlignment();
                            args.Formatting.Alignment.HorizontalAlignment = XlHorizontalAlignment.Center;
                            args.Handled = true;
                            break;
                        case "shop_cost":
                            var cost = KnUtil.parseInt64(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString());
                            var marginCost = KnUtil.parseInt64(gridView.GetRowCellValue(args.RowHandle, "margin_cost").ToString());
                            // When the logged-in company has company_type_cd 1 and the user's
                            // authority level is 44, margin_cost is added to the shop cost; for
                            // example 3000 plus a margin of 500 exports as 3500.
                            if (AppCore.Instance.LoginCompanyObj.company_type_cd == 1 && AppCore.Instance.LoginUser.m_authority_level_id == 44)
                            {
                                cost += marginCost;
                            }
                            args.Value = cost;
                            args.Formatting.FormatType = DevExpress.Utils.FormatType.Numeric;
                            // "c0" formats as currency with no decimal places, using the current
                            // culture's currency symbol.
                            args.Formatting.FormatString = "c0";
                            args.Handled = true;
                            break;
                        case "extra_cost":
                            //합
                            int isReqOption = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, "shop_request_option").ToString());
                            long orginal = KnUtil.parseInt64(gridView.GetRowCellValue(args.RowHandle, "extra_cost").ToString());
                            long goods_price_extra_cost = KnUtil.parseInt64(gridView.GetRowCellValue(args.RowHandle, "goods_price_extra_cost").ToString());
                            long weekday_extra_cost = KnUtil.parseInt64(gridView.GetRowCellValue(args.RowHandle, "weekday_extra_cost").ToString());
                            long time_extra_cost = KnUtil.parseInt64(gridView.GetRowCellValue(args.RowHandle, "time_extra_cost").ToString());
                            long weather_extra_cost = KnUtil.parseInt64(gridView.GetRowCellValue(args.RowHandle, "weather_extra_cost").ToString());
                            long pickup_extra_cost = KnUtil.parseInt64(gridView.GetRowCellValue(args.RowHandle, "pickup_extra_cost").ToString());
                            long something_extra_cost = KnUtil.parseInt64(gridView.GetRowCellValue(args.RowHandle, "something_extra_cost").ToString());

                            // The extra-cost cell is the sum of extra_cost and the six per-reason
                            // extra costs; for example 1000 + 500 + 0 + 300 + 0 + 0 + 200 gives
                            // 2000.
                            long orignalMarginCost = orginal + goods_price_extra_cost + weekday_extra_cost + time_extra_cost + weather_extra_cost + pickup_extra_cost + something_extra_cost;
                            
                            long hap = 0;

                            // Companies with company_level_cd at or below 1 always see the full
                            // sum.
                            if (AppCore.Instance.LoginCompanyObj.company_level_cd <= 1)
                            {
                                hap = orignalMarginCost;
                            }
                            else
                            {
                                // Other companies see the sum only when shop_request_option parses
                                // to 0; any other value exports 0.
                                hap = isReqOption == 0 ? orignalMarginCost : 0;
                            }
                            args.Value = hap;
                            args.Formatting.FormatType = DevExpress.Utils.FormatType.Numeric;
                            args.Formatting.FormatString = "c0";
                            args.Handled = true;
                            break;
                        case "shop_cost_tax_amount":
                            long shopCostTaxAmount = KnUtil.parseInt64(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString());
                            long marginVat = KnUtil.parseInt64(gridView.GetRowCellValue(args.RowHandle, "margin_vat").ToString());
                            // The same company-type and authority-level condition used for
                            // shop_cost adds margin_vat to the tax amount.
                            if (AppCore.Instance.LoginCompanyObj.company_type_cd == 1 && AppCore.Instance.LoginUser.m_authority_level_id == 44)
                            {
                                shopCostTaxAmount += marginVat;
                            }
                            args.Value = shopCostTaxAmount;
                            args.Formatting.FormatType = DevExpress.Utils.FormatType.Numeric;
                            args.Formatting.FormatString = "c0";
                            args.Handled = true;
                            break;
                        case "driver_order_fee":
                            {
                                long driverOrderFee = KnUtil.parseInt64(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString());
                                if (AppCore.Instance.LoginCompanyObj.company_type_cd == 1 && AppCore.Instance.LoginUser.m_authority_level_id == 44)
                                {
                                    // Under that same condition the driver order fee is exported
                                    // as 0 instead of the grid's value.
                                    driverOrderFee = 0;
                                }
                                args.Value = driverOrderFee;
                                args.Formatting.FormatType = DevExpress.Utils.FormatType.Numeric;
                                args.Formatting.FormatString = "c0";
                                args.Handled = true;
                            }
                            break;
                        case "driver_penalty_amount":
                        case "shop_cost_company_support_amount":
                        case "shop_cost_tax_withholding_amount":
                        case "customer_cost":
                        case "customer_card_payment":
                        case "customer_cash_payment":
                            // These amount columns get no adjustment; each is parsed to a 64-bit
                            // integer and formatted as currency.
                            args.Value = KnUtil.parseInt64(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString());
                            args.Formatting.FormatType = DevExpress.Utils.FormatType.Numeric;
                            args.Formatting.FormatString = "c0";
                            args.Handled = true;
                            break;
                        case "customer_pay_type_cd":
                            var originalCustomerPayTypeCd = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, "original_customer_pay_type_cd").ToString());
                            var customerDriverPayTypeCd = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString());
                            // The payment label is built from both the original and the current
                            // pay type codes, so a changed payment method can be reflected in one
                            // cell.
                            args.Value = ObjOrder.getCustPayTypeStringWithOriginal(originalCustomerPayTypeCd, customerDriverPayTypeCd);
                            args.Formatting.Alignment = new XlCellAlignment();
                            args.Formatting.Alignment.HorizontalAlignment = XlHorizontalAlignment.Center;
                            args.Handled = true;
                            break;
                        case "date_1":
                        case "date_2":
                        case "date_3":
                        case "date_4":
                        case "date_5":
                        case "date_6":
                        case "date_7":
                            // The digit after "date_" is treated as the state step the time
                            // belongs to.
                            DateTime dt = KnUtil.parseDateTime(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString());
                            if (gridView.GetRowCellValue(args.RowHandle, "state_cd") != null)
                            {
                                int stateCode = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, "state_cd").ToString());
                                // Substring(5) drops "date_", so "date_5" yields 5; with state_cd
                                // 4, date_5 through date_7 are set to DateTime.MinValue while
                                // date_1 through date_4 keep their times.
                                if (KnUtil.parseInt32(args.ColumnFieldName.Substring(5)) > stateCode)
                                {
                                    dt = DateTime.MinValue;
                                }
                            }
                            args.Value = dt;
                            args.Formatting.FormatType = DevExpress.Utils.FormatType.DateTime;
                            // Only the hour and minute are shown, so the date part of each
                            // timestamp does not appear in the cell.
                            args.Formatting.FormatString = "HH:mm";
                            args.Formatting.Alignment = new XlCellAlignment();
                            args.Formatting.Alignment.HorizontalAlignment = XlHorizontalAlignment.Center;
                            args.Handled = true;
                            break;
                        case "cancel_user_login_id":
                        case "cancel_reason":
                            //취소상태가 아닐경우 지운다
                            if (KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, "state_cd") != null ? gridView.GetRowCellValue(args.RowHandle, "state_cd").ToString() : "0") != 7)
                            {
                                args.Value = "";
                            }
                            else
                            {
                                // For state 7 rows a null cell value still becomes an empty string
                                // instead of throwing.
                                args.Value = gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "";
                            }
                            args.Formatting.Alignment = new XlCellAlignment();
                            args.Formatting.Alignment.HorizontalAlignment = XlHorizontalAlignment.Left;
                            args.Handled = true;
                            break;
                        case "state_cd":
                            // A null state_cd is treated as 0 before getStateString turns the code
                            // into a label.
                            var stateCd = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");
                            args.Value = ObjOrder.getStateString(stateCd);
                            args.Formatting.Alignment = new XlCellAlignment();
                            args.Formatting.Alignment.HorizontalAlignment = XlHorizontalAlignment.Center;
                            args.Handled = true;
                            break;
                        case "order_num":
                            // The variable named order_num holds dpt_locate_name, and order_etc
                            // holds dpt_locate_pre; both are combined with the order_num cell
                            // below.
                            var order_num = gridView.GetRowCellValue(args.RowHandle, "dpt_locate_name").ToString();
                            var order_etc = gridView.GetRowCellValue(args.RowHandle, "dpt_locate_pre").ToString();
                            if (order_etc != "")
                            {
                                var order_etc_index = order_etc.IndexOf("(");
                                int order_etc_insert_index = 0;
                                // When order_etc contains "(", the marker text is inserted just
                                // after the first one, so "A(1)" becomes "A(묶음,1)"; without a
                                // parenthesis it is put at the start, so "x" becomes "묶음,x".
                                if (0 <= order_etc_index)
                                {
                                    order_etc_insert_index = order_etc_index + 1;
                                }
                                order_etc = order_etc.Insert(order_etc_insert_index, "묶음,");
                            }
                            // With no prefix the cell is just the order number; otherwise it reads
                            // order number, a space, the marked prefix and the location name, e.g.
                            // "123 A(묶음,1)B" for prefix "A(1)" and name "B".
                            args.Value = (order_etc == "" ? string.Format("{0}", gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName)) : string.Format("{0} {1}{2}", gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName), order_etc, order_num)); ;
                            args.Formatting.Alignment = new XlCellAlignment();
                            args.Formatting.Alignment.HorizontalAlignment = XlHorizontalAlignment.Center;
                            args.Handled = true;
                            break;
                        case "shop_cost_pay_type_cd":
                            var shopCostPayTypeCd = KnUtil.parseInt32(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString());
                            // Shop cost pay type codes 0 and 1 map to labels; other values export
                            // empty.
                            switch (shopCostPayTypeCd)
                            {
                                case 0:
                                    args.Value = "적립금";
                                    break;
                                case 1:
                                    args.Value = "현장";
                                    break;
                                default:
                                    args.Value = "";
                                    break;
                            }
                            args.Formatting.Alignment = new XlCellAlignment();
                            args.Formatting.Alignment.HorizontalAlignment = XlHorizontalAlignment.Center;
                            args.Handled = true;
                            break;
                        case "customer_cash_forwarded":
                            var paytype = KnUtil.parseBoolean(gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString());
                            // A true parse of the cash-forwarded flag exports one label and
                            // anything else exports the other, so this column never exports empty.
                            args.Value = paytype == true ? "현금" : "적립금";
                            args.Formatting.Alignment = new XlCellAlignment();
                            args.Formatting.Alignment.HorizontalAlignment = XlHorizontalAlignment.Center;
                            args.Handled = true;
                            break;
                        case "customer_prepaid_payment":
                            var customer_cost = KnUtil.parseInt64(gridView.GetRowCellValue(args.RowHandle, "customer_cost").ToString());
                            var customer_cash_payment = KnUtil.parseInt64(gridView.GetRowCellValue(args.RowHandle, "customer_cash_payment").ToString());
                            var customer_card_payment = KnUtil.parseInt64(gridView.GetRowCellValue(args.RowHandle, "customer_card_payment").ToString());
                            // The prepaid amount is customer_cost only when cash and card payments
                            // add up to 0; for example cost 15000 with cash 0 and card 0 gives
                            // 15000, but cash 5000 gives 0.
                            args.Value = (customer_cash_payment + customer_card_payment) == 0 ? customer_cost : 0;
                            args.Formatting.FormatType = DevExpress.Utils.FormatType.Numeric;
                            args.Formatting.FormatString = "c0";
                            args.Handled = true;
                            break;
                    }
                };

                // Writing the file runs the handler above for every data cell; an exception here
                // skips the log, popup and file opening and goes to the catch.
                gridControl.ExportToXlsx(filePath, options);
                // The log entry is written only after the file has been written.
                expt.ExportExcelLog();
                // The password is shown only here, after logging, so a user who dismisses this
                // popup has no other way in this method to see it.
                XtraMessageBox.Show(Extension.XtraMessageBoxArgsExtensions.GetExcelEncryptPopupArgs(password));
                // The saved workbook is opened with the program registered for .xlsx; a failure
                // here is still reported by the catch, though the file has already been written
                // and logged.
                Process.Start(filePath);
            }
            catch (Exception ex)
            {
                // Any exception message from the export, logging, popup or opening step is shown
                // in an error box instead of propagating to the caller.
                KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
