/*
 * Drives the settlement and notice screens as the hq login, through Job sessions. Tests that save
 * data start a StandIn of their own, pass it to Job.Run and dispose it at the end. The tax and
 * card tests run without one and only read the seeded orders. The private helpers do the shared UI
 * steps. moveCash and requestCash register a WhenShown handler and then click the ribbon item that
 * opens the dialog. pickCompany walks the company tree. cells flattens a grid into one
 * space-joined string per row, which is what most assertions compare.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BelleNor.CompanyUserPc;
using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.FormPopup;
using BelleNor.CompanyUserPc.FormView;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.UserControl;
using Lanlabex.Utility;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Xunit;

namespace CompanyUserPc.Tests
{
    /// <summary>
    /// The settlement jobs (ribbon 정산, 관리메뉴) and the notice jobs (ribbon 공지, popup notices),
    /// as the level-1 company's user hq (본사, balance 500,000) does them.
    /// </summary>
    [Collection("Jobs")]
    public class SettlementJobTests
    {
        [Fact]
        public void CashMovedToAnotherCompanyIsInBothBalancesAndTheHistory()
        {
            using (StandIn standIn = StandIn.Start())
            {
                Job.Run(() =>
                {
                    FormMain main = Job.Login("hq", "hq1234");
                    // Worked numbers: hq's 500,000 less the 30,000 moved gives the 470,000 the
                    // dialog shows for the base company, and 서울지역 shows 30,000.
                    moveCash(main, "서울지역", "30,000", "move one", "470,000", "30,000");
                    // Two messages come in order: the confirmation that Job.Answer answers, then
                    // the message that the move was done.
                    Assert.Equal(new[] { "[ 본사 ](에)서 [ 서울지역 ](으)로 적립금을 이동 하시겠습니까?", "적립금이 이동되었습니다." }, Job.Messages);

                    Job.Ribbon(main, "btn_company_cash_point_list");
                    FormViewCompanyCashPointList view = Job.Find<FormViewCompanyCashPointList>();
                    GridView grid = Job.Field<GridView>(view, "gridView");
                    Job.Field<SimpleButton>(view, "ctr_btn_search").PerformClick();
                    // The search result is waited for rather than read at once.
                    Assert.True(Job.WaitFor(() => grid.RowCount > 0), "no cash history listed");
                    // One history row must show the 30,000 withdrawn and the 470,000 left,
                    // matching the move above.
                    Assert.Equal(new[] { "본사 30,000 470,000 move one 서울지역" }, cells(grid, "company_name", "withdraw", "new_amount", "memo", "counterparty_name"));

                    string file = Path.Combine(StandIn.RunFolder, "company-cash.xlsx");
                    // The file goes into StandIn.RunFolder and is chosen through Job.PickFile
                    // before the export click.
                    Job.PickFile(file);
                    Job.Field<SimpleButton>(view, "ctr_btn_export_excel").PerformClick();
                    Assert.Contains("move one", File.ReadAllText(file)); // the grid export writes its rows as text
                }, standIn);
            }
        }

        [Fact]
        public void CashRequestsAreListedAndOneIsProcessed()
        {
            using (StandIn standIn = StandIn.Start())
            {
                Job.Run(() =>
                {
                    FormMain main = Job.Login("hq", "hq1234");
                    // An empty amount is refused with a single message and no request is made,
                    // which is why the list below holds only two rows.
                    requestCash(main, "");
                    Assert.Equal("요청 금액을 바르게 입력 해 주세요!\n금액은 양수로만 입력 가능합니다.", Job.Messages.Single());
                    requestCash(main, "100,000");
                    requestCash(main, "50,000");
                    // Contains is used rather than Equal, since Job.Messages also holds the
                    // messages from the earlier calls.
                    Assert.Contains("[ 본사 ] 적립금 50,000원을 지급 요청 하시겠습니까?", Job.Messages);

                    Job.Ribbon(main, "적립금 출금 내역");
                    FormViewCashPointRequestList view = Job.Find<FormViewCashPointRequestList>();
                    GridView grid = Job.Field<GridView>(view, "gridView");
                    Job.Field<SimpleButton>(view, "ctr_btn_search").PerformClick();
                    Assert.True(Job.WaitFor(() => grid.RowCount == 2), "the requests are not listed");
                    // 처리상태 is drawn as the state's name.
                    Func<int, string> state = r => ObjCashPointRequest.getStateString(KnUtil.parseInt32(Convert.ToString(grid.GetRowCellValue(r, "proc_state"))));
                    // The rows are sorted by length so the result does not depend on the grid's
                    // order: "본사 100,000 요청" is one character longer than "본사 50,000 요청".
                    Assert.Equal(new[] { "본사 100,000 요청", "본사 50,000 요청" }, Enumerable.Range(0, 2).Select(r => cells(grid, "reg_company_name", "req_cash_point_amount")[r] + " " + state(r)).OrderByDescending(r => r.Length));

                    // The row is found by its amount text, not by position.
                    int row = cells(grid, "req_cash_point_amount").ToList().IndexOf("100,000");
                    doubleClick(grid, row);
                    FormDlgCashPointRequestProc dialog = Job.Find<FormDlgCashPointRequestProc>();
                    Assert.Equal("100,000", Job.Field<TextEdit>(dialog, "ctr_tbx_req_cash_point_amount").Text);
                    Job.Pick(Job.Field<ComboBoxEdit>(dialog, "ctr_cbx_proc_state"), "송금");
                    Job.Field<TextEdit>(dialog, "ctr_tbx_proc_memo").Text = "sent";
                    Job.Answer(DialogResult.Yes);
                    Job.Field<SimpleButton>(dialog, "ctr_btn_save").PerformClick();
                    Assert.Contains("지급요청 건을 [ 송금 ] 상태로 처리 하시겠습니까?", Job.Messages);
                    // The dialog closing is taken as the sign that the save finished.
                    Assert.True(Job.WaitFor(() => Job.Find<FormDlgCashPointRequestProc>() == null), "the request is not saved");

                    Job.Field<SimpleButton>(view, "ctr_btn_search").PerformClick();
                    // After the new search, the same row index is checked for the new state.
                    Assert.True(Job.WaitFor(() => grid.RowCount == 2 && state(row) == "송금"), "the state is not shown");
                    Assert.Equal("100,000 sent", cells(grid, "req_cash_point_amount", "proc_memo")[row]);

                    Job.Field<UCGridComboCompany>(view, "ctr_cbx_company_select").setSelectObject(92); // 서울지역 requested nothing
                    Job.Field<SimpleButton>(view, "ctr_btn_search").PerformClick();
                    // Zero rows shows the list is limited to the selected company.
                    Assert.True(Job.WaitFor(() => grid.RowCount == 0), "another company's requests are listed");
                }, standIn);
            }
        }

        [Fact]
        public void CashReportListsTheMovesByType()
        {
            using (StandIn standIn = StandIn.Start())
            {
                Job.Run(() =>
                {
                    FormMain main = Job.Login("hq", "hq1234");
                    moveCash(main, "서울지역", "30,000", "move one", "470,000", "30,000");
                    // Balances step down: 500,000 − 30,000 = 470,000, then 470,000 − 20,000 =
                    // 450,000.
                    moveCash(main, "중부본부", "20,000", "move two", "450,000", "20,000");

                    Job.Ribbon(main, "대리점 적립금 통계");
                    FormViewCompanCashPointReport view = Job.Find<FormViewCompanCashPointReport>();
                    // The end of the period is set to today, so both moves just made fall inside
                    // it.
                    Job.Field<DateEdit>(view, "ctr_dte_to").EditValue = DateTime.Today;
                    Job.Field<SimpleButton>(view, "ctr_btn_search").PerformClick();
                    GridView grid = Job.Field<GridView>(view, "gridView_company");
                    // There is one row for 본사: in 0, out 30,000 + 20,000 = 50,000, and net 0 −
                    // 50,000 = −50,000.
                    Assert.Equal(new[] { "본사 차감 0 50,000 -50,000" }, cells(grid, "company_name", "deposit_type_name", "sum_in_amount", "sum_out_amount", "sum_deposit_amount"));
                }, standIn);
            }
        }

        [Fact]
        public void TaxReportsListTheDoneOrdersOfShopsAndDrivers()
        {
            // No StandIn is started here; this test only reads the seeded data and writes nothing.
            Job.Run(() =>
            {
                FormMain main = Job.Login("hq", "hq1234");
                Job.Ribbon(main, "정산/세무 (가맹점)");
                FormViewCompanyTaxReportShop shops = Job.Find<FormViewCompanyTaxReportShop>();
                inDecember(shops);
                Job.Field<CheckEdit>(shops, "check_is_include_sub").Checked = true;
                Job.Field<SimpleButton>(shops, "ctr_btn_search").PerformClick();
                GridView shopGrid = Job.Field<GridView>(shops, "gridView_company");
                // Each of the two shops has 2 done orders in the period.
                Assert.Equal(new[] { "남산분식 본사 배송센터 2", "한강치킨 본사 배송센터 2" }, cells(shopGrid, "shop_name", "shop_company_name", "done_count"));
                // Focusing the second row fills the detail grid with that shop's orders.
                shopGrid.FocusedRowHandle = 1;
                // Each sum is the shop cost plus its tax, for example 5,000 + 500 = 5,500 and
                // 4,000 + 400 = 4,400.
                Assert.Equal(new[] { "20261202 O0003 한강치킨 박기사 5,000 500 5,500", "20261201 O0001 한강치킨 이기사 4,000 400 4,400" },
                    cells(Job.Field<GridView>(shops, "gridView_detail"), "order_biz_date", "order_num", "shop_name", "driver_name", "shop_cost", "tax_amount", "sum_amount"));
                Job.Field<SimpleButton>(shops, "ctr_btn_show_excel_upload_form").PerformClick();
                FormDlgCompanyTaxReportShopToUpload upload = Job.Find<FormDlgCompanyTaxReportShopToUpload>();
                inDecember(upload);
                Job.Field<CheckEdit>(upload, "check_is_include_sub").Checked = true;
                Job.Field<SimpleButton>(upload, "ctr_btn_search").PerformClick();
                // The upload rows total each shop's orders: 5,000 + 4,000 = 9000 with tax 500 +
                // 400 = 900 for the shop whose details were shown above.
                Assert.Equal(new[] { "123-45-67890 111-22-33333 한강치킨 9000 900", "123-45-67890 222-33-44444 남산분식 8500 850" }, cells(Job.Field<GridView>(upload, "gridView"), "col_11", "col_21", "col_23", "col_31", "col_32"));

                Job.Ribbon(main, "정산/세무 (기사)");
                FormViewCompanyTaxReportDriver drivers = Job.Find<FormViewCompanyTaxReportDriver>();
                inDecember(drivers);
                Job.Field<SimpleButton>(drivers, "ctr_btn_driver_search").PerformClick();
                GridView driverGrid = Job.Field<GridView>(drivers, "gridViewDriver");
                // The driver's row is found by name and focused, so the tax search below lists
                // only that driver's orders.
                driverGrid.FocusedRowHandle = cells(driverGrid, "driver_name").ToList().IndexOf("박기사");
                Job.Field<SimpleButton>(drivers, "ctr_btn_tax_search").PerformClick();
                Assert.Equal(new[] { "박기사 20261201", "박기사 20261202" }, cells(Job.Field<GridView>(drivers, "gridView"), "driver_name", "order_biz_date"));
            });
        }

        [Fact]
        public void CardChargesAreListed()
        {
            Job.Run(() =>
            {
                FormMain main = Job.Login("hq", "hq1234");
                Job.Ribbon(main, "btn_pg_card_pay_request_list");
                FormViewPgCardPayRequestList view = Job.Find<FormViewPgCardPayRequestList>();
                inDecember(view);
                Job.Field<SimpleButton>(view, "ctr_btn_search").PerformClick();
                // Contains is used because the list may hold other charges besides this one.
                Assert.Contains("충전 100,000 KB국민카드 성공", cells(Job.Field<GridView>(view, "gridView"), "req_type_name", "req_card_amt", "res_acquirer_nm", "res_cd_name"));
            });
        }

        [Fact]
        public void NoticesAreSavedAndAnEmptyTitleIsRefused()
        {
            using (StandIn standIn = StandIn.Start())
            {
                Job.Run(() =>
                {
                    FormMain main = Job.Login("hq", "hq1234");
                    FormDlgNotice dialog = openNotice(main, "기사 공지", "", "body");
                    Job.Field<SimpleButton>(dialog, "ctr_btn_save").PerformClick();
                    // The refusal is the only message, and the dialog stays open, so the title can
                    // be filled in and the save clicked again.
                    Assert.Equal("제목을 입력하세요.", Job.Messages.Single());
                    Job.Field<TextEdit>(dialog, "ctr_tbx_notice_head").Text = "driver news";
                    Job.Field<SimpleButton>(dialog, "ctr_btn_save").PerformClick();
                    Assert.True(Job.WaitFor(() => !dialog.Visible), "the driver notice is not saved");
                    saveNotice(main, "상점 공지", "shop news");
                    Assert.Equal(new[] { "30 driver news 91", "20 shop news 91" }, standIn.Rows("NoticeBoard").Select(r => r["target_type_cd"] + " " + r["notice_head"] + " " + r["target_company_id"]));
                }, standIn);
            }
        }

        [Fact]
        public void EachBoardListsItsNoticesAndOneIsEditedAndOneDeleted()
        {
            using (StandIn standIn = StandIn.Start())
            {
                Job.Run(() =>
                {
                    FormMain main = Job.Login("hq", "hq1234");
                    saveNotice(main, "대리점 공지", "company news");
                    saveNotice(main, "상점 공지", "shop news");
                    saveNotice(main, "기사 공지", "driver news");
                    saveNotice(main, "기사 공지", "driver rules");
                    Assert.Equal(new[] { "company news" }, board(main, "대리점 공지"));
                    Assert.Equal(new[] { "shop news" }, board(main, "btn_notice_shop"));

                    // The titles are sorted, so the check does not depend on the grid's order of
                    // the two driver notices.
                    Assert.Equal(new[] { "driver news", "driver rules" }, board(main, "btn_notice_driver").OrderBy(t => t));
                    FormViewNoticeBoard view = Job.Find<FormViewNoticeBoard>();
                    GridView grid = Job.Field<GridView>(view, "gridView");
                    editNotice(grid, "driver news", dialog => Job.Field<TextEdit>(dialog, "ctr_tbx_notice_head").Text = "driver news 2");
                    // The second notice is set to 삭제 through the dialog rather than removed, so it
                    // still appears in the list below.
                    editNotice(grid, "driver rules", dialog => Job.Pick(Job.Field<ComboBoxEdit>(dialog, "ctr_cbx_state_type"), "삭제"));
                    Job.Field<SimpleButton>(view, "ctr_btn_search").PerformClick();
                    // 상태 is drawn as the state's name.
                    Assert.Equal(new[] { "driver news 2 정상", "driver rules 삭제" }, Enumerable.Range(0, grid.RowCount)
                        .Select(r => grid.GetRowCellDisplayText(r, "notice_head") + " " + ObjNoticeBoard.getNoticeStateString(KnUtil.parseInt32(grid.GetRowCellDisplayText(r, "state_cd")))).OrderBy(t => t));
                    // 대상: no driver picked, the target company (the login's).
                    Assert.Equal(new[] { "본사", "본사" }, cells(grid, "target_name"));
                }, standIn);
            }
        }

        [Fact]
        public void NewCompanyNoticeIsAnnouncedAndPopsUpUntilRead()
        {
            using (StandIn standIn = StandIn.Start())
            {
                Job.Run(() =>
                {
                    FormMain main = Job.Login("hq", "hq1234");
                    // At the first login no unread notice exists yet, so no popup is shown.
                    Assert.Null(Job.Find<FormDlgLoadNotice>());
                    saveNotice(main, "대리점 공지", "meeting");
                    Assert.True(Job.WaitFor(() => Job.Find<AlertForm>() != null), "the new notice is not announced");
                    // The alert shows the title and the body on separate lines; saveNotice makes
                    // the body the title plus " body".
                    Assert.Equal("meeting\nmeeting body", Job.Find<AlertForm>().Info.Text);
                }, standIn);
                Job.Run(() =>
                {
                    Job.Login("hq", "hq1234");
                    Assert.True(Job.WaitFor(() => Job.Find<FormDlgLoadNotice>() != null), "the unread notice does not pop up");
                    FormDlgLoadNotice popup = Job.Find<FormDlgLoadNotice>();
                    Assert.Equal("meeting", Job.Field<TextEdit>(popup, "ctr_tbx_notice_head").Text);
                    Job.Field<SimpleButton>(popup, "ctr_btn_read").PerformClick();
                    // Reading the notice hides the popup at once.
                    Assert.False(popup.Visible);
                }, standIn);
                Job.Run(() =>
                {
                    Job.Login("hq", "hq1234");
                    // Here the wait must time out (return false) within its limit of 2, since the
                    // notice was already read.
                    Assert.False(Job.WaitFor(() => Job.Find<FormDlgLoadNotice>() != null, 2), "a read notice pops up again");
                }, standIn);
            }
        }

        // 공지 등록 opened, its target type picked, title and body typed.
        private static FormDlgNotice openNotice(FormMain _main, string _target_type, string _head, string _body)
        {
            Job.Ribbon(_main, "btn_notice_add");
            FormDlgNotice dialog = Job.Find<FormDlgNotice>();
            // The target type is picked by its visible item text in the combo box.
            Job.Pick(Job.Field<ComboBoxEdit>(dialog, "ctr_cbx_target_type_cd"), _target_type);
            Job.Field<TextEdit>(dialog, "ctr_tbx_notice_head").Text = _head;
            Job.Field<RichTextBox>(dialog, "ctr_tbx_notice_body").Text = _body;
            return dialog;
        }

        // A notice of that target type saved through 공지 등록 (the dialog closes).
        private static void saveNotice(FormMain _main, string _target_type, string _head)
        {
            // The body is the title plus " body", which the alert check relies on.
            FormDlgNotice dialog = openNotice(_main, _target_type, _head, _head + " body");
            Job.Field<SimpleButton>(dialog, "ctr_btn_save").PerformClick();
            // A hidden dialog is taken as a finished save.
            Assert.True(Job.WaitFor(() => !dialog.Visible), "the notice is not saved: " + _head);
        }

        // The titles a notice board (opened by its ribbon item) lists.
        private static string[] board(FormMain _main, string _ribbon_item)
        {
            Job.Ribbon(_main, _ribbon_item);
            GridView grid = Job.Field<GridView>(Job.Find<FormViewNoticeBoard>(), "gridView");
            // The wait's result is ignored, so a board that stays empty returns an empty array
            // instead of failing here.
            Job.WaitFor(() => grid.RowCount > 0, 5);
            return cells(grid, "notice_head");
        }

        // The notice of that title opened from the board (a double click), changed and saved.
        private static void editNotice(GridView _grid, string _head, Action<FormDlgNotice> _change)
        {
            // The row is found by its title among the displayed titles.
            doubleClick(_grid, cells(_grid, "notice_head").ToList().IndexOf(_head));
            FormDlgNotice dialog = Job.Find<FormDlgNotice>();
            Assert.Equal(_head, Job.Field<TextEdit>(dialog, "ctr_tbx_notice_head").Text);
            _change(dialog);
            Job.Field<SimpleButton>(dialog, "ctr_btn_save").PerformClick();
            Assert.True(Job.WaitFor(() => !dialog.Visible), "the notice is not saved: " + _head);
        }

        // A left double click on the grid's row.
        private static void doubleClick(GridView _grid, int _row)
        {
            // OnGridRowClick is non-public on GridView, so it is called through reflection. The
            // MouseEventArgs uses the left button with a click count of 2, which is what marks it
            // as a double click on _row.
            typeof(GridView).GetMethod("OnGridRowClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(_grid, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), _row, null });
        }

        // The view's period set to the days of the seeded orders (December 2026).
        private static void inDecember(Form _view)
        {
            Job.Field<DateEdit>(_view, "ctr_dte_from").EditValue = new DateTime(2026, 12, 1);
            Job.Field<DateEdit>(_view, "ctr_dte_to").EditValue = new DateTime(2026, 12, 31);
        }

        // 적립금이동 (대리점간): the amount moved from the login's company to the company of this
        // name; the dialog shows both balances after the move.
        private static void moveCash(FormMain _main, string _company_name, string _amount, string _memo, string _base_balance, string _balance)
        {
            // The handler is registered before the ribbon click at the end, which is what opens
            // the dialog.
            Job.WhenShown<FormDlgCompanyCashMove>(dialog =>
            {
                pickCompany(Job.Field<ButtonEdit>(dialog, "ctr_tbx_company_select"), _company_name);
                Job.Field<TextEdit>(dialog, "ctr_tbx_deposit_amount").Text = _amount;
                Job.Field<TextEdit>(dialog, "ctr_tbx_memo").Text = _memo;
                Job.Answer(DialogResult.Yes);
                Job.Field<SimpleButton>(dialog, "ctr_btn_save").PerformClick();
                // Both balances are read after the save and before Close, while the dialog still
                // shows them.
                Assert.Equal(_base_balance, Job.Field<TextEdit>(dialog, "ctr_tbx_base_company_cash_amount").Text);
                Assert.Equal(_balance, Job.Field<TextEdit>(dialog, "ctr_tbx_company_cash_amount").Text);
                // The handler closes the dialog itself once its checks are done.
                dialog.Close();
            });
            Job.Ribbon(_main, "btn_cash_move_company");
        }

        // 대리점 적립금 지급요청 filled with an account and the amount, and saved.
        private static void requestCash(FormMain _main, string _amount)
        {
            Job.WhenShown<FormDlgCompanyCashPointRequest>(dialog =>
            {
                Job.Field<TextEdit>(dialog, "ctr_tbx_account_bank_name").Text = "Bank";
                Job.Field<TextEdit>(dialog, "ctr_tbx_account_num").Text = "123-45";
                Job.Field<TextEdit>(dialog, "ctr_tbx_account_person_name").Text = "Kim";
                Job.Field<TextEdit>(dialog, "ctr_tbx_req_cash_point_amount").Text = _amount;
                Job.Answer(DialogResult.Yes);
                Job.Field<SimpleButton>(dialog, "ctr_btn_save").PerformClick();
                // The dialog is closed even when the save was refused, as it is for the empty
                // amount.
                dialog.Close();
            });
            Job.Ribbon(_main, "대리점 적립금 지급요청");
        }

        // The company of this name picked in the company search of a box.
        private static void pickCompany(ButtonEdit _box, string _company_name)
        {
            Job.WhenShown<FormPopupCompanySelect>(popup =>
            {
                TreeList tree = Job.Field<TreeList>(popup, "treelist_company");
                // nodes flattens the whole tree, so a company at any depth can be picked by name;
                // First throws if no node has that name.
                tree.FocusedNode = nodes(tree.Nodes).First(n => (string)n.GetValue("company_name") == _company_name);
                Job.Field<SimpleButton>(popup, "ctr_btn_select").PerformClick();
            });
            // Clicking the box's first button opens the company search popup that the handler
            // above answers.
            _box.PerformClick(_box.Properties.Buttons[0]);
        }

        private static IEnumerable<TreeListNode> nodes(TreeListNodes _nodes)
        {
            // The recursion lists each node before its children, depth first, over the whole tree.
            return _nodes.SelectMany(n => new[] { n }.Concat(nodes(n.Nodes)));
        }

        // The grid's rows as shown: the cells of the columns, joined by spaces.
        private static string[] cells(GridView _grid, params string[] _fields)
        {
            // GetRowCellDisplayText gives the formatted text, for example "30,000" rather than
            // 30000, which is why the expected strings keep the separators.
            return Enumerable.Range(0, _grid.RowCount).Select(r => string.Join(" ", _fields.Select(f => _grid.GetRowCellDisplayText(r, f)))).ToArray();
        }

    }
}
