using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BelleNor.CompanyUserPc;
using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.FormView;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Views.Grid;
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
                foreach (string id in new[] { "kim01", "lee02" })
                {
                    FormDlgCompanyUser add = open<FormDlgCompanyUser>(main, "사용자 등록");
                    text(add, "ctr_tbx_company_user_name", "user " + id);
                    text(add, "ctr_tbx_contact_num", "01012345678");
                    text(add, "ctr_tbx_login_id", id);
                    text(add, "ctr_tbx_login_pw", "pw1234");
                    click(add, "ctr_btn_save");
                    Assert.True(add.IsDisposed);
                }
                FormDlgCompanyUser dlg = open<FormDlgCompanyUser>(main, "사용자 등록");
                click(dlg, "ctr_btn_login_id_check");
                text(dlg, "ctr_tbx_login_id", "kim01");
                click(dlg, "ctr_btn_login_id_check");
                Assert.Equal(new[] { "저장 하였습니다.", "저장 하였습니다.", "로그인ID를 입력해 주세요!", "입력하신 ID는 이미 사용 중입니다." }, Job.Messages);
            });
            Job.Run(() => Assert.NotNull(Job.Login("lee02", "pw1234")));
        }

        [Fact]
        public void UserListEditsAUserAndTheReopenShowsTheEdit()
        {
            Job.Run(() =>
            {
                FormMain main = Job.Login();
                FormViewCompanyUserList list = open<FormViewCompanyUserList>(main, "사용자 관리");
                pick(list, "ctr_cbx_company_user_state", "- 전  체 -");
                click(list, "ctr_btn_search");
                GridView grid = Job.Field<GridView>(list, "gridView");
                int row = rowOf(grid, "login_id", "admin");
                clickRow(grid, row, "company_user_name", 2);
                FormDlgCompanyUser edit = Job.Find<FormDlgCompanyUser>();
                text(edit, "ctr_tbx_memo", "memo of the list job");
                click(edit, "ctr_btn_save");
                Assert.Equal(new[] { "저장 하였습니다." }, Job.Messages);

                clickRow(grid, rowOf(grid, "login_id", "admin"), "company_user_name", 2);
                Assert.Equal("memo of the list job", Job.Field<Control>(Job.Find<FormDlgCompanyUser>(), "ctr_tbx_memo").Text);
            });
        }

        [Fact]
        public void AuthorityLevelSetupKeepsALevelsChangeOnReload()
        {
            Job.Run(() =>
            {
                FormMain main = Job.Login();
                FormViewCompanyUserAuthorityLevelSetup setup = open<FormViewCompanyUserAuthorityLevelSetup>(main, "사용자 권한등급 설정");
                GridView levels = Job.Field<GridView>(setup, "gridViewLeft");
                GridView rights = Job.Field<GridView>(setup, "gridViewRight");
                clickRow(levels, rowOf(levels, "level_name", "센터관리"), "level_name", 1);
                int row = rowOf(rights, "bit_num", 11);
                Assert.Equal("1", rights.GetRowCellValue(row, "is_have").ToString());
                clickRow(rights, row, "is_have", 1);
                click(setup, "ctr_btn_save");
                setup.Close();

                setup = open<FormViewCompanyUserAuthorityLevelSetup>(main, "사용자 권한등급 설정");
                levels = Job.Field<GridView>(setup, "gridViewLeft");
                rights = Job.Field<GridView>(setup, "gridViewRight");
                clickRow(levels, rowOf(levels, "level_name", "센터관리"), "level_name", 1);
                Assert.Equal("0", rights.GetRowCellValue(rowOf(rights, "bit_num", 11), "is_have").ToString());
                Assert.Equal("1", rights.GetRowCellValue(rowOf(rights, "bit_num", 12), "is_have").ToString());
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
                Assert.Equal("Park Manager", nodeOf(tree, "company_name", "중부본부").GetValue("manager_name"));

                doubleClickNode(tree, "company_name", "중부본부");
                Assert.Equal("Park Manager", Job.Field<Control>(Job.Find<FormDlgCompany>(), "ctr_tbx_manager_name").Text);
            });
        }

        [Fact]
        public void BizCompanyListSavesTwoBusinessesAndRefusesABadNumber()
        {
            Job.Run(() =>
            {
                FormMain main = Job.Login();
                FormViewBizCompanyList list = open<FormViewBizCompanyList>(main, "사업자 관리");
                foreach (string[] biz in new[] { new[] { "가나상회", "1234567891" }, new[] { "다라상사", "2208162031" }, new[] { "마바상점", "1234567890" } })
                {
                    Job.WhenShown<FormDlgBizCompanyRegistration>(dlg =>
                    {
                        text(dlg, "ctr_tbx_name", biz[0]);
                        text(dlg, "ctr_tbx_registration_num", biz[1]);
                        text(dlg, "ctr_tbx_representative_name", "홍길동");
                        text(dlg, "ctr_tbx_email", "biz@example.com");
                        later(dlg, () =>
                        {
                            click(dlg, "ctr_btn_save");
                            if (!dlg.IsDisposed) click(dlg, "ctr_btn_close");
                        });
                    });
                    click(list, "ctr_btn_biz_company_registration");
                }
                Assert.Equal("[사업자등록번호]가 유효하지 않습니다.", Job.Messages.Last());
                Assert.Equal(2, Job.Messages.Count(m => m.StartsWith("기사활동(콜 수행)하시는 대표자는")));

                click(list, "ctr_btn_search");
                GridView grid = Job.Field<GridView>(list, "gridView");
                Assert.True(rowOf(grid, "name", "가나상회") >= 0);
                Assert.True(rowOf(grid, "name", "다라상사") >= 0);
                Assert.Equal(-1, rowOf(grid, "name", "마바상점"));
            });
        }

        // ---------------------------------------------------------------- driving

        /// <summary>Clicks the ribbon item and returns the window it opened.</summary>
        private static T open<T>(Form _main, string _caption) where T : Form
        {
            Job.Ribbon(_main, _caption);
            T form = Job.Find<T>();
            Assert.True(form != null, _caption + " opened no " + typeof(T).Name);
            return form;
        }

        private static void text(object _owner, string _field, string _text)
        {
            Job.Field<Control>(_owner, _field).Text = _text;
        }

        /// <summary>Picks the item of a combo box that shows this text.</summary>
        private static void pick(object _owner, string _field, string _item)
        {
            ComboBoxEdit combo = Job.Field<ComboBoxEdit>(_owner, _field);
            int index = combo.Properties.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == _item);
            Assert.True(index >= 0, _field + " has no item " + _item);
            combo.SelectedIndex = index;
        }

        /// <summary>The handle of the first row showing this value in the column, or -1.</summary>
        private static int rowOf(GridView _grid, string _field, object _value)
        {
            for (int row = 0; row < _grid.RowCount; row++)
            {
                if (Equals(_grid.GetRowCellValue(row, _field)?.ToString(), _value.ToString())) return row;
            }
            return -1;
        }

        /// <summary>Clicks (or with 2, double-clicks) a row's cell in the column, as the mouse does.</summary>
        private static void clickRow(GridView _grid, int _row, string _field, int _clicks)
        {
            Assert.True(_row >= 0, "no such row");
            _grid.FocusedRowHandle = _row;
            DataGridView shown = (DataGridView)typeof(BaseView).GetProperty("Grid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_grid);
            DataGridViewColumn column = shown.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == _grid.Columns[_field]);
            shown.FirstDisplayedScrollingRowIndex = _row;
            System.Drawing.Rectangle cell = shown.GetCellDisplayRectangle(column.Index, _row, false);
            typeof(ColumnView).GetMethod("OnGridRowClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(_grid, new object[] { new MouseEventArgs(MouseButtons.Left, _clicks, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0), _row, _grid.Columns[_field] });
        }

        private static TreeListNode nodeOf(TreeList _tree, string _field, object _value)
        {
            TreeListNode node = _tree.NodesIterator.All.FirstOrDefault(n => Equals(n.GetValue(_field)?.ToString(), _value.ToString()));
            Assert.True(node != null, "no node " + _value);
            return node;
        }

        /// <summary>Double-clicks the node showing this value, as the mouse does.</summary>
        private static void doubleClickNode(TreeList _tree, string _field, object _value)
        {
            TreeListNode node = nodeOf(_tree, _field, _value);
            _tree.FocusedNode = node;
            MulticastDelegate clicked = (MulticastDelegate)typeof(TreeList).GetField("RowClick", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_tree);
            clicked.DynamicInvoke(_tree, new DevExpress.XtraTreeList.RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), node));
        }

        /// <summary>
        /// Runs the action from the window's message loop once the WhenShown handler has returned,
        /// so that the message boxes it shows are answered.
        /// </summary>
        private static void later(Form _form, Action _action)
        {
            _form.BeginInvoke(_action);
        }

        private static void click(object _owner, string _field)
        {
            Job.Field<Button>(_owner, _field).PerformClick();
        }
    }
}
