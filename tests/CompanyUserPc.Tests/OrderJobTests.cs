/*
 * xUnit tests of the order screens and the settings they link to, driven as a user would through
 * Job helpers. Most tests start a fresh StandIn, log in inside Job.Run, add orders through the 콜
 * 접수 dialog with addOrder, and open 접수콜 with todayList; withOrders chains these for the tests that
 * need saved orders. The checks read grid display texts, counter labels, Job.Messages and the
 * StandIn's Order rows, which are JObjects. settingsJob and the notice and upload tests run two
 * steps on one StandIn, so what one step saves can be read by the next. Unlike the driver tests,
 * grid texts here are plain display texts, and state names come from ObjOrder.getStateString.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BelleNor.CompanyUserPc;
using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.FormPopup;
using BelleNor.CompanyUserPc.FormSub;
using BelleNor.CompanyUserPc.FormView;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.UserControl;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace CompanyUserPc.Tests
{
    /// <summary>
    /// The order jobs of the ribbon page 접수 (and the settings it links to).
    /// </summary>
    [Collection("Jobs")]
    public class OrderJobTests
    {
        [Fact]
        public void OrderDialogSavesTwoOrdersAndRefusesOneWithoutShop()
        {
            // A fresh StandIn gives the test its own Order rows, so the rows checked at the end
            // are only the ones added here.
            using (StandIn standIn = StandIn.Start())
            {
                runLoggedIn(standIn, main =>
                {
                    // An empty shop code skips the shop search, so the save is refused with the
                    // shop message and the dialog stays open.
                    addOrder(main, "", "01050000009");
                    Assert.Contains("상점 정보가 유효 하지 않습니다. 상점 등록 후, 접수 하십시오", Job.Messages);
                    // The refused dialog is hidden by hand before the next addOrder opens the form
                    // again.
                    Job.Find<FormDlgOrder>().Hide();
                    addOrder(main, "S0001", "01050000001");
                    addOrder(main, "S0002", "01050000002");
                    // After two good saves the order dialog is no longer visible.
                    Assert.False(Job.Find<FormDlgOrder>().Visible);
                    // Only rows with a phone set are compared. The refused call's number is
                    // absent, and each saved order has its shop id (1, then 2) and state_cd 2.
                    Assert.Equal(new[] { "01050000001|1|2", "01050000002|2|2" },
                        standIn.Rows("Order").Where(r => (string)r["arv_person_tel_num"] != null)
                            .Select(r => r["arv_person_tel_num"] + "|" + r["shop_id"] + "|" + r["state_cd"]));
                });
            }
        }

        [Fact]
        public void TodayListShowsTheSavedOrdersAndTheStateCounters()
        {
            withOrders(2, (main, list, standIn) =>
            {
                // Sorted before comparing, so the check does not depend on the grid's row order.
                Assert.Equal(new[] { "한강치킨", "남산분식" }, column(list, "shop_name").OrderByDescending(s => s));
                Assert.Equal(new[] { "접수", "접수" }, states(list));
                // The counter labels are read by state: "all" is the 전체 count and the numbers are
                // state codes. Two 접수 orders give 2 for "all" and for "2", and 0 for "4".
                Assert.Equal("2", counter(list, "all"));
                Assert.Equal("2", counter(list, "2"));
                Assert.Equal("0", counter(list, "4"));
            });
        }

        [Fact]
        public void TodayListChangesStatesDispatchCompleteAndCancelWithAReason()
        {
            withOrders(1, (main, list, standIn) =>
            {
                // The popup's handler picks the driver before the 배차 menu click that opens the
                // popup.
                Job.WhenShown<FormPopupDriverSelect>(popup => pickDriver(popup, "박기사"));
                menu(list, "popup_btn_state_4");
                // WaitFor covers the state arriving after the click. The failure message lists the
                // current state names to help a reader see where the order stopped.
                Assert.True(Job.WaitFor(() => states(list)[0] == "배차" && counter(list, "4") == "1"), string.Join(",", states(list)));
                Assert.Equal("박기사", column(list, "driver_name")[0]);

                Job.Answer(DialogResult.Yes); // 선택하신 주문을 [완료] 상태로 변경 하시겠습니까?
                menu(list, "popup_btn_state_6");
                Assert.True(Job.WaitFor(() => states(list)[0] == "완료" && counter(list, "6") == "1"), string.Join(",", states(list)));

                Job.Answer(DialogResult.Yes); // 이미 [완료] 처리 된 콜 입니다. …
                // The cancel-reason popup's row is focused by its text, found in the popup's own
                // grid, before 선택.
                Job.WhenShown<FormPopupOrderCancelReasonSelect>(popup =>
                {
                    grid(popup).FocusedRowHandle = column(popup, "cancel_reason").IndexOf("가맹점 요청 취소");
                    Job.Field<Button>(popup, "ctr_btn_select").PerformClick();
                });
                menu(list, "popup_btn_state_7");
                Assert.True(Job.WaitFor(() => states(list)[0] == "취소" && counter(list, "7") == "1"), string.Join(",", states(list)));
                Assert.Equal("가맹점 요청 취소", column(list, "cancel_reason")[0]);
                // Cancelling the completed order takes it out of the 완료 count, from 1 back to 0.
                Assert.Equal("0", counter(list, "6"));
            });
        }

        [Fact]
        public void TodayListOpensAnOrderAndShowsItsSavedChange()
        {
            withOrders(1, (main, list, standIn) =>
            {
                // A double click on the first shown cell of row 0 opens the order in the order
                // dialog.
                doubleClick(list, 0);
                FormDlgOrder dialog = Job.Find<FormDlgOrder>();
                Assert.True(dialog.Visible);
                Assert.Equal("콜 수정", dialog.Text);
                // The order's fields live in the sub form held in m_selected_dlg_tab_form, and the
                // stored phone is shown without hyphens.
                FormSubOrderBase sub = Job.Field<FormSubOrderBase>(dialog, "m_selected_dlg_tab_form");
                Assert.Equal("01050000001", Job.Field<Control>(sub, "ctr_tbx_arv_person_tel_num").Text);
                Job.Field<Control>(sub, "ctr_tbx_arv_person_tel_num").Text = "01077778888";
                Job.Field<Control>(sub, "ctr_tbx_arv_locate_memo").Text = "101-dong 202-ho";
                // The same ctr_btn_add_state_2 button that adds a new order reads 수정 저장 when an
                // order is being edited.
                Button save = Job.Field<Button>(sub, "ctr_btn_add_state_2");
                Assert.Equal("수정 저장", save.Text);
                Job.Answer(DialogResult.Yes); // 도착지 좌표가 없습니다. 그래도 진행 하시겠습니까?
                save.PerformClick();
                Assert.False(dialog.Visible);
                // The phone is typed as 01077778888 but the grid shows it formatted as
                // 010-7777-8888; WaitFor covers the list catching up with the save.
                Assert.True(Job.WaitFor(() => column(list, "arv_person_tel_num")[0] == "010-7777-8888"), column(list, "arv_person_tel_num")[0]);
                Assert.Equal("101-dong 202-ho", column(list, "arv_locate_memo")[0]);
                // The edited phone replaces the old one: exactly one Order row carries a phone,
                // and it holds the new value.
                Assert.Equal(new[] { "01077778888" }, standIn.Rows("Order").Select(r => (string)r["arv_person_tel_num"]).Where(p => p != null));
            });
        }

        [Fact]
        public void OrderLogListsTheOrdersEvents()
        {
            withOrders(1, (main, list, standIn) =>
            {
                // 선택 is clicked without choosing a row, so the popup's focused row is taken; the
                // log shows which driver that was.
                Job.WhenShown<FormPopupDriverSelect>(popup => Job.Field<Button>(popup, "ctr_btn_select").PerformClick());
                menu(list, "popup_btn_state_4");
                Assert.True(Job.WaitFor(() => states(list)[0] == "배차"));
                menu(list, "order_log");
                FormDlgOrderLog log = Job.Find<FormDlgOrderLog>();
                // The log holds two events, 접수 and the change to 배차. They are sorted by length
                // because the test does not rely on their order.
                Assert.True(Job.WaitFor(() => grid(log).RowCount == 2), "log rows: " + grid(log).RowCount);
                Assert.Equal(new[] { "접수", "접수 → 배차 (이기사)" }, column(log, "log_body").OrderBy(s => s.Length));
                Assert.Equal(new[] { "관리자", "관리자" }, column(log, "reg_person_name")); // admin's company_user_name
            });
        }

        [Fact]
        public void PastListShowsTheCompletedOrdersOfADateRange()
        {
            withOrders(2, (main, list, standIn) =>
            {
                // Each row gets its own Yes answer, set before its 완료 menu click.
                for (int row = 0; row < 2; row++)
                {
                    Job.Answer(DialogResult.Yes); // 선택하신 주문을 [완료] 상태로 변경 하시겠습니까?
                    menu(list, "popup_btn_state_6", row);
                }
                Assert.True(Job.WaitFor(() => counter(list, "6") == "2"));

                Job.Ribbon(main, "이전콜");
                FormViewOrderPastList past = Job.Find<FormViewOrderPastList>();
                // The range ends today, so both orders completed today are listed.
                Job.Field<DateEdit>(past, "ctr_dte_from").EditValue = DateTime.Today.AddDays(-3);
                Job.Field<DateEdit>(past, "ctr_dte_to").EditValue = DateTime.Today;
                Job.Field<Button>(past, "ctr_btn_search").PerformClick();
                Assert.True(Job.WaitFor(() => grid(past).RowCount == 2), "rows shown: " + grid(past).RowCount);
                Assert.Equal(new[] { "남산분식", "한강치킨" }, column(past, "shop_name").OrderBy(s => s));
                Assert.Equal(new[] { "010-5000-0001", "010-5000-0002" }, column(past, "arv_person_tel_num").OrderBy(s => s));

                Job.Field<DateEdit>(past, "ctr_dte_from").EditValue = DateTime.Today.AddDays(-3);
                // A range ending yesterday leaves out today's orders, so the search must show no
                // rows.
                Job.Field<DateEdit>(past, "ctr_dte_to").EditValue = DateTime.Today.AddDays(-1);
                Job.Field<Button>(past, "ctr_btn_search").PerformClick();
                Assert.True(Job.WaitFor(() => grid(past).RowCount == 0), "rows shown: " + grid(past).RowCount);
            });
        }

        [Fact]
        public void AllocationAndDriverRunListADriversDispatchedOrder()
        {
            withOrders(2, (main, list, standIn) =>
            {
                // The row is found by shop name, so the driver is assigned to that order whatever
                // the grid order.
                int row = column(list, "shop_name").IndexOf("남산분식");
                Job.WhenShown<FormPopupDriverSelect>(popup => pickDriver(popup, "박기사"));
                menu(list, "popup_btn_state_4", row);
                Assert.True(Job.WaitFor(() => counter(list, "4") == "1"));

                Job.Ribbon(main, "배차현황");
                FormDlgAllocation allocation = Job.Find<FormDlgAllocation>();
                Job.Field<Button>(allocation, "ctr_btn_search").PerformClick();
                // The allocation view keeps its driver cards in the private list m_list_card, and
                // each card is found by its driver-name label.
                List<UCCardDriverAllocation> cards = Job.Field<List<UCCardDriverAllocation>>(Job.Field<Control>(allocation, "ucCardDriverAllocationView"), "m_list_card");
                UCCardDriverAllocation card = cards.Single(c => Job.Field<Control>(c, "ctr_lbl_driver_name").Text == "박기사");
                Assert.Equal("1건", Job.Field<Control>(card, "ctr_lbl_count").Text);
                Assert.Equal(new[] { "남산분식" }, column(card, "dpt_locate_name"));
                UCCardDriverAllocation other = cards.Single(c => Job.Field<Control>(c, "ctr_lbl_driver_name").Text == "이기사");
                // The other driver has no dispatched order here, so its card shows 0건.
                Assert.Equal("0건", Job.Field<Control>(other, "ctr_lbl_count").Text);

                Job.Ribbon(main, "기사현황");
                FormDlgDriverRun run = Job.Find<FormDlgDriverRun>();
                ButtonEdit driver = Job.Field<ButtonEdit>(run, "ctr_tbx_driver_select");
                driver.Text = "박기사";
                Job.WhenShown<FormPopupDriverSelect>(popup => pickDriver(popup, "박기사"));
                // The search button is taken from the predefined Search entry of the box's
                // buttons, not by position.
                driver.PerformClick(driver.Properties.Buttons[DevExpress.XtraEditors.Controls.ButtonPredefines.Search]);
                Assert.Equal("박기사", Job.Field<Control>(run, "ctr_driver_info_driver_name").Text);
                Assert.Equal(new[] { "남산분식" }, column(run, "shop_name", "gridview_order"));
                Assert.Equal(new[] { "010-5000-0002" }, column(run, "arv_person_tel_num", "gridview_order"));

                // 요청 with the driver picked, then 취소 with a reason, from 기사현황's bar.
                Func<Newtonsoft.Json.Linq.JObject> order = () => standIn.Rows("Order").Single(r => (string)r["arv_person_tel_num"] == "01050000002");
                // The order is re-read through a Func each time, so each assert sees the stored
                // row as it is after the latest click.
                grid(run, "gridview_order").FocusedRowHandle = 0;
                Job.WhenShown<FormPopupDriverSelect>(popup => pickDriver(popup, "박기사"));
                Job.Field<SimpleButton>(run, "bar_ctr_btn_state_3").PerformClick();
                // 요청 stores state_cd 3. JSON integers come back as long, hence the cast to long.
                Assert.Equal(3L, (long)order()["state_cd"]);

                Job.WhenShown<FormPopupOrderCancelReasonSelect>(popup =>
                {
                    grid(popup).FocusedRowHandle = column(popup, "cancel_reason").IndexOf("가맹점 요청 취소");
                    Job.Field<Button>(popup, "ctr_btn_select").PerformClick();
                });
                // 취소 goes through the reason popup, whose handler was set just before.
                Job.Field<SimpleButton>(run, "bar_ctr_btn_state_7").PerformClick();
                // state, then 가맹점 요청 취소's cancel_type_code and its text
                Assert.Equal("7|2|가맹점 요청 취소", order()["state_cd"] + "|" + order()["cancel_type_code"] + "|" + order()["cancel_reason"]);
            });
        }

        [Fact]
        public void DriverMessageIsSentAndListedInTheDriversHistory()
        {
            withOrders(1, (main, list, standIn) =>
            {
                Job.WhenShown<FormPopupDriverSelect>(popup => pickDriver(popup, "이기사"));
                menu(list, "popup_btn_state_4");
                Assert.True(Job.WaitFor(() => column(list, "driver_name")[0] == "이기사"));
                // The order's driver is set first so the list menu's driver message goes to a
                // known driver.
                messageJob<FormDlgTalkMessageToDriver, FormDlgTalkMessageFromDriver>(main, list, "btn_message_driver", "driver_message");
            });
        }

        [Fact]
        public void ShopMessageIsSentAndListedInTheShopsHistory()
        {
            withOrders(1, (main, list, standIn) =>
                messageJob<FormDlgTalkMessageToShop, FormDlgTalkMessageFromShop>(main, list, "btn_message_shop", "shop_message"));
        }

        [Fact]
        public void PickupNoticeIsSavedAndShownAtTheNextLogin()
        {
            using (StandIn standIn = StandIn.Start())
            {
                Job.Run(() =>
                {
                    FormMain main = Job.Login();
                    // Both bar items are set before the ribbon item that saves them. The combo
                    // value is the exact item object from the repository's list, not a new string.
                    Job.Field<BarEditItem>(main, "tbx_notice_shop").EditValue = "rain: pickups run late";
                    BarEditItem choice = Job.Field<BarEditItem>(main, "cbx_notice_shop");
                    choice.EditValue = Job.Field<RepositoryItemComboBox>(main, "cbx_notice_shop_edit").Items
                        .Cast<object>().Single(item => item.ToString() == "30분이내 픽업가능!");
                    Job.Ribbon(main, "픽업시간 알림");
                    // The save leaves exactly one message.
                    Assert.Single(Job.Messages); // the save's result message
                }, standIn);
                // A second Job.Run on the same StandIn logs in again, so the values read here come
                // from what was saved.
                Job.Run(() =>
                {
                    FormMain main = Job.Login();
                    Assert.Equal("rain: pickups run late", Job.Field<BarEditItem>(main, "tbx_notice_shop").EditValue);
                    Assert.Equal("30분이내 픽업가능!", Job.Field<BarEditItem>(main, "cbx_notice_shop").EditValue.ToString());
                }, standIn);
            }
        }

        [Fact]
        public void CallStateSettingsAreSavedAndReadBack()
        {
            settingsJob<FormDlgCallState>("운행설정", dialog =>
            {
                // Only some options are set. The running-count check is left alone and is expected
                // to read False afterwards.
                Job.Field<CheckEdit>(dialog, "check_call_state_view").Checked = true;
                Job.Field<CheckEdit>(dialog, "check_call_state_wait_count").Checked = true;
                Job.Field<SpinEdit>(dialog, "spinedit_state_1_count").Value = 7;
                Job.Field<CheckEdit>(dialog, "check_use_delay_pickup_time_type_cd").Checked = true;
                Job.Pick(Job.Field<ComboBoxEdit>(dialog, "combo_delay_pickup_time_value"), "25 분");
            }, dialog => new[]
            {
                Job.Field<CheckEdit>(dialog, "check_call_state_view").Checked.ToString(),
                Job.Field<CheckEdit>(dialog, "check_call_state_wait_count").Checked.ToString(),
                Job.Field<CheckEdit>(dialog, "check_call_state_running_count").Checked.ToString(),
                Job.Field<SpinEdit>(dialog, "spinedit_state_1_count").Value.ToString(),
                Job.Field<CheckEdit>(dialog, "check_use_delay_pickup_time_type_cd").Checked.ToString(),
                Job.Field<ComboBoxEdit>(dialog, "combo_delay_pickup_time_value").Text,
            }, new[] { "True", "True", "False", "7", "True", "25 분" });
        }

        [Fact]
        public void CaptureSettingsAreSavedAndReadBack()
        {
            // 캡처설정 is on the ribbon of a level-0 or level-1 company's users (hq: 본사).
            settingsJob<FormDlgCaptureSetup>("btn_capture_setup", dialog =>
            {
                Job.Field<CheckEdit>(dialog, "ctr_chk_is_use").Checked = true;
                // Only the time of day is read back, formatted as HH:mm, so 21:05 is the expected
                // value.
                Job.Field<TimeEdit>(dialog, "ctr_dte_capture_time").EditValue = DateTime.Today.AddHours(21).AddMinutes(5);
                Job.Field<Control>(dialog, "ctr_tbx_capture_file_path").Text = "/tmp/captures";
            }, dialog => new[]
            {
                Job.Field<CheckEdit>(dialog, "ctr_chk_is_use").Checked.ToString(),
                Job.Field<TimeEdit>(dialog, "ctr_dte_capture_time").Time.ToString("HH:mm"),
                Job.Field<Control>(dialog, "ctr_tbx_capture_file_path").Text,
            }, new[] { "True", "21:05", "/tmp/captures" }, "hq", "hq1234");
        }

        [Fact]
        public void CompanyShopOrderSetupIsSavedAndReadBack()
        {
            settingsJob<FormDlgCompanyShopOrderSetup>("btn_company_shop_call_setup", dialog =>
            {
                // The by-day option is left unchecked, and the typed "1,500" is read back as
                // "1500" without its separator.
                Job.Field<CheckEdit>(dialog, "ctr_chk_additional_cost").Checked = true;
                Job.Field<CheckEdit>(dialog, "ctr_chk_additional_cost_by_time").Checked = true;
                Job.Field<CheckEdit>(dialog, "ctr_chk_additional_cost_by_extra").Checked = true;
                Job.Field<Control>(dialog, "ctr_tbx_additional_cost").Text = "1,500";
                Job.Field<Control>(dialog, "ctr_tbx_additional_cost_memo").Text = "night";
                Job.Pick(Job.Field<ComboBoxEdit>(dialog, "ctr_cbx_additional_cost_measure"), "%");
            }, dialog => new[]
            {
                Job.Field<CheckEdit>(dialog, "ctr_chk_additional_cost").Checked.ToString(),
                Job.Field<CheckEdit>(dialog, "ctr_chk_additional_cost_by_day").Checked.ToString(),
                Job.Field<CheckEdit>(dialog, "ctr_chk_additional_cost_by_time").Checked.ToString(),
                Job.Field<CheckEdit>(dialog, "ctr_chk_additional_cost_by_extra").Checked.ToString(),
                Job.Field<Control>(dialog, "ctr_tbx_additional_cost").Text,
                Job.Field<Control>(dialog, "ctr_tbx_additional_cost_memo").Text,
                Job.Field<ComboBoxEdit>(dialog, "ctr_cbx_additional_cost_measure").Text,
            }, new[] { "True", "False", "True", "True", "1500", "night", "%" });
        }

        [Fact]
        public void ExcelUploadRegistersItsOrdersAndMarksARowWithoutPhone()
        {
            using (StandIn standIn = StandIn.Start())
            {
                Job.Run(() =>
                {
                    FormMain main = Job.Login();
                    Job.Ribbon(main, "콜 일괄등록");
                    FormDlgOrderExcelUpload upload = Job.Find<FormDlgOrderExcelUpload>();
                    // The Order count before the uploads is kept, so later checks count only the
                    // rows the uploads add.
                    int before = standIn.Rows("Order").Count;

                    // A row without the customer's phone: marked, and no row of the file is sent.
                    importAndRegister(upload, uploadSheet("01061110001", ""));
                    // The upload runs behind a progress panel, and WaitFor allows up to 20 for it
                    // to hide before the grid is read.
                    Assert.True(Job.WaitFor(() => !Job.Field<Control>(upload, "ctr_progress_panel").Visible, 20));
                    // The first row's message is empty and the second row names the missing phone
                    // field.
                    Assert.Equal(new[] { "", "필수 입력 필드가 누락되었습니다. [고객 전화번호]" }, column(upload, "validation_result_message"));
                    // No Order row is added, because the whole file is refused when any row fails.
                    Assert.Equal(before, standIn.Rows("Order").Count);

                    importAndRegister(upload, uploadSheet("01061110001", "01061110002"));
                    Assert.True(Job.WaitFor(() => !Job.Field<Control>(upload, "ctr_progress_panel").Visible, 20));
                    // The result codes and then the result messages are joined into one list: two
                    // codes of 1 and two empty messages.
                    Assert.Equal(new[] { "1", "1", "", "" }, column(upload, "proc_result_code").Concat(column(upload, "proc_result_message")));
                    // Skip(before) keeps only the rows this upload added. Each order's EX-n id
                    // from the sheet is stored as extern_data_string.
                    List<Newtonsoft.Json.Linq.JObject> orders = standIn.Rows("Order").Skip(before).ToList();
                    Assert.Equal(new[] { "01061110001|1|2|EX-1", "01061110002|1|2|EX-2" },
                        orders.Select(r => r["arv_person_tel_num"] + "|" + r["shop_id"] + "|" + r["state_cd"] + "|" + r["extern_data_string"]));
                }, standIn);
            }
        }

        // ---------- the screens as a user drives them ----------

        /// <summary>콜 접수: a shop picked by its code (none when empty), the customer's phone, 접수 등록.</summary>
        private static void addOrder(FormMain _main, string _shop_num, string _phone)
        {
            Job.Ribbon(_main, "콜 접수");
            FormDlgOrder dialog = Job.Find<FormDlgOrder>();
            FormSubOrderBase sub = Job.Field<FormSubOrderBase>(dialog, "m_selected_dlg_tab_form");
            // An empty code skips the shop search entirely, which is how the refused order is
            // made.
            if (_shop_num.Length > 0)
            {
                Job.Field<Control>(sub, "ctr_tbx_shop_num").Text = _shop_num;
                // The shop popup's handler accepts its first row before the search click opens it.
                Job.WhenShown<FormPopupShopSelect>(popup => Job.Field<Button>(popup, "ctr_btn_select").PerformClick());
                Job.Field<Button>(sub, "ctr_btn_shop_num_search").PerformClick();
            }
            Job.Field<Control>(sub, "ctr_tbx_arv_person_tel_num").Text = _phone;
            // The customer cost is typed without a separator.
            Job.Field<Control>(sub, "ctr_tbx_customer_cost").Text = "15000";
            Job.Answer(DialogResult.Yes); // 도착지 좌표가 없습니다. 그래도 진행 하시겠습니까?
            Job.Field<Button>(sub, "ctr_btn_add_state_2").PerformClick();
        }

        /// <summary>
        /// On a fresh stand-in: the login, this many orders saved (shops S0001, S0002…, phones
        /// 0105000000N), and 접수콜 open with them.
        /// </summary>
        private static void withOrders(int _count, Action<FormMain, FormViewOrderTodayList, StandIn> _body)
        {
            using (StandIn standIn = StandIn.Start())
            {
                runLoggedIn(standIn, main =>
                {
                    // Shop codes and phones follow the counter: i = 1 gives S0001 and 01050000001,
                    // and i = 2 gives S0002 and 01050000002.
                    for (int i = 1; i <= _count; i++)
                        addOrder(main, "S000" + i, "0105000000" + i);
                    // todayList waits until all the orders are shown before the body runs.
                    _body(main, todayList(main, _count), standIn);
                });
            }
        }

        /// <summary>Job.Run after the login.</summary>
        private static void runLoggedIn(StandIn _stand_in, Action<FormMain> _body)
        {
            // Job.Login runs inside Job.Run, and its FormMain is passed to the body.
            Job.Run(() => _body(Job.Login()), _stand_in);
        }

        /// <summary>
        /// 접수콜 (once it is enabled: a company below level 1 receives today's orders first), once
        /// its grid shows this many rows and its counter (전체) counts them.
        /// </summary>
        private static FormViewOrderTodayList todayList(FormMain _main, int _rows)
        {
            // WaitFor allows up to 30 for btn_order_list to become enabled; the assert names 접수콜
            // if it never does.
            Assert.True(Job.WaitFor(() => Job.Field<BarItem>(_main, "btn_order_list").Enabled, 30), "접수콜 stays disabled");
            Job.Ribbon(_main, "접수콜");
            FormViewOrderTodayList list = Job.Find<FormViewOrderTodayList>();
            // Both the row count and the 전체 counter must match, because the grid and the counter
            // may update at different times.
            Assert.True(Job.WaitFor(() => grid(list).RowCount == _rows && counter(list, "all") == _rows.ToString()),
                "rows shown: " + grid(list).RowCount + ", 전체: " + counter(list, "all"));
            return list;
        }

        /// <summary>The list's right-click menu item (by its name) on that row (the first by default).</summary>
        private static void menu(Form _view, string _item, int _row = 0)
        {
            // The row is focused first because the menu item acts on the focused row.
            grid(_view).FocusedRowHandle = _row;
            PopupMenu popup = Job.Field<PopupMenu>(_view, "popupMenu");
            // The item is found by its Name among the popup's links; First throws when no link has
            // that name.
            popup.ItemLinks.Cast<BarItemLink>().Select(link => link.Item).First(item => item.Name == _item).PerformClick();
        }

        /// <summary>A double click on the row's first shown cell.</summary>
        private static void doubleClick(Form _view, int _row)
        {
            // The first DataGridView inside the grid control receives the double click.
            DataGridView cells = grid(_view).GridControl.Controls.OfType<DataGridView>().First();
            // The rectangle of the row's first visible cell gives the point, 2 pixels inside its
            // top-left corner, where the double click lands.
            Rectangle cell = cells.GetCellDisplayRectangle(cells.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, _row, false);
            // Control's protected OnMouseDoubleClick is invoked through reflection with a
            // two-click left-button event.
            typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(cells, new object[] { new MouseEventArgs(MouseButtons.Left, 2, cell.X + 2, cell.Y + 2, 0) });
        }

        /// <summary>
        /// 기사 / 가맹점 메시지 from the ribbon (to all): an empty one refused, a text sent; then one to
        /// the order's driver or shop from the list's menu, which its message history (수신내역) lists.
        /// </summary>
        private static void messageJob<TSend, THistory>(FormMain _main, Form _list, string _ribbon, string _menu) where TSend : Form where THistory : Form
        {
            Job.Ribbon(_main, _ribbon);
            // A single space counts as no message: the send is refused with the empty-message
            // prompt and the dialog stays open for the next try.
            sendMessage(Job.Find<TSend>(), " ");
            Assert.Equal("발신 메세지가 입력 되지 않았습니다.", Job.Messages.Last());
            sendMessage(Job.Find<TSend>(), "오늘은 비가 옵니다");
            Assert.Equal("저장되었습니다.", Job.Messages.Last());
            // After the successful send the dialog is gone, so Find returns null.
            Assert.Null(Job.Find<TSend>());

            // The menu item names are built from _menu: for "driver_message" the send item is
            // driver_message_send and the history item is driver_message_recv.
            menu(_list, _menu + "_send");
            sendMessage(Job.Find<TSend>(), "포장 확인 바랍니다");
            menu(_list, _menu + "_recv");
            // The history dialog must list the text that was sent to the order's driver or shop.
            Assert.Contains("포장 확인 바랍니다", column(Job.Find<THistory>(), "message_body"));
        }

        private static void sendMessage(Form _dialog, string _text)
        {
            // Sending fills ctr_tbx_send_message and clicks save. The result shows in
            // Job.Messages.
            Job.Field<Control>(_dialog, "ctr_tbx_send_message").Text = _text;
            Job.Field<Button>(_dialog, "ctr_btn_save").PerformClick();
        }

        /// <summary>
        /// A settings dialog opened by its ribbon item (caption or name): filled and saved (저장),
        /// then, at the next login, opened again and read (닫기).
        /// </summary>
        private static void settingsJob<T>(string _ribbon, Action<T> _fill, Func<T, string[]> _read, string[] _expected,
            string _login_id = "admin", string _login_pw = "admin1234") where T : Form
        {
            // One StandIn serves both runs, so the second login sees what the first saved.
            using (StandIn standIn = StandIn.Start())
            {
                Job.Run(() =>
                {
                    FormMain main = Job.Login(_login_id, _login_pw);
                    Assert.NotNull(main);
                    // The handler is set before the ribbon click that opens the dialog; it fills
                    // the dialog and saves it.
                    Job.WhenShown<T>(dialog =>
                    {
                        _fill(dialog);
                        Job.Field<Button>(dialog, "ctr_btn_save").PerformClick();
                    });
                    Job.Ribbon(main, _ribbon);
                    // Saving closes the dialog, so none is found after the ribbon click returns.
                    Assert.Null(Job.Find<T>());
                }, standIn);
                Job.Run(() =>
                {
                    FormMain main = Job.Login(_login_id, _login_pw);
                    // shown stays null if the dialog never opens, and the final Equal then fails.
                    string[] shown = null;
                    Job.WhenShown<T>(dialog =>
                    {
                        shown = _read(dialog);
                        Job.Field<Button>(dialog, "ctr_btn_close").PerformClick();
                    });
                    Job.Ribbon(main, _ribbon);
                    Assert.Equal(_expected, shown);
                }, standIn);
            }
        }

        /// <summary>콜 일괄등록's form (its header row) with two orders of 한강치킨 to these phones.</summary>
        private static string uploadSheet(params string[] _phones)
        {
            string[] header = { "대리점(발주사)명", "가맹점명", "가맹점 사업자번호", "예약시간", "동명", "도착지 주소", "도착지 상세주소", "방문지명", "위도", "경도",
                "고객 전화번호", "고객 요청사항", "주문ID", "결제타입", "결제금액", "픽업 요청시간", "주문번호(연동사)" };
            // One more row than phones, for the header. For two phones the array is 3 × 17: a
            // header row and two order rows.
            object[,] cells = new object[_phones.Length + 1, header.Length];
            for (int c = 0; c < header.Length; c++)
                cells[0, c] = header[c];
            for (int r = 1; r <= _phones.Length; r++)
            {
                // Each row r gets its own address suffix and visit name, and the order id EX-r
                // that is later read back as extern_data_string. The phone column takes _phones[r
                // - 1], so an empty phone makes the row fail validation.
                string[] row = { "", "한강치킨", "111-22-33333", "", "", "서울특별시 중구 명동길 " + r, "", "홍길동" + r, "", "",
                    _phones[r - 1], "", "EX-" + r, "카드", "12000", "10", "" };
                for (int c = 0; c < row.Length; c++)
                    cells[r, c] = row[c];
            }
            string path = Path.Combine(StandIn.RunFolder, "upload-" + Guid.NewGuid().ToString("N") + ".xlsx");
            // The workbook is written through the Excel interop, so Excel must be installed where
            // the tests run.
            Microsoft.Office.Interop.Excel.Workbook book = new Microsoft.Office.Interop.Excel.Application().Workbooks.Add();
            book.ActiveSheet.Cells.Value2 = cells;
            // Saved under a GUID name in StandIn.RunFolder, so each call writes a new file.
            book.SaveAs(path);
            book.Close();
            return path;
        }

        /// <summary>엑셀 불러오기 (the file chosen in the open dialog), then 콜 등록 as 접수 등록.</summary>
        private static void importAndRegister(Form _upload, string _path)
        {
            // The file answer is set before the import click so the open dialog returns this path;
            // the path box is then checked against it.
            Job.PickFile(_path);
            Job.Field<Button>(_upload, "ctr_btn_import_excel").PerformClick();
            Assert.Equal(_path, Job.Field<Control>(_upload, "ctr_tbx_excel_file_path").Text);
            // The status-choice form is found by its caption. 접수 등록 is picked in its only combo
            // before its accept button is clicked.
            Job.WhenShown(form => form.Text == "등록 상태 선택", form =>
            {
                Job.Pick(form.Controls.OfType<ComboBoxEdit>().Single(), "접수 등록");
                ((Button)form.AcceptButton).PerformClick();
            });
            Job.Field<Button>(_upload, "ctr_btn_register_order").PerformClick();
        }

        /// <summary>기사선택: the driver's row, 선택하기.</summary>
        private static void pickDriver(FormPopupDriverSelect _popup, string _driver_name)
        {
            // The driver's row is focused by name; IndexOf gives -1 when the driver is not listed.
            grid(_popup).FocusedRowHandle = column(_popup, "driver_name").IndexOf(_driver_name);
            Job.Field<Button>(_popup, "ctr_btn_select").PerformClick();
        }

        private static GridView grid(Control _view, string _grid = "gridView")
        {
            // Grids are fetched by field name, with "gridView" as the default name.
            return Job.Field<GridView>(_view, _grid);
        }

        /// <summary>A column's texts as the grid shows them, row by row.</summary>
        private static List<string> column(Control _view, string _field, string _grid = "gridView")
        {
            GridView view = grid(_view, _grid);
            // Plain display texts for each row handle from 0 to RowCount - 1; CustomDrawCell is
            // not applied here.
            return Enumerable.Range(0, view.RowCount).Select(h => view.GetRowCellDisplayText(h, _field)).ToList();
        }

        /// <summary>The state column as its cells are drawn (the state's name beside its icon).</summary>
        private static List<string> states(Form _view)
        {
            // The state cell's text is parsed as a code and named through ObjOrder.getStateString,
            // so "4" becomes 배차 in these tests. int.Parse throws on a non-numeric text.
            return column(_view, "state_cd").Select(code => ObjOrder.getStateString(int.Parse(code))).ToList();
        }

        private static string counter(Form _list, string _state)
        {
            // Reads the label ctr_txt_state_{state}_count; for example, "all" reads
            // ctr_txt_state_all_count.
            return Job.Field<Control>(_list, "ctr_txt_state_" + _state + "_count").Text;
        }
    }
}
