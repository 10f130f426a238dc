/*
 * Lists the customers of one selected shop in a grid, lets the user narrow the list locally and
 * change a customer's state. The user first picks a dealer company and then a shop through popups;
 * choosing a shop runs the list procedure for it, binds the rows and reapplies the filters.
 * Filtering is done in the grid, not on the server: a state filter from two toggle buttons, a
 * column LIKE filter picked from a combo, and a find-panel text over all columns. The filter_*
 * fields keep the last applied filter so the Excel export log can record it. A state change or an
 * edit from the customer dialog is merged back into the bound table row by row rather than by
 * reloading.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Device.Location;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors ;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.FormPopup;
using DevExpress.XtraEditors.Controls;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.Model;
using Lanlabex.Utility;
using DevExpress.XtraPrinting;
using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.Properties;


namespace BelleNor.CompanyUserPc.FormView
{
    public partial class FormViewShopCustomerList : FormViewBase
    {
        /// <summary>
        /// Dealer company the shop picker is limited to; loaded with the login user's company at
        /// start and replaced when a company is picked. A company_id of 0 or less counts as none.
        /// </summary>
        private ObjCompany m_obj_shop_company = new ObjCompany();
        /// <summary>
        /// Currently selected shop; shop_id above 0 is the precondition for searchViewData. It is
        /// reset whenever the company changes.
        /// </summary>
        private ObjShop m_obj_shop = new ObjShop();

        /// <summary>
        /// Whether the company popup was last opened with the running-only option; written only by
        /// searchCompany and read only for the export log.
        /// </summary>
        private bool filter_is_running_shop_company_only = false;

        /// <summary>
        /// Column name and text of the last condition filter, set in setViewFilter; empty column
        /// name means no condition filter was applied.
        /// </summary>
        private string filter_search_type_column_name;
        private string filter_search_text ;

        /// <summary>
        /// Last find-panel text, and whether the state filter last ended on the running or the
        /// block toggle; both feed only the export log text.
        /// </summary>
        private string filter_search_all;
        private bool filter_is_customer_running = false;

        /// <summary>
        /// setBaseFormData runs before InitializeComponent, and initLocalVariable must run before
        /// initMenuPanel because the panel shows the company name loaded there. initView needs the
        /// grid created by InitializeComponent.
        /// </summary>
        public FormViewShopCustomerList() : base()
        {
            setBaseFormData(null, VIEW_TYPE.SHOP_CUSTOMER_LIST);
            InitializeComponent();
            initLocalVariable();
            initMenuPanel();
            initView();
        }

        /// <summary>
        /// Loads the login user's own company so the shop picker starts limited to it.
        /// </summary>
        public void initLocalVariable()
        {
            m_obj_shop_company.loadFromDB(AppCore.Instance.LoginUserCompanyID);
        }

        /// <summary>
        /// Sets the initial state of the top panel: export button hidden without export authority,
        /// running-only boxes checked, name search chosen, customer-name condition selected and the
        /// running-customer toggle on.
        /// </summary>
        public void initMenuPanel()
        {
            if (false ==  AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CUSTOMER_EXCEL_EXPORT))
            {
                ctr_btn_export_excel.Visible = false;
            }

            ctr_check_running_shop_company_only.Checked = true;
            // When the login company failed to load, company_id stays at 0 or less and the box is
            // left empty.
            if (0 < m_obj_shop_company.company_id)
            {
                ctr_tbx_shop_company_select.EditValue = m_obj_shop_company.company_name;
            }
            else
            {
                ctr_tbx_shop_company_select.EditValue = "";
            }

            ctr_check_running_shop_only.Checked = true;
            ctr_radio_shop_name.Checked = true;

            // The keys "0", "1" and "2" are the values setViewFilter switches on to pick
            // customer_name, customer_num or tel_num, so keys and that switch must change
            // together.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "0", "고객명");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "1", "고객코드");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_search_type, "2", "전화번호");
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_search_type, "0", true);

            ctr_check_shopcustomer_running.Checked = true;
            // Skinning is turned off for a checked toggle so its icon keeps its own colours, and
            // on for an unchecked one so it is tinted by the skin; the CheckedChanged handlers
            // repeat the same rule.
            ctr_check_shopcustomer_running.ImageOptions.AllowGlyphSkinning = (ctr_check_shopcustomer_running.Checked ? DefaultBoolean.False : DefaultBoolean.True);

            ctr_check_shopcustomer_block.ImageOptions.AllowGlyphSkinning = (ctr_check_shopcustomer_block.Checked ? DefaultBoolean.False : DefaultBoolean.True);
        }

        /// <summary>
        /// Rebuilds the grid columns from scratch; the field names here are the ones the draw,
        /// display-text, export and filter code look up, so renaming one breaks those lookups
        /// silently.
        /// </summary>
        public void initView()
        {
            GridView gridView = this.gridView;

            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);
            KnDevexpressFunc.gridviewColumnClearAll(gridView);
            // display_index has no value in the data; its text is computed at draw time and at
            // export time.
            KnDevexpressFunc.gridviewColumnAdd(gridView, "순번", "display_index", 60, true, HorzAlignment.Far, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "소속대리점", "company_name", 160, true, HorzAlignment.Default, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "상점명", "shop_name", 160, true, HorzAlignment.Default, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "고객코드", "customer_num", 80, true, HorzAlignment.Default, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "고객명", "customer_name", 100, true, HorzAlignment.Default, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "상태", "state_cd", 80, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "전화번호", "tel_num", 120, true, HorzAlignment.Center, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "주소", "locate_address", 600, true, HorzAlignment.Default, true, false, true);
            gridView.ClearSorting();
        }

        private void FormView_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Lets the base form handle a key first; any key it handles returns true. Otherwise Enter
        /// searches, F11 exports and F12 closes, matching the button captions.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!base.ProcessCmdKey(ref msg, keyData))
            {
                switch (keyData)
                {
                    case Keys.Enter:
                        // Enter inside the company or shop box is not taken here, so it reaches
                        // that box's KeyDown handler and opens the picker popup instead of
                        // searching.
                        if (ctr_tbx_shop_company_select.ContainsFocus || ctr_tbx_shop_select.ContainsFocus)
                            return false;
                        searchViewData();
                        return true;

                    case Keys.F11:
                        // F11 is swallowed even without export authority, so the key does nothing
                        // rather than passing on.
                        if (AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CUSTOMER_EXCEL_EXPORT))
                            ExportToExcel();
                        return true;

                    case Keys.F12:
                        this.Close();
                        return true;

                    default:
                        return false;
                }
            }

            return true;
        }

        private void ctr_btn_export_excel_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }

        /// <summary>
        /// Export order: the log object is built and the user confirms first, then the file dialog,
        /// then the export, then the log is written and the file opened. Cancelling either the
        /// confirm or the dialog writes no log.
        /// </summary>
        private void ExportToExcel()
        {
            saveFileDialog.Title = "엑셀 저장";
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx";

            //데이터 출력 로그 처리
            ObjLogExportExcel log = createObjLogExportExcel();
            if (false == log.OpenExportExcelConfirm())
            {
                return;
            }

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string filepath = saveFileDialog.FileName;
                if (filepath != "")
                {
                    try
                    {
                        // Turning off print auto width keeps the sheet's column widths from the
                        // grid instead of squeezing them to a page.
                        gridView.OptionsPrint.AutoWidth = false;
                        XlsxExportOptionsEx exOptions = new XlsxExportOptionsEx();
                        // A data-aware export writes cell values rather than drawn text, so the
                        // CustomizeCell handler must recreate what CustomDrawCell and
                        // CustomColumnDisplayText paint on screen.
                        exOptions.ExportType = DevExpress.Export.ExportType.DataAware;
                        exOptions.CustomizeCell += delegate (DevExpress.Export.CustomizeCellEventArgs args)
                        {
                            if (args.AreaType == DevExpress.Export.SheetAreaType.DataArea)
                            {//데이터 영역만 처리

                                switch (args.ColumnFieldName)
                                {
                                    case "display_index":
                                        // Same descending numbering as the screen: with 5 rows,
                                        // handle 0 gets 5 and handle 4 gets 1.
                                        args.Value = (this.gridView.RowCount - args.RowHandle).ToString();
                                        args.Handled = true;
                                        break;

                                    case "tel_num":
                                        // A null phone value is left as exported; only a present
                                        // value is passed through formatTelNumber.
                                        if (null != this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName))
                                        {
                                            args.Value = KnUtil.formatTelNumber(this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString());
                                            args.Handled = true;
                                        }
                                        break;

                                    case "state_cd":
                                        {
                                            // A null state exports as the state string for 0,
                                            // unlike the screen, which falls back to 1.
                                            int nVal = KnUtil.parseInt32(null != this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName) ? this.gridView.GetRowCellValue(args.RowHandle, args.ColumnFieldName).ToString() : "0");
                                            args.Value = ObjShopCustomer.getStateString(nVal);
                                            args.Formatting.Alignment = new DevExpress.Export.Xl.XlCellAlignment();
                                            args.Formatting.Alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
                                            args.Handled = true;
                                            break;
                                        }
                                }
                            }
                        };
                        this.gridControl.ExportToXlsx(filepath, exOptions);

                        // The log is written only after ExportToXlsx returns without throwing.
                        log.ExportExcelLog();

                        // Opens the saved workbook with whatever program the system associates
                        // with .xlsx files.
                        System.Diagnostics.Process.Start(filepath);
                    }
                    catch (Exception ex)
                    {
                        // Any failure, in the export or when opening the file, ends in a single
                        // error box with the exception text.
                        KnDevexpressFunc.showMessage(ex.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the log scope text from the selected shop and company, the picker options and the
        /// last applied filters, plus the grid's data row count at the moment of export.
        /// </summary>
        private ObjLogExportExcel createObjLogExportExcel()
        {
            //로그 범위에 대한 정보
            string lg_scope_key_info = "";
            lg_scope_key_info += string.Format("shop_id:{0}", m_obj_shop.shop_id);
            lg_scope_key_info += "shop_company_name:" + m_obj_shop_company.company_name + ", ";
            lg_scope_key_info += string.Format("running_shop_company_only:{0}, ", filter_is_running_shop_company_only);
            lg_scope_key_info += "shop_name:" + m_obj_shop.shop_name + ", ";
            lg_scope_key_info += "shop_name_search_type:" + ( ctr_radio_shop_name.Checked ? "name" : "tel") + ", ";
            lg_scope_key_info += "shop_select:" + ctr_tbx_shop_select.Text;

            lg_scope_key_info += "shop_state_type:" + ( ctr_check_running_shop_only.Checked ? "running" : "all")  + ", ";
            lg_scope_key_info += "search_type:" + filter_search_type_column_name + ", ";
            lg_scope_key_info += "search_text:" + filter_search_text + ", ";
            lg_scope_key_info += "search_all:" + filter_search_all + ", ";
            // Only one of the two state flags is written, chosen by which toggle
            // setViewFilterState saw last.
            if( filter_is_customer_running)
            {
                lg_scope_key_info += "customer_running:true";
            }
            else
            {
                lg_scope_key_info += "customer_block:true";
            }

            //로그 범위에 대한 정보
            ObjLogExportExcel log = new ObjLogExportExcel
             (
                  this
                , this.Text
                , this.gridView.DataRowCount
                , 0
                , lg_scope_key_info
            );

            return log;
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Formats tel_num for display; the guard returns only when no row is focused and the
        /// sender is not exactly a GridView.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (0 > this.gridView.FocusedRowHandle && typeof(GridView) != sender.GetType())
                return;

            try
            {
                if ("tel_num" == e.Column.FieldName)
                {
                    // A null cell value makes ToString throw; the exception is logged and the cell
                    // keeps its default text.
                    e.DisplayText = KnUtil.formatTelNumber(e.Value.ToString());
                }
            }
            catch (Exception ex)
            {
                Lanlabex.Utility.KnLog.writeLog(ex.Message);
            }
        }

        private void gridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {

        }

        /// <summary>
        /// Draws three columns by hand: the row number, the address with a map icon and the state
        /// with its icon and text. Other columns draw normally.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (0 > this.gridView.FocusedRowHandle && typeof(GridView) != sender.GetType())
                return;

            try
            {
                // Negative handles are group or special rows that have no data row to read.
                if (0 > e.RowHandle)
                    return;

                ObjShopCustomer obj_row = null;
                // The row is wrapped in an ObjShopCustomer only for the address case, which needs
                // its coordinate fields.
                if (null != this.gridView.GetDataRow(e.RowHandle))
                {
                    obj_row = new ObjShopCustomer();
                    obj_row.setObj(this.gridView.GetDataRow(e.RowHandle));
                }

                switch (e.Column.FieldName)
                {
                    case "display_index":
                        {
                            // Numbers rows from the bottom: 10 rows give 10 on the first and 1 on
                            // the last, as in the export.
                            e.DisplayText = (gridControl.FocusedView.RowCount - e.RowHandle).ToString();
                        }
                        break;

                    case "locate_address":
                        {
                            string display_text = e.DisplayText;

                            Bitmap img = null;
                            // Text starts 4 pixels in, plus the icon width when an icon is drawn;
                            // a 16-pixel icon moves the text 20 pixels right.
                            int nDrawDecreaseWidth = 4;
                            if (null != obj_row)
                            {
                                // The map icon appears only when both coordinates are nonzero; a
                                // row with one zero coordinate gets no icon.
                                if (0 != obj_row.locate_crypt_x
                                    && 0 != obj_row.locate_crypt_y)
                                {
                                    img = Properties.Resources.geopointmap_16x16;
                                }
                            }   

                            if (null != img)
                            {
                                nDrawDecreaseWidth += img.Width;

                                Point imagePoint = new Point();
                                imagePoint.X = e.Bounds.Location.X + 2;
                                // Centres the icon vertically: a 20-pixel cell and a 16-pixel icon
                                // give an offset of 2.
                                imagePoint.Y = e.Bounds.Location.Y + (e.Bounds.Height - img.Height) / 2;

                                e.Graphics.DrawImage(img, imagePoint.X, imagePoint.Y, img.Width, img.Height);
                            }

                            Rectangle rc_error = new Rectangle(e.Bounds.X + nDrawDecreaseWidth, e.Bounds.Y, e.Bounds.Width - nDrawDecreaseWidth, e.Bounds.Height);
                            e.Appearance.DrawString(e.Cache, display_text, rc_error);

                            // Marking the event handled stops the grid drawing the text a second
                            // time over the icon.
                            e.Handled = true;
                        }
                        break;

                    case "state_cd":
                        {
                            // A null or empty state cell is drawn as state 1; the cast needs the
                            // cell to hold a boxed int, otherwise it throws and is logged.
                            int nVal = 1;
                            if (null != e.CellValue && "" != e.CellValue.ToString())
                            {
                                nVal = (int)e.CellValue;
                            }

                            string display_text = ObjShopCustomer.getStateString(nVal);

                            Bitmap img = ObjShopCustomer.getStateImage(nVal);

                            // When no image exists for the state, the event is not handled and the
                            // grid draws the cell its default way.
                            if (null != img)
                            {
                                Point imagePoint = new Point();
                                imagePoint.X = e.Bounds.Location.X + 2;
                                imagePoint.Y = e.Bounds.Location.Y + (e.Bounds.Height - img.Height) / 2;

                                e.Graphics.DrawImage(img, imagePoint.X, imagePoint.Y, img.Width, img.Height);

                                int nDrawDecreaseWidth = img.Width + 4;
                                Rectangle rc_error = new Rectangle(e.Bounds.X + nDrawDecreaseWidth, e.Bounds.Y, e.Bounds.Width - nDrawDecreaseWidth, e.Bounds.Height);
                                e.Appearance.DrawString(e.Cache, display_text, rc_error);

                                e.Handled = true;
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Lanlabex.Utility.KnLog.writeLog(ex.Message);
            }
        }

        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            if (0 > this.gridView.FocusedRowHandle && typeof(GridView) != sender.GetType())
                return;

            // Only a left double-click opens the edit dialog; single clicks and other buttons only
            // select.
            if ( 2 == e.Clicks && MouseButtons.Left == e.Button)
            {
                int nID = KnUtil.parseInt32(this.gridView.GetDataRow(e.RowHandle)["customer_id"].ToString());
                this.showDlgModifyObj(nID);
            }
        }

        /// <summary>
        /// Opens the customer edit dialog without blocking this form; an id of 0 or less shows a
        /// message and opens nothing.
        /// </summary>
        private void showDlgModifyObj(int _customer_id = 0)
        {
            if( _customer_id <= 0)
            {
                KnDevexpressFunc.showMessage("선택 된 상점고객이 없습니다.", MessageBoxIcon.Information);
                return;
            }

            // The dialog reports changes to the main form's onChangeShopCustomerObject callback,
            // not to this view directly.
            FormDlgShopCustomer popDlg = new FormDlgShopCustomer( AppCore.Instance.MainForm, new FormDlgShopCustomer.OnChangeObjectDelegate(AppCore.Instance.MainForm.onChangeShopCustomerObject), _customer_id);
            popDlg.Show();
        }

        private void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (0 > this.gridView.FocusedRowHandle && typeof(GridView) != sender.GetType())
                return;
        }

        /// <summary>
        /// Opens the company picker near the company box, filtered by the typed text and, when
        /// checked, by running state.
        /// </summary>
        private void searchCompany()
        {
            string filter_text = "";

            Point pt_popup = PointToScreen(this.Location);
            // The popup gets -1 for all companies or 1 for running only.
            int nRunningInfo = -1;

            filter_text = ctr_tbx_shop_company_select.Text.Trim();

            if (this.ctr_check_running_shop_company_only.Checked)
            {
                nRunningInfo = 1;
                this.filter_is_running_shop_company_only = true;
            }
            else
            {
                this.filter_is_running_shop_company_only = false;
            }

            pt_popup = PointToScreen(ctr_tbx_shop_company_select.Location);
            FormPopupCompanySelect popup_form = new FormPopupCompanySelect(this, nRunningInfo);
            popup_form.StartPosition = FormStartPosition.Manual;
            popup_form.Location = pt_popup;

            popup_form.setFilterInfo(filter_text);
            if ( DialogResult.OK == popup_form.ShowDialog())
            {
                // A cancelled popup or a selection without a positive id keeps the previous
                // company.
                if (null != popup_form.SelectedCompany && 0 < popup_form.SelectedCompany.company_id)
                {
                    //선택 된 업체로 처리
                    m_obj_shop_company.loadFromDB(popup_form.SelectedCompany.company_id);
                }
            }

            // The box is refreshed from the loaded object, so it shows the actual company name
            // even when the user had typed something else.
            if (0 < m_obj_shop_company.company_id)
            {
                ctr_tbx_shop_company_select.EditValue = m_obj_shop_company.company_name;
            }
            else
            {
                ctr_tbx_shop_company_select.EditValue = "";
            }

            //상점정보 초기화 및 화면 갱신
            m_obj_shop.initObj();
            ctr_tbx_shop_select.EditValue = "";
        }

        //대리점 선택 텍스트박스 우측 돋보기 버튼 클릭
        private void ctr_tbx_shop_company_select_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Search)
            {
                searchCompany();
            }
        }

        private void ctr_tbx_shop_company_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Enter == e.KeyCode)
            {
                searchCompany();
            }
        }

        /// <summary>
        /// Picker callback; the object is cast to DataRow, so the popup must pass a DataRow or
        /// null.
        /// </summary>
        private void onPopupCallbackShopSelected(object _obj)
        {
            setOrderShopObject((DataRow)_obj);
        }

        /// <summary>
        /// Loads the chosen row into m_obj_shop, or clears it on null; a valid shop triggers a
        /// search right away.
        /// </summary>
        private void setOrderShopObject(DataRow _sel_row)
        {
            if (null != _sel_row)
            {
                m_obj_shop.setObj(_sel_row);
            }
            else
            {
                m_obj_shop.initObj();
            }

            if (0 < m_obj_shop.shop_id)
            {
                ctr_tbx_shop_select.EditValue = m_obj_shop.shop_name;
                this.searchViewData();
            }
            else
            {
                ctr_tbx_shop_select.EditValue = "";
            }
        }

        /// <summary>
        /// Opens the shop picker for the current company, searching by name or phone as the radio
        /// buttons say and limited to running shops when checked.
        /// </summary>
        private void searchShop()
        {
            FormPopupShopSelect.SHOP_SEARCH_TYPE nType = ctr_radio_shop_name.Checked ? FormPopupShopSelect.SHOP_SEARCH_TYPE.NAME : FormPopupShopSelect.SHOP_SEARCH_TYPE.TEL_NUM;
            string strFilter = ctr_tbx_shop_select.Text.Trim();
            ObjShop.STATE_TYPE nRuningState = ctr_check_running_shop_only.Checked ? ObjShop.STATE_TYPE.RUNNING : ObjShop.STATE_TYPE.ALL;

            // The selection comes back through onPopupCallbackShopSelected, not through the dialog
            // result.
            FormPopupShopSelect popup = new FormPopupShopSelect(this, new FormPopupShopSelect.MyCallbackFunc(this.onPopupCallbackShopSelected), false, false);

            Point pt_popup = PointToScreen(ctr_tbx_shop_select.Location);
            popup.StartPosition = FormStartPosition.Manual;
            popup.Location = pt_popup;

            if (null != popup )
            {
                // The list is loaded before showing, and the popup is shown only when a table with
                // a Rows collection was loaded.
                popup.loadObjList(m_obj_shop_company.company_id, nType, strFilter, nRuningState);
                if(null != popup.getLoadDataTable() && null != popup.getLoadDataTable().Rows)
                {
                    popup.ShowDialog();
                }
            }
        }

        private void ctr_tbx_shop_select_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Search)
            {
                searchShop();
            }
        }

        private void ctr_tbx_shop_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Enter == e.KeyCode)
            {
                searchShop();
            }
        }

        /// <summary>
        /// Builds the state column filter from the two toggles; state code 0 is always included.
        /// With only running on the filter is "[state_cd] in (0,&lt;running&gt;)", with both on it
        /// adds the stop code too, and with neither it keeps only code 0.
        /// </summary>
        private void setViewFilterState()
        {
            try
            {
                // Before initView has added the state column there is nothing to filter, so the
                // method returns.
                if (null == this.gridView
                    || null == gridView.Columns["state_cd"]
                    || null == gridView.Columns["state_cd"].FilterInfo)
                    return;

                string strFilterText = "0";
                if (true == ctr_check_shopcustomer_running.Checked)
                {
                    if (0 < strFilterText.Length)
                        strFilterText += ",";
                    strFilterText += ((int)ObjShopCustomer.STATE_CD.RUNNING).ToString();

                    // When both toggles are on, block is checked second and leaves the flag false;
                    // with neither on, the flag keeps its earlier value.
                    filter_is_customer_running = true;
                }

                if (true == ctr_check_shopcustomer_block.Checked)
                {
                    if (0 < strFilterText.Length)
                        strFilterText += ",";
                    strFilterText += ((int)ObjShopCustomer.STATE_CD.STOP).ToString();

                    filter_is_customer_running = false;
                }

                //고객 상태 필터 설정
                gridView.Columns["state_cd"].FilterInfo = new ColumnFilterInfo("[state_cd] in (" + strFilterText + ")");

                this.Cursor = Cursors.Default;
            }
            catch (System.Exception ex)
            {
                // Errors go to the application exception handler; the cursor reset above is
                // skipped in that case.
                AppCore.detectException(ex.Message);
            }
        }

        //뷰 목록 필터 적용
        private void setViewFilter()
        {
            //기존 필터 초기화
            gridView.ClearColumnsFilter();

            //객 상태 필터 처리
            setViewFilterState();

            //조건 검색 필터 처리
            string fil_search_type = KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_search_type);
            // Reads the condition text and resets the column name, so an unknown combo key leaves
            // no column and no condition filter.
            this.filter_search_text = this.ctr_tbx_search_text.Text;
            filter_search_type_column_name = "";

            switch (fil_search_type)
            {
                case "0":
                    filter_search_type_column_name = "customer_name";
                    break;
                case "1":
                    filter_search_type_column_name = "customer_num";
                    // Customer codes are normalised with parseNormalString before matching; name
                    // and phone text are used as typed.
                    this.filter_search_text = KnUtil.parseNormalString(this.filter_search_text);
                    break;
                case "2":
                    filter_search_type_column_name = "tel_num";
                    break;
            }

            // An empty condition text applies no filter, which shows all rows allowed by the state
            // filter.
            if (null != gridView.Columns[filter_search_type_column_name] && "" != this.filter_search_text)
            {
                // Single quotes are doubled for the filter syntax: O'Neil becomes [customer_name]
                // LIKE '%O''Neil%'.
                string strFilterText = string.Format("[{0}] LIKE '%{1}%'", filter_search_type_column_name, this.filter_search_text.Replace("'", "''"));
                gridView.Columns[filter_search_type_column_name].FilterInfo = new ColumnFilterInfo(strFilterText);
            }

            //전체 검색어 처리
            filter_search_all = ctr_tbx_search_all.Text;
            // The find text is matched over all visible columns; an empty string clears that
            // search.
            gridView.ApplyFindFilter(filter_search_all);
        }


        /// <summary>
        /// Enter here only reapplies the local filters and does not query the server again.
        /// </summary>
        private void ctr_tbx_search_all_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Enter == e.KeyCode)
            {
                this.setViewFilter();
            }
        }

        /// <summary>
        /// Returns the bound table, first binding an empty table with the customer schema when none
        /// exists, so Clear, Select and InsertAt work before any search.
        /// </summary>
        public DataTable getGridViewDataSource()
        {
            DataTable dt = (DataTable)this.gridControl.DataSource;

            if (dt == null)
            {
                dt = new DataTable();
                if (null != dt)
                {
                    ObjShopCustomer.makeTableSchema(ref dt);
                    this.gridControl.SetDataSourceAllowNullAndReadOnly(dt);
                }
            }
            return dt;
        }

        /// <summary>
        /// The schema is applied to the procedure result before binding, so the columns the view
        /// expects are present.
        /// </summary>
        public void setGridViewDataSource(DataTable _dt)
        {
            ObjShopCustomer.makeTableSchema(ref _dt);
            this.gridControl.SetDataSourceAllowNullAndReadOnly(_dt);
        }

        /// <summary>
        /// Reloads the selected shop's customers from the server, then reapplies all filters from
        /// the current control values.
        /// </summary>
        private void searchViewData( )
        {
            // Without a selected shop nothing is loaded and the current rows stay.
            if (0 >= m_obj_shop.shop_id)
            {
                KnDevexpressFunc.showMessage("선택 된 상점이 없습니다.", MessageBoxIcon.Exclamation);
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Old rows are cleared first, so a failed query leaves an empty grid rather than
                // the previous shop's list.
                this.getGridViewDataSource().Clear();
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (true == conn.openDB())
                    {
                        //파라메터 추가
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("shop_id", m_obj_shop.shop_id);

                        //커맨드 실행
                        DataTable dt = conn.execDatatableProcedure("ccp_ShopCustomer_List");
                        if (null != dt)
                        {
                            ObjProcedureResult result = new ObjProcedureResult(0,0);
                            result.setResult(dt);
                            // The procedure reports errors inside its result table; an error code
                            // with a message shows it and returns before binding or filtering.
                            if (ObjProcedureResult.RESULT_OK != result.ResultCode && (!string.IsNullOrEmpty(result.ResultMessage)))
                            {
                                this.Cursor = Cursors.Default;
                                KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);

                                return;
                            }
                            // Binding replaces the data source with the new table.
                            setGridViewDataSource(dt);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
                this.Cursor = Cursors.Default;
            }
            // Setting the cursor again covers the normal path; the error paths above already reset
            // it.
            this.Cursor = Cursors.Default;

            // Filtering after loading also refreshes the filter_* fields used by the export log.
            this.setViewFilter();
        }

        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            this.searchViewData();
        }

        private void ctr_tbx_search_text_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Enter == e.KeyCode)
            {
                this.setViewFilter();
            }
        }

        /// <summary>
        /// Toggling a state button reapplies only the state filter; the condition and find filters
        /// stay.
        /// </summary>
        private void ctr_check_shopcustomer_running_CheckedChanged(object sender, EventArgs e)
        {
            ctr_check_shopcustomer_running.ImageOptions.AllowGlyphSkinning = (ctr_check_shopcustomer_running.Checked ? DefaultBoolean.False : DefaultBoolean.True);
            this.setViewFilterState();
        }

        private void ctr_check_shopcustomer_block_CheckedChanged(object sender, EventArgs e)
        {
            ctr_check_shopcustomer_block.ImageOptions.AllowGlyphSkinning = (ctr_check_shopcustomer_block.Checked ? DefaultBoolean.False : DefaultBoolean.True);
            this.setViewFilterState();
        }

        /// <summary>
        /// Merges one changed customer into the bound table without reloading: on delete the row
        /// with that customer_id is deleted, otherwise the customer is reloaded and its row updated
        /// or inserted at the top.
        /// </summary>
        public void onChangeObj(int _obj_id, bool _is_del = false)
        {
            if (_is_del)
            {
                DataRow[] drs = null;
                try
                {
                    DataTable dt = this.getGridViewDataSource();
                    if (null != dt)
                    {
                        drs = dt.Select("customer_id = " + _obj_id.ToString());
                        if (null != drs && 0 != drs.Length)
                        {
                            if (null != drs[0])
                            {
                                // DataRow.Delete removes a newly added row outright and marks a
                                // loaded row deleted; either way the grid stops showing it.
                                drs[0].Delete();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    AppCore.detectException(ex.Message);
                }
            }
            else
            {
                ObjShopCustomer obj_edited = new ObjShopCustomer();
                obj_edited.loadFromDB(_obj_id);
                // A negative shop_id after loading means the customer could not be read, so the
                // table is not changed.
                if (0 > obj_edited.shop_id)
                {
                    return;
                }

                DataRow[] drs = null;
                try
                {
                    DataTable dt = this.getGridViewDataSource();
                    if (null != dt)
                    {
                        drs = dt.Select("customer_id = " + obj_edited.customer_id.ToString());
                        // A customer not yet in the list is inserted at index 0 so it appears
                        // first; an existing row is updated in place.
                        if (null == drs || 0 == drs.Length)
                        {
                            drs = new DataRow[1];
                            if (null != drs)
                            {
                                drs[0] = dt.NewRow();
                            }

                            if (null != drs[0])
                            {
                                ObjShopCustomer.setTableData(ref drs[0], obj_edited);
                                dt.Rows.InsertAt(drs[0], 0);
                            }
                        }
                        else if (null != drs[0])
                        {
                            ObjShopCustomer.setTableData(ref drs[0], obj_edited);
                        }
                    }


                }
                catch (Exception ex)
                {
                    AppCore.detectException(ex.Message);
                }
            }

            // Refreshing makes the grid redraw from the changed table, including the row numbers.
            this.gridView.RefreshData();
        }

        /// <summary>
        /// Sends a state change for the focused customer and mirrors it in the list; users without
        /// edit authority get no change and no message.
        /// </summary>
        private void changeShopCustomerState(int _state_cd)
        {
            if (false == AppCore.Instance.LoginUser.isHaveAuthority(ObjCompanyUserAuthority.TYPE.SHOP_CUSTOMER_OBJ_EDIT))
                return;

            object dr = this.gridView.GetFocusedRow();
            if (null == dr || null == gridView.GetFocusedRowCellValue("customer_id"))
            {
                KnDevexpressFunc.showMessage("선택 된 고객이 없습니다.", MessageBoxIcon.Exclamation);
                return;
            }

            // Delete asks for confirmation first, because the server deletes the customer's
            // history with it.
            if (ObjShopCustomer.STATE_CD.DELETE == (ObjShopCustomer.STATE_CD)_state_cd)
            {
                if (DialogResult.Yes != KnDevexpressFunc.showMessage("삭제 처리 시, 해당 고객의 기존 사용 내역 및 정보가 모두 삭제 됩니다.\n※ 복구 불가!\n삭제 처리 하시겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    return;
                }
            }

            int obj_id = KnUtil.parseInt32(gridView.GetFocusedRowCellValue("customer_id").ToString());

            // The result is created before the call so it can be checked after a caught exception
            // as well.
            ObjProcedureResult result = new ObjProcedureResult(0, 0);
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (true == conn.openDB())
                    {
                        //파라메터 추가
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("customer_id", obj_id);
                        conn.addParameter("state_cd", _state_cd);

                        //커맨드 실행
                        DataTable dt = conn.execDatatableProcedure("ccp_ShopCustomer_StateChange");

                        result.setResult(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message);
            }

            // Only a successful result updates the grid; delete takes the row out, other states
            // reload it from the server.
            if (ObjProcedureResult.RESULT_OK == result.ResultCode)
            {
                this.onChangeObj(obj_id, (ObjShopCustomer.STATE_CD.DELETE == (ObjShopCustomer.STATE_CD)_state_cd ? true : false));
            }

            // The server's message is shown as information on success and as an error otherwise;
            // no message means no box.
            if (0 < result.ResultMessage.Length)
            {
                KnDevexpressFunc.showMessage(result.ResultMessage, (MessageBoxIcon)(ObjProcedureResult.RESULT_OK == result.ResultCode ? MessageBoxIcon.Information : MessageBoxIcon.Error));
            }
        }


        /// <summary>
        /// The three menu items differ only in the state code they pass to changeShopCustomerState.
        /// </summary>
        private void bar_btn_state_1_ItemClick(object sender, ItemClickEventArgs e)
        {
            changeShopCustomerState((int)ObjShopCustomer.STATE_CD.RUNNING);
        }

        private void bar_btn_state_2_ItemClick(object sender, ItemClickEventArgs e)
        {
            changeShopCustomerState((int)ObjShopCustomer.STATE_CD.STOP);
        }

        private void bar_btn_state_del_ItemClick(object sender, ItemClickEventArgs e)
        {
            changeShopCustomerState((int)ObjShopCustomer.STATE_CD.DELETE);
        }
    }
}
