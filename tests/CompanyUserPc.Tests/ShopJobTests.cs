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
                for (int i = 1; i <= 2; i++)
                {
                    Job.Ribbon(main, "btn_shop_add");
                    FormDlgShop dlg = Job.Find<FormDlgShop>();
                    Assert.Empty(Job.Field<ComboBoxEdit>(dlg, "ctr_cbx_tel_num").Properties.Items);
                    if (i == 1)
                    {
                        click(dlg, "ctr_btn_save");
                        Assert.Equal(new[] { "저장 할 상점명이 입력되지 않았습니다." }, Job.Messages);
                    }
                    fillShop(dlg, "newshop" + i, "세종대로", "0212340" + i + "01", "0212340" + i + "02");
                    Job.Messages.Clear();
                    click(dlg, "ctr_btn_save");
                    Assert.Equal(new[] { "저장 하였습니다." }, Job.Messages);
                    Assert.True(dlg.IsDisposed || !dlg.Visible);
                }

                FormViewShopList list = openShopList(main, "newshop");
                Assert.Equal(new[] { "newshop1", "newshop2" }, cells(list, "shop_name").OrderBy(s => s));
                Assert.All(cells(list, "locate_address"), a => Assert.Contains("세종대로", a));
                string n = cells(list, "shop_name")[0].Substring("newshop".Length);
                FormDlgShop reopened = openRow(list, 0);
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
                FormMain main = Job.Login();
                FormViewShopList list = openShopList(main, "");
                Assert.Contains("한강치킨", cells(list, "shop_name"));
                Assert.Contains("남산분식", cells(list, "shop_name"));

                text(list, "CtrlTbx_SearchText", "한강");
                click(list, "ctr_btn_search");
                Assert.Equal(new[] { "한강치킨" }, cells(list, "shop_name"));

                FormDlgShop dlg = openRow(list, 0);
                text(dlg, "ctr_tbx_fax_num", "0299998888");
                text(dlg, "ctr_tbx_memo", "edited memo");
                click(dlg, "ctr_btn_save");
                Assert.Equal(new[] { "저장 하였습니다." }, Job.Messages);

                click(list, "ctr_btn_search");
                FormDlgShop reopened = openRow(list, 0);
                Assert.NotSame(dlg, reopened);
                Assert.Equal("0299998888", KnUtil.parseNormalString(Job.Field<Control>(reopened, "ctr_tbx_fax_num").Text));
                Assert.Equal("edited memo", Job.Field<Control>(reopened, "ctr_tbx_memo").Text);
            });
        }

        // ------------------------------------------------------------------ the screens

        /// <summary>Fills a shop dialog's required editors; the address is picked in the map search.</summary>
        private static void fillShop(FormDlgShop _dlg, string _name, string _address, params string[] _tels)
        {
            text(_dlg, "ctr_tbx_shop_name", _name);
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
            Job.Field<DateEdit>(_dlg, "ctr_dte_mananger_birthday_ymd").DateTime = new DateTime(1980, 1, 2);

            click(_dlg, "ctr_btn_map");
            FormDlgMapSearch map = Job.Find<FormDlgMapSearch>();
            text(map, "ctr_tbx_search", _address);
            key(Job.Field<Control>(map, "ctr_tbx_search"), Keys.Enter);
            GridControl grid = Job.Field<GridControl>(map, "gridControl");
            Assert.True(((GridView)grid.MainView).RowCount > 0, "no address found for " + _address);
            key(innerGrid((GridView)grid.MainView), Keys.Enter);
        }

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
            doubleClickRow(Job.Field<GridView>(_list, "gridView"), _row);
            return Job.Find<FormDlgShop>();
        }

        private static List<string> cells(Form _view, string _field, string _grid_view = "gridView")
        {
            GridView view = Job.Field<GridView>(_view, _grid_view);
            return Enumerable.Range(0, view.RowCount).Select(r => view.GetRowCellDisplayText(r, _field)).ToList();
        }

        // ------------------------------------------------------------------ the user's hands

        private static void text(object _owner, string _editor, string _text)
        {
            Job.Field<Control>(_owner, _editor).Text = _text;
        }

        private static void click(object _owner, string _button)
        {
            Job.Field<Button>(_owner, _button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>A key pressed in the control (its KeyDown, as the control raises it).</summary>
        private static void key(Control _control, Keys _key)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_control, new object[] { new KeyEventArgs(_key) });
            Application.DoEvents();
        }

        /// <summary>The grid that a view shows its rows in.</summary>
        private static DataGridView innerGrid(GridView _view)
        {
            return (DataGridView)_view.GetType().GetProperty("Grid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_view);
        }

        /// <summary>A left double-click on the first visible cell of the row.</summary>
        private static void doubleClickRow(GridView _view, int _row)
        {
            DataGridView grid = innerGrid(_view);
            DataGridViewColumn column = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).First();
            grid.CurrentCell = grid.Rows[_row].Cells[column.Index];
            System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(column.Index, _row, false);
            typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 2, cell.X + 2, cell.Y + 2, 0) });
            Application.DoEvents();
        }
    }
}
