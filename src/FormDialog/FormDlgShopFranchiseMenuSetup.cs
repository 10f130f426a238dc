/*
 * Lets the user pick a franchise head-office company and add or remove that company's menus in a
 * grid. searchBrand opens a company picker, loads the chosen company into m_obj_selected_brand and
 * refreshes the grid. addMenu and deleteMenu each run a stored procedure through execProcedure and
 * then reload through loadObjList. execProcedure opens a connection, adds login_key, lets the
 * caller's delegate append the remaining parameters, and builds the result from the returned
 * table. The selected brand is the shared state: listing and adding do nothing until its
 * company_id is positive.
 */
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.FormPopup;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using DevExpress.XtraGrid.Views.Base;
using Lanlabex.Utility;
using System;
using System.Data;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormDialog
{
    /// <summary>
    /// 프랜차이즈(브랜드) 가맹점 메뉴 설정: 브랜드를 고르고 메뉴를 추가/삭제한다.
    /// </summary>
    public partial class FormDlgShopFranchiseMenuSetup : FormDlgBase
    {
        /// <summary>
        /// 선택 된 브랜드(프랜차이즈 본사)
        /// </summary>
        private ObjCompany m_obj_selected_brand = new ObjCompany();

        public FormDlgShopFranchiseMenuSetup(Form _parent)
            : base()
        {
            // The designer must run before initView, which configures the gridView it creates.
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.SHOP_FRANCHISE_MENU_SETUP, false);
            KnUtil.setDlgLocationParentCenter(_parent, this);
            initView();
        }

        private void initView()
        {
            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);
            KnDevexpressFunc.gridviewColumnClearAll(gridView);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "메뉴명", "menu_name", 300, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "가격", "menu_price", 100, true, DevExpress.Utils.HorzAlignment.Far, true, false, true);
            // The list procedure's table must carry menu_id, because deleteMenu reads the id from
            // the focused data row.
            KnDevexpressFunc.gridviewColumnAdd(gridView, "메뉴ID", "menu_id", 60, false, DevExpress.Utils.HorzAlignment.Default, true, false, true);
        }

        /// <summary>
        /// 메뉴 프로시저를 부른다. login_key 뒤에 _add_parameters 가 매개변수를 붙인다.
        /// </summary>
        private static ObjProcedureResult execProcedure(string _procedure, Action<ModelDBServer.MyDbConnection> _add_parameters, out DataTable _table)
        {
            // This initial result is what callers get if the connection does not open or an
            // exception is thrown; in those cases _table stays null.
            ObjProcedureResult result = new ObjProcedureResult(0, 0L, "");
            _table = null;
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        // login_key is added before the delegate runs, so it always precedes the
                        // caller's parameters.
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        _add_parameters(conn);
                        _table = conn.execDatatableProcedure(_procedure);
                        result.setResult(_table);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is reported and swallowed, so callers only see the initial result
                // and a null table.
                AppCore.detectException(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// 선택 된 브랜드의 메뉴 목록을 읽는다.
        /// </summary>
        private void loadObjList()
        {
            // Clearing first means that with no brand or a failed load the grid shows nothing
            // rather than the previous brand's rows.
            gridControl.DataSource = null;
            if (0 >= m_obj_selected_brand.company_id)
            {
                return;
            }

            DataTable dt;
            ObjProcedureResult result = execProcedure("ccp_ShopFranchiseMenu_List", conn => conn.addParameter("company_id", m_obj_selected_brand.company_id), out dt);
            // A failure that comes with an empty message shows no error and still binds dt if it
            // is not null.
            if (ObjProcedureResult.RESULT_OK != result.ResultCode && !string.IsNullOrEmpty(result.ResultMessage))
            {
                KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (null != dt)
            {
                gridControl.SetDataSourceAllowNullAndReadOnly(dt);
            }
        }

        private void searchBrand()
        {
            // The picker is limited to the franchise head-office company type.
            FormPopupCompanySelect popup = new FormPopupCompanySelect(this, -1, 0, (int)ObjCompany.COMPANY_TYPE.프랜차이즈본사);
            popup.StartPosition = FormStartPosition.Manual;
            // The text box location is in form client coordinates, so PointToScreen puts the
            // popup's corner on the text box.
            popup.Location = PointToScreen(ctr_tbx_brand_select.Location);
            // The trimmed typed text becomes the picker's starting filter, so Enter in the box
            // searches by what was typed.
            popup.setFilterInfo(ctr_tbx_brand_select.Text.Trim());

            // A cancelled picker or a company_id of 0 or below leaves the current brand and grid
            // unchanged.
            if (DialogResult.OK == popup.ShowDialog() && null != popup.SelectedCompany && 0 < popup.SelectedCompany.company_id)
            {
                m_obj_selected_brand.loadFromDB(popup.SelectedCompany.company_id);
                ctr_tbx_brand_select.Text = m_obj_selected_brand.company_name;
                loadObjList();
            }
        }

        private void addMenu()
        {
            if (0 >= m_obj_selected_brand.company_id)
            {
                KnDevexpressFunc.showMessage("브랜드를 먼저 선택 해 주십시오.", MessageBoxIcon.Warning);
                return;
            }
            string menu_name = ctr_tbx_menu_name.Text.Trim();
            if (0 >= menu_name.Length)
            {
                KnDevexpressFunc.showMessage("메뉴명을 입력 해 주십시오.", MessageBoxIcon.Warning);
                ctr_tbx_menu_name.Focus();
                return;
            }
            int menu_price = KnUtil.formatInt32FromMoneyFormat(ctr_tbx_menu_price.Text);

            DataTable dt;
            ObjProcedureResult result = execProcedure("ccp_ShopFranchiseMenu_ObjSave", conn =>
            {
                // Every add sends menu_id 0; the form has no path to edit an existing menu.
                conn.addParameter("menu_id", 0);
                conn.addParameter("company_id", m_obj_selected_brand.company_id);
                conn.addParameter("menu_name", menu_name);
                conn.addParameter("menu_price", menu_price);
            }, out dt);
            if (ObjProcedureResult.RESULT_OK != result.ResultCode)
            {
                KnDevexpressFunc.showMessage(string.IsNullOrEmpty(result.ResultMessage) ? "메뉴를 저장하지 못했습니다." : result.ResultMessage, MessageBoxIcon.Error);
                return;
            }

            // The inputs are cleared only after a successful save, so a failed save keeps them for
            // another try.
            ctr_tbx_menu_name.Text = "";
            ctr_tbx_menu_price.Text = "";
            loadObjList();
        }

        private void deleteMenu()
        {
            // Returns null when no row is focused, as with an empty grid.
            DataRow row = gridView.GetFocusedDataRow();
            if (null == row)
            {
                KnDevexpressFunc.showMessage("삭제 할 메뉴를 선택 해 주십시오.", MessageBoxIcon.Information);
                return;
            }
            string q = string.Format("[ {0} ] 메뉴를 삭제 하시겠습니까?", KnUtil.getDataRowString(row, "menu_name"));
            // Any answer other than Yes cancels without calling the database.
            if (DialogResult.Yes != KnDevexpressFunc.showMessage(q, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return;
            }

            // The id comes from the row's data, not from what the grid displays.
            int menu_id = KnUtil.getDataRowInt32(row, "menu_id");
            DataTable dt;
            ObjProcedureResult result = execProcedure("ccp_ShopFranchiseMenu_ObjDel", conn => conn.addParameter("menu_id", menu_id), out dt);
            if (ObjProcedureResult.RESULT_OK != result.ResultCode)
            {
                KnDevexpressFunc.showMessage(string.IsNullOrEmpty(result.ResultMessage) ? "메뉴를 삭제하지 못했습니다." : result.ResultMessage, MessageBoxIcon.Error);
                return;
            }
            loadObjList();
        }

        private void ctr_btn_add_Click(object sender, EventArgs e)
        {
            addMenu();
        }

        private void ctr_btn_delete_Click(object sender, EventArgs e)
        {
            deleteMenu();
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ctr_tbx_brand_select_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            searchBrand();
        }

        private void ctr_tbx_brand_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                searchBrand();
            }
        }

        private void ctr_tbx_menu_price_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 숫자와 지우기만 받는다.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                e.Handled = true;
        }

        /// <summary>
        /// Only menu_price is changed. The value is parsed from its string form and formatted as
        /// money, and the bound value is left as it was.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (null != e.Column && null != e.Value && "menu_price" == e.Column.FieldName)
            {
                e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt32(e.Value.ToString()));
            }
        }
    }
}
