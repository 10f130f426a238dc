using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BelleNor.CompanyUserPc;
using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.FormPopup;
using BelleNor.CompanyUserPc.FormView;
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
                    Job.WhenShown<FormDlgCompanyCashMove>(dialog =>
                    {
                        pickCompany(Job.Field<ButtonEdit>(dialog, "ctr_tbx_company_select"), "서울지역");
                        Job.Field<TextEdit>(dialog, "ctr_tbx_deposit_amount").Text = "30,000";
                        Job.Field<TextEdit>(dialog, "ctr_tbx_memo").Text = "move one";
                        Job.Answer(DialogResult.Yes);
                        Job.Field<SimpleButton>(dialog, "ctr_btn_save").PerformClick();
                        Assert.Equal("470,000", Job.Field<TextEdit>(dialog, "ctr_tbx_base_company_cash_amount").Text);
                        Assert.Equal("30,000", Job.Field<TextEdit>(dialog, "ctr_tbx_company_cash_amount").Text);
                        dialog.Close();
                    });
                    Job.Ribbon(main, "btn_cash_move_company");
                    Assert.Equal(new[] { "[ 본사 ](에)서 [ 서울지역 ](으)로 적립금을 이동 하시겠습니까?", "적립금이 이동되었습니다." }, Job.Messages);

                    Job.Ribbon(main, "btn_company_cash_point_list");
                    FormViewCompanyCashPointList view = Job.Find<FormViewCompanyCashPointList>();
                    GridView grid = Job.Field<GridView>(view, "gridView");
                    Job.Field<SimpleButton>(view, "ctr_btn_search").PerformClick();
                    Assert.True(Job.WaitFor(() => grid.RowCount > 0), "no cash history listed");
                    Assert.Equal(new[] { "본사 30,000 470,000 move one 서울지역" }, cells(grid, "company_name", "withdraw", "new_amount", "memo", "counterparty_name"));

                    string file = Path.Combine(StandIn.RunFolder, "company-cash.xlsx");
                    saveAs(view, file);
                    Job.Field<SimpleButton>(view, "ctr_btn_export_excel").PerformClick();
                    Assert.Contains("move one", File.ReadAllText(file)); // the grid export writes its rows as text
                });
            }
        }

        // The company of this name picked in the company search of a box.
        private static void pickCompany(ButtonEdit _box, string _company_name)
        {
            Job.WhenShown<FormPopupCompanySelect>(popup =>
            {
                TreeList tree = Job.Field<TreeList>(popup, "treelist_company");
                tree.FocusedNode = nodes(tree.Nodes).First(n => (string)n.GetValue("company_name") == _company_name);
                Job.Field<SimpleButton>(popup, "ctr_btn_select").PerformClick();
            });
            _box.PerformClick(_box.Properties.Buttons[0]);
        }

        private static IEnumerable<TreeListNode> nodes(TreeListNodes _nodes)
        {
            return _nodes.SelectMany(n => new[] { n }.Concat(nodes(n.Nodes)));
        }

        // The grid's rows as shown: the cells of the columns, joined by spaces.
        private static string[] cells(GridView _grid, params string[] _fields)
        {
            return Enumerable.Range(0, _grid.RowCount).Select(r => string.Join(" ", _fields.Select(f => _grid.GetRowCellDisplayText(r, f)))).ToArray();
        }

        // The file name typed in the view's file dialog when it opens (titled 엑셀 저장), and 저장.
        private static void saveAs(Form _view, string _file)
        {
            FileDialog dialog = Job.Field<FileDialog>(_view, "saveFileDialog");
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                if (!Application.OpenForms.Cast<Form>().Any(f => f.Visible && f.Text == "엑셀 저장")) return;
                timer.Dispose();
                Job.Field<ComboBox>(dialog, "fileNameComboBox").Text = _file;
                Job.Field<Button>(dialog, "openSaveButton").PerformClick();
            };
            timer.Start();
        }
    }
}
