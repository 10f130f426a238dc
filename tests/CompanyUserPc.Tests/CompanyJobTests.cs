/*
 * Drives the 사용자 and 대리점 ribbon jobs as a user would: each test logs in through Job, opens a
 * window by its ribbon caption, fills fields found by their private names, clicks buttons, and
 * asserts on the message boxes gathered in Job.Messages and on the grids and trees that reload.
 * The helpers at the end raise row, node and cell clicks by reflection, through the same grid,
 * tree and DataGridView handlers a mouse click runs. A test is split into several Job.Run calls,
 * each logging in again, so that a later login sees what an earlier run saved. The one test that
 * changes a level's rights uses a StandIn of its own; the others call Job.Run without one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BelleNor.CompanyUserPc;
using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.FormPopup;
using BelleNor.CompanyUserPc.FormSub;
using BelleNor.CompanyUserPc.FormView;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.UserControl;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Xunit;

namespace CompanyUserPc.Tests
{
    /// <summary>
    /// The jobs of the ribbon pages 사용자 and 대리점.
    /// </summary>
    [Collection("Jobs")]
    public class CompanyJobTests
    {
        [Fact]
        public void UserAddSavesTwoUsersChecksTheIdAndTheNewUserLogsIn()
        {
            Job.Run(() =>
            {
                FormMain main = Job.Login();
                // IsDisposed being true after the save shows the dialog closed itself, which is
                // how each save's success is checked here.
                Assert.True(addUser(main, "kim01").IsDisposed);
                Assert.True(addUser(main, "lee02").IsDisposed);
                FormDlgCompanyUser dlg = open<FormDlgCompanyUser>(main, "사용자 등록");
                // The first check runs with the id box still empty, which gives the 'enter an id'
                // message; the second runs with kim01, which is already taken.
                click(dlg, "ctr_btn_login_id_check");
                text(dlg, "ctr_tbx_login_id", "kim01");
                click(dlg, "ctr_btn_login_id_check");
                // Job.Messages holds the boxes in the order they were shown: the two saves, then
                // the two id checks.
                Assert.Equal(new[] { "저장 하였습니다.", "저장 하였습니다.", "로그인ID를 입력해 주세요!", "입력하신 ID는 이미 사용 중입니다." }, Job.Messages);
            });
            // lee02 logs in with pw1234, the password that addUser sets.
            Job.Run(() => Assert.NotNull(Job.Login("lee02", "pw1234")));
            Job.Run(() =>
            {
                // hq's 본사 is a franchise head office, whose users are fixed to 프랜차이즈관리; 본사 배송센터 is not.
                FormDlgCompanyUser add = open<FormDlgCompanyUser>(Job.Login("hq", "hq1234"), "사용자 등록");
                // Registered before the company button is clicked, so the popup picks 본사 배송센터 as
                // soon as it shows.
                Job.WhenShown<FormPopupCompanySelect>(popup => doubleClickNode(Job.Field<TreeList>(popup, "treelist_company"), "company_name", "본사 배송센터"));
                ButtonEdit company = Job.Field<ButtonEdit>(add, "ctr_tbx_company_select");
                // The Redo-kind button of the company box is the one that opens the select popup
                // in this dialog.
                company.PerformClick(company.Properties.Buttons.Cast<EditorButton>().First(b => b.Kind == ButtonPredefines.Redo));
                ComboBoxEdit level = Job.Field<ComboBoxEdit>(add, "ctr_cbx_authority_level");
                Assert.False(level.ReadOnly);
                // Under a company that is not a franchise head office the level stays editable and
                // shows 접수상담.
                Assert.Equal("접수상담", level.Text);
            });
        }

        /// <summary>사용자 등록: a user of the login company with this id and the password pw1234.</summary>
        private static FormDlgCompanyUser addUser(FormMain _main, string _login_id)
        {
            // The dialog is returned so the caller can check through IsDisposed whether the save
            // closed it; messages are left for the caller to assert.
            FormDlgCompanyUser add = open<FormDlgCompanyUser>(_main, "사용자 등록");
            text(add, "ctr_tbx_company_user_name", "user " + _login_id);
            text(add, "ctr_tbx_contact_num", "01012345678");
            text(add, "ctr_tbx_login_id", _login_id);
            text(add, "ctr_tbx_login_pw", "pw1234");
            click(add, "ctr_btn_save");
            return add;
        }

        [Fact]
        public void UserListEditsAUserAndTheReopenShowsTheEdit()
        {
            Job.Run(() =>
            {
                FormMain main = Job.Login();
                FormViewCompanyUserList list = open<FormViewCompanyUserList>(main, "사용자 관리");
                // - 전  체 - lists users of every state, so admin is found whatever its state.
                Job.Pick(Job.Field<ComboBoxEdit>(list, "ctr_cbx_company_user_state"), "- 전  체 -");
                click(list, "ctr_btn_search");
                GridView grid = Job.Field<GridView>(list, "gridView");
                int row = rowOf(grid, "login_id", "admin");
                // Two clicks on the name cell open the user's edit dialog.
                clickRow(grid, row, "company_user_name", 2);
                FormDlgCompanyUser edit = Job.Find<FormDlgCompanyUser>();
                text(edit, "ctr_tbx_memo", "memo of the list job");
                click(edit, "ctr_btn_save");
                Assert.Equal(new[] { "저장 하였습니다." }, Job.Messages);

                // The row is found again by login id instead of reusing row, so the check does not
                // depend on the grid's order after the save.
                clickRow(grid, rowOf(grid, "login_id", "admin"), "company_user_name", 2);
                Assert.Equal("memo of the list job", Job.Field<Control>(Job.Find<FormDlgCompanyUser>(), "ctr_tbx_memo").Text);
            });
        }

        [Fact]
        public void UserAuthoritySetupGivesARightThatTheUsersNextLoginOffers()
        {
            Job.Run(() =>
            {
                FormMain main = Job.Login();
                addUser(main, "choi03");
                // Unticking group 180 also unticks each of its child rights (setRight asserts
                // this), so choi03's next login hides btn_notice_company.
                setRight(main, "choi03", 180, false);
            });
            Job.Run(() => Assert.Equal(BarItemVisibility.Never, Job.Field<BarItem>(Job.Login("choi03", "pw1234"), "btn_notice_company").Visibility));
            // Ticking only bit 181 is enough for the notice button to show again at choi03's next
            // login.
            Job.Run(() => setRight(Job.Login(), "choi03", 181, true));
            Job.Run(() => Assert.Equal(BarItemVisibility.Always, Job.Field<BarItem>(Job.Login("choi03", "pw1234"), "btn_notice_company").Visibility));
            Job.Run(() =>
            {
                // 운영자관리 탭 사용 (bit 120), which choi03's level 접수상담 gets after choi03 was saved, is offered.
                FormMain main = Job.Login();
                // Giving 접수상담 bit 120 first lets setRight then find and tick that bit for choi03,
                // who was saved before the change.
                toggleLevelRight(main, "접수상담", 120);
                setRight(main, "choi03", 120, true);
            });
        }

        /// <summary>사용자 권한설정: a click on the box of the user's 공지사항 탭 사용 (group 180, its rights with it) or
        /// 공지사항 본사 조회 (bit 181) that ticks it or not, saved.</summary>
        private static void setRight(FormMain _main, string _login_id, int _bit_num, bool _given)
        {
            FormViewCompanyUserAuthoritySetup setup = open<FormViewCompanyUserAuthoritySetup>(_main, "사용자 권한설정");
            click(setup, "ctr_btn_search");
            GridView users = Job.Field<GridView>(setup, "gridViewLeft");
            // One click on the user's row loads that user's rights into treeList_element.
            clickRow(users, rowOf(users, "login_id", _login_id), "login_id", 1);
            TreeList tree = Job.Field<TreeList>(setup, "treeList_element");
            TreeListNode node = nodeOf(tree, "bit_num", _bit_num);
            // The tree draws its rows through the inner DataGridView m_grid, and each row carries
            // its node in Tag, which is how the node's row is found.
            DataGridView shown = Job.Field<DataGridView>(tree, "m_grid");
            int row = shown.Rows.Cast<DataGridViewRow>().First(r => r.Tag == node).Index;
            // Scrolling first matters: GetCellDisplayRectangle returns an empty rectangle for a
            // row that is not displayed, and the click would then land outside the cell.
            shown.FirstDisplayedScrollingRowIndex = row;
            System.Drawing.Rectangle box = shown.GetCellDisplayRectangle(0, row, false);
            // OnMouseClick is protected, so it is invoked by reflection with one left click at the
            // centre of column 0's cell, running the same handler a mouse click runs.
            typeof(DataGridView).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(shown, new object[] { new MouseEventArgs(MouseButtons.Left, 1, box.X + box.Width / 2, box.Y + box.Height / 2, 0) });
            // The node itself and each of its direct children must now match _given, as a click on
            // a group ticks or unticks all of it.
            Assert.All(node.Nodes.Append(node), n => Assert.Equal(_given, n.Checked));
            click(setup, "ctr_btn_save_user_authority");
        }

        /// <summary>
        /// A StandIn of its own keeps the level change from reaching the tests that share Job.Run's
        /// default.
        /// </summary>
        [Fact]
        public void AuthorityLevelSetupKeepsALevelsChangeOnReload()
        {
            // A stand-in of its own: new users take 접수상담 (id 0), whose 공지사항 본사 조회 (bit 181) this takes away.
            using (StandIn standIn = StandIn.Start())
            {
                Job.Run(() =>
                {
                    FormMain main = Job.Login();
                    addUser(main, "jung04");
                    toggleLevelRight(main, "접수상담", 181);

                    FormViewCompanyUserAuthorityLevelSetup setup = open<FormViewCompanyUserAuthorityLevelSetup>(main, "사용자 권한등급 설정");
                    GridView levels = Job.Field<GridView>(setup, "gridViewLeft");
                    GridView rights = Job.Field<GridView>(setup, "gridViewRight");
                    // rowOf gives -1 when no row matches, so no level has an empty name.
                    Assert.Equal(-1, rowOf(levels, "level_name", ""));
                    clickRow(levels, rowOf(levels, "level_name", "접수상담"), "level_name", 1);
                    // After the reload 접수상담 lacks bit 181 but still holds bit 12, so the toggle
                    // changed that one right only.
                    Assert.Equal("0", rights.GetRowCellValue(rowOf(rights, "bit_num", 181), "is_have").ToString());
                    Assert.Equal("1", rights.GetRowCellValue(rowOf(rights, "bit_num", 12), "is_have").ToString());
                }, standIn);
                // jung04, saved before the level lost bit 181, gets a hidden notice button at its
                // next login.
                Job.Run(() => Assert.Equal(BarItemVisibility.Never, Job.Field<BarItem>(Job.Login("jung04", "pw1234"), "btn_notice_company").Visibility), standIn);
            }
        }

        /// <summary>사용자 권한등급 설정: a click on the level's box of this right, which gives or takes it, saved.</summary>
        private static void toggleLevelRight(FormMain _main, string _level_name, int _bit_num)
        {
            FormViewCompanyUserAuthorityLevelSetup setup = open<FormViewCompanyUserAuthorityLevelSetup>(_main, "사용자 권한등급 설정");
            GridView levels = Job.Field<GridView>(setup, "gridViewLeft");
            GridView rights = Job.Field<GridView>(setup, "gridViewRight");
            clickRow(levels, rowOf(levels, "level_name", _level_name), "level_name", 1);
            // A single click on is_have flips the right, giving it if the level lacked it or
            // taking it if the level had it.
            clickRow(rights, rowOf(rights, "bit_num", _bit_num), "is_have", 1);
            click(setup, "ctr_btn_save");
            // Closing the window means the next open of 사용자 권한등급 설정 reads the saved rights back
            // instead of reusing this window's state.
            setup.Close();
        }

        [Fact]
        public void CompanyAddSavesASubCompanyThatTheListShows()
        {
            Job.Run(() =>
            {
                FormMain main = Job.Login("hq", "hq1234");
                FormDlgCompany add = open<FormDlgCompany>(main, "대리점 등록");
                text(add, "ctr_tbx_company_name", "동부지사");
                // Only the first van company flag is ticked.
                Job.Field<CheckedListBoxControl>(add, "ctr_clb_van_company_flag").Items[0].CheckState = CheckState.Checked;
                text(add, "ctr_tbx_company_num", "C0092");
                // C0092 is checked first and refused as taken; C0094 is then typed in and saved.
                click(add, "ctr_btn_company_num");
                text(add, "ctr_tbx_company_num", "C0094");
                text(add, "ctr_shop_remain_edit", "7000");
                click(add, "ctr_btn_save");
                Assert.Equal(new[] { "입력하신 대리점번호는 이미 사용 중입니다.", "저장 하였습니다." }, Job.Messages);

                FormViewCompanyList list = open<FormViewCompanyList>(main, "대리점 관리");
                click(list, "ctr_btn_search");
                // The new company sits under 본사, the company of the hq login.
                Assert.Equal("본사", nodeOf(Job.Field<TreeList>(list, "treelist_company"), "company_name", "동부지사").ParentNode.GetValue("company_name"));
                doubleClickNode(Job.Field<TreeList>(list, "treelist_company"), "company_name", "동부지사");
                // The SpinEdit gives back the 7000 typed in as the decimal 7000m.
                Assert.Equal(7000m, Job.Field<SpinEdit>(Job.Find<FormDlgCompany>(), "ctr_shop_remain_edit").Value);
            });
        }

        [Fact]
        public void CompanyListEditsACompanyAndTheReopenShowsTheEdit()
        {
            Job.Run(() =>
            {
                FormMain main = Job.Login();
                FormViewCompanyList list = open<FormViewCompanyList>(main, "대리점 관리");
                click(list, "ctr_btn_search");
                TreeList tree = Job.Field<TreeList>(list, "treelist_company");
                doubleClickNode(tree, "company_name", "중부본부");
                FormDlgCompany edit = Job.Find<FormDlgCompany>();
                text(edit, "ctr_tbx_manager_name", "Park Manager");
                click(edit, "ctr_btn_save");
                Assert.Equal(new[] { "저장 하였습니다." }, Job.Messages);
                // The tree node already shows the new manager without a new search, so the save
                // refreshes the list's node.
                Assert.Equal("Park Manager", nodeOf(tree, "company_name", "중부본부").GetValue("manager_name"));

                doubleClickNode(tree, "company_name", "중부본부");
                Assert.Equal("Park Manager", Job.Field<Control>(Job.Find<FormDlgCompany>(), "ctr_tbx_manager_name").Text);
            });
        }

        [Fact]
        public void CompanyWorkReportCountsACompanysDoneOrdersOfTheDateRange()
        {
            Job.Run(() =>
            {
                FormMain main = Job.Login();
                FormViewCompanyReport report = open<FormViewCompanyReport>(main, "대리점별 통계");
                // The third option of the period group is chosen before the two dates are set.
                Job.Field<RadioGroup>(report, "ctr_rdo_조회기간").SelectedIndex = 2;
                Job.Field<DateEdit>(report, "ctr_dte_from").DateTime = new DateTime(2026, 12, 1);
                Job.Field<DateEdit>(report, "ctr_dte_to").DateTime = new DateTime(2026, 12, 2);
                click(report, "ctr_btn_search");
                GridView grid = Job.Field<GridView>(report, "gridView_Shop");
                // done_count is read as text and is expected to be 3 for 본사 배송센터 in the chosen
                // range.
                Assert.Equal("3", grid.GetRowCellValue(rowOf(grid, "company_name", "본사 배송센터"), "done_count").ToString());
            });
        }

        [Fact]
        public void BizCompanyListSavesTwoBusinessesAndRefusesABadNumber()
        {
            Job.Run(() =>
            {
                FormMain main = Job.Login();
                FormViewBizCompanyList list = open<FormViewBizCompanyList>(main, "사업자 관리");
                // The third registration number is the one expected to be refused.
                foreach (string[] biz in new[] { new[] { "가나상회", "1234567891" }, new[] { "다라상사", "2208162031" }, new[] { "마바상점", "1234567890" } })
                {
                    // Registered anew for each business, before the button click that shows the
                    // dialog.
                    Job.WhenShown<FormDlgBizCompanyRegistration>(dlg =>
                    {
                        text(dlg, "ctr_tbx_name", biz[0]);
                        text(dlg, "ctr_tbx_registration_num", biz[1]);
                        text(dlg, "ctr_tbx_representative_name", "홍길동");
                        text(dlg, "ctr_tbx_email", "biz@example.com");
                        click(dlg, "ctr_btn_save");
                        // A refused save leaves the dialog visible, so it is closed here to let
                        // the click below return and the loop go on.
                        if (dlg.Visible) click(dlg, "ctr_btn_close");
                    });
                    click(list, "ctr_btn_biz_company_registration");
                }
                Assert.Equal("[사업자등록번호]가 유효하지 않습니다.", Job.Messages.Last());
                // The message starting 기사활동(콜 수행)하시는 대표자는 is expected exactly twice over the three
                // entries.
                Assert.Equal(2, Job.Messages.Count(m => m.StartsWith("기사활동(콜 수행)하시는 대표자는")));

                click(list, "ctr_btn_search");
                GridView grid = Job.Field<GridView>(list, "gridView");
                Assert.True(rowOf(grid, "name", "가나상회") >= 0);
                Assert.True(rowOf(grid, "name", "다라상사") >= 0);
                // A search after the loop lists the two saved businesses; the refused one has no
                // row, so rowOf gives -1.
                Assert.Equal(-1, rowOf(grid, "name", "마바상점"));
            });
        }

        [Fact]
        public void CompanyDeliverySetupKeepsARequestTimeOfTheCompany()
        {
            Job.Run(() =>
            {
                FormMain main = Job.Login();
                // The first pass ticks 15 minutes and saves; the second reopens the dialog and
                // checks the tick was kept.
                foreach (bool reopen in new[] { false, true })
                {
                    Job.WhenShown<FormDlgCompanyDeliveryCombinationSetup>(dlg =>
                    {
                        // Tab index 2 is selected so that the request-time sub form is shown and
                        // can be found.
                        Job.Field<XtraTabControl>(dlg, "tabControlSetting").SelectedTabPageIndex = 2;
                        FormSubCompanyDeliverySetupShopOrderRequestTime times = Job.Find<FormSubCompanyDeliverySetupShopOrderRequestTime>();
                        CheckEdit min_15 = Job.Field<CheckEdit>(times, "ctr_check_min_15");
                        if (reopen)
                        {
                            Assert.True(min_15.Checked);
                            Assert.False(Job.Field<CheckEdit>(times, "ctr_check_min_20").Checked);
                        }
                        else
                        {
                            min_15.Checked = true;
                            click(times, "ctr_btn_save");
                        }
                        // The dialog is closed inside the handler so the ribbon click below
                        // returns and the loop can go on.
                        dlg.Close();
                    });
                    Job.Ribbon(main, "btn_company_delivery_combination_setup");
                }
                // Only the first pass's save shows a message; reopening shows none.
                Assert.Equal(new[] { "선택하신 요청시간 설정을 저장 하였습니다." }, Job.Messages);
            });
        }

        [Fact]
        public void CompanyShareSetupSavesAShareThatItsListShows()
        {
            Job.Run(() =>
            {
                // hq: the company lists hold the login's company and those below it, as 중부본부 is below 본사.
                FormMain main = Job.Login("hq", "hq1234");
                // The handlers nest: the setup's handler registers the add dialog's, and that one
                // registers the popup's, each before the click that shows its window.
                Job.WhenShown<FormDlgCompanyOrderShareSetup>(setup =>
                {
                    Job.WhenShown<FormDlgCompanyOrderShareAdd>(add =>
                    {
                        Job.WhenShown<FormPopupCompanySelect>(popup => doubleClickNode(Job.Field<TreeList>(popup, "treelist_company"), "company_name", "중부본부"));
                        ButtonEdit company = Job.Field<ButtonEdit>(add, "ctr_tbx_company_select");
                        // The Plus-kind button of the company box opens the select popup in this
                        // dialog.
                        company.PerformClick(company.Properties.Buttons.Cast<EditorButton>().First(b => b.Kind == ButtonPredefines.Plus));
                        text(add, "ctr_tbx_memo", "share of the job");
                        click(add, "ctr_btn_save");
                    });
                    click(setup, "ctr_btn_order_share_company_add");
                    GridView grid = Job.Field<GridView>(setup, "gridView");
                    int row = rowOf(grid, "share_company_name", "중부본부");
                    Assert.Equal("share of the job", grid.GetRowCellValue(row, "memo"));
                    // Closing the setup lets the ribbon click below return.
                    setup.Close();
                });
                Job.Ribbon(main, "공유설정");
                Assert.Empty(Job.Messages);
            });
        }

        [Fact]
        public void LocateUserPointManagementSavesAPlaceThatTheSearchReadsBack()
        {
            Job.Run(() =>
            {
                FormMain main = Job.Login();
                FormDlgLocateUserPointManagement places = open<FormDlgLocateUserPointManagement>(main, "지역설정");
                text(places, "ctr_tbx_search", "세종대로");
                click(places, "ctr_btn_map_keyword_search");
                GridView found = Job.Field<GridView>(places, "gridView_map");
                // One click on result row 0 focuses the place that the insert below registers.
                clickRow(found, 0, "address", 1);
                Job.WhenShown<FormDlgLocateUserPointAdd>(add =>
                {
                    text(add, "ctr_tbx_locate_name", "시청 앞");
                    click(add, "ctr_btn_save");
                });
                // The insert opens the add dialog, whose handler names and saves the place found
                // by the search.
                click(places, "ctr_btn_insert");
                // A second search refills the result grid under its focused row 0: its place is the one registered.
                text(places, "ctr_tbx_search", "Oak Ave 7");
                click(places, "ctr_btn_map_keyword_search");
                Job.WhenShown<FormDlgLocateUserPointAdd>(add =>
                {
                    text(add, "ctr_tbx_locate_name", "Point B");
                    click(add, "ctr_btn_save");
                });
                click(places, "ctr_btn_insert");

                click(places, "ctr_btn_search");
                GridView grid = Job.Field<GridView>(places, "gridView");
                // Contains is used because the stored address holds more than the search keyword.
                Assert.Contains("세종대로", grid.GetRowCellValue(rowOf(grid, "locate_name", "시청 앞"), "locate_address").ToString());
                // The second place is expected to keep exactly the text searched for.
                Assert.Equal("Oak Ave 7", grid.GetRowCellValue(rowOf(grid, "locate_name", "Point B"), "locate_address"));
                Assert.Empty(Job.Messages);
            });
        }

        [Fact]
        public void CompanyDeductPrivateSettingSavesADeductionAndAsksForAMissingAmount()
        {
            Job.Run(() =>
            {
                // hq: the target 중부본부 is below its 본사 (the company lists hold the login's company and those below it).
                FormMain main = Job.Login("hq", "hq1234");
                FormViewCompanyCashDeductPrivateSetting view = open<FormViewCompanyCashDeductPrivateSetting>(main, "대리점\r\n개별차감");
                click(view, "ctr_btn_search");
                // Focusing 본사 배송센터 fills the setting sub form for that company.
                Job.Field<TreeList>(view, "treelist_company").FocusedNode = nodeOf(Job.Field<TreeList>(view, "treelist_company"), "company_name", "본사 배송센터");
                FormSubCompanyCashDeductPrivateSetting setting = Job.Field<FormSubCompanyCashDeductPrivateSetting>(view, "m_sub_dlg_setting");
                // The target is chosen by its key; the row saved below is expected to name 중부본부 as
                // its target.
                Job.Field<UCGridComboCompany>(setting, "ctr_cbx_target_company_select").setSelectObject(93);
                text(setting, "ctr_tbx_memo", "deduct of the job");
                click(setting, "ctr_btn_setting_insert");
                // Insert with no amount only shows the 'enter an amount' box.
                Assert.Equal(new[] { "금액을 입력 해 주세요." }, Job.Messages);

                text(setting, "ctr_tbx_deduct_amount", "5000");
                // The answer Yes is queued before the insert, whose confirmation box needs it.
                Job.Answer(DialogResult.Yes);
                click(setting, "ctr_btn_setting_insert");
                GridView grid = Job.Field<GridView>(setting, "gridView");
                int row = rowOf(grid, "memo", "deduct of the job");
                Assert.Equal("5000", grid.GetRowCellValue(row, "deduct_amount").ToString());
                Assert.Equal("중부본부", grid.GetRowCellValue(row, "target_company_name"));
            });
        }

        // ---------------------------------------------------------------- driving

        /// <summary>Clicks the ribbon item and returns the window it opened.</summary>
        private static T open<T>(Form _main, string _caption) where T : Form
        {
            // Job.Find is called after the ribbon click returns, and the assertion names the
            // caption and the expected type if no such window was found.
            Job.Ribbon(_main, _caption);
            T form = Job.Find<T>();
            Assert.True(form != null, _caption + " opened no " + typeof(T).Name);
            return form;
        }

        private static void text(object _owner, string _field, string _text)
        {
            // Any control found by its field name works here, since only Text is set.
            Job.Field<Control>(_owner, _field).Text = _text;
        }

        /// <summary>The handle of the first row showing this value in the column, or -1.</summary>
        private static int rowOf(GridView _grid, string _field, object _value)
        {
            for (int row = 0; row < _grid.RowCount; row++)
            {
                // Both sides are compared as text, so the int 181 matches a cell holding 181 of
                // any type; a null cell never matches.
                if (Equals(_grid.GetRowCellValue(row, _field)?.ToString(), _value.ToString())) return row;
            }
            // -1 is both the 'not found' result and what clickRow refuses.
            return -1;
        }

        /// <summary>Clicks (or with 2, double-clicks) a row's cell in the column, as the mouse does.</summary>
        private static void clickRow(GridView _grid, int _row, string _field, int _clicks)
        {
            // Refusing -1 here names the missing row instead of failing deeper inside the grid.
            Assert.True(_row >= 0, "no such row");
            // Focusing the row first lets handlers that read the focused row see the clicked one.
            _grid.FocusedRowHandle = _row;
            // The view's private Grid property gives the DataGridView it draws on.
            DataGridView shown = (DataGridView)typeof(BaseView).GetProperty("Grid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_grid);
            // The drawn column is matched to the grid column through its Tag.
            DataGridViewColumn column = shown.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == _grid.Columns[_field]);
            // Scrolling makes the row displayed, without which its cell rectangle would be empty.
            shown.FirstDisplayedScrollingRowIndex = _row;
            System.Drawing.Rectangle cell = shown.GetCellDisplayRectangle(column.Index, _row, false);
            // OnGridRowClick is invoked by reflection with the click count, the row and the
            // column, so _clicks 2 runs the view's double-click path at the cell's centre.
            typeof(ColumnView).GetMethod("OnGridRowClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(_grid, new object[] { new MouseEventArgs(MouseButtons.Left, _clicks, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0), _row, _grid.Columns[_field] });
        }

        /// <summary>The shown node (not one a filter hides) with this value in the column.</summary>
        private static TreeListNode nodeOf(TreeList _tree, string _field, object _value)
        {
            // m_shown holds only the nodes on display, so a node a filter hides is never returned.
            List<TreeListNode> shown = (List<TreeListNode>)typeof(TreeList).GetField("m_shown", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_tree);
            // Values are compared as text, as in rowOf, and the first shown match wins.
            TreeListNode node = shown.FirstOrDefault(n => Equals(n.GetValue(_field)?.ToString(), _value.ToString()));
            Assert.True(node != null, "no node " + _value);
            return node;
        }

        /// <summary>Double-clicks the node showing this value, as the mouse does.</summary>
        private static void doubleClickNode(TreeList _tree, string _field, object _value)
        {
            TreeListNode node = nodeOf(_tree, _field, _value);
            // Focusing the node first lets handlers that read FocusedNode see it.
            _tree.FocusedNode = node;
            // RowClick's backing delegate is read by reflection and invoked directly, so each
            // handler runs with a two-click event at 0, 0 for this node.
            MulticastDelegate clicked = (MulticastDelegate)typeof(TreeList).GetField("RowClick", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_tree);
            clicked.DynamicInvoke(_tree, new DevExpress.XtraTreeList.RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), node));
        }

        private static void click(object _owner, string _field)
        {
            Button button = Job.Field<Button>(_owner, _field);
            // Fails the test with the field's name if the window does not offer the button as
            // enabled and visible, before PerformClick is called.
            Assert.True(button.Enabled && button.Visible, _field + " is not offered");
            button.PerformClick();
        }
    }
}
