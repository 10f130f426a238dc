/*
 * Exports the order grid to a password-protected .xlsx file and rewrites chosen columns as they
 * are written. ExportToExcel checks the export authority, asks the export log object for
 * confirmation, and asks for a target path. It then builds XlsxExportOptionsEx with a random
 * password and a CustomizeCell handler. For each data cell, the handler reads other fields of the
 * same row from gridView by row handle and replaces raw codes, amounts and dates with display text
 * or formatted numbers. After gridControl writes the file, the export is logged, the password is
 * shown to the user and the file is started, and any exception ends in an error message.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Object;
using DevExpress.XtraGrid.Views.Base;
using BelleNor.CompanyUserPc.Extension;
using DevExpress.XtraPrinting;
using DevExpress.Export;
using DevExpress.XtraSpreadsheet;
using System.Diagnostics;
using DevExpress.XtraGrid;
using DevExpress.Spreadsheet;
using Export = DevExpress.Export;
using Utils = DevExpress.Utils;



namespace BelleNor.CompanyUserPc.FormView
{
    public partial class FormViewOrderTodayList : FormViewBase
    {
        /// <summary>
        /// Runs entirely on the UI thread, because it shows dialogs and reads gridView while the
        /// exporter calls back. Each early return before the try block leaves no file written and
        /// no log entry.
        /// </summary>
        private void ExportToExcel()
        {
            // 엑셀 내보내기 권한
            if (false == AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.ORDER_EXCEL_EXPORT))
            {
                // A user without the export authority gets no message here, and the method simply
                // ends.
                return;
            }

            // The dialog is set up before the confirmation step, so it is ready whenever the user
            // gets past it.
            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";

            // The same objperio instance is used later to write the log entry, so the confirm step
            // and the log refer to one export.
            ObjLogExportExcel objperio = this.createObjLogExportExcel();
            // If the user declines this confirmation, the save dialog is never shown.
            if (false == objperio.OpenExportExcelConfirm())
            {
                return;
            }

            // Cancelling the save dialog ends the export without touching the grid's print
            // options.
            if (saveFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            string fileName = saveFileDialog.FileName;
            // Checked separately from the dialog result, so an OK result with an empty name still
            // writes nothing.
            if (string.IsNullOrEmpty(fileName))
            {
                return;
            }

            try
            {
                // This is set on the grid view itself, so it remains false after the export
                // returns.
                this.gridView.OptionsPrint.AutoWidth = false;
                // A new options object is made on each call, so the CustomizeCell handler below is
                // attached once per export and does not pile up across repeated exports.
                XlsxExportOptionsEx exportOpts = new XlsxExportOptionsEx();
                // The number comes from RandomExtensions with a fresh Random and the argument 6.
                // The same int is used both as the workbook password and in the popup shown
                // afterwards, so the two always match.
                int randomPassword = Extension.RandomExtensions.RandomNumbers(new System.Random(), 6);
                exportOpts.EncryptionOptions.Password = randomPassword.ToString();
                // DataAware export is the mode in which CustomizeCell is raised per cell with
                // field names and row handles, which the handler depends on.
                exportOpts.ExportType = ExportType.DataAware;
                // The exporter calls this for every cell it writes. Setting args.Handled to true
                // makes it use args.Value and args.Formatting instead of the grid's own value. A
                // case that leaves Handled false keeps the default output for that cell.
                exportOpts.CustomizeCell += new CustomizeCellEventHandler((CustomizeCellEventArgs args) =>
                {
                    // Header, footer and group rows are left to the exporter, so only the cells of
                    // data rows are rewritten.
                    if (args.AreaType != SheetAreaType.DataArea)
                        return;

                    // Every case reads the live grid row through args.RowHandle, so the values
                    // come from the grid's current data and not from the cell text on screen.
                    switch (args.ColumnFieldName)
                    {
                        case "extern_data_string":
                            // A null cell is not handled and is exported as the grid would write
                            // it.
                            if (this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null)
                            {
                                // A missing brand_company_id becomes "0", which makes the value
                                // below an empty string. For example, brand_company_id 15 keeps
                                // the stored value, while 0 or null blanks it.
                                int internalCompanyId = KnUtil.parseInt32(this.gridView.GetRowCellValue(args.RowHandle, "brand_company_id") != null ? this.gridView.GetRowCellValue(args.RowHandle, "brand_company_id").ToString() : "0");

                                if (internalCompanyId > 0)
                                {
                                    args.Value = this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName);
                                }
                                else
                                {
                                    args.Value = "";
                                }

                                // A new alignment object is assigned before HorizontalAlignment is
                                // set on it. The same pattern is repeated in every centred case
                                // below.
                                args.Formatting.Alignment = new Export.Xl.XlCellAlignment();
                                args.Formatting.Alignment.HorizontalAlignment = Export.Xl.XlHorizontalAlignment.Center;

                                args.Handled = true;
                            }
                            break;

                        // These three phone columns share one branch, which passes the raw text
                        // through KnUtil.formatTelNumber. Null cells are left to the default
                        // export.
                        case "caller_id":
                        case "arv_person_tel_num":
                        case "driver_contact_num":
                            if (this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null)
                            {
                                args.Value = KnUtil.formatTelNumber(this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString());

                                args.Handled = true;
                            }
                            break;

                        case "shop_cost":
                            // Unlike most cases, shop_cost and margin_cost are read without a null
                            // check, so the row is expected to carry both fields.
                            int shopCost = KnUtil.parseInt32(this.gridView.GetRowCellValue(args.RowHandle, "shop_cost").ToString());
                            int shopMarginCost = KnUtil.parseInt32(this.gridView.GetRowCellValue(args.RowHandle, "margin_cost").ToString());

                            // Only for company_type_cd 1 combined with authority level 44 is the
                            // margin added in. For example, shop_cost 3000 and margin_cost 500
                            // export as 3000 for other users and as 3500 for that combination.
                            if (AppCore.Instance.LoginCompanyObj.company_type_cd == 1 && AppCore.Instance.LoginUser.m_authority_level_id == 44)
                            {
                                shopCost = shopCost + shopMarginCost;
                            }

                            int tempCost = shopCost;

                            args.Value = tempCost;
                            args.Formatting.FormatType = Utils.FormatType.Numeric;
                            // "c0" writes the number as currency with no decimals, following the
                            // cell format of the exported workbook.
                            args.Formatting.FormatString = "c0";
                            args.Handled = true;
                            break;

                        // The exported extra charge is the sum of seven separate extra-cost fields
                        // of the row, computed in long arithmetic.
                        case "shop_additional_cost":
                            int shopReqOption = KnUtil.parseInt32(this.gridView.GetRowCellValue(args.RowHandle, "shop_request_option").ToString());

                            long extraCost = KnUtil.parseInt64(this.gridView.GetRowCellValue(args.RowHandle, "extra_cost").ToString());
                            long goodsPriceExtraCost = KnUtil.parseInt64(this.gridView.GetRowCellValue(args.RowHandle, "goods_price_extra_cost").ToString());
                            long weekDayExtraCost = KnUtil.parseInt64(this.gridView.GetRowCellValue(args.RowHandle, "weekday_extra_cost").ToString());
                            long timeExtraCost = KnUtil.parseInt64(this.gridView.GetRowCellValue(args.RowHandle, "time_extra_cost").ToString());
                            long weatherExtraCost = KnUtil.parseInt64(this.gridView.GetRowCellValue(args.RowHandle, "weather_extra_cost").ToString());
                            long pickupExtraCost = KnUtil.parseInt64(this.gridView.GetRowCellValue(args.RowHandle, "pickup_extra_cost").ToString());
                            long somethingExtraCost = KnUtil.parseInt64(this.gridView.GetRowCellValue(args.RowHandle, "something_extra_cost").ToString());

                            // Each part is parsed as a 64-bit value, so the sum is not limited to
                            // the int range used by the other amount columns.
                            long requestOptionAmount = extraCost +
                                goodsPriceExtraCost +
                                weekDayExtraCost +
                                timeExtraCost +
                                weatherExtraCost +
                                pickupExtraCost +
                                somethingExtraCost;

                            long shopAdditionalCost = 0;

                            // Companies with level code 1 or below always see the full sum. Higher
                            // levels see it only when shop_request_option is 0. For example,
                            // extras of 1000 and 500 export as 1500 at level 1, and as 0 at level
                            // 2 when the option is 1.
                            if (AppCore.Instance.LoginCompanyObj.company_level_cd <= 1)
                            {
                                shopAdditionalCost = requestOptionAmount;
                            }
                            else
                            {
                                shopAdditionalCost = (shopReqOption == 0) ? requestOptionAmount : 0;

                            }

                            args.Value = shopAdditionalCost;
                            args.Formatting.FormatType = Utils.FormatType.Numeric;
                            args.Formatting.FormatString = "c0";
                            args.Handled = true;
                            break;

                        // Mirrors the shop_cost case: the tax column gets margin_vat added only
                        // for company_type_cd 1 with authority level 44.
                        case "shop_cost_tax_amount":
                            int shopTax = KnUtil.parseInt32(this.gridView.GetRowCellValue(args.RowHandle, "shop_cost_tax_amount").ToString());
                            int marginTax = KnUtil.parseInt32(this.gridView.GetRowCellValue(args.RowHandle, "margin_vat").ToString());

                            if (AppCore.Instance.LoginCompanyObj.company_type_cd == 1 && AppCore.Instance.LoginUser.m_authority_level_id == 44)
                            {
                                shopTax = shopTax + marginTax;
                            }

                            int amount = shopTax;

                            args.Value = amount;
                            args.Formatting.FormatType = Utils.FormatType.Numeric;
                            args.Formatting.FormatString = "c0";
                            args.Handled = true;
                            break;

                        // These four amount columns have no user-specific rules. A null becomes
                        // "0" before parsing, so an empty cell exports as a zero currency value
                        // rather than blank.
                        case "shop_order_fee":
                        case "shop_cost_company_support_amount":
                        case "driver_penalty_amount":
                        case "customer_cost":
                            int amount2 = KnUtil.parseInt32((this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0"));

                            args.Value = amount2;
                            args.Formatting.FormatType = Utils.FormatType.Numeric;
                            args.Formatting.FormatString = "c0";
                            args.Handled = true;
                            break;

                        case "driver_order_fee":
                            int driverOrderFee = KnUtil.parseInt32((this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0"));

                            // For company_type_cd 1 with authority level 44 the driver fee is
                            // replaced with "0", while other users get the parsed amount. The same
                            // currency format is applied in both branches.
                            if (AppCore.Instance.LoginCompanyObj.company_type_cd == 1 && AppCore.Instance.LoginUser.m_authority_level_id == 44)
                            {
                                args.Value = "0";
                            }
                            else
                            {
                                args.Value = driverOrderFee;
                            }
                            args.Formatting.FormatType = Utils.FormatType.Numeric;
                            args.Formatting.FormatString = "c0";
                            args.Handled = true;
                            break;

                        // The first timestamp is handled apart from date_2 to date_7 because it
                        // may fall on a later day and then needs the date shown as well as the
                        // time.
                        case "date_1":
                            if (this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null)
                            {
                                DateTime d = KnUtil.parseDateTime(this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString());
                                int orderState;

                                if (this.gridView.GetRowCellValue(args.RowHandle, "state_cd") != null)
                                {
                                    orderState = KnUtil.parseInt32(this.gridView.GetRowCellValue(args.RowHandle, "state_cd").ToString());

                                    // The digit after "date_" is compared with the order state.
                                    // "date_1".Substring(5) is "1", so this column is cleared to
                                    // DateTime.MinValue only when state_cd is 0 or below.
                                    if (KnUtil.parseInt32(args.ColumnFieldName.Substring(5)) > orderState)
                                    {
                                        d = DateTime.MinValue;
                                    }
                                }

                                args.Value = d;
                                args.Formatting.FormatType = Utils.FormatType.DateTime;
                                // Both sides are cut to the calendar day. A timestamp on a day
                                // after AppCore's local date uses "MM/dd HH:mm", and today,
                                // earlier days and DateTime.MinValue use "HH:mm".
                                args.Formatting.FormatString =
                                    KnUtil.parseDateTime(d.ToString("yyyy-MM-dd")) > KnUtil.parseDateTime(AppCore.Instance.LocalDateTime.ToString("yyyy-MM-dd")) ?
                                    "MM/dd HH:mm" : "HH:mm";

                                args.Formatting.Alignment = new Export.Xl.XlCellAlignment();
                                args.Formatting.Alignment.HorizontalAlignment = Export.Xl.XlHorizontalAlignment.Center;

                                args.Handled = true;
                            }
                            break;

                        // Each of these step timestamps is written as time only, centred, using
                        // the same state check as date_1.
                        case "date_2":
                        case "date_3":
                        case "date_4":
                        case "date_5":
                        case "date_6":
                        case "date_7":
                            if (this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null)
                            {

                                DateTime d = KnUtil.parseDateTime(this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString());
                                int orderState;

                                if (this.gridView.GetRowCellValue(args.RowHandle, "state_cd") != null)
                                {
                                    orderState = KnUtil.parseInt32(this.gridView.GetRowCellValue(args.RowHandle, "state_cd").ToString());
                                    // A timestamp for a step later than the current state is
                                    // blanked to DateTime.MinValue. For example, with "date_4" and
                                    // state_cd 3, 4 is greater than 3, so the cell gets MinValue;
                                    // with state_cd 5 the stored time is kept.
                                    if (KnUtil.parseInt32(args.ColumnFieldName.Substring(5)) > orderState)
                                    {
                                        d = DateTime.MinValue;
                                    }
                                }

                                args.Value = d;
                                args.Formatting.FormatType = Utils.FormatType.DateTime;
                                args.Formatting.FormatString = "HH:mm";

                                args.Formatting.Alignment = new Export.Xl.XlCellAlignment();
                                args.Formatting.Alignment.HorizontalAlignment = Export.Xl.XlHorizontalAlignment.Center;

                                args.Handled = true;
                            }
                            break;
                        case "shop_request_time":
                            // A request time that is null or parses to 0 is written as a fixed
                            // label. Any other value is exported as its own text, not as a number.
                            args.Value = KnUtil.parseInt32(this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0") == 0 ? "즉시" : this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString();

                            args.Formatting.Alignment = new Export.Xl.XlCellAlignment();
                            args.Formatting.Alignment.HorizontalAlignment = Export.Xl.XlHorizontalAlignment.Center;

                            args.Handled = true;
                            break;

                        // The numeric pay type code is replaced by the text from
                        // ObjOrder.getShopCostPayType. No alignment is set, so the default cell
                        // alignment applies.
                        case "shop_cost_pay_type_cd":
                            int payTypeCd = KnUtil.parseInt32(this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");
                            args.Value = ObjOrder.getShopCostPayType(payTypeCd);

                            args.Handled = true;
                            break;

                        // As with the pay type, a null code becomes 0 before
                        // ObjOrder.getOrderTypeString turns it into display text.
                        case "order_type_cd":
                            int orderTypeCd = KnUtil.parseInt32(this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");

                            args.Value = ObjOrder.getOrderTypeString(orderTypeCd);

                            args.Formatting.Alignment = new Export.Xl.XlCellAlignment();
                            args.Formatting.Alignment.HorizontalAlignment = Export.Xl.XlHorizontalAlignment.Center;

                            args.Handled = true;
                            break;

                        case "elapsed_time":
                            // A missing state_cd or request time becomes 0. A row with no date_2
                            // uses DateTime.MinValue.
                            int state = KnUtil.parseInt32(this.gridView.GetRowCellValue(args.RowHandle, "state_cd") != null ? this.gridView.GetRowCellValue(args.RowHandle, "state_cd").ToString() : "0");
                            // The request time is passed as an int to getOrderElapsedString
                            // together with the date_2 time and the app's current local time.
                            int arv_date = KnUtil.parseInt32(this.gridView.GetRowCellValue(args.RowHandle, "shop_request_time") != null ? this.gridView.GetRowCellValue(args.RowHandle, "shop_request_time").ToString() : "0");
                            DateTime rout_date = this.gridView.GetRowCellValue(args.RowHandle, "date_2") != null ? KnUtil.parseDateTime(this.gridView.GetRowCellValue(args.RowHandle, "date_2").ToString()) : DateTime.MinValue;
                            Color color;
                            int m_pastminute;
                            DateTime canceled_date;

                            // States 1 through 5 get a running elapsed time measured against the
                            // current time, state 6 gets a fixed span ending at date_6, and every
                            // other state, including 0 from a missing value, gets an empty cell.
                            if (1 == state
                                || 2 == state
                                || 3 == state
                                || 4 == state
                                || 5 == state)
                            {
                                color = Color.Black;
                                m_pastminute = 0;
                                // color and m_pastminute must be assigned before they can be
                                // passed by ref. Only the returned string is written to the cell.
                                args.Value = ObjOrder.getOrderElapsedString(rout_date, arv_date, AppCore.Instance.LocalDateTime, ref color, ref m_pastminute);


                            }
                            else if (6 == state)
                            {
                                // In state 6, date_6 is read and converted with ToString without a
                                // null check, so that branch expects the row to have date_6.
                                canceled_date = KnUtil.parseDateTime(this.gridView.GetRowCellValue(args.RowHandle, "date_6").ToString());

                                args.Value = ObjOrder.getOrderRunningTimeString(rout_date, canceled_date);
                            }
                            else
                            {
                                // A blank string is written instead of leaving the cell unhandled,
                                // so no raw value reaches the file for other states.
                                args.Value = "";
                            }
                            args.Formatting.Alignment = new Export.Xl.XlCellAlignment();
                            args.Formatting.Alignment.HorizontalAlignment = Export.Xl.XlHorizontalAlignment.Center;

                            args.Handled = true;

                            break;

                        // The flag is shown as a fixed label when its parsed value is above 0.
                        // Zero, negative or missing values give an empty cell.
                        case "driver_order_flag_cash_order_recv_driver_cash":
                            int cashOrderRecvDriverCash = KnUtil.parseInt32(this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");

                            if (0 < cashOrderRecvDriverCash)
                            {
                                args.Value = "적립금";
                            }
                            else
                            {
                                args.Value = "";
                            }

                            args.Formatting.Alignment = new Export.Xl.XlCellAlignment();
                            args.Formatting.Alignment.HorizontalAlignment = Export.Xl.XlHorizontalAlignment.Center;

                            args.Handled = true;
                            break;

                        case "customer_pay_type_cd":
                            int customerPayTypeCode = KnUtil.parseInt32(this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");
                            int beforeCustomerPayTypeCode = KnUtil.parseInt32(this.gridView.GetRowCellValue(args.RowHandle, "original_customer_pay_type_cd") != null ? this.gridView.GetRowCellValue(args.RowHandle, "original_customer_pay_type_cd").ToString() : "0");

                            // Both the current and the original pay type codes are passed, so the
                            // text can reflect a changed payment method. A missing original code
                            // is passed as 0.
                            args.Value = ObjOrder.getCustPayTypeStringWithOriginal(beforeCustomerPayTypeCode, customerPayTypeCode);

                            args.Formatting.Alignment = new Export.Xl.XlCellAlignment();
                            args.Formatting.Alignment.HorizontalAlignment = Export.Xl.XlHorizontalAlignment.Center;

                            args.Handled = true;
                            break;

                        // The payment step only has meaning when customer_pay_type_cd is 1. Every
                        // other pay type, including a missing one, exports an empty cell.
                        case "customer_pay_step":
                            int payStateCode = KnUtil.parseInt32(this.gridView.GetRowCellValue(args.RowHandle, "customer_pay_type_cd") != null ? this.gridView.GetRowCellValue(args.RowHandle, "customer_pay_type_cd").ToString() : "0");

                            if (1 != payStateCode)
                            {
                                args.Value = "";
                            }
                            else
                            {
                                int payStepCode = KnUtil.parseInt32(this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");

                                // Step codes 2, 1 and 0 map to three fixed labels, and any other
                                // code is exported blank.
                                switch (payStepCode)
                                {
                                    case 2:
                                        args.Value = "전체완료";
                                        break;
                                    case 1:
                                        args.Value = "부분완료";
                                        break;
                                    case 0:
                                        args.Value = "결제대기";
                                        break;
                                    default:
                                        args.Value = "";
                                        break;
                                }
                            }

                            args.Formatting.Alignment = new Export.Xl.XlCellAlignment();
                            args.Formatting.Alignment.HorizontalAlignment = Export.Xl.XlHorizontalAlignment.Center;

                            args.Handled = true;
                            break;

                        // The memo is shown only when customer_pay_step parses to 1 or 2, and a
                        // null memo becomes an empty string. Unlike the step column, this case
                        // does not look at the pay type.
                        case "customer_pay_step_memo":
                            int payStepMemoState = KnUtil.parseInt32(this.gridView.GetRowCellValue(args.RowHandle, "customer_pay_step") != null ? this.gridView.GetRowCellValue(args.RowHandle, "customer_pay_step").ToString() : "0");
                            switch (payStepMemoState)
                            {
                                case 2:
                                    args.Value = this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "";
                                    break;
                                case 1:
                                    args.Value = this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "";
                                    break;
                                case 0:
                                default:
                                    args.Value = "";
                                    break;
                            }

                            args.Handled = true;
                            break;

                        // The cancel user and cancel reason are exported only for rows whose
                        // state_cd is 7. Every other state, including a missing one, gets an empty
                        // string.
                        case "cancel_user_login_id":
                        case "cancel_reason":

                            if (7 != KnUtil.parseInt32(this.gridView.GetRowCellValue(args.RowHandle, "state_cd") != null ? this.gridView.GetRowCellValue(args.RowHandle, "state_cd").ToString() : "0"))
                            {
                                args.Value = "";
                            }
                            else
                            {
                                args.Value = this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "";
                            }

                            args.Handled = true;
                            break;

                        // The numeric state is replaced by ObjOrder.getStateString text, with a
                        // missing state passed as 0.
                        case "state_cd":
                            int orderState2 = KnUtil.parseInt32(this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");

                            args.Value = ObjOrder.getStateString(orderState2);

                            args.Formatting.Alignment = new Export.Xl.XlCellAlignment();
                            args.Formatting.Alignment.HorizontalAlignment = Export.Xl.XlHorizontalAlignment.Center;

                            args.Handled = true;
                            break;

                        // Builds the departure name from dpt_locate_pre and dpt_locate_name,
                        // marking the prefix with one of two labels depending on
                        // locate_route_count.
                        case "dpt_locate_name":

                            string nameStr = "";
                            string preStr = "";

                            int count = 0;

                            // A missing route count stays 0, which selects the second label below.
                            if (this.gridView.GetRowCellValue(args.RowHandle, "locate_route_count") != null)
                            {
                                count = KnUtil.parseInt32(this.gridView.GetRowCellValue(args.RowHandle, "locate_route_count").ToString());
                            }

                            if (this.gridView.GetRowCellValue(args.RowHandle, "dpt_locate_name") != null)
                            {
                                nameStr = this.gridView.GetRowCellValue(args.RowHandle, "dpt_locate_name").ToString();
                            }

                            if (this.gridView.GetRowCellValue(args.RowHandle, "dpt_locate_pre") != null)
                            {
                                preStr = this.gridView.GetRowCellValue(args.RowHandle, "dpt_locate_pre").ToString();

                                // An empty prefix gets no label, and the name alone is exported.
                                if (preStr != "")
                                {
                                    // The label goes right after the first "(" if there is one,
                                    // and otherwise at the very start. For example, "(A)" becomes
                                    // "(" + label + "A)", while "A" becomes label + "A".
                                    int index0 = preStr.IndexOf("(");

                                    int index = 0;
                                    if (0 <= index0)
                                    {
                                        index = index0 + 1;
                                    }

                                    // A positive locate_route_count picks the first label, and
                                    // zero or a negative count picks the second.
                                    if (0 < count)
                                    {
                                        preStr = preStr.Insert(index, "연계,");
                                    }
                                    else
                                    {
                                        preStr = preStr.Insert(index, "묶음,");
                                    }

                                }
                            }


                            // The prefix, with its inserted label, is written directly in front of
                            // the name with no separator.
                            args.Value = preStr == "" ? nameStr : preStr + nameStr;

                            args.Handled = true;
                            break;
                        default:
                            break;
                    }
                });

                // The CustomizeCell handler above runs during this call, once for each exported
                // cell. If it throws, the catch block shows the message and nothing after this
                // line runs.
                this.gridControl.ExportToXlsx(fileName, exportOpts);

                // The log entry is written only after the file has been written without an
                // exception.
                objperio.ExportExcelLog();


                // The password is shown only here, after the export and the log. The file cannot
                // be opened without this value.
                XtraMessageBox.Show(Extension.XtraMessageBoxArgsExtensions.GetExcelEncryptPopupArgs(randomPassword));

                // Starts the saved file through Process.Start. An error raised here is also caught
                // below, after the log entry and the password popup have already been done.
                System.Diagnostics.Process.Start(fileName);
            }
            catch (Exception ex)
            {
                // Any exception from the export, logging, popup or file start is shown with its
                // message. Nothing is rethrown, so the caller gets no sign of failure.
                KnDevexpressFunc.showMessage(
                    ex.Message,
                    "파일저장 실패",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error
                    );

            }
        }


    }
}
