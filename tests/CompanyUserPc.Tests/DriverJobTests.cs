/*
 * xUnit tests that drive the driver screens of the WinForms client: each test logs in inside
 * Job.Run, opens a screen by its ribbon caption, fills controls fetched by their field names,
 * clicks buttons, and then checks the texts collected in Job.Messages and the grid rows as the
 * screen shows them. Grid rows are read as space-joined display texts by rows and shown, and shown
 * also applies the grid's CustomDrawCell handler when one is attached. Row clicks are made on the
 * DataGridView inside the grid control, partly through reflection on protected handlers. The class
 * is in the "Jobs" xUnit collection, so its tests run one after another. Most tests read and
 * change the shared StandIn.Main data; the cash test starts its own StandIn so its balances and
 * history hold only its own moves.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BelleNor.CompanyUserPc;
using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.FormPopup;
using BelleNor.CompanyUserPc.FormSub;
using BelleNor.CompanyUserPc.FormView;
using BelleNor.CompanyUserPc.UserControl;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using ExcelDataReader;
using Xunit;

namespace CompanyUserPc.Tests
{
    /// <summary>
    /// The driver jobs (ribbon page 기사, and the driver cash and insurance items).
    /// </summary>
    [Collection("Jobs")]
    public class DriverJobTests
    {
        [Fact]
        public void DriverAddSavesTwoDriversWithTheRealNameCheckAndAsksForTheNickname()
        {
            Job.Run(() =>
            {
                FormMain main = Job.Login();
                // Each addDriver call adds two messages in order: the 실명인증 success from the
                // verification popup, then the save confirmation. The two calls therefore give the
                // four-item list checked next.
                addDriver(main, "kim", "김철수", "900101-1234567", "010-5555-0001");
                addDriver(main, "lee", "이영희", "920202-2345678", "010-5555-0002");
                Assert.Equal(new[] { "실명인증이 성공 되었습니다.", "저장 하였습니다.", "실명인증이 성공 되었습니다.", "저장 하였습니다." }, Job.Messages);

                // The list is cleared so the next assertion sees only what the third, incomplete
                // registration produces.
                Job.Messages.Clear();
                Job.Ribbon(main, "기사등록");
                FormDlgDriver dialog = Job.Find<FormDlgDriver>();
                // Only the device number is filled and the nickname is left empty, so the save is
                // refused with the nickname prompt and the dialog stays visible, where a full save
                // in addDriver disposes it.
                Job.Field<TextEdit>(dialog, "ctr_tbx_driver_device_num").Text = "010-5555-0003";
                Job.Field<SimpleButton>(dialog, "ctr_btn_save").PerformClick();
                Assert.Equal(new[] { "기사닉네임을 입력해 주세요." }, Job.Messages);
                Assert.True(dialog.Visible);
            });
            // Read after Job.Run has returned, straight from StandIn.Main's Driver rows. The
            // 010-5555 prefix keeps just the numbers used here, and the third, refused number is
            // not among the rows. The social number is stored without its hyphen (900101-1234567
            // becomes 9001011234567), and driver_name_verified and company_id are 1 for both
            // drivers.
            var saved = StandIn.Main.Rows("Driver").Where(r => ((string)r["driver_device_num"]).StartsWith("010-5555"))
                .Select(r => $"{r["driver_name"]} {r["driver_name_2"]} {r["driver_social_num"]} {r["driver_name_verified"]} {r["company_id"]}");
            Assert.Equal(new[] { "kim 김철수 9001011234567 1 1", "lee 이영희 9202022345678 1 1" }, saved);
        }

        [Fact]
        public void DriverListShowsTheDriversAndADriverOpenedEditedAndSavedReopensWithTheEdit()
        {
            Job.Run(() =>
            {
                FormMain main = Job.Login();
                Job.Ribbon(main, "기사관리");
                FormViewDriverList view = Job.Find<FormViewDriverList>();
                // Both filter combos are checked before the search, so the rows below come from
                // the default filters and not from a pick.
                Assert.Equal("전체", Job.Field<ComboBoxEdit>(view, "ctr_cbx_nation_code").Text);
                Assert.Equal("전체", Job.Field<ComboBoxEdit>(view, "ctr_cbx_driver_name_verified").Text);
                Job.Field<SimpleButton>(view, "ctr_btn_search").PerformClick();
                GridView grid = Job.Field<GridView>(view, "gridView");
                // Each row reads as id, name and memo joined by spaces. An empty memo leaves a
                // trailing space, which is why the expected texts end in a space, e.g. "1 이기사 ".
                string[] shown = rows(grid, "driver_id", "driver_name", "memo");
                Assert.Contains("1 이기사 ", shown);
                Assert.Contains("2 박기사 ", shown);
                Assert.DoesNotContain(shown, r => r.Contains("최기사")); // 휴직: not 재직, the default 근무상태
                // Read as a separate projection because the insurance column is not part of shown;
                // the value 1 is the code this driver's row holds.
                Assert.Contains("1 이기사 1", rows(grid, "driver_id", "driver_name", "accident_insurance_type_cd")); // 산재보험 적용대상

                // The row position is taken from the shown texts. The edit check at the end reads
                // that same index again, so the save must leave the row order as it was.
                int row = Array.IndexOf(shown, "2 박기사 ");
                // openRow double-clicks the row through the DataGridView; the Find lambda runs
                // only after the click, when the dialog exists.
                FormDlgDriver dialog = openRow(grid, row, () => Job.Find<FormDlgDriver>());
                Job.Field<MemoEdit>(dialog, "ctr_tbx_memo").Text = "night shift";
                Job.Field<SimpleButton>(dialog, "ctr_btn_save").PerformClick();
                // Saving disposes the dialog, and WaitFor polls until it is disposed. The save's
                // message is the only one the whole run collects; it is checked at the end.
                Assert.True(Job.WaitFor(() => dialog.IsDisposed), "the driver dialog stays open");
                // The grid row shows the new memo without another search click, read at the same
                // index as before the edit.
                Assert.Equal("2 박기사 night shift", rows(grid, "driver_id", "driver_name", "memo")[row]);

                // Reopened from the same row: the dialog loads the saved values, with the nickname
                // unchanged and the memo as edited.
                dialog = openRow(grid, row, () => Job.Find<FormDlgDriver>());
                Assert.Equal("박기사", Job.Field<TextEdit>(dialog, "ctr_tbx_driver_name").Text);
                Assert.Equal("night shift", Job.Field<MemoEdit>(dialog, "ctr_tbx_memo").Text);
                Assert.Equal(new[] { "저장 하였습니다." }, Job.Messages);
            });
            Job.Run(() =>
            {
                // hq's 본사 with 하위 대리점 포함: the drivers of 본사 배송센터, below it.
                Job.Ribbon(Job.Login("hq", "hq1234"), "기사관리");
                FormViewDriverList view = Job.Find<FormViewDriverList>();
                Job.Field<SimpleButton>(view, "ctr_btn_search").PerformClick();
                // Contains rather than Equal, because this login may list more drivers. No memo
                // column is read here, so the text has no trailing space.
                Assert.Contains("1 이기사", rows(Job.Field<GridView>(view, "gridView"), "driver_id", "driver_name"));

                // 기사(닉네임/실명) finds 박기사 by the real name too.
                Job.Pick(Job.Field<ComboBoxEdit>(view, "ctr_cbx_search_type"), "기사(닉네임/실명)");
                Job.Field<TextEdit>(view, "ctr_tbx_search_text").Text = "박민호";
                Job.Field<SimpleButton>(view, "ctr_btn_search").PerformClick();
                // Equal rather than Contains: the real-name search must narrow the list to exactly
                // one driver, listed under the nickname.
                Assert.Equal(new[] { "2 박기사" }, rows(Job.Field<GridView>(view, "gridView"), "driver_id", "driver_name"));
            });
        }

        [Fact]
        public void DriverReportShowsEachDriversOrdersOfTheDates()
        {
            Job.Run(() =>
            {
                FormMain main = Job.Login();
                Job.Ribbon(main, "기사별 통계");
                FormViewDriverReport view = Job.Find<FormViewDriverReport>();
                // Index 2 of the period radio group switches to the explicit range, so the two
                // DateEdits set next decide the report.
                Job.Field<RadioGroup>(view, "ctr_rdo_조회기간").SelectedIndex = 2; // 직접조회
                Job.Field<DateEdit>(view, "ctr_dte_from").DateTime = new DateTime(2026, 12, 2);
                Job.Field<DateEdit>(view, "ctr_dte_to").DateTime = new DateTime(2026, 12, 5);
                // The search runs over the inclusive range set in the two DateEdits.
                Job.Field<SimpleButton>(view, "ctr_btn_search").PerformClick();
                // Each report row reads as id, name, done count, delivery cost and order fee, with
                // thousands separators as the grid formats them.
                GridView report = Job.Field<GridView>(view, "gridView");
                // 이기사's order of 12-01 is outside the dates.
                Assert.Equal(new[] { "2 박기사 1 5,000 500", "3 최기사 1 4,000 500" }, rows(report, "driver_id", "driver_name", "done_count", "delivery_cost", "driver_order_fee"));
            });
        }

        [Fact]
        public void OrderFeeGroupIsSavedWithTwoItemsAndListed()
        {
            Job.Run(() =>
            {
                FormMain main = Job.Login();
                Job.Ribbon(main, "수수료 설정");
                FormDlgDriverOrderFeeGroup dialog = Job.Find<FormDlgDriverOrderFeeGroup>();
                Job.Field<TextEdit>(dialog, "ctr_tbx_group_name").Text = "야간 그룹";
                // The insert adds the new group to gridView_group. Its position is looked up by
                // name rather than assumed, and a missing name gives -1, which the next assert
                // reports.
                Job.Field<SimpleButton>(dialog, "ctr_btn_group_insert").PerformClick();
                GridView groups = Job.Field<GridView>(dialog, "gridView_group");
                int row = Array.IndexOf(rows(groups, "group_name"), "야간 그룹");
                Assert.True(row >= 0, "the group is not listed");
                // The new group is made the current row before the items are added, so the two
                // inserts go to it.
                selectRow(groups, row);
                // Two ranges: 0 to 10,000 with a fee of 300 in 원, then 10,000 to 50,000 with 2.5
                // in %. In each expected row the measure text appears twice across the amount and
                // measure cells.
                addFeeItem(dialog, "0", "10,000", "300", "원");
                addFeeItem(dialog, "10,000", "50,000", "2.5", "%");
                // The dialog is closed and opened again from the ribbon, so the check below reads
                // a newly loaded dialog, not the rows left in the one just used.
                Job.Field<SimpleButton>(dialog, "ctr_btn_close").PerformClick();

                Job.Ribbon(main, "수수료 설정");
                dialog = Job.Find<FormDlgDriverOrderFeeGroup>();
                groups = Job.Field<GridView>(dialog, "gridView_group");
                selectRow(groups, Array.IndexOf(rows(groups, "group_name"), "야간 그룹"));
                Assert.Equal(new[] { "0 10,000 300 원 원", "10,000 50,000 2.5 % %" },
                    rows(Job.Field<GridView>(dialog, "gridView_fee_setting"), "driver_benefit_from", "driver_benefit_to", "order_fee_amount", "order_fee_measure"));
                // Neither the group insert nor the item inserts shows any message.
                Assert.Empty(Job.Messages);
            });
        }

        /// <summary>
        /// Fills one fee item of the current group. The measure is picked first, then the range
        /// bounds and the amount are typed as a user would, with thousands separators, and the
        /// insert button adds the item.
        /// </summary>
        private static void addFeeItem(FormDlgDriverOrderFeeGroup _dialog, string _from, string _to, string _fee, string _measure)
        {
            Job.Pick(Job.Field<ComboBoxEdit>(_dialog, "ctr_cbx_order_fee_measure"), _measure);
            Job.Field<TextEdit>(_dialog, "ctr_tbx_driver_benefit_from").Text = _from;
            Job.Field<TextEdit>(_dialog, "ctr_tbx_driver_benefit_to").Text = _to;
            Job.Field<TextEdit>(_dialog, "ctr_tbx_driver_order_fee_amount").Text = _fee;
            Job.Field<SimpleButton>(_dialog, "ctr_btn_group_setting_insert").PerformClick();
        }

        [Fact]
        public void DriverDeductGroupSavesADeductionAndListsItAndAsksForTheAmount()
        {
            Job.Run(() =>
            {
                FormMain main = Job.Login();
                Job.Ribbon(main, "기사 그룹차감");
                FormDlgDriverDeductGroupSetup dialog = Job.Find<FormDlgDriverDeductGroupSetup>();
                Job.Field<TextEdit>(dialog, "ctr_tbx_group_name").Text = "보험료 그룹";
                Job.Field<SimpleButton>(dialog, "ctr_btn_group_insert").PerformClick();
                GridView groups = Job.Field<GridView>(dialog, "gridView_group");
                selectRow(groups, Array.IndexOf(rows(groups, "group_name"), "보험료 그룹"));

                // The deduction day, target company and memo are filled first, so the first insert
                // fails only on the amount.
                Job.Pick(Job.Field<ComboBoxEdit>(dialog, "ctr_cbx_deduct_day"), "10일");
                pickCompany(Job.Field<UCGridComboCompany>(dialog, "ctr_cbx_target_company_select"), "본사 배송센터");
                Job.Field<TextEdit>(dialog, "ctr_tbx_memo").Text = "보험료";
                // The amount is emptied on purpose: the insert is refused with the amount prompt
                // and adds nothing, so the grid later holds only the second insert.
                Job.Field<TextEdit>(dialog, "ctr_tbx_deduct_amount").Text = "";
                Job.Field<SimpleButton>(dialog, "ctr_btn_group_setting_insert").PerformClick();
                Assert.Equal(new[] { "금액을 입력 해 주세요." }, Job.Messages);

                Job.Field<TextEdit>(dialog, "ctr_tbx_deduct_amount").Text = "3,000";
                Job.Field<SimpleButton>(dialog, "ctr_btn_group_setting_insert").PerformClick();
                // Each setting reads as day, type, amount, company and memo. The type shows 차감
                // although it is never picked here, so it is the combo's default.
                Assert.Equal(new[] { "10일 차감 3,000 본사 배송센터 보험료" },
                    rows(Job.Field<GridView>(dialog, "gridView_deduct_setting"), "deduct_day", "deduct_type", "deduct_amount", "target_company_name", "memo"));

                // Opened again, the inputs show the setting focused at load (the one group's only one).
                dialog.Close();
                Job.Ribbon(main, "기사 그룹차감");
                dialog = Job.Find<FormDlgDriverDeductGroupSetup>();
                // Read back right after opening. The inputs carry the one saved setting, which
                // shows that the load focuses that row and copies it into the inputs.
                Assert.Equal("10일", Job.Field<ComboBoxEdit>(dialog, "ctr_cbx_deduct_day").Text);
                Assert.Equal("차감", Job.Field<ComboBoxEdit>(dialog, "ctr_cbx_deduct_type").Text);
            });
        }

        [Fact]
        public void DriverDeductPrivateSavesADeductionAndListsItAndAsksForTheAmount()
        {
            Job.Run(() =>
            {
                FormMain main = Job.Login();
                // The ribbon caption is passed with its embedded \r\n line break.
                Job.Ribbon(main, "기사\r\n개별차감");
                FormViewDriverCashDeductPrivateSetting view = Job.Find<FormViewDriverCashDeductPrivateSetting>();
                Job.Field<SimpleButton>(view, "ctr_btn_search").PerformClick();
                GridView drivers = Job.Field<GridView>(view, "gridView");
                // Making a driver the current row fills the sub form held in m_sub_dlg_setting.
                // Its label shows the company in brackets, then the name, then the id in
                // parentheses.
                selectRow(drivers, Array.IndexOf(rows(drivers, "driver_name"), "이기사"));
                FormSubDriverCashDeductPrivateSetting setting = Job.Field<FormSubDriverCashDeductPrivateSetting>(view, "m_sub_dlg_setting");
                Assert.Equal("[ 본사 배송센터 ] 이기사 ( 1 )", Job.Field<LabelControl>(setting, "ctr_lbl_driver_info").Text);

                Job.Pick(Job.Field<ComboBoxEdit>(setting, "ctr_cbx_deduct_type"), "적립");
                pickCompany(Job.Field<UCGridComboCompany>(setting, "ctr_cbx_target_company_select"), "본사 배송센터");
                Job.Field<TextEdit>(setting, "ctr_tbx_memo").Text = "장려금";
                // No amount yet, so the insert stops at the amount prompt before any question is
                // asked.
                Job.Field<SimpleButton>(setting, "ctr_btn_setting_insert").PerformClick();
                Assert.Equal(new[] { "금액을 입력 해 주세요." }, Job.Messages);

                Job.Field<TextEdit>(setting, "ctr_tbx_deduct_amount").Text = "5,000";
                // The Yes answer is set before the click so the confirmation question is accepted.
                // Job.Messages records the question text itself, hence the check of its last
                // entry.
                Job.Answer(DialogResult.Yes);
                Job.Field<SimpleButton>(setting, "ctr_btn_setting_insert").PerformClick();
                Assert.Equal("내용 추가 하시겠습니까?", Job.Messages.Last());
                // deduct_day reads 매일 although no day was picked, so that is the day the private
                // setting uses here.
                Assert.Equal(new[] { "매일 적립 5,000 본사 배송센터 장려금" },
                    rows(Job.Field<GridView>(setting, "gridView"), "deduct_day", "deduct_type", "deduct_amount", "target_company_name", "memo"));

                // A row reached with the keyboard after a click on another is updated with its own values.
                Job.Field<TextEdit>(setting, "ctr_tbx_deduct_amount").Text = "7,000";
                pickCompany(Job.Field<UCGridComboCompany>(setting, "ctr_cbx_target_company_select"), "본사 배송센터");
                Job.Field<TextEdit>(setting, "ctr_tbx_memo").Text = "보험료";
                Job.Answer(DialogResult.Yes);
                // A second insert with 7,000 and another memo adds a row, so the grid holds two
                // settings; its texts are kept in listed to compare after the update.
                Job.Field<SimpleButton>(setting, "ctr_btn_setting_insert").PerformClick();
                GridView settings = Job.Field<GridView>(setting, "gridView");
                string[] listed = rows(settings, "deduct_day", "deduct_type", "deduct_amount", "target_company_name", "memo");
                Assert.Equal(2, listed.Length);
                // DataGridView's protected OnCellMouseClick is invoked on column 1 of row 0 as a
                // single left click. selectRow then moves the current cell to row 1 without a
                // click, as the keyboard would.
                typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(cells(settings), new object[] { new DataGridViewCellMouseEventArgs(1, 0, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)) });
                selectRow(settings, 1);
                Job.Answer(DialogResult.Yes);
                // The update runs on row 1 after the confirmation. The listed texts must stay
                // exactly as before, which holds only if row 1 is written with its own values and
                // not with those of the clicked row 0.
                Job.Field<SimpleButton>(setting, "ctr_btn_setting_update").PerformClick();
                Assert.Equal("내용 수정 하시겠습니까?", Job.Messages.Last());
                Assert.Equal(listed, rows(settings, "deduct_day", "deduct_type", "deduct_amount", "target_company_name", "memo"));
            });
        }

        [Fact]
        public void BatchDenySavesARestrictionThatTheRestrictionListShows()
        {
            Job.Run(() =>
            {
                FormMain main = Job.Login();
                Job.Ribbon(main, "배차제한\r\n일괄등록");
                FormPopupDriverBatchDeny batch = Job.Find<FormPopupDriverBatchDeny>();
                // A shop marked for another driver is not saved for the driver picked next.
                pickDriver(Job.Field<ButtonEdit>(batch, "CtrlTbx_DriverSelecter"), "이기사");
                // The company popup's handler is set before the shop-company button click that
                // opens it. After the pick, the batch grid lists that company's shops.
                Job.WhenShown<FormPopupCompanySelect>(popup => pickCompany(popup, "본사 배송센터"));
                clickButton(Job.Field<ButtonEdit>(batch, "CtrlTbx_ShopCompanySelecter"));
                GridView marked = Job.Field<GridView>(batch, "gridView");
                // The shop is marked while the first driver is selected, by writing is_denying on
                // its row.
                marked.SetRowCellValue(Array.IndexOf(rows(marked, "shop_name"), "남산분식"), "is_denying", true);
                // Clearing the driver text and picking a second driver starts over. The save then
                // reports there is nothing to change, so the mark made for the first driver was
                // not kept.
                Job.Field<ButtonEdit>(batch, "CtrlTbx_DriverSelecter").Text = "";
                pickDriver(Job.Field<ButtonEdit>(batch, "CtrlTbx_DriverSelecter"), "박기사");
                Job.Field<SimpleButton>(batch, "CtrlBtn_Save").PerformClick();
                Assert.Equal(new[] { "변경할 내용이 없습니다." }, Job.Messages);
                Job.Messages.Clear();
                // The selected-driver field now shows the second driver.
                Assert.Equal("박기사", Job.Field<TextEdit>(batch, "CtrTbx_SelectedDriverName").Text);
                Job.WhenShown<FormPopupCompanySelect>(popup => pickCompany(popup, "본사 배송센터"));
                clickButton(Job.Field<ButtonEdit>(batch, "CtrlTbx_ShopCompanySelecter"));
                GridView shops = Job.Field<GridView>(batch, "gridView");
                int row = Array.IndexOf(rows(shops, "shop_name"), "남산분식");
                Assert.True(row >= 0, "the shop is not listed");
                // The shop list is loaded again for the second driver and the same shop is marked.
                // The save asks about exactly one item and then confirms the save.
                shops.SetRowCellValue(row, "is_denying", true);
                Job.Field<SimpleButton>(batch, "CtrlBtn_Save").PerformClick();
                Assert.Equal(new[] { "1개 항목에 대해 저장하시겠습니까?", "저장되었습니다." }, Job.Messages);

                Job.Ribbon(main, "배차제한");
                FormDlgDriverShopDeny list = Job.Find<FormDlgDriverShopDeny>();
                // The restriction list shows the new row as soon as it opens. After a search the
                // memo column also holds the registering user and the 일괄등록 source.
                Assert.Equal(new[] { "박기사 남산분식" }, rows(Job.Field<GridView>(list, "gridView"), "driver_name", "shop_name"));
                Job.Field<SimpleButton>(list, "ctr_btn_search").PerformClick();
                Assert.Equal(new[] { "박기사 남산분식 관리자(관리자) 일괄등록" }, rows(Job.Field<GridView>(list, "gridView"), "driver_name", "shop_name", "deny_memo"));
            });
        }

        [Fact]
        public void CashMovesToADriverAreListedInTheDriverCashHistory()
        {
            // Its own stand-in: the balances and the history are this test's alone.
            using (StandIn own = StandIn.Start())
            {
                // Job.Run gets the test's own StandIn, so the balances and the cash history start
                // without entries from other tests.
                Job.Run(() =>
                {
                        FormMain main = Job.Login();
                    // Each handler is registered before the ribbon click that shows its dialog.
                    // The 대리점↔기사 item opens FormDlgDriverCharge and the 가맹점↔기사 item opens
                    // FormDlgDriverCashMove; each dialog is filled, saved and closed inside its
                    // handler.
                    Job.WhenShown<FormDlgDriverCharge>(dialog =>
                    {
                        pickDriver(Job.Field<ButtonEdit>(dialog, "ctr_tbx_driver_select"), "이기사");
                        moveCash(dialog, "10,000", "월 지원금");
                    });
                    Job.Ribbon(main, "적립금이동\r\n(대리점↔기사)");
                    Job.WhenShown<FormDlgDriverCashMove>(dialog =>
                    {
                        // The shop popup's handler is nested inside the cash-move handler, because
                        // that popup opens only from the dialog's own shop button.
                        Job.WhenShown<FormPopupShopSelect>(popup =>
                        {
                            GridView shops = Job.Field<GridView>(popup, "gridView");
                            selectRow(shops, Array.IndexOf(rows(shops, "shop_name"), "한강치킨"));
                            Job.Field<SimpleButton>(popup, "ctr_btn_select").PerformClick();
                        });
                        clickButton(Job.Field<ButtonEdit>(dialog, "ctr_tbx_shop_select"));
                        pickDriver(Job.Field<ButtonEdit>(dialog, "ctr_tbx_driver_select"), "이기사");
                        // "3000" is typed without a separator; the history later shows it as
                        // 3,000.
                        moveCash(dialog, "3000", "배달비 정산");
                    });
                    Job.Ribbon(main, "적립금이동\r\n(가맹점↔기사)");
                    // Each move gives a question naming the source and the target, then the done
                    // message, so the two moves give four entries in order.
                    Assert.Equal(new[] { "[ 본사 배송센터 ](에)서 [ 이기사 ](으)로 적립금을 이동 하시겠습니까?", "적립금이 이동되었습니다.", "[ 한강치킨 ](에)서 [ 이기사 ](으)로 적립금을 이동 하시겠습니까?", "적립금이 이동되었습니다." }, Job.Messages);

                    Job.Ribbon(main, "기사\r\n적립금 내역");
                    FormViewDriverCashPointList view = Job.Find<FormViewDriverCashPointList>();
                    Job.Field<SimpleButton>(view, "ctr_btn_search").PerformClick();
                    GridView history = Job.Field<GridView>(view, "gridView");
                    // WaitFor is used because the rows may arrive after the search click. Exactly
                    // two rows are expected because the test's own StandIn holds only these moves.
                    Assert.True(Job.WaitFor(() => history.RowCount == 2), "the moves are not listed");
                    // new_amount is the running balance: 0 + 10,000 = 10,000 after the first move,
                    // then 10,000 + 3,000 = 13,000 after the second.
                    Assert.Equal(new[] { "이기사 10,000 10,000 월 지원금 대리점 본사 배송센터", "이기사 3,000 13,000 배달비 정산 가맹점 한강치킨" },
                        rows(history, "driver_name", "deposit", "new_amount", "memo", "counterparty_type", "counterparty_name"));
                }, own);
            }
        }

        [Fact]
        public void VirtualAccountDepositsAreListed()
        {
            Job.Run(() =>
            {
                FormMain main = Job.Login();
                Job.Ribbon(main, "가상계좌\r\n입금내역");
                FormViewVirtualAccountList view = Job.Find<FormViewVirtualAccountList>();
                Job.Field<DateEdit>(view, "ctr_dte_from").DateTime = new DateTime(2026, 12, 1);
                Job.Field<DateEdit>(view, "ctr_dte_to").DateTime = new DateTime(2026, 12, 31);
                // The range set above covers the whole month, and the search lists both deposits
                // with amounts formatted with separators.
                Job.Field<SimpleButton>(view, "ctr_btn_search").PerformClick();
                Assert.Equal(new[] { "T202612010001 국민은행 12345678901234 300,000 신한은행 김관리", "T202612030002 국민은행 12345678901234 150,000 우리은행 김관리" },
                    rows(Job.Field<GridView>(view, "gridView"), "tlf_sno", "bank_nm", "account_no", "amount", "depo_bknm", "deposit_nm"));
                Assert.Empty(Job.Messages);
                // Moving the end of the range back leaves only the first deposit, so ctr_dte_to
                // limits the search.
                Job.Field<DateEdit>(view, "ctr_dte_to").DateTime = new DateTime(2026, 12, 2);
                Job.Field<SimpleButton>(view, "ctr_btn_search").PerformClick();
                Assert.Equal(new[] { "T202612010001" }, rows(Job.Field<GridView>(view, "gridView"), "tlf_sno"));
            });
        }

        [Fact]
        public void AccidentInsuranceListsTheMonthAndExportsTheMonthlyForm()
        {
            Job.Run(() =>
            {
                FormMain main = Job.Login();
                Job.Ribbon(main, "산재보험");
                FormViewDriverAccidentInsurenceList view = Job.Find<FormViewDriverAccidentInsurenceList>();
                Job.Field<DateEdit>(view, "ctr_dte_검색시작월").DateTime = new DateTime(2026, 12, 1);
                Job.Field<DateEdit>(view, "ctr_dte_검색종료월").DateTime = new DateTime(2026, 12, 31);
                // The two month pickers bound the search. The rows read as month, name, insurance
                // type name, order count, base amount and premium.
                Job.Field<SimpleButton>(view, "ctr_btn_search").PerformClick();
                Assert.Equal(new[] { "2026-12 박기사 일반노무 2 2,450,000 17,150", "2026-12 최기사 단기노무 1 1,830,000 12,810" },
                    rows(Job.Field<GridView>(view, "gridView"), "order_biz_month", "driver_name", "monthly_driver_accident_insurance_type_name", "order_count", "monthly_driver_accident_insurance_object_amount", "monthly_driver_accident_insurance_amount"));

                // A new GUID in the name keeps repeated runs from writing over each other's files
                // in StandIn.RunFolder.
                string file = Path.Combine(StandIn.RunFolder, "accident-insurance-" + Guid.NewGuid().ToString("N") + ".xlsx");
                // The form-choice box is found by its caption. Its only combo picks the 일반노무
                // monthly form, and its accept button confirms.
                Job.WhenShown(f => f.Text == "엑셀저장 선택", box =>
                {
                    Job.Pick(box.Controls.OfType<ComboBoxEdit>().Single(), "월보수액 통보서(일반노무)");
                    box.AcceptButton.PerformClick();
                });
                // The file answer, a Yes for the question and the confirm dialog's memo are all
                // prepared before the export click that passes through them.
                Job.PickFile(file);
                Job.Answer(DialogResult.Yes);
                Job.WhenShown<FormDlgExportExcelConfirm>(confirm =>
                {
                    Job.Field<MemoEdit>(confirm, "ctr_tbx_memo").Text = "12월 신고";
                    Job.Field<SimpleButton>(confirm, "ctr_btn_save").PerformClick();
                });
                Job.Field<SimpleButton>(view, "ctr_btn_export_excel").PerformClick();
                // The done message holds the form name, a "\n" and then the full path of the saved
                // file.
                Assert.Equal("월보수액 통보서(일반노무) 양식을 저장했습니다.\n" + file, Job.Messages.Last());
                string[] sheet = sheetRows(file);
                Assert.Equal("월보수액 통보서(일반노무)", sheet[0]);
                // Cells are joined by single spaces, so the spaces around each text make it match
                // a whole cell. The month appears as six digits and the amount as 2450000, with no
                // separator.
                Assert.Contains(sheet, r => r.Contains(" 박기사 ") && r.Contains(" 202612 ") && r.Contains(" 2450000 "));
                Assert.Single(sheet, r => r.Contains("기사 ")); // not 박기사's 2026-11 row, nor 최기사's (단기노무)
            });
        }

        [Fact]
        public void EmploymentInsuranceListsTheMonthsEmployeesPermanentAndTemporary()
        {
            Job.Run(() =>
            {
                FormMain main = Job.Login();
                Job.Ribbon(main, "고용보험 (일반)");
                FormViewPermanentEmployeeList permanent = Job.Find<FormViewPermanentEmployeeList>();
                // Only the month of the DateEdit matters to this list; the day is set to the
                // first.
                Job.Field<DateEdit>(permanent, "ctr_dte_reg_yyyymm").DateTime = new DateTime(2026, 12, 1);
                Job.Field<SimpleButton>(permanent, "ctr_btn_search").PerformClick();
                string[] shown = rows(Job.Field<GridView>(permanent, "gridView"), "driver_name", "driver_social_num", "driver_id", "reg_yyyymm", "driver_salary");
                // Rows read as name, social number, id, month and salary. The social number has no
                // hyphen, and both permanent drivers appear.
                Assert.Contains("이기사 8503151234567 1 202612 3500", shown);
                Assert.Contains("박기사 8806152345678 2 202612 8500", shown);
                Assert.DoesNotContain(shown, r => r.StartsWith("최기사")); // 단기

                Job.Ribbon(main, "고용보험 (단기)");
                FormViewTemporaryEmployeeList temporary = Job.Find<FormViewTemporaryEmployeeList>();
                Job.Field<DateEdit>(temporary, "ctr_dte_reg_yyyymm").DateTime = new DateTime(2026, 12, 1);
                Job.Field<SimpleButton>(temporary, "ctr_btn_search").PerformClick();
                // The temporary list adds a working-days column. The one temporary driver appears
                // with 1 working day.
                Assert.Equal(new[] { "최기사 3 202612 1 3500" }, rows(Job.Field<GridView>(temporary, "gridView"), "driver_name", "driver_id", "reg_yyyymm", "driver_working_days", "driver_salary"));
            });
        }

        // The rows of a workbook's first sheet as Excel shows them: the cells of a row, joined by spaces.
        private static string[] sheetRows(string _file)
        {
            // CreateOpenXmlReader reads .xlsx files. Each Read moves to the next row of the first
            // sheet, each cell is converted with the invariant culture (a null cell gives ""), and
            // Trim drops the spaces left by empty cells at either end.
            using (FileStream stream = File.OpenRead(_file))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateOpenXmlReader(stream))
            {
                List<string> sheet = new List<string>();
                while (reader.Read())
                    sheet.Add(string.Join(" ", Enumerable.Range(0, reader.FieldCount).Select(i => Convert.ToString(reader.GetValue(i), CultureInfo.InvariantCulture))).Trim());
                return sheet.ToArray();
            }
        }

        // The driver picked in the driver search of a box.
        private static void pickDriver(ButtonEdit _box, string _driver_name)
        {
            // The handler is registered before clickButton opens the popup. In the popup the
            // driver's row is found by name, made current, and 선택 is clicked.
            Job.WhenShown<FormPopupDriverSelect>(popup =>
            {
                GridView drivers = Job.Field<GridView>(popup, "gridView");
                selectRow(drivers, Array.IndexOf(rows(drivers, "driver_name"), _driver_name));
                Job.Field<SimpleButton>(popup, "ctr_btn_select").PerformClick();
            });
            clickButton(_box);
        }

        // A cash move dialog's amount and memo, saved (the question answered Yes) and closed.
        private static void moveCash(Form _dialog, string _amount, string _memo)
        {
            // Amount and memo are typed as text; the Yes answer is set before the save click so
            // the move's question is accepted.
            Job.Field<TextEdit>(_dialog, "ctr_tbx_deposit_amount").Text = _amount;
            Job.Field<TextEdit>(_dialog, "ctr_tbx_memo").Text = _memo;
            Job.Answer(DialogResult.Yes);
            Job.Field<SimpleButton>(_dialog, "ctr_btn_save").PerformClick();
            // The dialog is closed after the save, inside the caller's WhenShown handler.
            Job.Field<SimpleButton>(_dialog, "ctr_btn_close").PerformClick();
        }

        // 기사등록: nickname, device and contact number, the real name through 실명인증, the
        // insurance choices; then 저장.
        private static void addDriver(FormMain _main, string _nick, string _name, string _social_num, string _device_num)
        {
            Job.Ribbon(_main, "기사등록");
            FormDlgDriver dialog = Job.Find<FormDlgDriver>();
            // The nickname goes into ctr_tbx_driver_name. The real name and social number go into
            // the verification popup and end up as driver_name_2 and driver_social_num.
            Job.Field<TextEdit>(dialog, "ctr_tbx_driver_name").Text = _nick;
            Job.Field<TextEdit>(dialog, "ctr_tbx_driver_device_num").Text = _device_num;
            // The same number is used as both the device number and the contact number.
            Job.Field<TextEdit>(dialog, "ctr_tbx_driver_contact_num").Text = _device_num;
            // The popup's handler is set before the verification button click that opens it; its
            // save produces the verification success message.
            Job.WhenShown<FormPopupDriverNameVerified>(popup =>
            {
                Job.Field<TextEdit>(popup, "ctr_tbx_driver_name_2").Text = _name;
                Job.Field<TextEdit>(popup, "ctr_tbx_driver_social_num").Text = _social_num;
                Job.Field<SimpleButton>(popup, "ctr_btn_save").PerformClick();
            });
            Job.Field<SimpleButton>(dialog, "ctr_btn_driver_name_verified").PerformClick();
            // Both insurance combos are picked by their texts before saving.
            Job.Pick(Job.Field<ComboBoxEdit>(dialog, "ctr_cbx_work_type_flag"), "고용보험신고대상자");
            Job.Pick(Job.Field<ComboBoxEdit>(dialog, "ctr_cbx_accident_insurance_type_cd"), "적용대상");
            Job.Field<SimpleButton>(dialog, "ctr_btn_save").PerformClick();
            // Success is judged by the dialog being disposed; WaitFor polls for it, and the assert
            // fails with the message if it stays open.
            Assert.True(Job.WaitFor(() => dialog.IsDisposed), "the driver dialog stays open");
        }

        // The grid's rows as shown: the texts of these columns' cells.
        private static string[] rows(GridView _grid, params string[] _fields)
        {
            // One string per row handle from 0 to RowCount - 1, made by joining the shown texts of
            // the fields with single spaces. For example, driver_id, driver_name and memo on a row
            // with no memo give "2 박기사 ", ending in a space.
            return Enumerable.Range(0, _grid.RowCount).Select(i => string.Join(" ", _fields.Select(f => shown(_grid, i, f)))).ToArray();
        }

        // A cell's display text, as the view's own drawing of the cell (CustomDrawCell) sets it.
        private static string shown(GridView _grid, int _row, string _field)
        {
            // The column is looked up by its field name, and its formatted display text is the
            // default result.
            GridColumn column = _grid.Columns[_field];
            string text = _grid.GetRowCellDisplayText(_row, column);
            // CustomDrawCell's handler is read through reflection from a non-public instance field
            // of GridView. It is called only when that field holds a
            // RowCellCustomDrawEventHandler.
            if (typeof(GridView).GetField("CustomDrawCell", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_grid) is RowCellCustomDrawEventHandler draw)
            {
                // A throwaway 200×20 bitmap gives the handler a Graphics to draw into. Of its work
                // only e.DisplayText is kept, and it replaces the plain display text.
                using (Bitmap cell = new Bitmap(200, 20))
                using (Graphics graphics = Graphics.FromImage(cell))
                {
                    RowCellCustomDrawEventArgs e = new RowCellCustomDrawEventArgs(new GraphicsCache(graphics), new Rectangle(0, 0, 200, 20), new AppearanceObject(), _row, column, _grid.GetRowCellValue(_row, column), text);
                    draw(_grid, e);
                    text = e.DisplayText;
                }
            }
            return text;
        }

        // Double-clicks a row (as the user opens it) and returns the window that opened.
        private static T openRow<T>(GridView _grid, int _row, Func<T> _opened) where T : Form
        {
            // A click count of 2 makes the event a double click. It is passed to DataGridView's
            // protected OnCellMouseClick for column 1 of the row, at point (5, 5) inside the cell.
            MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0);
            typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(cells(_grid), new object[] { new DataGridViewCellMouseEventArgs(1, _row, 5, 5, click) });
            // _opened runs only after the click, so it finds the window the double click opened; a
            // null result fails with "no window opened".
            T opened = _opened();
            Assert.True(opened != null, "no window opened");
            return opened;
        }

        // Clicks the (first) button beside the text of a box: its search.
        private static void clickButton(ButtonEdit _box)
        {
            // First() throws when the box has no buttons.
            _box.PerformClick(_box.Properties.Buttons.First());
        }

        // Clicks a row (the grid's current cell moves there).
        private static void selectRow(GridView _grid, int _row)
        {
            // The row's first visible cell is used because DataGridView refuses to make a hidden
            // cell current. Setting CurrentCell moves the current row without raising a mouse
            // click.
            cells(_grid).CurrentCell = cells(_grid).Rows[_row].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        // The cells the grid shows (the stand-in's grid is a DataGridView).
        private static DataGridView cells(GridView _grid)
        {
            // Single() throws unless the grid control holds exactly one DataGridView.
            return _grid.GridControl.Controls.OfType<DataGridView>().Single();
        }

        // A company picked in the drop-down grid of a company box (a click on its row closes it).
        private static void pickCompany(UCGridComboCompany _box, string _company_name)
        {
            // The lookup editor and its popup view are separate fields of the user control. The
            // popup is opened so its rows can be read by company name.
            GridLookUpEdit lookup = Job.Field<GridLookUpEdit>(_box, "ctr_lookup");
            GridView popup = Job.Field<GridView>(_box, "gridView");
            lookup.ShowPopup();
            int row = Array.IndexOf(rows(popup, "company_name"), _company_name);
            // The row is both selected and focused before the popup closes, and the box takes its
            // value when it closes.
            popup.SelectRow(row);
            popup.FocusedRowHandle = row;
            lookup.ClosePopup();
            // UCSelectedObject is read back to confirm that the box took the company. A null
            // selection fails the assert instead of throwing.
            Assert.Equal(_company_name, _box.UCSelectedObject?.company_name);
        }

        // A company picked in the company tree of the company search (선택).
        private static void pickCompany(FormPopupCompanySelect _popup, string _company_name)
        {
            TreeList tree = Job.Field<TreeList>(_popup, "treelist_company");
            // Every node of the tree is visited, and each node's data row is read by node id.
            // First throws when no company has the name, and the node found is focused before 선택.
            tree.FocusedNode = tree.NodesIterator.All.First(n => (string)tree.GetDataRow(n.Id)["company_name"] == _company_name);
            Job.Field<SimpleButton>(_popup, "ctr_btn_select").PerformClick();
        }
    }
}
