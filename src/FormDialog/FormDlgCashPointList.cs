/*
 * Shows a scrollable list of cash-point ledger entries for one company, shop or driver, fetched
 * from a stored procedure in batches, and can save them to an Excel file. The constructor stores
 * the target type and id, checks the matching export authority, then fills the search bar and
 * builds grid columns for that target type. A search keeps calling the matching procedure with the
 * smallest nid seen so far and merges each batch into one table keyed on nid, until a batch comes
 * back empty or fails. The grid's draw handlers and the Excel export's cell hook both relabel fee
 * types, counterparty codes, ids, dates and order numbers, so the screen and the file show the
 * same text. return_flag is shared by the fetch loop and FormClosing, so closing the form ends the
 * loop.
 */
using DevExpress.Export;
using DevExpress.Export.Xl;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraWaitForm;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgCashPointList : FormDlgBase
    {
        /// <summary>
        /// Chooses which column set, stored procedure, export authority and title prefix the dialog
        /// uses; every switch in this class branches on it.
        /// </summary>
        public enum TARGET_TYPE
        {
            COMPANY = 0,
            SHOP = 1,
            /// <summary>
            /// No explicit value, so it follows SHOP and equals 2.
            /// </summary>
            DRIVER,
        }

        /// <summary>
        /// Loop-stop flag for the batched fetch in ctr_btn_search_Click: the loop sets it when a
        /// batch is empty, null or an error, and FormClosing sets it so an open fetch stops at its
        /// next loop check.
        /// </summary>
        private bool return_flag = false;

        /// <summary>
        /// Fixed once in the constructor; every later switch reads it.
        /// </summary>
        private TARGET_TYPE m_target_type;
        /// <summary>
        /// Parent company id passed as sel_company_id for SHOP and DRIVER searches; COMPANY
        /// searches send m_target_id in that parameter instead.
        /// </summary>
        private int m_target_company_id;
        /// <summary>
        /// Id of the company, shop or driver whose entries are listed; a value of 0 or less makes
        /// the search show a warning and stop.
        /// </summary>
        private int m_target_id;
        /// <summary>
        /// Set from the login user's export authority for the target type; ExportToExcel returns
        /// silently when it is false, for both the button and F11.
        /// </summary>
        private bool m_excel_export_authority;

        /// <summary>
        /// Only the object matching m_target_type is loaded, in initMenuPanel; the others stay as
        /// constructed.
        /// </summary>
        private ObjCompany obj_company = new ObjCompany();
        private ObjShop obj_shop = new ObjShop();
        private ObjDriver obj_driver = new ObjDriver();

        /// <summary>
        /// Order matters: the target fields must be set before initMenuPanel and initView, because
        /// both branch on m_target_type and initMenuPanel loads the target by m_target_id.
        /// </summary>
        public FormDlgCashPointList(Form _parent, TARGET_TYPE _target_type, int _target_company_id, int _target_id)
        {
            InitializeComponent();

            this.setBaseFormData(_parent, null, DLG_TYPE.CASH_POINT_LIST, true);

            KnUtil.setDlgLocationParentCenter(null, this);

            this.m_target_type = _target_type;
            this.m_target_company_id = _target_company_id;
            this.m_target_id = _target_id;

            // Each target type checks its own export authority type; any other enum value would
            // leave export off.
            switch(_target_type)
            {
                case TARGET_TYPE.COMPANY:
                    m_excel_export_authority = AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.COMPANY_EXCEL_EXPORT);
                    break;
                case TARGET_TYPE.SHOP:
                    m_excel_export_authority = AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_EXCEL_EXPORT);
                    break;
                case TARGET_TYPE.DRIVER:
                    m_excel_export_authority = AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.DRIVER_EXCEL_EXPORT);
                    break;
            }

            // Fills the search bar, title and type combo, then initView builds the matching grid
            // columns.
            this.initMenuPanel();
            this.initView();
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Sets the default search range, enables the include-sub option for COMPANY only, fills
        /// the type combo with codes for the target type, and appends the loaded target's details
        /// to the window title.
        /// </summary>
        private void initMenuPanel()
        {
            // Default range is yesterday through today; setProcedureParameters later casts both
            // EditValues to DateTime, and the editors refuse null input, so these values must be
            // set here first.
            this.ctr_date_search_f.EditValue = DateTime.Today.AddDays(-1);
            this.ctr_date_search_t.EditValue = DateTime.Today;

            // Only a company target can include sub-companies; for shops and drivers the box is
            // disabled, so it stays unchecked and is_include_sub is always sent as 0.
            if (TARGET_TYPE.COMPANY != m_target_type)
            {
                this.check_is_include_sub.Enabled = false;
            }

            switch (m_target_type)
            {
                case TARGET_TYPE.COMPANY:
                    {
                        this.Text = "대리점 " + this.Text;

                        ObjCommonCode obj = new ObjCommonCode();
                        // Loads the type codes for this target into the combo with an extra
                        // all-entries item keyed "-1"; the same key is selected at the end of this
                        // method and is sent as deposit_type -1.
                        obj.loadFromDB("TONGJANG_DEPOSIT_TYPE", "전체내역", "-1", ObjCommonCode.VIEW_FLAG.COMPANY, ref ctr_cbx_deposit_type);

                        this.obj_company.loadFromDB(m_target_id);
                        // The title suffix is added only when the load found a row, shown by a
                        // positive id; otherwise the title keeps just the prefix.
                        if (0 < obj_company.company_id)
                        {
                            string title_info = string.Format(" (대리점명:{0} / 대리점번호:{1})", obj_company.company_name, obj_company.company_num);
                            this.Text += title_info;
                        }
                    }
                    break;
                case TARGET_TYPE.SHOP:
                    {
                        this.Text = "상점 " + this.Text;

                        ObjCommonCode obj = new ObjCommonCode();
                        obj.loadFromDB("TONGJANG_DEPOSIT_TYPE", "전체내역", "-1", ObjCommonCode.VIEW_FLAG.SHOP, ref ctr_cbx_deposit_type);

                        this.obj_shop.loadFromDB(m_target_id);
                        if (0 < obj_shop.shop_id)
                        {
                            // The company shown is the brand company when brand_company_id is
                            // positive, otherwise the shop's own company.
                            string title_info = string.Format(" (상점명:{0} / 전화:{1} / 소속대리점:{2})", obj_shop.shop_name, obj_shop.tel_num, 0 < obj_shop.brand_company_id ? obj_shop.brand_company_name : obj_shop.company_name);
                            this.Text += title_info;
                        }
                    }
                    break;
                case TARGET_TYPE.DRIVER:
                    {
                        this.Text = "기사 " + this.Text;

                        ObjCommonCode obj = new ObjCommonCode();
                        obj.loadFromDB("TONGJANG_DEPOSIT_TYPE", "전체내역", "-1", ObjCommonCode.VIEW_FLAG.DRIVER, ref ctr_cbx_deposit_type);

                        this.obj_driver.loadFromDB(m_target_id);
                        if (0 < obj_driver.driver_id)
                        {
                            string title_info = string.Format(" (기사닉네임:{0} / 기사ID:{1} / 소속대리점:{2})", obj_driver.driver_name, obj_driver.driver_id, obj_driver.company_name);
                            this.Text += title_info;
                        }
                    }
                    break;
            }

            // Selects the "-1" item added by loadFromDB in each branch, so a new dialog lists
            // every type by default.
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_deposit_type, "-1", true);
        }

        /// <summary>
        /// Rebuilds the grid columns for the target type and adds footer sums; all three sets share
        /// the money, memo, counterparty, standard-date and order columns that the draw handlers
        /// and export rewrite.
        /// </summary>
        private void initView()
        {
            GridView main_view = (GridView)this.gridControl.MainView;
            KnDevexpressFunc.gridviewSetCommonStyle(this.gridView, this.Font);
            // The 60-pixel indicator leaves room for the reversed row numbers drawn in
            // gridView_CustomDrawRowIndicator.
            this.gridView.OptionsView.ShowIndicator = true; this.gridView.IndicatorWidth = 60;
            // Removing every column first means a repeated call never leaves columns from an
            // earlier layout.
            KnDevexpressFunc.gridviewColumnClearAll(this.gridView);

            switch (m_target_type)
            {
                case TARGET_TYPE.COMPANY:
                    {
                        // COMPANY adds parent-company columns; company_parent_id shows blank when
                        // not positive, through gridView_CustomDrawCell.
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "등록일시", "reg_datetime", 100);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "상위대리점ID", "company_parent_id", 100);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "상위대리점명", "company_parent_name", 150, true, HorzAlignment.Near);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "대리점ID", "company_id", 100);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "대리점명", "company_name", 150, true, HorzAlignment.Near);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "변동타입", "deposit_type_name", 120);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "입금", "deposit", 90, true, HorzAlignment.Far);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "출금", "withdraw", 90, true, HorzAlignment.Far);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "잔액", "new_amount", 90, true, HorzAlignment.Far);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "메모", "memo", 300, true, HorzAlignment.Near);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "등록자", "reg_person_name", 120, true, HorzAlignment.Near);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "대상타입", "counterparty_type", 100);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "대상ID", "counterparty_id", 80);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "대상명", "counterparty_name", 150, true, HorzAlignment.Near);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "기준일자", "standard_datetime", 100);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "오더번호", "order_num", 120);
                    }
                    break;
                case TARGET_TYPE.SHOP:
                    {
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "등록일시", "reg_datetime", 100);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "대리점ID", "company_id", 100);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "대리점명", "company_name", 150, true, HorzAlignment.Near);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "상점ID", "shop_id", 80);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "상점명", "shop_name", 150, true, HorzAlignment.Near);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "변동타입", "deposit_type_name", 80);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "입금", "deposit", 90, true, HorzAlignment.Far);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "출금", "withdraw", 90, true, HorzAlignment.Far);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "잔액", "new_amount", 90, true, HorzAlignment.Far);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "메모", "memo", 300, true, HorzAlignment.Near);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "등록자", "reg_person_name", 120, true, HorzAlignment.Near);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "대상타입", "counterparty_type", 100);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "대상ID", "counterparty_id", 80);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "대상명", "counterparty_name", 150, true, HorzAlignment.Near);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "기준일자", "standard_datetime", 100);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "오더번호", "order_num", 120);
                    }
                    break;
                case TARGET_TYPE.DRIVER:
                    {
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "등록일시", "reg_datetime", 100);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "대리점ID", "company_id", 100);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "대리점명", "company_name", 150, true, HorzAlignment.Near);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "기사ID", "driver_id", 70);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "기사이름", "driver_name", 150, true, HorzAlignment.Near);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "변동타입", "deposit_type_name", 80);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "입금", "deposit", 90, true, HorzAlignment.Far);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "출금", "withdraw", 90, true, HorzAlignment.Far);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "잔액", "new_amount", 90, true, HorzAlignment.Far);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "메모", "memo", 300, true, HorzAlignment.Near);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "등록자", "reg_person_name", 120, true, HorzAlignment.Near);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "대상타입", "counterparty_type", 100);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "대상ID", "counterparty_id", 80);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "대상명", "counterparty_name", 150, true, HorzAlignment.Near);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "기준일자", "standard_datetime", 100);
                        KnDevexpressFunc.gridviewColumnAdd(main_view, "오더번호", "order_num", 120);
                    }
                    break;
            }

            this.gridView.ClearSorting();

            this.gridView.OptionsView.ShowFooter = true;
            // Footer sums use thousands separators, so a column of 1,500 and 2,500 shows 4,000; a
            // sum only appears when a column with that field name exists.
            KnDevexpressFunc.gridviewViewSummaryAdd(this.gridView, "deposit_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(this.gridView, "deposit", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(this.gridView, "withdraw", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.gridviewViewSummaryAdd(this.gridView, "new_amount", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
        }

        /// <summary>
        /// Reads the search bar into the parameter dictionary used by the fetch loop; the
        /// dictionary is filled on the UI thread because the loop reads it inside Task.Run, where
        /// the controls must not be touched.
        /// </summary>
        private Dictionary<string, object> setProcedureParameters()
        {
            // Every key starts at 0; sel_company_id stays 0 here because the search handler sends
            // the company id from the target fields instead.
            Dictionary<string, object> result_value = new Dictionary<string, object>
            {
                { "sel_company_id", 0 },
                { "is_include_sub", 0 },
                { "search_df", 0 },
                { "search_dt", 0 },
                { "deposit_type", 0 },
            };

            result_value["is_include_sub"] = this.check_is_include_sub.Checked ? 1 : 0;
            // Each date is formatted as yyyyMMdd and read as an integer, so later days compare
            // larger and the procedure gets a plain number.
            result_value["search_df"] = KnUtil.formatInt32(((DateTime)this.ctr_date_search_f.EditValue).ToString("yyyyMMdd"));
            result_value["search_dt"] = KnUtil.formatInt32(((DateTime)this.ctr_date_search_t.EditValue).ToString("yyyyMMdd"));
            string deposit_type = KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_deposit_type);
            // The combo key is a string; the all-entries item "-1" becomes -1.
            result_value["deposit_type"] = KnUtil.parseInt32(deposit_type);

            return result_value;
        }

        /// <summary>
        /// Runs the batched search: checks the target, clears the shared table, then loops,
        /// fetching one batch per pass on a worker thread and merging it on the UI thread, until
        /// return_flag is set; then it applies the find filter.
        /// </summary>
        private async void ctr_btn_search_Click(object sender, EventArgs e)
        {
            // A target id of 0 or less means no target was loaded, so no procedure call is made.
            if(0 >= m_target_id)
            {
                KnDevexpressFunc.showMessage("조회 할 대상이 없습니다.", MessageBoxIcon.Warning);
                return;
            }

            // A company of level code 2 cannot be searched with sub-companies; obj_company is only
            // loaded for COMPANY targets, and other targets cannot tick the box.
            if (2 == this.obj_company.company_level_cd && this.check_is_include_sub.Checked)
            {
                KnDevexpressFunc.showMessage("[지역] 레벨 대리점은 하위 대리점을 포함하여 조회 하실 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                Dictionary<string, object> _params = this.setProcedureParameters();
                if (null == _params)
                {
                    return;
                }

                // Showing the panel runs ctr_progress_panel_VisibleChanged, which disables search,
                // export and close, so a second search cannot start while this loop runs.
                this.ctr_progress_panel.Visible = true;

                var view_table = this.getGridViewDataSource();
                // Reuses the bound table and empties it, so rows from the previous search do not
                // mix with the new result.
                view_table.Clear();
                DataTable result_dt = null;

                // The first call sends min_nid 0; later calls send the smallest nid of the
                // previous batch.
                var _min_nid = 0L;
                return_flag = false;
                while (false == return_flag)
                {
                    // Reset each pass so a failed open or an exception-free empty call cannot
                    // leave the previous batch to be merged again.
                    result_dt = null;
                    // The connection is opened, used and disposed on a pool thread; only result_dt
                    // is handed back, and the code after await runs on the UI thread, where the
                    // grid table and panel are touched.
                    await System.Threading.Tasks.Task.Run(() =>
                    {
                        using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                        {
                            // If the open fails, result_dt stays null and the loop below ends as
                            // if no more rows came back, with no message.
                            if (conn.openDB())
                            {
                                string procedure_name = "";

                                conn.addParameter("login_key", AppCore.Instance.LoginKey);
                                conn.addParameter("is_include_sub", KnUtil.parseInt32(_params["is_include_sub"].ToString()));
                                conn.addParameter("search_df", KnUtil.parseInt32(_params["search_df"].ToString()));
                                conn.addParameter("search_dt", KnUtil.parseInt32(_params["search_dt"].ToString()));
                                conn.addParameter("deposit_type", KnUtil.parseInt32(_params["deposit_type"].ToString()));

                                // SHOP and DRIVER send the parent company id plus their own id;
                                // COMPANY sends its own id as sel_company_id and has no separate
                                // id parameter.
                                switch (m_target_type)
                                {
                                    case TARGET_TYPE.DRIVER:
                                        {
                                            conn.addParameter("sel_company_id", m_target_company_id);
                                            conn.addParameter("driver_id", m_target_id);
                                            conn.addParameter("min_nid", _min_nid);
                                            procedure_name = "ccp_DriverCashPoint_List3";
                                        }
                                        break;
                                    case TARGET_TYPE.SHOP:
                                        {
                                            conn.addParameter("sel_company_id", m_target_company_id);
                                            conn.addParameter("shop_id", m_target_id);
                                            conn.addParameter("min_nid", _min_nid);
                                            procedure_name = "ccp_ShopCashPoint_List4";
                                        }
                                        break;
                                    case TARGET_TYPE.COMPANY:
                                        {
                                            conn.addParameter("sel_company_id", m_target_id);
                                            conn.addParameter("min_nid", _min_nid);
                                            procedure_name = "ccp_CompanyCashPoint_List4";
                                        }
                                        break;
                                }

                                result_dt = conn.execDatatableProcedure(procedure_name);
                            }
                        }
                    });

                    // A null or empty result ends the loop; a non-empty one is checked as a
                    // procedure result first, because the same table may carry an error code and
                    // message instead of data.
                    if (null != result_dt && 0 < result_dt.Rows.Count)
                    {
                        ObjProcedureResult result_info = new ObjProcedureResult();
                        result_info.setResult(result_dt);

                        // Only a non-OK code with a message counts as an error; it ends the loop
                        // and shows the message, and the rows fetched before it stay in the grid.
                        if (ObjProcedureResult.RESULT_OK != result_info.ResultCode && !string.IsNullOrEmpty(result_info.ResultMessage))
                        {
                            this.return_flag = true;

                            this.ctr_progress_panel.Visible = false;
                            KnDevexpressFunc.showMessage(result_info.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            // Stores the smallest nid of this batch for the next call; for a batch
                            // with nids 900 down to 801, the next call sends min_nid 801.
                            _min_nid = KnUtil.parseInt64(result_dt.AsEnumerable().Min(row => row["nid"]).ToString());

                            // Keying the table on nid makes Merge replace a row already present
                            // with the same nid instead of adding a duplicate; with
                            // preserveChanges false the incoming values win.
                            view_table.PrimaryKey = new DataColumn[] { view_table.Columns["nid"] };
                            view_table.Merge(result_dt, false);
                        }
                    }
                    else
                    {
                        this.return_flag = true;
                    }
                }

                // Hiding the panel re-enables the buttons through
                // ctr_progress_panel_VisibleChanged.
                this.ctr_progress_panel.Visible = false;

                // Re-applies the current find text to the newly loaded rows.
                this.setViewFilter();
            }
            catch (Exception ex)
            {
                // The panel must be hidden here too, or the buttons would stay disabled after a
                // failure.
                this.ctr_progress_panel.Visible = false;
                AppCore.detectException(ex.Message);
            }
        }

        /// <summary>
        /// Returns the grid's bound table, creating it on first use with the schema for the target
        /// type and binding it; later calls return the same table, which the search clears and
        /// refills.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            DataTable dt = (DataTable)this.gridControl.DataSource;

            if (null == dt)
            {
                dt = new DataTable();

                if (null != dt)
                {
                    switch (m_target_type)
                    {
                        case TARGET_TYPE.COMPANY:
                            ObjCompanyCashPoint.makeTableSchema(ref dt);
                            break;
                        case TARGET_TYPE.SHOP:
                            ObjShopCashPoint.makeTableSchema(ref dt);
                            break;
                        case TARGET_TYPE.DRIVER:
                            ObjDriverCashPoint.makeTableSchema(ref dt);
                            break;
                    }

                    this.gridControl.SetDataSourceAllowNullAndReadOnly(dt);
                }
            }

            return dt;
        }

        /// <summary>
        /// Clears any column filters and applies the search box text as the grid's find filter; an
        /// empty box leaves all rows shown.
        /// </summary>
        private void setViewFilter()
        {
            this.gridView.ClearColumnsFilter();

            string find_str = this.ctr_tbx_search_all.Text;

            this.gridView.ApplyFindFilter(find_str);
        }

        /// <summary>
        /// Enter in the search box filters the rows already loaded without calling the procedure
        /// again.
        /// </summary>
        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                this.setViewFilter();
            }
        }

        /// <summary>
        /// Lets the base form handle a key first; only keys it leaves unhandled reach F11 export
        /// and F12 close, and returning true marks them handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!base.ProcessCmdKey(ref msg, keyData))
            {
                switch (keyData)
                {
                    case Keys.F11:
                        this.ExportToExcel();
                        return true;
                    case Keys.F12:
                        this.ctr_btn_close.PerformClick();
                        return true;
                }

                return false;
            }

            return true;
        }

        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            this.ExportToExcel();
        }

        /// <summary>
        /// Saves the grid to an xlsx file chosen by the user and opens it; without export authority
        /// it returns without a message. Data-aware export writes cell values, so the CustomizeCell
        /// hook rewrites the same columns the grid relabels in its draw handler.
        /// </summary>
        private void ExportToExcel()
        {
            if (false == this.m_excel_export_authority)
            {
                return;
            }

            this.saveFileDialog.Title = "엑셀 저장";
            this.saveFileDialog.DefaultExt = "xlsx";
            this.saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";

            if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string save_file_name = this.saveFileDialog.FileName;

                if (save_file_name != "")
                {
                    try
                    {
                        // Turns off print auto-width so columns keep their own widths in the file.
                        this.gridView.OptionsPrint.AutoWidth = false;

                        var xlOptions = new XlsxExportOptionsEx()
                        {
                            ExportType = DevExpress.Export.ExportType.DataAware,
                        };

                        // Runs for each cell; only data-area cells are changed and header and
                        // footer cells are left as exported.
                        xlOptions.CustomizeCell += (args) =>
                        {
                            if (DevExpress.Export.SheetAreaType.DataArea == args.AreaType)
                            {
                                switch (args.ColumnFieldName)
                                {
                                    // For company targets, type code 1 is relabelled from its
                                    // memo: the "(센터)" and "(본사)" tags are tried first, and
                                    // "상점콜수수료" must be tested before the shorter "콜수수료" it
                                    // contains, or shop fee rows would take the driver-fee label.
                                    // A memo matching none keeps the exported value.
                                    case "deposit_type_name":
                                        if (this.m_target_type == TARGET_TYPE.COMPANY)
                                        {
                                            if (1 == KnUtil.parseInt32(this.gridView.GetDataRow(args.RowHandle)["deposit_type_cd"].ToString()))
                                            {
                                                string memo = this.gridView.GetDataRow(args.RowHandle)["memo"].ToString();
                                                if (memo.Contains("(센터)"))
                                                {
                                                    args.Value = "상위콜수수료";
                                                }
                                                else if (memo.Contains("(본사)"))
                                                {
                                                    args.Value = "프로그램이용료";
                                                }
                                                else if (memo.Contains("상점콜수수료"))
                                                {
                                                    args.Value = "건별관리비";
                                                }
                                                else if (memo.Contains("콜수수료"))
                                                {
                                                    args.Value = "기사콜수수료";
                                                }
                                            }
                                        }
                                        else
                                        {
                                            args.Value = gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName);
                                        }
                                        args.Handled = true;
                                        break;
                                    case "deposit_amount":
                                    case "deposit":
                                    case "withdraw":
                                        {
                                            // A null cell becomes 0; values are written as numbers
                                            // with currency format c0, so 1500 is written as a
                                            // number with no decimals instead of text.
                                            int money = KnUtil.parseInt32(this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");
                                            args.Value = money;
                                            args.Formatting.FormatType = FormatType.Numeric;
                                            args.Formatting.FormatString = "c0";
                                            args.Handled = true;
                                        }
                                        break;
                                    case "new_amount":
                                        {
                                            // Balance is read as a 64-bit integer, unlike the
                                            // 32-bit deposit and withdraw columns, so large
                                            // running totals are kept.
                                            long money = KnUtil.parseInt64(this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) != null ? this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");
                                            args.Value = money;
                                            args.Formatting.FormatType = FormatType.Numeric;
                                            args.Formatting.FormatString = "c0";
                                            args.Handled = true;
                                        }
                                        break;
                                    case "reg_datetime":
                                        {
                                            object value = this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName);

                                            args.Value = value;
                                            args.Formatting.FormatType = FormatType.DateTime;
                                            args.Formatting.FormatString = "yyyy-MM-dd HH:mm:ss";
                                            args.Formatting.Alignment = new XlCellAlignment();
                                            args.Formatting.Alignment.HorizontalAlignment = XlHorizontalAlignment.Center;
                                            args.Handled = true;
                                        }
                                        break;
                                    case "counterparty_type":
                                        {
                                            // Codes COM, SHP and DRV become fixed labels; any
                                            // other code keeps its exported value, and a null cell
                                            // becomes empty.
                                            if (null != this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName))
                                            {
                                                string counterparty_type = this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString();
                                                switch (counterparty_type)
                                                {
                                                    case "COM":
                                                        args.Value = "대리점";
                                                        break;
                                                    case "SHP":
                                                        args.Value = "가맹점";
                                                        break;
                                                    case "DRV":
                                                        args.Value = "기사";
                                                        break;
                                                    default:
                                                        break;
                                                }
                                            }
                                            else
                                            {
                                                args.Value = "";
                                            }
                                            args.Formatting.Alignment = new XlCellAlignment();
                                            args.Formatting.Alignment.HorizontalAlignment = XlHorizontalAlignment.Center;
                                            args.Handled = true;
                                        }
                                        break;
                                    case "counterparty_id":
                                        {
                                            // Only a positive id is written; 0 or a negative id
                                            // leaves the cell empty, matching the grid.
                                            if (0 < KnUtil.parseInt32(this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString()))
                                            {
                                                args.Value = KnUtil.parseInt32(this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString());
                                            }
                                            else
                                            {
                                                args.Value = "";
                                            }
                                            args.Formatting.Alignment = new XlCellAlignment();
                                            args.Formatting.Alignment.HorizontalAlignment = XlHorizontalAlignment.Center;
                                            args.Handled = true;
                                        }
                                        break;
                                    case "standard_datetime":
                                        {
                                            // Standard date is the uncollected date when it parses
                                            // to something other than DateTime.MinValue, otherwise
                                            // the registration time.
                                            DateTime uncollected_date = KnUtil.parseDateTime(this.gridView.GetDataRow(args.RowHandle)["uncollected_date"].ToString());
                                            DateTime reg_datetime = KnUtil.parseDateTime(this.gridView.GetDataRow(args.RowHandle)["reg_datetime"].ToString());

                                            if (DateTime.MinValue != uncollected_date)
                                            {
                                                args.Value = uncollected_date;
                                            }
                                            else
                                            {
                                                args.Value = reg_datetime;
                                            }
                                            args.Formatting.FormatType = FormatType.DateTime;
                                            args.Formatting.FormatString = "yyyy-MM-dd HH:mm:ss";
                                            args.Formatting.Alignment = new XlCellAlignment();
                                            args.Formatting.Alignment.HorizontalAlignment = XlHorizontalAlignment.Center;
                                            args.Handled = true;
                                        }
                                        break;
                                    case "order_num":
                                        {
                                            // Order cells combine business date and order number
                                            // with a space, so 5 and "12" give "5 12"; if the date
                                            // is not positive or the number is empty the cell is
                                            // empty.
                                            int biz_date = KnUtil.parseInt32(this.gridView.GetDataRow(args.RowHandle)["order_biz_date"].ToString());
                                            string order_num = this.gridView.GetDataRow(args.RowHandle)["order_num"].ToString();

                                            if (0 < biz_date && "" != order_num)
                                            {
                                                args.Value = string.Format("{0} {1}", biz_date, order_num);
                                            }
                                            else
                                            {
                                                args.Value = "";
                                            }

                                            args.Formatting.Alignment = new XlCellAlignment();
                                            args.Formatting.Alignment.HorizontalAlignment = XlHorizontalAlignment.Center;
                                            args.Handled = true;
                                        }
                                        break;
                                    default:
                                        break;
                                }
                            }
                        };

                        this.gridControl.ExportToXlsx(save_file_name, xlOptions);

                        // Opens the saved file with the program the system associates with xlsx.
                        Process.Start(save_file_name);
                    }
                    catch (Exception ex)
                    {
                        // Any export or open failure is shown in a message box; the dialog stays
                        // open.
                        KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Rewrites painted text for several columns; negative handles such as group rows are
        /// skipped because GetDataRow needs a data row. These cases match the CustomizeCell hook in
        /// ExportToExcel, so both must change together.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (0 > e.RowHandle)
            {
                return;
            }

            switch (e.Column.FieldName)
            {
                case "display_index":
                    // Numbers rows from the bottom: with 50 rows, handle 0 shows 50 and handle 49
                    // shows 1.
                    e.DisplayText = (this.gridView.RowCount - e.RowHandle).ToString();
                    break;
                case "deposit_type_name":
                    // Same memo rules as the export: the two tags first, then the shop-fee text
                    // before the shorter fee text, and other company rows keep the text drawn by
                    // CustomColumnDisplayText.
                    if (TARGET_TYPE.COMPANY == this.m_target_type)
                    {
                        if (1 == KnUtil.parseInt32(this.gridView.GetDataRow(e.RowHandle)["deposit_type_cd"].ToString()))
                        {
                            string memo = this.gridView.GetDataRow(e.RowHandle)["memo"].ToString();
                            if (memo.Contains("(센터)"))
                            {
                                e.DisplayText = "상위콜수수료";
                            }
                            else if (memo.Contains("(본사)"))
                            {
                                e.DisplayText = "프로그램이용료";
                            }
                            else if (memo.Contains("상점콜수수료"))
                            {
                                e.DisplayText = "건별관리비";
                            }
                            else if (memo.Contains("콜수수료"))
                            {
                                e.DisplayText = "기사콜수수료";
                            }
                        }
                    }
                    else
                    {
                        e.DisplayText = e.CellValue.ToString();
                    }
                    break;
                case "counterparty_type":
                    {
                        if (null != e.CellValue)
                        {
                            string counterparty_type = e.CellValue.ToString();
                            switch (counterparty_type)
                            {
                                case "COM":
                                    e.DisplayText = "대리점";
                                    break;
                                case "SHP":
                                    e.DisplayText = "가맹점";
                                    break;
                                case "DRV":
                                    e.DisplayText = "기사";
                                    break;
                            }
                        }
                        else
                        {
                            e.DisplayText = "";
                        }
                    }
                    break;
                case "company_parent_id":
                case "counterparty_id":
                    // Non-positive ids, as in the export, are shown blank instead of 0.
                    if (0 < KnUtil.parseInt32(e.CellValue.ToString()))
                    {
                        e.DisplayText = e.CellValue.ToString();
                    }
                    else
                    {
                        e.DisplayText = "";
                    }
                    break;
                case "standard_datetime":
                    {
                        DateTime uncollected_date = KnUtil.parseDateTime(this.gridView.GetDataRow(e.RowHandle)["uncollected_date"].ToString());
                        DateTime reg_datetime = KnUtil.parseDateTime(this.gridView.GetDataRow(e.RowHandle)["reg_datetime"].ToString());

                        // Shown as month-day and time, without the year, from the uncollected date
                        // or else the registration time.
                        if (DateTime.MinValue != uncollected_date)
                        {
                            e.DisplayText = uncollected_date.ToString("MM-dd HH:mm:ss");
                        }
                        else
                        {
                            e.DisplayText = reg_datetime.ToString("MM-dd HH:mm:ss");
                        }
                    }
                    break;
                case "order_num":
                    {
                        int biz_date = KnUtil.parseInt32(this.gridView.GetDataRow(e.RowHandle)["order_biz_date"].ToString());
                        string order_num = this.gridView.GetDataRow(e.RowHandle)["order_num"].ToString();

                        if (0 < biz_date && "" != order_num)
                        {
                            e.DisplayText = string.Format("{0} {1}", biz_date, order_num);
                        }
                        else
                        {
                            e.DisplayText = "";
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Formats money with thousands separators and dates as month-day time before drawing;
        /// CustomDrawCell can still override these. Errors are logged instead of shown so a bad
        /// value cannot interrupt painting.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Returns early only when no row is focused and the sender is not exactly a GridView.
            if (0 > this.gridView.FocusedRowHandle && sender.GetType() != typeof(GridView))
            {
                return;
            }

            try
            {
                switch (e.Column.FieldName)
                {
                    case "deposit_amount":
                    case "deposit":
                    case "withdraw":
                        // Null or empty values show blank instead of 0.
                        e.DisplayText = (null != e.Value && 0 < e.Value.ToString().Length) ? KnUtil.formatMoney(KnUtil.formatInt32(e.Value.ToString())) : "";
                        break;
                    case "new_amount":
                        e.DisplayText = (null != e.Value && 0 < e.Value.ToString().Length) ? KnUtil.formatMoney(KnUtil.formatInt64(e.Value.ToString())) : "";
                        break;
                    case "reg_datetime":
                    case "standard_datetime":
                        {
                            // A value whose text is shorter than 8 characters is treated as no
                            // date and shown blank; otherwise it is cast to DateTime, and a cast
                            // failure falls to the catch below.
                            DateTime dt = (null != e.Value && 8 <= e.Value.ToString().Length) ? (DateTime)e.Value : DateTime.MinValue;

                            e.DisplayText = (DateTime.MinValue == dt) ? "" : dt.ToString("MM-dd HH:mm:ss");
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Writes the same bottom-up number as display_index into the row header, right-aligned;
        /// group and header indicators are left alone.
        /// </summary>
        private void gridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.Kind == IndicatorKind.Row && e.RowHandle >= 0)
            {
                e.Info.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
                e.Info.DisplayText = (this.gridView.RowCount - e.RowHandle).ToString();
            }
        }

        /// <summary>
        /// Re-centres the progress panel on the form; with a height of 600 and the 66-pixel panel,
        /// Top becomes 300 - 33 = 267.
        /// </summary>
        private void FormDlgCashPointList_SizeChanged(object sender, EventArgs e)
        {
            this.ctr_progress_panel.Top = (this.Height / 2) - (this.ctr_progress_panel.Height / 2);
            this.ctr_progress_panel.Left = (this.Width / 2) - (this.ctr_progress_panel.Width / 2);
        }

        /// <summary>
        /// Disables search, export and close while the panel is visible and enables them again when
        /// it hides, tying the buttons to the fetch loop's state.
        /// </summary>
        private void ctr_progress_panel_VisibleChanged(object sender, EventArgs e)
        {
            ProgressPanel ctr_progress = sender as ProgressPanel;

            this.ctr_btn_search.Enabled = !ctr_progress.Visible;
            this.ctr_btn_export_excel.Enabled = !ctr_progress.Visible;
            this.ctr_btn_close.Enabled = !ctr_progress.Visible;
        }

        /// <summary>
        /// Setting return_flag makes a running fetch loop stop at its next check instead of
        /// starting another batch; the dialog always reports Cancel.
        /// </summary>
        private void FormDlgCashPointList_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.return_flag = true;
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
