/*
 * Drives the shop screens of the desktop client end to end after a login, acting as a user would:
 * ribbon buttons, context menus and grid double-clicks open the forms, and editors are then filled
 * and buttons pressed. Each test checks the texts gathered in Job.Messages and the grids' display
 * texts, mostly by opening a screen a second time so that saved values are read back, not taken
 * from the edited form. The private helpers at the end do the clicks, key presses and
 * double-clicks, reaching protected handlers and a non-public grid through reflection, and pump
 * the message loop after each action so that handlers finish before the next step. All tests share
 * the xUnit collection "Jobs", so xUnit does not run them in parallel with each other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BelleNor.CompanyUserPc;
using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.FormView;
using DevExpress.XtraEditors;
using Lanlabex.Utility;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CompanyUserPc.Tests
{
    /// <summary>
    /// The shop jobs (ribbon 가맹점 and the screens they open), from the login on.
    /// </summary>
    [Collection("Jobs")]
    public class ShopJobTests
    {
        [Fact]
        public void ShopAddSavesShopsWithTheirPhonesAndAddress()
        {
            Job.Run(() =>
            {
                FormMain main = Job.Login();
                // Two passes add two shops; only the first also tries to save an empty dialog, and
                // every pass opens a fresh dialog from the ribbon.
                for (int i = 1; i <= 2; i++)
                {
                    Job.Ribbon(main, "btn_shop_add");
                    FormDlgShop dlg = Job.Find<FormDlgShop>();
                    // A new dialog starts with no phone numbers, so the phones checked later can
                    // only come from fillShop.
                    Assert.Empty(Job.Field<ComboBoxEdit>(dlg, "ctr_cbx_tel_num").Properties.Items);
                    if (i == 1)
                    {
                        // With nothing filled in, the save is refused; Job.Messages must hold
                        // exactly this one text, so nothing may have been recorded since the
                        // login.
                        click(dlg, "ctr_btn_save");
                        Assert.Equal(new[] { "저장 할 상점명이 입력되지 않았습니다." }, Job.Messages);
                    }
                    // The phones are built from the pass number: pass 1 gives 0212340101 and
                    // 0212340102, pass 2 gives 0212340201 and 0212340202.
                    fillShop(dlg, "newshop" + i, "세종대로 110", "0212340" + i + "01", "0212340" + i + "02");
                    // Cleared on each pass so the next assertion sees only the message of this
                    // save.
                    Job.Messages.Clear();
                    click(dlg, "ctr_btn_save");
                    Assert.Equal(new[] { "저장 하였습니다." }, Job.Messages);
                    // A successful save closes or hides the dialog, whichever the form does.
                    Assert.True(dlg.IsDisposed || !dlg.Visible);
                }

                FormViewShopList list = openShopList(main, "newshop");
                // The names are sorted before the comparison because the grid's row order is not
                // fixed here.
                Assert.Equal(new[] { "newshop1", "newshop2" }, cells(list, "shop_name").OrderBy(s => s));
                Assert.All(cells(list, "locate_address"), a => Assert.Contains("세종대로", a));
                // The list shows the phone in dashed form, so 0212340101 must begin with
                // 02-1234-0; only that prefix is common to both shops.
                Assert.All(cells(list, "tel_num"), t => Assert.StartsWith("02-1234-0", t));
                // Row 0 may be either shop; its suffix picks the expected phones, e.g. "newshop2"
                // gives "2", so 0212340201 and 0212340202.
                string n = cells(list, "shop_name")[0].Substring("newshop".Length);
                FormDlgShop reopened = openRow(list, 0);
                // The combo items are passed through KnUtil.parseNormalString before they are
                // compared with the digit strings typed in fillShop.
                Assert.Equal(new[] { "0212340" + n + "01", "0212340" + n + "02" },
                    Job.Field<ComboBoxEdit>(reopened, "ctr_cbx_tel_num").Properties.Items.Cast<object>().Select(t => KnUtil.parseNormalString(t.ToString())));
                Assert.Contains("세종대로", Job.Field<Control>(reopened, "ctr_tbx_locate_address").Text);
            });
        }

        [Fact]
        public void ShopListFindsShopsByNameAndKeepsAnEdit()
        {
            Job.Run(() =>
            {
                // Relies on the two shops 한강치킨 and 남산분식 being present before the test starts.
                FormMain main = Job.Login();
                // An empty search text is expected to list every shop, which the next two
                // assertions require.
                FormViewShopList list = openShopList(main, "");
                Assert.Contains("한강치킨", cells(list, "shop_name"));
                Assert.Contains("남산분식", cells(list, "shop_name"));

                // The search text only narrows the list when the search button is pressed next.
                text(list, "CtrlTbx_SearchText", "한강");
                click(list, "ctr_btn_search");
                Assert.Equal(new[] { "한강치킨" }, cells(list, "shop_name"));

                // Row 0 is the only row left, the shop found by 한강.
                FormDlgShop dlg = openRow(list, 0);
                text(dlg, "ctr_tbx_fax_num", "0299998888");
                text(dlg, "ctr_tbx_memo", "edited memo");
                click(dlg, "ctr_btn_save");
                Assert.Equal(new[] { "저장 하였습니다." }, Job.Messages);

                // Searching again reloads the rows, so the reopened dialog reads the stored shop;
                // NotSame proves it is not the edited form.
                click(list, "ctr_btn_search");
                FormDlgShop reopened = openRow(list, 0);
                Assert.NotSame(dlg, reopened);
                Assert.Equal("0299998888", KnUtil.parseNormalString(Job.Field<Control>(reopened, "ctr_tbx_fax_num").Text));
                Assert.Equal("edited memo", Job.Field<Control>(reopened, "ctr_tbx_memo").Text);
                // The edit touched only fax and memo, so the shop's single phone number stays as
                // it was.
                Assert.Equal(new[] { "021112222" }, Job.Field<ComboBoxEdit>(reopened, "ctr_cbx_tel_num").Properties.Items.Cast<object>().Select(t => KnUtil.parseNormalString(t.ToString())));
            });
        }

        [Fact]
        public void ShopExcelUploadRegistersTheRowsAndReportsAMissingValue()
        {
            // The workbook is written before Job.Run, into StandIn.RunFolder.
            string file = System.IO.Path.Combine(StandIn.RunFolder, "shops.xlsx");
            // A header row and three shops; xlshop2 has an empty phone, which the upload must
            // report as a missing value while still saving the rows around it.
            writeXlsx(file, new[]
            {
                new[] { "상점명", "전화번호", "휴대폰", "주소명", "주소", "상호", "사업자번호", "대표자", "생년월일", "아이디", "비밀번호" },
                new[] { "xlshop1", "0215550001", "01015550001", "xl1", "서울특별시 중구 세종대로 1", "xl1 biz", "1110000001", "ceo1", "19800101", "xlshop1id", "pw1234" },
                new[] { "xlshop2", "", "01015550002", "xl2", "서울특별시 중구 세종대로 2", "xl2 biz", "1110000002", "ceo2", "19800102", "xlshop2id", "pw1234" },
                new[] { "xlshop3", "0215550003", "01015550003", "xl3", "서울특별시 중구 세종대로 3", "xl3 biz", "1110000003", "ceo3", "19800103", "xlshop3id", "pw1234" },
            });
            Job.Run(() =>
            {
                FormMain main = Job.Login();
                List<string> results = null;
                // The handler is given before the ribbon click at the end that opens the popup;
                // results is read only after that click returns.
                Job.WhenShown<BelleNor.CompanyUserPc.FormPopup.FormPopupExcelUpload>(popup =>
                {
                    // The Yes answer and the file are set up before the file-open click that needs
                    // them.
                    Job.Answer(DialogResult.Yes);
                    Job.PickFile(file);
                    click(popup, "ctr_btn_excel_fileopen");
                    // Null as the grid name makes cells use the gridControl's main view; the three
                    // columns are joined row by row, e.g. "xlshop2 실패 필수값 누락".
                    results = cells(popup, "target_name", null).Zip(cells(popup, "success_code", null), (n, r) => n + " " + r)
                        .Zip(cells(popup, "return_message", null), (n, m) => n + " " + m).Select(r => r.Trim()).ToList();
                    // The popup is closed from inside the handler so that the ribbon click can
                    // return.
                    popup.Close();
                });
                Job.Ribbon(main, "btn_shop_excel_upload");

                Assert.Equal(new[] { "xlshop1 성공 저장되었습니다.", "xlshop2 실패 필수값 누락", "xlshop3 성공 저장되었습니다." }, results);
                // The summary is the last message: 3 rows read, 2 saved.
                Assert.Equal("총 [3]건 중 [2]건 완료", Job.Messages.Last());
                FormViewShopList list = openShopList(main, "xlshop");
                // Only the two rows that succeeded appear in the list.
                Assert.Equal(new[] { "xlshop1", "xlshop3" }, cells(list, "shop_name").OrderBy(n => n));
            });
        }

        [Fact]
        public void ShopGroupSetupAddsRenamesAndDeletesGroups()
        {
            Job.Run(() =>
            {
                FormMain main = Job.Login();
                Job.WhenShown<FormDlgShopManagementGroup>(dlg =>
                {
                    // Each name is typed and inserted in turn, so the grid gets two new groups.
                    foreach (string name in new[] { "grpA", "grpB" })
                    {
                        text(dlg, "ctr_tbx_group_name", name);
                        click(dlg, "ctr_btn_insert");
                    }
                    GridView groups = Job.Field<GridView>(dlg, "gridView");
                    // The row is found by its name because the grid's order is not assumed; the
                    // focused row is the one that update and delete act on.
                    groups.FocusedRowHandle = cells(dlg, "group_name").IndexOf("grpA");
                    text(dlg, "ctr_tbx_group_name", "grpA2");
                    click(dlg, "ctr_btn_update");
                    // The names are read again after the rename, since the update may reload the
                    // grid.
                    groups.FocusedRowHandle = cells(dlg, "group_name").IndexOf("grpB");
                    click(dlg, "ctr_btn_delete");
                    dlg.Close();
                });
                Job.Ribbon(main, "btn_shop_group_setup");

                List<string> shown = null;
                // A second opening of the same dialog reads the stored groups back after the first
                // one was closed.
                Job.WhenShown<FormDlgShopManagementGroup>(dlg => { shown = cells(dlg, "group_name"); dlg.Close(); });
                Job.Ribbon(main, "btn_shop_group_setup");
                Assert.Contains("grpA2", shown);
                Assert.DoesNotContain("grpA", shown);
                Assert.DoesNotContain("grpB", shown);
                // No message is expected from any insert, update or delete.
                Assert.Empty(Job.Messages);
            });
        }

        [Fact]
        public void DeliverySetupKeepsAShopsRequestTimes()
        {
            Job.Run(() =>
            {
                FormMain main = Job.Login();
                Job.WhenShown<FormDlgCompanyDeliveryCombinationSetup>(dlg =>
                {
                    // Opens 한강치킨 in the shop search and returns the sub form of its request-time
                    // tab.
                    Form times = requestTimesOf(dlg, "한강치킨");
                    Job.Field<CheckEdit>(times, "ctr_check_min_10").Checked = true;
                    Job.Field<CheckEdit>(times, "ctr_check_min_30").Checked = true;
                    // This save is what records the single message asserted after the ribbon
                    // click.
                    click(times, "ctr_btn_save");
                    dlg.Close();
                });
                Job.Ribbon(main, "btn_shop_delivery_combination_setup");
                Assert.Equal(new[] { "선택하신 요청시간 설정을 저장 하였습니다." }, Job.Messages);

                List<string> shown = null;
                Job.WhenShown<FormDlgCompanyDeliveryCombinationSetup>(dlg =>
                {
                    Form times = requestTimesOf(dlg, "한강치킨");
                    // all walks every nested control, since the check boxes sit inside containers
                    // of the sub form; only the checked min boxes are kept.
                    shown = all(times).OfType<CheckEdit>().Where(c => c.Checked && c.Name.StartsWith("ctr_check_min_")).Select(c => c.Name).ToList();
                    dlg.Close();
                });
                Job.Ribbon(main, "btn_shop_delivery_combination_setup");
                // Sorting by length and then by name gives numeric order for these names, so
                // min_10 comes before min_30.
                Assert.Equal(new[] { "ctr_check_min_10", "ctr_check_min_30" }, shown.OrderBy(n => n.Length).ThenBy(n => n));

                // 상점그룹별: a group's times, saved and read back.
                Job.WhenShown<FormDlgShopManagementGroup>(dlg => { text(dlg, "ctr_tbx_group_name", "grpTimes"); click(dlg, "ctr_btn_insert"); dlg.Close(); });
                // The group grpTimes must exist before the delivery setup can search for it in its
                // group tab.
                Job.Ribbon(main, "btn_shop_group_setup");
                bool kept = false;
                // The first pass ticks min_20 and saves; the second reopens the dialog and only
                // reads the box.
                foreach (bool reopen in new[] { false, true })
                {
                    Job.WhenShown<FormDlgCompanyDeliveryCombinationSetup>(dlg =>
                    {
                        Form times = requestTimesOf(dlg, "grpTimes", true);
                        CheckEdit min_20 = Job.Field<CheckEdit>(times, "ctr_check_min_20");
                        if (reopen) kept = min_20.Checked;
                        else { min_20.Checked = true; click(times, "ctr_btn_save"); }
                        dlg.Close();
                    });
                    Job.Ribbon(main, "btn_shop_delivery_combination_setup");
                }
                // kept stays false unless the reopened group shows min_20 ticked.
                Assert.True(kept, "the group's request time is not read back");
            });
        }

        [Fact]
        public void ShopSurchargeSetupIsSavedAndReadBack()
        {
            Job.Run(() =>
            {
                FormMain main = Job.Login();
                // surchargeOfShop opens the surcharge dialog from the ribbon and selects the shop
                // through its search box.
                FormDlgShopOrderSetup dlg = surchargeOfShop(main, "한강치킨");
                Job.Field<CheckEdit>(dlg, "CtrlChk_additional_cost").Checked = true;
                Job.Field<CheckEdit>(dlg, "CtrlChk_additional_cost_by_extra").Checked = true;
                text(dlg, "CtrlTbx_additional_cost", "1500");
                text(dlg, "CtrlTbx_additional_cost_memo", "snow");
                // Job.Pick selects the "%" item of the unit combo, which the later check through
                // the shop list reads back.
                Job.Pick(Job.Field<ComboBoxEdit>(dlg, "CtrlCbx_additional_cost_measure"), "%");
                click(dlg, "CtrlBtn_Save");
                Assert.Equal(new[] { "저장되었습니다." }, Job.Messages);

                // A new dialog for the same shop, so every value below comes from what the save
                // stored.
                FormDlgShopOrderSetup reopened = surchargeOfShop(main, "한강치킨");
                Assert.NotSame(dlg, reopened);
                Assert.True(Job.Field<CheckEdit>(reopened, "CtrlChk_additional_cost").Checked);
                Assert.True(Job.Field<CheckEdit>(reopened, "CtrlChk_additional_cost_by_extra").Checked);
                // The by-day box was never ticked and must stay unticked after the reload.
                Assert.False(Job.Field<CheckEdit>(reopened, "CtrlChk_additional_cost_by_day").Checked);
                // Commas are removed, so a display such as "1,500" still compares equal to "1500".
                Assert.Equal("1500", KnUtil.parseNormalString(Job.Field<Control>(reopened, "CtrlTbx_additional_cost").Text).Replace(",", ""));
                Assert.Equal("snow", Job.Field<Control>(reopened, "CtrlTbx_additional_cost_memo").Text);

                // Opened for the shop from the shop list, the dialog shows the stored unit.
                FormViewShopList list = openShopList(main, "한강치킨");
                // The list filtered by 한강치킨 is expected to hold that shop in row 0; the context
                // menu acts on the focused row.
                Job.Field<GridView>(list, "gridView").FocusedRowHandle = 0;
                Job.Menu(Job.Field<DevExpress.XtraBars.PopupMenu>(list, "popupMenu"), "가맹점 할증설정");
                // The dialog opened from the menu shows the unit saved above, not a default.
                Assert.Equal("%", Job.Field<Control>(Job.Find<FormDlgShopOrderSetup>(), "CtrlCbx_additional_cost_measure").Text);
            });
        }

        [Fact]
        public void ShopCallSetupIsSavedAndReadBack()
        {
            Job.Run(() =>
            {
                FormMain main = Job.Login();
                // The first row of the list filtered by 한강 is focused before the ribbon opens the
                // setup dialog.
                FormViewShopList list = openShopList(main, "한강");
                Job.Field<GridView>(list, "gridView").FocusedRowHandle = 0;
                // The handler ticks two boxes, types a fixed fee and saves; it leaves the dialog
                // open.
                Job.WhenShown<FormDlgShopOrderRegistartionSetup>(dlg =>
                {
                    Job.Field<CheckEdit>(dlg, "ctr_check_shop_order_registration_use").Checked = true;
                    Job.Field<CheckEdit>(dlg, "ctr_check_shop_order_registration_flag_cancel").Checked = true;
                    text(dlg, "ctr_tbx_order_fee_fix_amount", "300");
                    click(dlg, "ctr_btn_save");
                });
                Job.Ribbon(main, "btn_shop_order_registration_setup");
                Assert.Equal(new[] { "정상적으로 저장 되었습니다." }, Job.Messages);

                var shown = new List<string>();
                Job.WhenShown<FormDlgShopOrderRegistartionSetup>(dlg =>
                {
                    // The third box, flag_self, was never ticked, so it is expected to read False.
                    foreach (string check in new[] { "ctr_check_shop_order_registration_use", "ctr_check_shop_order_registration_flag_cancel", "ctr_check_shop_order_registration_flag_self" })
                        shown.Add(Job.Field<CheckEdit>(dlg, check).Checked.ToString());
                    shown.Add(Job.Field<Control>(dlg, "ctr_tbx_order_fee_fix_amount").Text);
                    dlg.Close();
                });
                Job.Ribbon(main, "btn_shop_order_registration_setup");
                // Three check states followed by the fee, e.g. "True True False 300".
                Assert.Equal("True True False 300", string.Join(" ", shown));
            });
        }

        [Fact]
        public void CashMoveToAShopIsListedInItsCashHistory()
        {
            Job.Run(() =>
            {
                FormMain main = Job.Login();
                string balance_before = null, shop_balance = null;
                Job.WhenShown<FormDlgShopCashMove>(dlg =>
                {
                    // The shop popup handler is given before the Enter key that starts the shop
                    // search, and it presses the popup's select button.
                    Job.WhenShown<BelleNor.CompanyUserPc.FormPopup.FormPopupShopSelect>(popup => click(popup, "ctr_btn_select"));
                    text(dlg, "ctr_tbx_shop_select", "남산");
                    key(Job.Field<Control>(dlg, "ctr_tbx_shop_select"), Keys.Enter);
                    // The balance is read after the shop is chosen and before the deposit, so it
                    // is the shop's starting amount.
                    balance_before = Job.Field<Control>(dlg, "ctr_tbx_shop_cash_amount").Text;
                    text(dlg, "ctr_tbx_deposit_amount", "7000");
                    text(dlg, "ctr_tbx_memo", "move one");
                    // Yes is answered in advance for the confirmation that the save asks; its text
                    // is Messages[0] below.
                    Job.Answer(DialogResult.Yes);
                    click(dlg, "ctr_btn_save");
                    // Read after the save, while the dialog is still open, to get the new balance.
                    shop_balance = Job.Field<Control>(dlg, "ctr_tbx_shop_cash_amount").Text;
                    dlg.Close();
                });
                Job.Ribbon(main, "btn_cash_move_company_to_shop");
                Assert.Equal("[ 본사 배송센터 ](에)서 [ 남산분식 ](으)로 적립금을 이동 하시겠습니까?", Job.Messages[0]);
                // The text balance is parsed to a number, 7000 is added and the sum formatted
                // again, so the two are compared as they are displayed.
                Assert.Equal(KnUtil.formatMoney(KnUtil.formatInt32FromMoneyFormat(balance_before) + 7000), shop_balance);

                Job.Ribbon(main, "btn_shop_cash_point_list");
                Form history = Job.Find<BelleNor.CompanyUserPc.FormView.FormViewShopCashPointList>();
                click(history, "ctr_btn_search");
                // The history may not have the new row at once, so Job.WaitFor is used; the text
                // is the failure message.
                Assert.True(Job.WaitFor(() => cells(history, "memo").Contains("move one")), "no history row");
                // The row is found by its memo, since the history can hold other moves.
                int row = cells(history, "memo").IndexOf("move one");
                Assert.Equal("남산분식", cells(history, "shop_name")[row]);
                // The grid shows the deposit formatted with a thousands separator.
                Assert.Equal("7,000", cells(history, "deposit")[row]);
            });
        }

        [Fact]
        public void OrderAddFindsTheShopsCustomerByPhone()
        {
            Job.Run(() =>
            {
                FormMain main = Job.Login();
                Job.Ribbon(main, "btn_order_add");
                // The delivery part of the order dialog is a form nested among its controls, found
                // with all.
                Form order = all(Job.Find<FormDlgOrder>()).OfType<BelleNor.CompanyUserPc.FormSub.FormSubOrderDelivery>().First();
                // The popup handler must be in place before the shop search button opens the shop
                // choice.
                Job.WhenShown<BelleNor.CompanyUserPc.FormPopup.FormPopupShopSelect>(popup => click(popup, "ctr_btn_select"));
                text(order, "ctr_tbx_shop_name", "한강치킨");
                click(order, "ctr_btn_shop_name_search");

                // The phone is typed with dashes; Enter looks up the shop's customer by it.
                text(order, "ctr_tbx_arv_person_tel_num", "010-4000-0001");
                key(Job.Field<Control>(order, "ctr_tbx_arv_person_tel_num"), Keys.Enter);
                // A known customer gives no message, and the address is filled in from the stored
                // customer.
                Assert.Empty(Job.Messages);
                Assert.Equal("서울특별시 중구 명동길 10", Job.Field<Control>(order, "ctr_tbx_arv_locate_address").Text);
                Assert.Equal("01040000001", KnUtil.parseNormalString(Job.Field<Control>(order, "ctr_tbx_arv_person_tel_num").Text));
                // The order form shows its bottom tab after a delay: let that pass before the form is closed.
                Assert.True(Job.WaitFor(() => Job.Field<Timer>(order, "timerDelayShowBottomTab") == null));
            });
        }

        [Fact]
        public void ShopMessageSentFromTheShopListIsInItsHistory()
        {
            Job.Run(() =>
            {
                FormMain main = Job.Login();
                FormViewShopList list = openShopList(main, "남산");
                Job.Field<GridView>(list, "gridView").FocusedRowHandle = 0;
                Job.Menu(Job.Field<DevExpress.XtraBars.PopupMenu>(list, "popupMenu"), "가맹점메세지 발송");
                Form send = Job.Find<FormDlgTalkMessageToShop>();
                // The first save, with an empty message, is refused; the second, after the text is
                // typed, is saved, and both messages are kept in order.
                click(send, "ctr_btn_save");
                text(send, "ctr_tbx_send_message", "hello shop");
                click(send, "ctr_btn_save");
                Assert.Equal(new[] { "발신 메세지가 입력 되지 않았습니다.", "저장되었습니다." }, Job.Messages);

                Job.Menu(Job.Field<DevExpress.XtraBars.PopupMenu>(list, "popupMenu"), "가맹점메세지 수신내역");
                Form history = Job.Find<FormDlgTalkMessageFromShop>();
                // Job.WaitFor is used because the history may not show the message at once.
                Assert.True(Job.WaitFor(() => cells(history, "message_body").Contains("hello shop")), "not in the history");
            });
        }

        [Fact]
        public void VanBatchRequestIsListedAndAStateChangeKept()
        {
            Job.Run(() =>
            {
                FormMain main = Job.Login();
                Job.Ribbon(main, "btn_shop_van_batch_request");
                Form batch = Job.Find<BelleNor.CompanyUserPc.FormPopup.FormPopupBatchVanRequest>();
                // The van companies offered by the popup's checked combo.
                var vans = Job.Field<CheckedComboBoxEdit>(batch, "CtrlCbx_AvailableVanCompany").Properties.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().ToList();
                // Only the first company is ticked, all others are cleared.
                vans.ForEach(v => v.CheckState = v == vans[0] ? CheckState.Checked : CheckState.Unchecked);
                click(batch, "CtrlBtn_Save");
                // The last stored batch request must carry the first company's Tag as its van
                // flag.
                Assert.Equal((int)vans[0].Tag, (int)StandIn.Main.Rows("ShopPaymentVanBatchRequest").Last()["van_company_flag"]);

                Job.Ribbon(main, "btn_shop_van_management");
                Form list = Job.Find<BelleNor.CompanyUserPc.FormView.FormViewShopVanRequestList>();
                click(list, "ctr_btn_search");
                // The save message counts the requests registered, which must equal the rows
                // listed, e.g. 2 rows give "VAN 요청 2건을 등록하였습니다.".
                Assert.Equal(new[] { "VAN 요청 " + cells(list, "shop_name").Count + "건을 등록하였습니다." }, Job.Messages);
                Assert.Contains("한강치킨", cells(list, "shop_name"));
                Assert.Contains("남산분식", cells(list, "shop_name"));
                // Every listed request names the one company chosen above.
                Assert.All(cells(list, "req_van_company_name"), n => Assert.Equal(vans[0].Description, n));

                GridView view = Job.Field<GridView>(list, "gridView");
                // The state menu acts on the focused row, found by the shop's name.
                view.FocusedRowHandle = cells(list, "shop_name").IndexOf("한강치킨");
                Job.Menu(Job.Field<DevExpress.XtraBars.PopupMenu>(list, "popupmenu_state"), "등록완료");
                // Checked before any new search, so the state must come from the row the menu just
                // changed.
                Assert.Equal(1, Convert.ToInt32(view.GetRowCellValue(cells(list, "shop_name").IndexOf("한강치킨"), "proc_state"))); // the list shows the new state at once
                click(list, "ctr_btn_search");
                // After a new search the changed shop is 1 and 남산분식, which was left alone, is
                // still 0.
                Assert.Equal(new[] { 1, 0 }, new[] { "한강치킨", "남산분식" }.Select(n => Convert.ToInt32(view.GetRowCellValue(cells(list, "shop_name").IndexOf(n), "proc_state"))));
                int changed = cells(list, "shop_name").IndexOf("한강치킨");
                // The change is recorded with the login that made it, admin here.
                Assert.Equal("admin", Convert.ToString(view.GetRowCellValue(changed, "proc_company_user_login_id")));
                Assert.NotEqual("", cells(list, "proc_datetime")[changed]);
            });

            // hq (level 1) processes 남산분식's request in its dialog, with a memo; the list and the reopened request show it.
            Job.Run(() =>
            {
                // A second run logs in as hq with its own password and opens the van request list.
                Job.Ribbon(Job.Login("hq", "hq1234"), "btn_shop_van_management");
                Form list = Job.Find<BelleNor.CompanyUserPc.FormView.FormViewShopVanRequestList>();
                click(list, "ctr_btn_search");
                // The dialog handler is given before the double-click that opens the request; it
                // sets the state and memo and saves.
                Job.WhenShown<FormDlgShopVanRequest>(dlg =>
                {
                    Job.Pick(Job.Field<ComboBoxEdit>(dlg, "ctr_cbx_proc_state"), "등록완료");
                    text(dlg, "ctr_tbx_proc_memo", "done by hq");
                    click(dlg, "ctr_btn_save");
                });
                doubleClickRow(Job.Field<GridView>(list, "gridView"), cells(list, "shop_name").IndexOf("남산분식"));
                // A new search reloads the list so the memo and time come from the stored request.
                click(list, "ctr_btn_search");
                int row = cells(list, "shop_name").IndexOf("남산분식");
                Assert.Equal("done by hq", cells(list, "proc_memo")[row]);
                Assert.NotEqual("", cells(list, "proc_datetime")[row]);
                string processed = null;
                // The second handler only reads the processed memo and the processing user's name,
                // then closes.
                Job.WhenShown<FormDlgShopVanRequest>(dlg =>
                {
                    processed = Job.Field<Control>(dlg, "ctr_tbx_proc_memo").Text + " / " + Job.Field<Control>(dlg, "ctr_tbx_proc_company_user_name").Text;
                    dlg.Close();
                });
                doubleClickRow(Job.Field<GridView>(list, "gridView"), row);
                // The memo and the user are shown together as "done by hq / 본사관리자 [hq]".
                Assert.Equal("done by hq / 본사관리자 [hq]", processed);
            });
        }

        [Fact]
        public void ShopReportCountsTheShopsDoneOrdersOfTheDays()
        {
            Job.Run(() =>
            {
                FormMain main = Job.Login();
                Job.Ribbon(main, "btn_shop_work_report_list");
                Form report = Job.Find<BelleNor.CompanyUserPc.FormView.FormViewShopReport>();
                // Index 2 of the period radio group is chosen before the two dates are set, which
                // then give the range searched.
                Job.Field<RadioGroup>(report, "ctr_rdo_조회기간").SelectedIndex = 2;
                Job.Field<DateEdit>(report, "ctr_dte_from").DateTime = new DateTime(2026, 12, 1);
                Job.Field<DateEdit>(report, "ctr_dte_to").DateTime = new DateTime(2026, 12, 2);
                click(report, "ctr_btn_search");

                // The stand-in's seeded done orders: 한강치킨 on the 1st and the 2nd, 남산분식 on the 1st and the 5th.
                List<string> shops = cells(report, "shop_name");
                Assert.Contains("한강치킨", shops);
                Assert.Contains("남산분식", shops);
                // The range covers two days: 한강치킨's two orders fall inside it, 남산분식 has only one
                // there, so the counts are 2 and 1.
                Assert.Equal("2", cells(report, "done_count")[shops.IndexOf("한강치킨")]);
                Assert.Equal("1", cells(report, "done_count")[shops.IndexOf("남산분식")]);
            });
        }

        // ------------------------------------------------------------------ the screens

        /// <summary>가맹점 할증설정 opened and the shop picked in its shop search.</summary>
        private static FormDlgShopOrderSetup surchargeOfShop(FormMain _main, string _shop_name)
        {
            // Opens the surcharge dialog from the ribbon; each call gives a new dialog instance.
            Job.Ribbon(_main, "btn_shop_order_setup");
            FormDlgShopOrderSetup dlg = Job.Find<FormDlgShopOrderSetup>();
            // The popup handler must be set before Enter starts the shop search.
            Job.WhenShown<BelleNor.CompanyUserPc.FormPopup.FormPopupShopSelect>(popup => click(popup, "ctr_btn_select"));
            text(dlg, "CtrlTbx_ShopSelecter", _shop_name);
            key(Job.Field<Control>(dlg, "CtrlTbx_ShopSelecter"), Keys.Enter);
            // After the choice the selector shows the full shop name, which proves the shop was
            // picked.
            Assert.Equal(_shop_name, Job.Field<Control>(dlg, "CtrlTbx_ShopSelecter").Text);
            return dlg;
        }

        /// <summary>운영설정: the shop (or shop group) searched and double-clicked, then the tab 배달요청시간 (its sub form).</summary>
        private static Form requestTimesOf(FormDlgCompanyDeliveryCombinationSetup _dlg, string _name, bool _group = false)
        {
            // Shops and groups each have their own grid in the dialog; this name also tells cells
            // which grid to read.
            string list = _group ? "gridViewShopManagementGroupList" : "gridViewShopList";
            // The search tab is switched before the search button is pressed: page 1 for groups,
            // page 2 for shops.
            Job.Field<DevExpress.XtraTab.XtraTabControl>(_dlg, "tabControlSearch").SelectedTabPageIndex = _group ? 1 : 2;
            click(_dlg, _group ? "ctr_btn_shop_group_search" : "ctr_btn_shop_search");
            // The row is found by name in the chosen grid; the double-click loads that shop's or
            // group's settings.
            doubleClickRow(Job.Field<GridView>(_dlg, list), cells(_dlg, _group ? "group_name" : "shop_name", list).IndexOf(_name));
            var tabs = Job.Field<DevExpress.XtraTab.XtraTabControl>(_dlg, "tabControlSetting");
            // The setting tab is found by its caption, not by its index.
            tabs.SelectedTabPage = tabs.TabPages.Cast<DevExpress.XtraTab.XtraTabPage>().First(p => p.Text == "배달요청시간");
            // Pumps the messages raised by the tab change so that the page's sub form is loaded.
            Application.DoEvents();
            // The first control on the page is taken as the sub form; the cast throws if it is not
            // a Form.
            Form sub_form = (Form)tabs.SelectedTabPage.Controls[0];
            // The save button is enabled only once the settings are loaded; the text is the
            // failure message.
            Assert.True(Job.Field<Control>(sub_form, "ctr_btn_save").Enabled, "the setting is not loaded");
            return sub_form;
        }

        /// <summary>Fills a shop dialog's required editors; the address is picked in the map search.</summary>
        private static void fillShop(FormDlgShop _dlg, string _name, string _address, params string[] _tels)
        {
            text(_dlg, "ctr_tbx_shop_name", _name);
            // Each phone is typed into the combo and then added with the add button, one at a
            // time.
            foreach (string tel in _tels)
            {
                text(_dlg, "ctr_cbx_tel_num", tel);
                click(_dlg, "ctr_btn_tel_add");
            }
            text(_dlg, "ctr_tbx_mobile_num", "01055556666");
            text(_dlg, "ctr_tbx_biz_name", _name + " biz");
            text(_dlg, "ctr_tbx_biz_num", "1234567890");
            text(_dlg, "ctr_tbx_biz_ceo_name", "ceo");
            text(_dlg, "ctr_tbx_login_id", _name + "id");
            text(_dlg, "ctr_tbx_login_pw", "pw1234");
            text(_dlg, "ctr_tbx_mananger_user_real_name", "manager");
            text(_dlg, "ctr_tbx_mananger_contact_num", "01077778888");
            // The birthday is set on the DateEdit directly rather than typed.
            Job.Field<DateEdit>(_dlg, "ctr_dte_mananger_birthday_ymd").DateTime = new DateTime(1980, 1, 2);

            // The address is not typed: it must be chosen in the map search dialog that this
            // button opens.
            click(_dlg, "ctr_btn_map");
            FormDlgMapSearch map = Job.Find<FormDlgMapSearch>();
            text(map, "ctr_tbx_search", _address);
            key(Job.Field<Control>(map, "ctr_tbx_search"), Keys.Enter);
            GridControl grid = Job.Field<GridControl>(map, "gridControl");
            // Fails with the address in the message if the search finds nothing.
            Assert.True(((GridView)grid.MainView).RowCount > 0, "no address found for " + _address);
            // Enter is sent to the inner grid of the result view to take its current row.
            key(innerGrid((GridView)grid.MainView), Keys.Enter);
        }

        /// <summary>
        /// Opens the shop list from the ribbon and searches with the given text.
        /// </summary>
        private static FormViewShopList openShopList(FormMain _main, string _name)
        {
            Job.Ribbon(_main, "btn_shop_list");
            FormViewShopList list = Job.Find<FormViewShopList>();
            text(list, "CtrlTbx_SearchText", _name);
            click(list, "ctr_btn_search");
            return list;
        }

        /// <summary>Double-clicks a row of the view's grid and returns the shop dialog it opens.</summary>
        private static FormDlgShop openRow(FormViewShopList _list, int _row)
        {
            // Row numbers are those of the list's gridView after its last search.
            doubleClickRow(Job.Field<GridView>(_list, "gridView"), _row);
            return Job.Find<FormDlgShop>();
        }

        /// <summary>The display texts of a column (the view's gridView, or else its gridControl's main view).</summary>
        private static List<string> cells(Form _view, string _field, string _grid_view = "gridView")
        {
            // With a grid name the view is that field; with null it is the main view of the form's
            // gridControl, cast to GridView.
            GridView view = _grid_view != null ? Job.Field<GridView>(_view, _grid_view) : (GridView)Job.Field<GridControl>(_view, "gridControl").MainView;
            // One text per row from 0 to RowCount − 1, as the grid displays it, e.g. "7,000"; an
            // empty grid gives an empty list.
            return Enumerable.Range(0, view.RowCount).Select(r => view.GetRowCellDisplayText(r, _field)).ToList();
        }

        // ------------------------------------------------------------------ the user's hands

        private static void text(object _owner, string _editor, string _text)
        {
            // Sets Text directly, so no key events are raised; handlers that react only to keys do
            // not run.
            Job.Field<Control>(_owner, _editor).Text = _text;
        }

        private static void click(object _owner, string _button)
        {
            // After the click, DoEvents lets the handlers and any messages they queue run before
            // the next step.
            Job.Field<Button>(_owner, _button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>A key pressed in the control (its KeyDown, as the control raises it).</summary>
        private static void key(Control _control, Keys _key)
        {
            // OnKeyDown is protected, so it is called through reflection; being virtual, the
            // control's own override runs. Only KeyDown is raised, not KeyPress or KeyUp.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_control, new object[] { new KeyEventArgs(_key) });
            Application.DoEvents();
        }

        private static IEnumerable<Control> all(Control _parent)
        {
            // Depth first: each child comes before its own children; the walk is lazy and follows
            // the tree as it is at the time of reading.
            foreach (Control child in _parent.Controls)
            {
                yield return child;
                foreach (Control grand_child in all(child)) yield return grand_child;
            }
        }

        /// <summary>A workbook of one sheet whose cells are these texts (as inline strings).</summary>
        private static void writeXlsx(string _path, string[][] _rows)
        {
            // The folder is created first, since File.Create fails when it does not exist.
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(_path));
            // Each row becomes a row element and each cell an inline string with a reference of
            // column letter plus row number, e.g. row index 1, column 2 gives "C2".
            string sheet = string.Concat(_rows.Select((row, r) => "<row r=\"" + (r + 1) + "\">" + string.Concat(row.Select((cell, c) =>
                "<c r=\"" + (char)('A' + c) + (r + 1) + "\" t=\"inlineStr\"><is><t>" + System.Security.SecurityElement.Escape(cell) + "</t></is></c>")) + "</row>"));
            // The relationships namespace, shared by the workbook's r prefix and every
            // relationship type.
            string rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            // The smallest package that a spreadsheet reader needs: content types, the package
            // relationship to the workbook, the workbook with one sheet, its relationship to that
            // sheet, and the sheet's data.
            var parts = new Dictionary<string, string>
            {
                ["[Content_Types].xml"] = "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/>"
                    + "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>",
                ["_rels/.rels"] = "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"r1\" Type=\"" + rel + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>",
                ["xl/workbook.xml"] = "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"" + rel + "\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"r1\"/></sheets></workbook>",
                ["xl/_rels/workbook.xml.rels"] = "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"r1\" Type=\"" + rel + "/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>",
                ["xl/worksheets/sheet1.xml"] = "<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>" + sheet + "</sheetData></worksheet>",
            };
            // File.Create overwrites an existing file; disposing the archive writes the zip
            // directory at the end.
            using (var zip = new System.IO.Compression.ZipArchive(System.IO.File.Create(_path), System.IO.Compression.ZipArchiveMode.Create))
            {
                foreach (var part in parts)
                {
                    // Each entry's writer is disposed before the next entry is made, since a zip
                    // in Create mode allows only one open entry at a time.
                    using (var writer = new System.IO.StreamWriter(zip.CreateEntry(part.Key).Open()))
                        writer.Write(part.Value);
                }
            }
        }

        /// <summary>The grid that a view shows its rows in.</summary>
        private static DataGridView innerGrid(GridView _view)
        {
            // Grid is a non-public property read from the view's runtime type; if the type has no
            // such property, GetProperty gives null and the call throws.
            return (DataGridView)_view.GetType().GetProperty("Grid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_view);
        }

        /// <summary>A left double-click on the first visible cell of the row.</summary>
        private static void doubleClickRow(GridView _view, int _row)
        {
            DataGridView grid = innerGrid(_view);
            // The first visible column in display order, which is not always the first in the
            // column collection.
            DataGridViewColumn column = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).First();
            // Setting the current cell also selects the row, so the double-click handler sees the
            // intended row.
            grid.CurrentCell = grid.Rows[_row].Cells[column.Index];
            // The cell's rectangle on screen; the click point lies 2 pixels inside its top-left
            // corner.
            System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(column.Index, _row, false);
            // OnMouseDoubleClick is protected and is invoked through reflection on the grid, with
            // a left button and a click count of 2.
            typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 2, cell.X + 2, cell.Y + 2, 0) });
            // The message loop is pumped so that any dialog the double-click opens is shown before
            // the caller looks for it.
            Application.DoEvents();
        }
    }
}
