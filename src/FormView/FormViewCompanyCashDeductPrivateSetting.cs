/*
 * Shows the logged-in account's companies as a parent/child tree with cash, receivable and fee
 * columns, and hosts a settings sub form beside it that follows the focused row. The constructor
 * builds the controls, the search bar, the tree columns and the embedded sub form, in that order.
 * A search clears the bound table, reloads it from the "ccp_Company_List3" procedure and then
 * reapplies two filters. The text filter comes from the search box and the state filter comes from
 * four check buttons backed by shared boolean fields. Focus changes push the selected company_id
 * to the sub form, and a left double-click opens the company dialog for that id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.FormSub;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using Lanlabex.Utility;

namespace BelleNor.CompanyUserPc.FormView
{
    /// <summary>
    /// Tree list on the left, with the settings sub form in the fixed right pane of the split
    /// container.
    /// </summary>
    public class FormViewCompanyCashDeductPrivateSetting : FormViewBase
    {

        /// <summary>
        /// Which operating states the tree shows. Running starts true and the other two start
        /// false. initMenuPanel copies these values onto the buttons, so they replace the
        /// designer's Checked = true.
        /// </summary>
        private bool m_is_show_company_state_stop;
        private bool m_is_show_company_state_ready;
        /// <summary>
        /// Derived flag, set by isCheckStateAll. It is true only when running, stop and ready are
        /// all true, and while it is true setFilterState removes the state filter.
        /// </summary>
        private bool m_is_show_company_state_all;
        /// <summary>
        /// Embedded sub form. setFocusedRowChange talks to it only while its window handle exists.
        /// </summary>
        private FormSubCompanyCashDeductPrivateSetting m_sub_dlg_setting;
        private bool m_is_show_company_state_running = true;

        public FormViewCompanyCashDeductPrivateSetting()
        {
            this.setBaseFormData(null, VIEW_TYPE.VIEW_COMPANY_CASH_DEDUCT_PRIVATE_SETTING);
            // Has to run before the init calls below, because each of them reads or configures
            // controls that this call creates.
            this.InitializeComponent();

            this.initLocalVariable();

            this.initMenuPanel();
            this.initView();

            this.initSetupView();

        }

        public void initLocalVariable()
        {
            
        }//initLocalVariable();

        public void initMenuPanel()
        {
            // The keys "0" and "1" are the values that setViewFilter switches on to choose the
            // column to match.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "0", "대리점명/번호");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "1", "대리점전화");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_search_type, "0", true);

            // Passing null makes setCheckState write every button. Its closing setFilterState call
            // returns early, because no rows are loaded yet.
            this.setCheckState(null);
            ctr_check_company_running.Checked = this.m_is_show_company_state_running;
            ctr_check_company_stop.Checked = this.m_is_show_company_state_stop;
            ctr_check_company_ready.Checked = this.m_is_show_company_state_ready;
            ctr_check_company_state_all.Checked = this.m_is_show_company_state_all;

        }//initMenuPanel

        public void initView()
        {
            // The column list is cleared before columns are added, so calling this again does not
            // duplicate them.
            KnDevexpressFunc.treelistSetCommonStyle(this.treelist_company, this.Font);
            KnDevexpressFunc.treelistColumnClearAll(this.treelist_company);

            /// grid 속성
            treelist_company.OptionsView.EnableAppearanceOddRow = true;

            /// grid 컬럼
            KnDevexpressFunc.treelistColumnAdd(treelist_company, "상위대리점ID", "company_parent_id", 200, true, HorzAlignment.Near, true, false);
            KnDevexpressFunc.treelistColumnAdd(treelist_company, "대리점ID", "company_id", 200, true, HorzAlignment.Near, true, false);
            KnDevexpressFunc.treelistColumnAdd(treelist_company, "구분", "company_level_cd", 160, true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.treelistColumnAdd(treelist_company, "대리점명", "company_name", 200, true, HorzAlignment.Near, true, false);
            KnDevexpressFunc.treelistColumnAdd(treelist_company, "대리점번호", "company_num", 80, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.treelistColumnAdd(treelist_company, "운영상태", "state_cd", 80, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.treelistColumnAdd(treelist_company, "전화번호", "tel_num", 100, true, HorzAlignment.Near, true, false);
            KnDevexpressFunc.treelistColumnAdd(treelist_company, "지역", "locate_level_0_name", 60, true, HorzAlignment.Center, true, false);
            KnDevexpressFunc.treelistColumnAdd(treelist_company, "대표자명", "company_ceo_name", 100, true, HorzAlignment.Near, true, false);

            KnDevexpressFunc.treelistColumnAdd(treelist_company, "대리점 적립금", "company_cash_amount", 100, true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.treelistColumnAdd(treelist_company, "기사 적립금", "driver_cash_amount", 100, true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.treelistColumnAdd(treelist_company, "상점 적립금", "shop_cash_amount", 100, true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.treelistColumnAdd(treelist_company, "적립금 합계", "cash_sum_amount", 100, true, HorzAlignment.Far, true, false);

            KnDevexpressFunc.treelistColumnAdd(treelist_company, "대리점 미수", "company_misu_amount", 100, true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.treelistColumnAdd(treelist_company, "기사 미수", "driver_misu_amount", 100, true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.treelistColumnAdd(treelist_company, "상점 미수", "shop_misu_amount", 100, true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.treelistColumnAdd(treelist_company, "미수 합계", "misu_sum_amount", 100, true, HorzAlignment.Far, true, false);

            KnDevexpressFunc.treelistColumnAdd(treelist_company, "기본요금", "basic_order_cost", 100, true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.treelistColumnAdd(treelist_company, "기본할증", "basic_order_additinal_cost", 100, true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.treelistColumnAdd(treelist_company, "요금지원", "basic_order_support_cost", 100, true, HorzAlignment.Far, true, false);

            KnDevexpressFunc.treelistColumnAdd(treelist_company, "상점수수료", "basic_shop_order_fee", 100, true, HorzAlignment.Far, true, false);
            KnDevexpressFunc.treelistColumnAdd(treelist_company, "기사수수료", "basic_driver_order_fee", 100, true, HorzAlignment.Far, true, false);

            KnDevexpressFunc.treelistColumnAdd(treelist_company, "메모", "memo", 200, true, HorzAlignment.Near, true, false);


            // ParentFieldName and KeyFieldName build the hierarchy: a row whose company_parent_id
            // equals another row's company_id is shown as that row's child.
            treelist_company.ParentFieldName = "company_parent_id";
            treelist_company.KeyFieldName = "company_id";
            // Footer sums are formatted with thousands separators, so a column holding 1200 and
            // 3400 shows "4,600".
            treelist_company.OptionsView.ShowSummaryFooter = true;
            KnDevexpressFunc.treelistFooterColumnAdd(treelist_company, "company_cash_amount", DevExpress.XtraTreeList.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.treelistFooterColumnAdd(treelist_company, "driver_cash_amount", DevExpress.XtraTreeList.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.treelistFooterColumnAdd(treelist_company, "shop_cash_amount", DevExpress.XtraTreeList.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.treelistFooterColumnAdd(treelist_company, "cash_sum_amount", DevExpress.XtraTreeList.SummaryItemType.Sum, "{0:#,##0}");

            KnDevexpressFunc.treelistFooterColumnAdd(treelist_company, "company_misu_amount", DevExpress.XtraTreeList.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.treelistFooterColumnAdd(treelist_company, "driver_misu_amount", DevExpress.XtraTreeList.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.treelistFooterColumnAdd(treelist_company, "shop_misu_amount", DevExpress.XtraTreeList.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.treelistFooterColumnAdd(treelist_company, "misu_sum_amount", DevExpress.XtraTreeList.SummaryItemType.Sum, "{0:#,##0}");

            KnDevexpressFunc.treelistFooterColumnAdd(treelist_company, "days_done_count", DevExpress.XtraTreeList.SummaryItemType.Sum, "{0:#,##0}");
            KnDevexpressFunc.treelistFooterColumnAdd(treelist_company, "monthly_done_count", DevExpress.XtraTreeList.SummaryItemType.Sum, "{0:#,##0}");


        }//initView

        private void initSetupView()
        {

            // The sub form is rebuilt only when it was never made or its handle is gone, so a live
            // instance is kept.
            if (null == m_sub_dlg_setting || false == m_sub_dlg_setting.IsHandleCreated)
            {
                m_sub_dlg_setting = new FormSubCompanyCashDeductPrivateSetting();
                if (null != m_sub_dlg_setting)
                {
                    // A Form must stop being top-level before it can be added to another control's
                    // Controls collection. With no border and Dock = Fill, it fills panelRight.
                    m_sub_dlg_setting.TopLevel = false;
                    m_sub_dlg_setting.FormBorderStyle = FormBorderStyle.None;
                    m_sub_dlg_setting.Dock = DockStyle.Fill;
                    m_sub_dlg_setting.Show();
                }
                // Panel2 is the split container's fixed panel, so setting the splitter position to
                // the sub form's width sizes the right pane for it.
                this.splitContainerControl.SplitterPosition = m_sub_dlg_setting.Width;
                this.panelRight.Controls.Add(m_sub_dlg_setting);
            }
        }





        #region Form Control Event
        /// <summary>
        /// 메소드 설명 : 폼 close 관련 함수
        /// </summary>
        private void FormView_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (null == treelist_company) return;
        }//FormView_FormClosing
        #endregion

        #region Control Event ( Button Click )

        /// <summary>
        /// 메소드 설명 : 창닫기 버튼 클릭
        /// </summary>
        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region 이벤트 ( Text /Combo : keyDown, ValueChanged )
        /// <summary>
        /// 메소드 설명 : 거래처 조회하기
        /// </summary>
        private void ctr_tbx_search_text_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter in the search box reloads from the server as well as filtering, because
            // searchViewData finishes by calling setViewFilter.
            if (Keys.Return == e.KeyCode)
            {
                searchViewData();
            }
        }

        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter here only reapplies the local filters to rows already loaded, with no server
            // call.
            if (Keys.Return == e.KeyCode)
            {
                setViewFilter();
            }
        }

        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            searchViewData();
        }
        #endregion

        #region 데이터 처리
        public DataTable getGridViewDataSource()
        {
            // Returns the table currently bound to the tree. If nothing is bound, it creates an
            // empty table with the company schema and binds it, so callers never receive null.
            DataTable l_dt = ((DataTable)treelist_company.DataSource);
            if (null == l_dt)
            {
                l_dt = new DataTable();
                if (null != l_dt)
                {
                    ObjCompany.makeTableSchema(ref l_dt);
                    treelist_company.DataSource = l_dt;
                }
            }
            return l_dt;

        }

        private void searchViewData()
        {
            int l_date_type = 0;
            string l_begin_date = "";
            string l_end_date = "";

            this.Cursor = Cursors.WaitCursor;

            try
            {
                // Existing rows are cleared first, so the grid is left empty if the query fails or
                // returns nothing.
                DataTable l_dt_source = getGridViewDataSource();
                l_dt_source.Clear();


                DataTable l_dt = null;

                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        // The state is sent as -1 and the date range is left blank. State
                        // filtering happens on the client in setFilterState, not in the query.
                        conn.addParameter("company_state", -1);
                        conn.addParameter("date_type",     l_date_type);
                        conn.addParameter("begin_date",    l_begin_date);
                        conn.addParameter("end_date",      l_end_date);

                        l_dt = conn.execDatatableProcedure("ccp_Company_List3");
                    }
                }

                if (null != l_dt)
                {
                    ObjProcedureResult l_result = new ObjProcedureResult(0, 0L, "");
                    l_result.setResult(l_dt);
                    // A non-OK result code blocks the grid only when it comes with a message. In
                    // that case the message is shown and the method returns before setViewFilter,
                    // leaving the grid empty. A non-OK code with an empty message still binds the
                    // rows.
                    if (ObjProcedureResult.RESULT_OK != l_result.ResultCode && false == String.IsNullOrEmpty(l_result.ResultMessage))
                    {
                        this.Cursor = Cursors.Default;
                        KnDevexpressFunc.showMessage(l_result.ResultMessage, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        return;
                    }


                    setGridViewDataSource(l_dt);
                }

            }
            catch (Exception e)
            {
                // Exceptions are logged without a rethrow, and execution continues to reset the
                // cursor and reapply the filters to whatever is bound.
                AppCore.detectException(e.Message, false, false);
                this.Cursor = Cursors.Default;
            }

            this.Cursor = Cursors.Default;

            setViewFilter();
        }

        /// <summary>
        /// Binds a new table to the tree, replacing the previous one, so later
        /// getGridViewDataSource calls return this table.
        /// </summary>
        public void setGridViewDataSource(DataTable _dt)
        {
            // The schema pass runs before the loop so that columns such as cash_sum_amount exist
            // to be written.
            ObjCompany.makeTableSchema(ref _dt);
            if (null != _dt)
            {
                foreach (DataRow el in _dt.Rows)
                {
                    // The total is the sum of the three cash columns read as Int64. For example,
                    // 1000 + 2000 + 500 gives 3500.
                    KnUtil.setDataRowData(el, "cash_sum_amount", KnUtil.getDataRowInt64(el, "company_cash_amount") + KnUtil.getDataRowInt64(el, "driver_cash_amount") + KnUtil.getDataRowInt64(el, "shop_cash_amount"));
                }
            }

            treelist_company.DataSource = _dt;

        }//setGridViewDataSource(DataTable _dt)

        private void setViewFilter()
        {
            string l_search_key = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_search_type);
            string l_search_txt = ctr_tbx_search_text.Text;

            // This clears every column filter, including the state_cd filter. setFilterState
            // rebuilds that filter at the end of this method.
            treelist_company.ClearColumnsFilter();

            string l_filter_string = "";
            switch (l_search_key)
            {
                // Single quotes are doubled so the text cannot end the filter literal early. For
                // example, O'Brien becomes company_name LIKE '%O''Brien%' OR company_num LIKE
                // '%O''Brien%'.
                case "0": l_filter_string = string.Format("company_name LIKE '%{0}%' OR company_num LIKE '%{0}%'", l_search_txt.Replace("'", "''")); break;
                case "1": l_filter_string = string.Format("tel_num LIKE '%{0}%'", KnUtil.parseNormalString(l_search_txt)); break;
            }


            // An empty search box clears the text filter, so every row passes it and only the
            // state filter still applies.
            if ("" != l_search_txt)
            {
                treelist_company.ActiveFilterString = l_filter_string;
            }
            else
            {
                treelist_company.ActiveFilterString = "";
            }

            this.setFilterState();
            // ExpandAll makes matching child nodes visible under their parents after filtering.
            treelist_company.ExpandAll();
        }//setViewFilter




        private void ctr_check_state_Click(object sender, EventArgs e)
        {
            // A CheckButton flips its own Checked on click, so each handler mirrors that flip in
            // the matching flag.
            if (sender == this.ctr_check_company_running) { m_is_show_company_state_running = !m_is_show_company_state_running; }
            else if (sender == this.ctr_check_company_stop) { m_is_show_company_state_stop = !m_is_show_company_state_stop; }
            else if (sender == this.ctr_check_company_ready) { m_is_show_company_state_ready = !m_is_show_company_state_ready; }
            else if (sender == this.ctr_check_company_state_all)
            {
                // "All" sets each flag to the opposite of the old all flag. If all three were on,
                // all three turn off; otherwise all three turn on.
                m_is_show_company_state_running = !m_is_show_company_state_all;
                m_is_show_company_state_stop = !m_is_show_company_state_all;
                m_is_show_company_state_ready = !m_is_show_company_state_all;
            }

            // The all flag is recomputed afterwards, so turning on the last unchecked state also
            // marks "all" as checked.
            m_is_show_company_state_all = this.isCheckStateAll();

            // The sender is passed so setCheckState skips its Checked value, which the click has
            // already set.
            this.setCheckState(sender);
        }

        private bool isCheckStateAll()
        {
            if (m_is_show_company_state_running && m_is_show_company_state_stop && m_is_show_company_state_ready)
            {
                return true;
            }

            return false;
        }//isCheckStateAll

        private void setCheckState(object sender = null)
        {
            // Only the clicked button's Checked is left untouched. The glyph skinning on every
            // button is still updated.
            if (null == sender || sender != this.ctr_check_company_running)
            {
                ctr_check_company_running.Checked = this.m_is_show_company_state_running;
            }
            // A shown state keeps its full-colour image by turning skinning off. A hidden state
            // has skinning turned on.
            this.ctr_check_company_running.ImageOptions.AllowGlyphSkinning = (this.m_is_show_company_state_running) ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True;

            if (null == sender || sender != this.ctr_check_company_stop)
            {
                ctr_check_company_stop.Checked = this.m_is_show_company_state_stop;
            }
            this.ctr_check_company_stop.ImageOptions.AllowGlyphSkinning = (this.m_is_show_company_state_stop) ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True;

            if (null == sender || sender != this.ctr_check_company_ready)
            {
                ctr_check_company_ready.Checked = this.m_is_show_company_state_ready;
            }
            this.ctr_check_company_ready.ImageOptions.AllowGlyphSkinning = (this.m_is_show_company_state_ready) ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True;


            if (null == sender || sender != this.ctr_check_company_state_all)
            {
                ctr_check_company_state_all.Checked = this.m_is_show_company_state_all;
            }
            this.ctr_check_company_state_all.ImageOptions.AllowGlyphSkinning = (this.m_is_show_company_state_all) ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True;

            // The check buttons and the tree's state filter stay in step, because every flag
            // change ends here.
            this.setFilterState();
        }//setCheckState
        #endregion


        #region Gird Control Event

        private void treelist_company_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Nodes with a negative Id and senders that are not exactly a TreeList are left with
            // their default text.
            if (null == e.Node || 0 > e.Node.Id) return;

            if (sender.GetType() != typeof(DevExpress.XtraTreeList.TreeList)) return;

            try
            {
                switch (e.Column.FieldName)
                {
                    case "gps_x":
                    case "gps_y":
                    case "location_x":
                    case "location_y":
                        break;

                    case "tel_num":
                    case "fax_num":
                    case "manager_contact_num":
                        // Phone-type columns are passed to formatTelNumber as the raw value's
                        // string.
                        e.DisplayText = KnUtil.formatTelNumber(e.Value.ToString());
                        break;

                    case "company_cash_amount":
                    case "driver_cash_amount":
                    case "shop_cash_amount":
                    case "cash_sum_amount":
                    case "company_misu_amount":
                    case "driver_misu_amount":
                    case "shop_misu_amount":
                    case "misu_sum_amount":
                    case "basic_order_cost":
                    case "basic_order_additinal_cost":
                    case "basic_order_support_cost":
                    case "basic_shop_order_fee":
                    case "basic_driver_order_fee":
                    case "sms_count":
                    case "sms_cash_amount":
                        // A null money value shows "0". Any other value is parsed to Int64 and
                        // then formatted with formatMoney.
                        if(null == e.Value) e.DisplayText = "0";
                        else e.DisplayText = KnUtil.formatMoney(KnUtil.parseInt64(e.Value.ToString()));
                        break;

                    case "reg_datetime":
                    case "del_datetime":
                        if (null == e.Value) e.DisplayText = "-";
                        else
                        {
                            // A value whose string is shorter than 8 characters is treated as no
                            // date and shows "-". Otherwise it is cast to DateTime and shown as
                            // yyyy-MM-dd HH:mm.
                            DateTime l_datetime = (null == e.Value || 8 > e.Value.ToString().Length) ? DateTime.MinValue : ((DateTime)e.Value);
                            e.DisplayText = (DateTime.MinValue == l_datetime) ? "-" : l_datetime.ToString("yyyy-MM-dd HH:mm");
                        }
                        break;
                }
            }
            catch (System.Exception ex)
            {
                // Formatting errors are only logged. The cell keeps whatever display text it had.
                KnLog.writeLog(ex.Message);
            }
        }//treelist_company_CustomColumnDisplayText

        private void treelist_company_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            if (null == e.Node || 0 > e.Node.Id) return;

            if (sender.GetType() != typeof(DevExpress.XtraTreeList.TreeList)) return;

            try
            {
                switch (e.Column.FieldName)
                {
                    case "company_level_cd":
                        {

                            // A null value leaves Handled false, so the tree draws the cell in its
                            // default way.
                            if (null == e.CellValue) break;
                            int l_company_level = KnUtil.parseInt32(e.CellValue.ToString());
                            string l_strCompanyLevel = ObjCompany.getCompanyLevelString(l_company_level);
                            Bitmap imgLevel = ObjCompany.getCompanyLevelImage(l_company_level);
                            // This is the text's left offset. With a 16-pixel icon it becomes 20,
                            // so the text starts 20 pixels in and is 24 pixels narrower than the
                            // cell.
                            int imageWidth = 4;

                            if (imgLevel != null)
                            {
                                imageWidth = imageWidth + imgLevel.Width;      // 이미지 너비 

                                // 이미지 출력
                                Point imagePoint;
                                imagePoint = new Point();

                                imagePoint.X = e.Bounds.Location.X + 2;
                                // Centres the icon vertically. For a cell 24 pixels high and an
                                // icon 16 pixels high, Y is the cell top plus 4.
                                imagePoint.Y = e.Bounds.Location.Y + ((e.Bounds.Height - imgLevel.Height) / 2);

                                e.Graphics.DrawImage(imgLevel, imagePoint.X, imagePoint.Y, imgLevel.Width, imgLevel.Height);
                            }

                            // 텍스트 출력
                            Rectangle textRect;
                            textRect = new Rectangle(e.Bounds.X + imageWidth, e.Bounds.Y, e.Bounds.Width - imageWidth - 4, e.Bounds.Height);

                            e.Appearance.DrawString(e.Cache, l_strCompanyLevel, textRect);
                            // Handled stops the tree from drawing its own text over the custom
                            // icon and label.
                            e.Handled = true;

                            break;
                        }
                    case "state_cd":
                        {
                            if (null == e.CellValue) break;
                            // Drawn the same way as the company level cell: a state icon from
                            // ObjCompany, then the state label offset past it.
                            int l_state_cd = KnUtil.parseInt32(e.CellValue.ToString());
                            string l_strState_cd = ObjCompany.getStateTypeString(l_state_cd);
                            Bitmap imgLevel = ObjCompany.getStateTypeImage(l_state_cd);
                            int imageWidth = 4;

                            if (imgLevel != null)
                            {
                                imageWidth = imageWidth + imgLevel.Width;      // 이미지 너비 

                                // 이미지 출력
                                Point imagePoint;
                                imagePoint = new Point();

                                imagePoint.X = e.Bounds.Location.X + 2;
                                imagePoint.Y = e.Bounds.Location.Y + ((e.Bounds.Height - imgLevel.Height) / 2);

                                e.Graphics.DrawImage(imgLevel, imagePoint.X, imagePoint.Y, imgLevel.Width, imgLevel.Height);
                            }

                            // 텍스트 출력
                            Rectangle textRect;
                            textRect = new Rectangle(e.Bounds.X + imageWidth, e.Bounds.Y, e.Bounds.Width - imageWidth - 4, e.Bounds.Height);

                            e.Appearance.DrawString(e.Cache, l_strState_cd, textRect);
                            e.Handled = true;

                            break;
                        }
                }
            }
            catch (System.Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }//treelist_company_CustomDrawNodeCell

        private void treelist_company_RowClick(object sender, RowClickEventArgs e)
        {
            if (null == treelist_company.FocusedNode) return;
            // This returns only when both conditions hold: the focused node's Id is negative and
            // the sender is not a TreeList.
            if (0 > treelist_company.FocusedNode.Id && sender.GetType() != typeof(DevExpress.XtraTreeList.TreeList)) return;

            MouseButtons l_button = e.Button;

            if (MouseButtons.Left != l_button) return;

            // Only a left double-click opens the dialog. A missing company_id stays 0, which
            // showDlgModifyObj rejects with a message.
            if (2 == e.Clicks)
            {
                int l_company_id = 0;
                object l_focused_value = e.Node.GetValue("company_id");
                if (null != l_focused_value)
                {
                    l_company_id = KnUtil.parseInt32(l_focused_value.ToString());
                }

                this.showDlgModifyObj(l_company_id);
            }
        }//treelist_company_RowClick

        /// <summary>
		/// 메소드 설명 : 수정 다이얼록을 띄운다.
        /// </summary>
        /// <param name="_company_id">
        /// 대리점 ID
        /// </param>
        /// <returns>
        /// void
        /// </returns>
        private void showDlgModifyObj(int _company_id = 0)
        {
            // An id of zero or less means no company row was hit, so the user is told and no
            // dialog opens.
            if (0 >= _company_id) 
            {
                KnDevexpressFunc.showMessage("선택 된 대리점이 없습니다.", MessageBoxIcon.Information);
                return;
            }

            // The dialog is modeless and receives the main form's onChangeCompanyObject callback
            // as a parameter.
            FormDlgCompany l_dlg_company = new FormDlgCompany(AppCore.Instance.MainForm, AppCore.Instance.MainForm.onChangeCompanyObject, _company_id);
            l_dlg_company.Show();
        }//showDlgModifyObj

        private void setFilterState()
        {
            // Skips filtering while no rows are loaded. After a search, setViewFilter calls this
            // again once the data is bound.
            DataTable l_source = getGridViewDataSource();
            if (null == l_source) return;
            if (0 >= l_source.Rows.Count) return;
            try
            {
                if(null == treelist_company || null == treelist_company.Columns["state_cd"] || null == treelist_company.Columns["state_cd"].FilterInfo) return;

                this.Cursor = Cursors.WaitCursor;
                string l_filter_string = "";

                bool l_is_filter = false;
                // With all states selected the state_cd filter is removed, not built from all
                // three values.
                if (m_is_show_company_state_all)
                {
                    l_is_filter = false;
                }
                else
                {
                    l_is_filter = true;
                }
                if (l_is_filter == true)
                {
                    if (m_is_show_company_state_running)
                    {
                        if (l_filter_string.Length > 0) l_filter_string = l_filter_string + ",";
                        // Builds a comma list of enum values in the order running, stop, ready.
                        // For example, running and ready give "[state_cd] in (running value,ready
                        // value)".
                        l_filter_string = l_filter_string + ((int)ObjCompany.CompanyStateType.COMPANY_STATE_RUNNING).ToString();
                    }
                    if (m_is_show_company_state_stop)
                    {
                        if (l_filter_string.Length > 0) l_filter_string = l_filter_string + ",";
                        l_filter_string = l_filter_string + ((int)ObjCompany.CompanyStateType.COMPANY_STATE_STOPING).ToString();
                    }
                    if (m_is_show_company_state_ready)
                    {
                        if (l_filter_string.Length > 0) l_filter_string = l_filter_string + ",";
                        l_filter_string = l_filter_string + ((int)ObjCompany.CompanyStateType.COMPANY_STATE_READY).ToString();
                    }

                    treelist_company.Columns["state_cd"].FilterInfo = new DevExpress.XtraTreeList.Columns.TreeListColumnFilterInfo("[state_cd] in (" + l_filter_string + ")");
                }
                else
                {
                    treelist_company.ClearColumnFilter(treelist_company.Columns["state_cd"]);
                }


                // The same state list is passed to a node operation that runs across every tree
                // node.
                TreeListShowChildNodesOperation op = new TreeListShowChildNodesOperation();
                op.setFilterStateString("state_cd", l_filter_string);
                treelist_company.NodesIterator.DoOperation(op);

                this.Cursor = Cursors.Default;
            }
            catch (System.Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        private void treelist_company_ColumnFilterChanged(object sender, EventArgs e)
        {
        }

        private void treelist_company_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            this.setFocusedRowChange();
        }

        private void setFocusedRowChange()
        {
            // The sub form is told the company only when the focused row has a positive company_id
            // and the sub form's handle exists.
            DataRow l_focused_row = treelist_company.GetFocusedDataRow();
            if (null != l_focused_row)
            {
                int l_data_company_id = KnUtil.getDataRowInt32(l_focused_row, "company_id");

                if (0 < l_data_company_id)
                {
                    if (null != m_sub_dlg_setting && true == m_sub_dlg_setting.IsHandleCreated)
                    {
                        m_sub_dlg_setting.selectCompany(l_data_company_id);
                    }
                }
            }
        }//setFocusedRowChange


        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The base class gets the key first. Enter and F12 are handled here only when the base
            // leaves them unhandled.
            if( false == base.ProcessCmdKey(ref msg, keyData) )
            {
                Keys _nKey = keyData;
                switch (_nKey)
                {
                    case Keys.Return:
                        this.searchViewData();
                        // Returning true marks the key as consumed, so the focused control does
                        // not also process it.
                        return true;


                    case Keys.F12:
                        this.Close();
                        return true;

                    default:
                        break;

                };



                return false;
            }
            else
            {
                return true;
            }


        }

        /// <summary>
        /// components holds designer-created items such as barManager, and they are disposed with
        /// the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Wires the check buttons, search controls and tree events to the handlers above. The
        /// designer's Checked = true on the state buttons is overwritten later by initMenuPanel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_top = new DevExpress.XtraEditors.PanelControl();
            this.ctr_check_company_state_all = new DevExpress.XtraEditors.CheckButton();
            this.ctr_check_company_ready = new DevExpress.XtraEditors.CheckButton();
            this.ctr_check_company_stop = new DevExpress.XtraEditors.CheckButton();
            this.ctr_check_company_running = new DevExpress.XtraEditors.CheckButton();
            this.ctr_label_search_type = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_search = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_search_text = new DevExpress.XtraEditors.TextEdit();
            this.ctr_cbx_search_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.treelist_company = new DevExpress.XtraTreeList.TreeList();
            this.panelRight = new System.Windows.Forms.Panel();
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).BeginInit();
            this.panel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_search_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treelist_company)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            this.splitContainerControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_top
            // 
            this.panel_top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_top.Controls.Add(this.ctr_check_company_state_all);
            this.panel_top.Controls.Add(this.ctr_check_company_ready);
            this.panel_top.Controls.Add(this.ctr_check_company_stop);
            this.panel_top.Controls.Add(this.ctr_check_company_running);
            this.panel_top.Controls.Add(this.ctr_label_search_type);
            this.panel_top.Controls.Add(this.ctr_btn_search);
            this.panel_top.Controls.Add(this.ctr_tbx_search_text);
            this.panel_top.Controls.Add(this.ctr_cbx_search_type);
            this.panel_top.Controls.Add(this.ctr_btn_close);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(1010, 54);
            this.panel_top.TabIndex = 6;
            // 
            // ctr_check_company_state_all
            // 
            this.ctr_check_company_state_all.AllowFocus = false;
            this.ctr_check_company_state_all.Checked = true;
            this.ctr_check_company_state_all.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_company_state_all.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.selectall_16x16;
            this.ctr_check_company_state_all.Location = new System.Drawing.Point(260, 29);
            this.ctr_check_company_state_all.Name = "ctr_check_company_state_all";
            this.ctr_check_company_state_all.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_company_state_all.Size = new System.Drawing.Size(66, 21);
            this.ctr_check_company_state_all.TabIndex = 67;
            this.ctr_check_company_state_all.Text = "전체";
            this.ctr_check_company_state_all.Click += new System.EventHandler(this.ctr_check_state_Click);
            // 
            // ctr_check_company_ready
            // 
            this.ctr_check_company_ready.AllowFocus = false;
            this.ctr_check_company_ready.Checked = true;
            this.ctr_check_company_ready.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_company_ready.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.state_ready_16x16;
            this.ctr_check_company_ready.Location = new System.Drawing.Point(194, 29);
            this.ctr_check_company_ready.Name = "ctr_check_company_ready";
            this.ctr_check_company_ready.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_company_ready.Size = new System.Drawing.Size(66, 21);
            this.ctr_check_company_ready.TabIndex = 66;
            this.ctr_check_company_ready.Text = "대기";
            this.ctr_check_company_ready.Click += new System.EventHandler(this.ctr_check_state_Click);
            // 
            // ctr_check_company_stop
            // 
            this.ctr_check_company_stop.AllowFocus = false;
            this.ctr_check_company_stop.Checked = true;
            this.ctr_check_company_stop.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_company_stop.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.state_stop_16x16;
            this.ctr_check_company_stop.Location = new System.Drawing.Point(128, 29);
            this.ctr_check_company_stop.Name = "ctr_check_company_stop";
            this.ctr_check_company_stop.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_company_stop.Size = new System.Drawing.Size(66, 21);
            this.ctr_check_company_stop.TabIndex = 64;
            this.ctr_check_company_stop.Text = "정지";
            this.ctr_check_company_stop.Click += new System.EventHandler(this.ctr_check_state_Click);
            // 
            // ctr_check_company_running
            // 
            this.ctr_check_company_running.AllowFocus = false;
            this.ctr_check_company_running.Checked = true;
            this.ctr_check_company_running.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_company_running.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.state_running_16x16;
            this.ctr_check_company_running.Location = new System.Drawing.Point(62, 29);
            this.ctr_check_company_running.Name = "ctr_check_company_running";
            this.ctr_check_company_running.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_check_company_running.Size = new System.Drawing.Size(66, 21);
            this.ctr_check_company_running.TabIndex = 65;
            this.ctr_check_company_running.Text = "운영";
            this.ctr_check_company_running.Click += new System.EventHandler(this.ctr_check_state_Click);
            // 
            // ctr_label_search_type
            // 
            this.ctr_label_search_type.Appearance.Options.UseTextOptions = true;
            this.ctr_label_search_type.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_label_search_type.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_search_type.Location = new System.Drawing.Point(0, 7);
            this.ctr_label_search_type.Name = "ctr_label_search_type";
            this.ctr_label_search_type.Size = new System.Drawing.Size(60, 20);
            this.ctr_label_search_type.TabIndex = 60;
            this.ctr_label_search_type.Text = "조건검색";
            // 
            // ctr_btn_search
            // 
            this.ctr_btn_search.AllowFocus = false;
            this.ctr_btn_search.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.zoom_32x32;
            this.ctr_btn_search.Location = new System.Drawing.Point(332, 7);
            this.ctr_btn_search.Name = "ctr_btn_search";
            this.ctr_btn_search.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_btn_search.Size = new System.Drawing.Size(110, 42);
            this.ctr_btn_search.TabIndex = 63;
            this.ctr_btn_search.Text = "조회(Enter)";
            this.ctr_btn_search.Click += new System.EventHandler(this.ctr_btn_search_Click);
            // 
            // ctr_tbx_search_text
            // 
            this.ctr_tbx_search_text.Location = new System.Drawing.Point(164, 7);
            this.ctr_tbx_search_text.Name = "ctr_tbx_search_text";
            this.ctr_tbx_search_text.Properties.AutoHeight = false;
            this.ctr_tbx_search_text.Properties.NullValuePrompt = "조건 검색어";
            this.ctr_tbx_search_text.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_search_text.Size = new System.Drawing.Size(162, 20);
            this.ctr_tbx_search_text.TabIndex = 62;
            this.ctr_tbx_search_text.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_search_text_KeyDown);
            // 
            // ctr_cbx_search_type
            // 
            this.ctr_cbx_search_type.Location = new System.Drawing.Point(62, 7);
            this.ctr_cbx_search_type.Name = "ctr_cbx_search_type";
            this.ctr_cbx_search_type.Properties.AutoHeight = false;
            this.ctr_cbx_search_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_search_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_search_type.Size = new System.Drawing.Size(100, 20);
            this.ctr_cbx_search_type.TabIndex = 61;
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Location = new System.Drawing.Point(902, 7);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(100, 42);
            this.ctr_btn_close.TabIndex = 1;
            this.ctr_btn_close.Text = "창 닫기\r\n(F12)";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1010, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 529);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1010, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 529);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1010, 0);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 529);
            // 
            // treelist_company
            // 
            this.treelist_company.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treelist_company.Location = new System.Drawing.Point(0, 0);
            this.treelist_company.Name = "treelist_company";
            this.treelist_company.Size = new System.Drawing.Size(516, 475);
            this.treelist_company.TabIndex = 17;
            this.treelist_company.RowClick += new DevExpress.XtraTreeList.RowClickEventHandler(this.treelist_company_RowClick);
            this.treelist_company.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treelist_company_FocusedNodeChanged);
            this.treelist_company.CustomColumnDisplayText += new DevExpress.XtraTreeList.CustomColumnDisplayTextEventHandler(this.treelist_company_CustomColumnDisplayText);
            this.treelist_company.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treelist_company_CustomDrawNodeCell);
            this.treelist_company.ColumnFilterChanged += new System.EventHandler(this.treelist_company_ColumnFilterChanged);
            // 
            // panelRight
            // 
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight.Location = new System.Drawing.Point(0, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(482, 475);
            this.panelRight.TabIndex = 12;
            // 
            // splitContainerControl
            // 
            this.splitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl.Location = new System.Drawing.Point(0, 54);
            this.splitContainerControl.Name = "splitContainerControl";
            this.splitContainerControl.Panel1.Controls.Add(this.treelist_company);
            this.splitContainerControl.Panel1.Text = "Panel1";
            this.splitContainerControl.Panel2.Controls.Add(this.panelRight);
            this.splitContainerControl.Panel2.Text = "Panel2";
            this.splitContainerControl.Size = new System.Drawing.Size(1010, 475);
            this.splitContainerControl.SplitterPosition = 482;
            this.splitContainerControl.TabIndex = 22;
            this.splitContainerControl.Text = "splitContainerControl1";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "xlsx";
            // 
            // FormViewCompanyCashDeductPrivateSetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 529);
            this.Controls.Add(this.splitContainerControl);
            this.Controls.Add(this.panel_top);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FormViewCompanyCashDeductPrivateSetting";
            this.Text = "대리점 개별차감 설정";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormView_FormClosing);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panel_top, 0);
            this.Controls.SetChildIndex(this.splitContainerControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panel_top)).EndInit();
            this.panel_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_search_text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_search_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treelist_company)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panel_top;
        /// <summary>
        /// Bound through getGridViewDataSource and setGridViewDataSource. The tree's filters come
        /// from setViewFilter and setFilterState.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treelist_company;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
        /// <summary>
        /// Host panel that initSetupView docks the settings sub form into.
        /// </summary>
        private System.Windows.Forms.Panel panelRight;
        private DevExpress.XtraEditors.CheckButton ctr_check_company_state_all;
        private DevExpress.XtraEditors.CheckButton ctr_check_company_ready;
        private DevExpress.XtraEditors.CheckButton ctr_check_company_stop;
        private DevExpress.XtraEditors.CheckButton ctr_check_company_running;
        private DevExpress.XtraEditors.LabelControl ctr_label_search_type;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_search;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_search_text;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_search_type;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        
    }//class
}//namespace
