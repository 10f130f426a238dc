/*
 * Handles the past-orders list form's row context menu, row colouring, header-click sorting and
 * searching. popupMenu_ItemClick reads the focused grid row and checks its values and the user's
 * authority. Depending on the action, it then opens an order, company, driver, shop or message
 * dialog, adds a shop-level driver restriction through a stored procedure, or saves a cancel
 * reason. A header MouseDown records a sort column and order in shared form fields, and the search
 * button clears that sort before calling searchViewData. searchViewData first has
 * loadDataSetFilters check the date range and fill m_view_filter, resetting m_page_no to 1. It
 * then either builds the table and server-mode source on the first search or clears and refreshes
 * them on later ones.
 */
using Lanlabex.Utility;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace BelleNor.CompanyUserPc.FormView
{
    public partial class FormViewOrderPastList : FormViewBase
    {
        /// <summary>
        /// Dispatches on the clicked item's Name, and a name that matches no case does nothing.
        /// Every case except the memo and cancel-reason ones opens a modeless dialog with Show. Any
        /// exception in a case is caught and dropped, so the click just ends with no message.
        /// </summary>
        private void popupMenu_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A negative handle means no data row is focused, so every menu action is skipped.
            if (this.gridView.FocusedRowHandle < 0)
            {
                return;
            }

            try
            {
                string key = e.Item.Name;
                switch (key)
                {
                    #region 콜 로그

                    case "order_log":

                        // Authority is checked before the row is read, and a user without
                        // ORDER_OBJ_LIST gets no message at all.
                        if (!AppMain.AppCore.Instance.LoginUser.isHaveAuthority(Object.ObjCompanyUserAuthority.TYPE.ORDER_OBJ_LIST)) return;
                        // This null check keeps the ToString below from throwing on an empty
                        // order_id cell.
                        if (this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "order_id") == null) return;

                        long order_id = 0;
                        order_id = KnUtil.parseInt32(this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "order_id").ToString());
                        // A zero or negative parsed id gets a warning instead of opening the log
                        // dialog.
                        if (order_id <= 0)
                        {
                            KnDevexpressFunc.showMessage("콜 정보가 없습니다.", MessageBoxIcon.Warning);
                            return;
                        }

                        // The dialog is owned by the main form and shown modeless, so the grid
                        // stays usable while it is open.
                        FormDialog.FormDlgOrderLog frmDlgOrderLog = new FormDialog.FormDlgOrderLog(AppMain.AppCore.Instance.MainForm, order_id);
                        frmDlgOrderLog.Show();

                        break;

                    #endregion


                    #region 운영할증 추가

                    // This case reads six row cells without null checks, so a null cell throws on
                    // ToString and the outer catch ends the click silently.
                    case "order_make_oper_extracost":
                        int selectedRowIndex = this.gridView.FocusedRowHandle;
                        Int64 order_id_to_make_oper_extracost = KnUtil.parseInt64(this.gridView.GetRowCellValue(selectedRowIndex, "order_id").ToString());
                        string order_number_to_make_oper_extracost = this.gridView.GetRowCellValue(selectedRowIndex, "order_num").ToString();
                        int order_state_cd_to_make_oper_extracost = KnUtil.parseInt32(this.gridView.GetRowCellValue(selectedRowIndex, "state_cd").ToString());
                        int order_shop_cost = KnUtil.parseInt32(this.gridView.GetRowCellValue(selectedRowIndex, "shop_cost").ToString());
                        int order_margin_cost = KnUtil.parseInt32(this.gridView.GetRowCellValue(selectedRowIndex, "margin_cost").ToString());
                        int brand_company_id = KnUtil.parseInt32(this.gridView.GetRowCellValue(selectedRowIndex, "brand_company_id").ToString());
                        // The checks run in a fixed order (id, then state, then brand), and only
                        // the first failing one is reported.
                        if (order_id_to_make_oper_extracost == 0)
                        {
                            KnDevexpressFunc.showMessage("콜 정보가 없습니다.", MessageBoxIcon.Warning);
                            return;
                        }
                        // Only state codes 6 and 7 pass; for example, a row with state_cd 5 gets
                        // the warning and no dialog. The same two codes are the ones
                        // loadDataSetFilters sets from the state checkboxes.
                        if (new int[] { 6, 7 }.Contains(order_state_cd_to_make_oper_extracost) == false)
                        {
                            KnDevexpressFunc.showMessage("완료/취소된 주문만 운영할증 추가가 가능합니다.", MessageBoxIcon.Warning);
                            return;
                        }
                        // A brand_company_id of exactly 0 is rejected with the franchise-only
                        // warning.
                        if (brand_company_id == 0)
                        {
                            KnDevexpressFunc.showMessage("프렌차이즈 콜만 운영할증 설정이 가능합니다.", MessageBoxIcon.Warning);
                            return;
                        }
                        // The dialog gets the id, order number and both costs; state and brand id
                        // are used only by the checks above.
                        FormDialog.FormDlgOperationExtraCostAdd frmDlgMakeOperationExtraCost = new FormDialog.FormDlgOperationExtraCostAdd(order_id_to_make_oper_extracost, order_number_to_make_oper_extracost, order_shop_cost, order_margin_cost);
                        frmDlgMakeOperationExtraCost.Show();
                        break;

                    #endregion

                    #region 운영할증 연결

                    // This case runs the same id, state and brand checks as the add case, but the
                    // dialog gets shop, name and date values instead of costs.
                    case "order_link_oper_extracost":
                        int selectedRowIndex1 = this.gridView.FocusedRowHandle;
                        Int64 order_id_to_link_oper_extracost = KnUtil.parseInt64(this.gridView.GetRowCellValue(selectedRowIndex1, "order_id").ToString());
                        string order_number_to_link_oper_extracost = this.gridView.GetRowCellValue(selectedRowIndex1, "order_num").ToString();
                        int order_state_cd_to_link_oper_extracost = KnUtil.parseInt32(this.gridView.GetRowCellValue(selectedRowIndex1, "state_cd").ToString());
                        int shop_id_to_link_oper_extracost = KnUtil.parseInt32(this.gridView.GetRowCellValue(selectedRowIndex1, "shop_id").ToString());
                        string shop_name_to_link_oper_extracost = this.gridView.GetRowCellValue(selectedRowIndex1, "shop_name").ToString();
                        // order_biz_date is parsed as an Int32, so the link dialog gets a numeric
                        // date rather than a DateTime.
                        int order_date_to_link_oper_extracost = KnUtil.parseInt32(this.gridView.GetRowCellValue(selectedRowIndex1, "order_biz_date").ToString());
                        int brand_company_id1 = KnUtil.parseInt32(this.gridView.GetRowCellValue(selectedRowIndex1, "brand_company_id").ToString());
                        if (order_id_to_link_oper_extracost == 0)
                        {
                            KnDevexpressFunc.showMessage("콜 정보가 없습니다.", MessageBoxIcon.Warning);
                            return;
                        }
                        if (new int[] { 6, 7 }.Contains(order_state_cd_to_link_oper_extracost) == false)
                        {
                            KnDevexpressFunc.showMessage("완료/취소된 주문만 운영할증 설정이 가능합니다.", MessageBoxIcon.Warning);
                            return;
                        }
                        if (brand_company_id1 == 0)
                        {
                            KnDevexpressFunc.showMessage("프렌차이즈 콜만 운영할증 설정이 가능합니다.", MessageBoxIcon.Warning);
                            return;
                        }
                        // The final "PAST" argument is passed to the link dialog along with the
                        // order and shop values.
                        FormDialog.FormDlgOperationExtraCostLink frmDlgLinkOperationExtraCost = new FormDialog.FormDlgOperationExtraCostLink(order_id_to_link_oper_extracost, order_number_to_link_oper_extracost, shop_id_to_link_oper_extracost, shop_name_to_link_oper_extracost, order_date_to_link_oper_extracost, "PAST");
                        frmDlgLinkOperationExtraCost.Show();
                        break;

                    #endregion

                    #region 대리점 정보

                    // As in order_log, authority is checked first, then null, then a positive id.
                    case "company_info":
                        if (!AppMain.AppCore.Instance.LoginUser.isHaveAuthority(Object.ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_LIST)) return;
                        if (this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "company_id") == null) return;

                        int company_id = 0;
                        company_id = KnUtil.parseInt32(this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "company_id").ToString());
                        if (company_id <= 0)
                        {
                            KnDevexpressFunc.showMessage("대리점 정보가 없습니다.", MessageBoxIcon.Warning);
                            return;
                        }
                        // The delegate lets the dialog call back into the main form's
                        // onChangeCompanyObject.
                        FormDialog.FormDlgCompany frmDlgCompany = new FormDialog.FormDlgCompany(AppMain.AppCore.Instance.MainForm, new FormDialog.FormDlgCompany.OnChangeObjectDelegate(AppMain.AppCore.Instance.MainForm.onChangeCompanyObject), company_id);
                        frmDlgCompany.Show();
                        break;

                    #endregion

                    #region 기사 정보

                    // Unlike company_info, the id is checked before authority. A user without
                    // DRIVER_OBJ_LIST still sees the missing-driver warning, but otherwise nothing
                    // opens.
                    case "driver_info":
                        if (this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "driver_id") == null) return;

                        int driver_id = 0;
                        driver_id = KnUtil.parseInt32(this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "driver_id").ToString());
                        if (driver_id <= 0)
                        {
                            KnDevexpressFunc.showMessage("기사 정보가 없습니다.", MessageBoxIcon.Warning);
                            return;
                        }
                        if (!AppMain.AppCore.Instance.LoginUser.isHaveAuthority(Object.ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_LIST)) return;
                        FormDialog.FormDlgDriver frmDlgDriver = new FormDialog.FormDlgDriver(AppMain.AppCore.Instance.MainForm, new FormDialog.FormDlgDriver.OnChangeObjectDelegate(AppMain.AppCore.Instance.MainForm.onChangeDriverObject), driver_id);
                        frmDlgDriver.Show();

                        break;
                    #endregion

                    #region 배차제한

                    // Adds a driver restriction for the row's shop. The steps are authority, then
                    // positive driver and shop ids, then a memo prompt, then the
                    // ccp_ShopDenyDriver_Add procedure.
                    case "driver_shop_deny":
                        if (!AppMain.AppCore.Instance.LoginUser.isHaveAuthority(Object.ObjCompanyUserAuthority.TYPE.DRIVER_SHOP_DENY_LIST)) return;

                        // These reads have no null checks; a null driver_id or shop_id throws and
                        // is swallowed by the outer catch.
                        int driver_id3 = KnUtil.parseInt32(this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "driver_id").ToString());
                        int shop_id3 = KnUtil.parseInt32(this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "shop_id").ToString());
                        if (driver_id3 <= 0)
                        {
                            KnDevexpressFunc.showMessage("배차제한 대상 기사 정보가 없습니다.", MessageBoxIcon.Warning);
                            return;
                        }

                        if (shop_id3 <= 0)
                        {
                            KnDevexpressFunc.showMessage("배차제한 등록 상점 정보가 없습니다.", MessageBoxIcon.Warning);
                            return;
                        }

                        // This TextEdit is used as the input box's editor, so the memo is typed
                        // into it.
                        TextEdit txtMemoEdit = new TextEdit();

                        XtraInputBoxArgs args = new XtraInputBoxArgs();
                        args.Caption = "선택 콜의 상점에 기사 배차제한";
                        args.Prompt = "메모";
                        args.DefaultButtonIndex = 0;
                        args.DefaultResponse = "";
                        args.Editor = txtMemoEdit;
                        object result = XtraInputBox.Show(args);
                        // A null result from the input box ends the action without a message.
                        if (result == null)
                        {
                            return;
                        }
                        string input_text = result.ToString();
                        // Only an empty string is rejected, so a memo of spaces is sent as is.
                        if (input_text.Length == 0)
                        {
                            KnDevexpressFunc.showMessage("배차제한 메모(내용)를 입력 해 주십시오.", MessageBoxIcon.Warning);
                            return;
                        }

                        // The result starts with code 0 and an empty message. If openDB fails,
                        // nothing overwrites it, and the message check below shows nothing.
                        Object.ObjProcedureResult procedure_result = new Object.ObjProcedureResult(0, 0, "");
                        // The using block disposes the connection as soon as the procedure
                        // returns.
                        using (Model.ModelDBServer.MyDbConnection myDB = Model.ModelDBServer.getConnection())
                        {
                            if (myDB.openDB() == true)
                            {
                                // The session login key goes to the procedure along with the shop,
                                // driver and memo.
                                myDB.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
                                myDB.addParameter("shop_id", shop_id3);
                                myDB.addParameter("driver_id", driver_id3);
                                myDB.addParameter("memo", input_text);
                                System.Data.DataTable procedure_result_data = myDB.execDatatableProcedure("ccp_ShopDenyDriver_Add");
                                procedure_result.setResult(procedure_result_data);
                            }
                        }
                        // A message is shown only when the procedure returned one: Information
                        // icon when the code equals RESULT_OK, Error otherwise.
                        if ("" != procedure_result.ResultMessage)
                        {
                            KnDevexpressFunc.showMessage(procedure_result.ResultMessage, ((Object.ObjProcedureResult.RESULT_OK == procedure_result.ResultCode)) ? MessageBoxIcon.Information : MessageBoxIcon.Error);
                        }
                        break;
                    #endregion

                    #region 상점-기사 문자 보내기

                    // A null cell or non-positive driver id ends this case without a warning,
                    // unlike driver_info, and authority is checked last. The dialog is owned by
                    // this form, not the main form.
                    case "driver_message_send":
                        if (this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "driver_id") == null) return;

                        int driver_id5 = 0;
                        driver_id5 = KnUtil.parseInt32(this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "driver_id").ToString());
                        if (driver_id5 <= 0)
                        {
                            return;
                        }
                        if (!AppMain.AppCore.Instance.LoginUser.isHaveAuthority(Object.ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_DRIVER)) return;

                        FormDialog.FormDlgTalkMessageToDriver frmDlgTalkMessageTo = new FormDialog.FormDlgTalkMessageToDriver(this, driver_id5);
                        frmDlgTalkMessageTo.Show();
                        break;

                    #endregion

                    #region 기사-상점 문자 보기

                    // This case follows the same pattern as the send case but checks
                    // ORDER_MESSAGE_FROM_DRIVER and opens the received-messages dialog.
                    case "driver_message_recv":
                        if (this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "driver_id") == null) return;

                        int driver_id7 = 0;
                        driver_id7 = KnUtil.parseInt32(this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "driver_id").ToString());
                        if (driver_id7 <= 0)
                        {
                            return;
                        }
                        if (!AppMain.AppCore.Instance.LoginUser.isHaveAuthority(Object.ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_FROM_DRIVER)) return;

                        FormDialog.FormDlgTalkMessageFromDriver frmDlgTalkMessageFrom = new FormDialog.FormDlgTalkMessageFromDriver(this, driver_id7);
                        frmDlgTalkMessageFrom.Show();
                        break;

                    #endregion

                    #region 상점 정보

                    // Authority is checked before the cell, the same order as company_info; a
                    // non-positive shop id gets a warning.
                    case "shop_info":
                        if (!AppMain.AppCore.Instance.LoginUser.isHaveAuthority(Object.ObjCompanyUserAuthority.TYPE.SHOP_OBJ_LIST)) return;
                        if (this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "shop_id") == null) return;

                        int shpo_id9 = 0;
                        shpo_id9 = KnUtil.parseInt32(this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "shop_id").ToString());
                        if (shpo_id9 <= 0)
                        {
                            KnDevexpressFunc.showMessage("상점 정보가 없습니다.", MessageBoxIcon.Warning);
                            return;
                        }
                        FormDialog.FormDlgShop frmDlgShop = new FormDialog.FormDlgShop(AppMain.AppCore.Instance.MainForm, new FormDialog.FormDlgShop.OnChangeObjectDelegate(AppMain.AppCore.Instance.MainForm.onChangeShopObject), shpo_id9);
                        frmDlgShop.Show();
                        break;
                    #endregion

                    #region 상점-상점 문자 보내기

                    // Same order as the driver message cases: null, then a silent return on a
                    // non-positive id, then authority.
                    case "shop_message_send":
                        if (this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "shop_id") == null) return;

                        int shop_id11 = 0;
                        shop_id11 = KnUtil.parseInt32(this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "shop_id").ToString());
                        if (shop_id11 <= 0)
                        {
                            return;
                        }
                        // Sending a message to a shop is gated by the to-shop message authority.
                        if (!AppMain.AppCore.Instance.LoginUser.isHaveAuthority(Object.ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_SHOP)) return;

                        FormDialog.FormDlgTalkMessageToShop frmDlgTalkMessageShopTo = new FormDialog.FormDlgTalkMessageToShop(this, shop_id11);
                        frmDlgTalkMessageShopTo.Show();
                        break;

                    #endregion

                    #region 기사-상점 문자 보기

                    // Same pattern as shop_message_send, ending in the shop received-messages
                    // dialog.
                    case "shop_message_recv":
                        if (this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "shop_id") == null) return;

                        int shop_id13 = 0;
                        shop_id13 = KnUtil.parseInt32(this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "shop_id").ToString());
                        if (shop_id13 <= 0)
                        {
                            return;
                        }
                        // Viewing shop messages is gated by the shop-message receive authority.
                        if (!AppMain.AppCore.Instance.LoginUser.isHaveAuthority(Object.ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_FROM_SHOP)) return;

                        FormDialog.FormDlgTalkMessageFromShop frmDlgTalkMessageShopFrom = new FormDialog.FormDlgTalkMessageFromShop(this, shop_id13);
                        frmDlgTalkMessageShopFrom.Show();
                        break;

                    #endregion

                    #region 취소사유 입력

                    // The braces scope this case's locals. The row must be in ORDER_STATE_7 and
                    // have a positive brand_company_id before any reason can be picked.
                    case "input_cancel_reason":
                        {
                            if (this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "state_cd") == null) return;
                            if (KnUtil.parseInt32(this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "state_cd").ToString()) != (int)Object.ObjOrder.STATE_TYPE.ORDER_STATE_7)
                            {
                                KnDevexpressFunc.showMessage("취소 상태만 가능합니다.", MessageBoxIcon.Warning);
                                return;
                            }
                            // This check uses <= 0, so a negative brand id is rejected here, while
                            // the extra-cost cases reject only exactly 0.
                            if (KnUtil.parseInt32(this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "brand_company_id").ToString()) <= 0)
                            {
                                KnDevexpressFunc.showMessage("프랜차이즈 오더만 가능합니다.", MessageBoxIcon.Warning);
                                return;
                            }

                            Int64 order_id_to_update = KnUtil.parseInt64(this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "order_id").ToString());
                            // The picker opens with the row's current cancel_type_code
                            // preselected.
                            FormPopup.FormPopupOrderCancelReasonSelect frmGetOrderCancelReason = new FormPopup.FormPopupOrderCancelReasonSelect(KnUtil.parseInt32(this.gridView.GetRowCellValue(this.gridView.FocusedRowHandle, "cancel_type_code").ToString()));
                            // ShowDialog is modal; any result other than OK leaves both the
                            // database and the grid unchanged.
                            if (DialogResult.OK != frmGetOrderCancelReason.ShowDialog())
                            {
                                return;
                            }
                            // cancelReasonSave writes the chosen code and reason. On failure its
                            // message is shown and the row is not touched.
                            Object.ObjProcedureResult select_procedure_result = cancelReasonSave(order_id_to_update, frmGetOrderCancelReason.m_selected_order_cancel_reason.cancel_type_code, frmGetOrderCancelReason.m_selected_order_cancel_reason.cancel_reason);
                            if (Object.ObjProcedureResult.RESULT_OK != select_procedure_result.ResultCode)
                            {
                                KnDevexpressFunc.showMessage(select_procedure_result.ResultMessage, MessageBoxIcon.Error);
                                return;
                            }
                            // The grid cells are set only after a successful save, so the row
                            // shows the stored values without reloading the list. RefreshRow then
                            // repaints it.
                            gridView.SetRowCellValue(this.gridView.FocusedRowHandle, "cancel_type_code", frmGetOrderCancelReason.m_selected_order_cancel_reason.cancel_type_code);
                            gridView.SetRowCellValue(this.gridView.FocusedRowHandle, "cancel_reason", frmGetOrderCancelReason.m_selected_order_cancel_reason.cancel_reason);
                            gridView.RefreshRow(this.gridView.FocusedRowHandle);
                            break;
                        }
                        #endregion
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sets each row's background from its state_cd through ObjOrder.getStateColor. Color.Empty
        /// leaves the default look, and errors are swallowed so painting never fails.
        /// </summary>
        private void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            // This leaves only when the handle is negative and the sender's runtime type is not
            // exactly GridView. All other cases go on to the lookup.
            if (e.RowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }
            try
            {
                Color color = Object.ObjOrder.getStateColor(KnUtil.parseInt32(this.gridView.GetRowCellValue(e.RowHandle, "state_cd").ToString()), true);
                if (color == Color.Empty)
                {
                    return;
                }
                e.Appearance.BackColor = color;
                // skin_mode is read from the PROGRAM_SETUP config for the login id on every styled
                // row, defaulting to 0. A value of 2 forces black text on the coloured background.
                Model.ModelDevice modelDevice = new Model.ModelDevice();
                if (modelDevice.readConfigInt("PROGRAM_SETUP", AppMain.AppCore.Instance.LoginUser.m_login_id, "skin_mode", 0) == 2)
                {
                    e.Appearance.ForeColor = Color.FromArgb(0, 0, 0);
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Records a header click as the active sort and ignores clicks while sort_flag is already
        /// set. Clicks outside the column panel, or on a field listed in not_use_sort_columns,
        /// change nothing.
        /// </summary>
        private void gridView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (sort_flag == true)
            {
                return;
            }
            // The sender is cast with as to BandedGridView, and CalcHitInfo tells whether the
            // point lies on a column header.
            var view = sender as DevExpress.XtraGrid.Views.BandedGrid.BandedGridView;
            DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridHitInfo hitInfo = view.CalcHitInfo(e.Location);

            if (hitInfo.InColumnPanel)
            {
                DevExpress.XtraGrid.Columns.GridColumn column = hitInfo.Column;

                if (column != null)
                {
                    if (not_use_sort_columns.Contains(column.FieldName))
                    {
                        return;
                    }
                    sort_flag = true;
                    is_use_sort = true;
                    sort_column_name = column.FieldName;
                    // The order comes from the column's SortOrder at mouse-down. A column
                    // currently Ascending gives "ASC"; None or Descending gives "DESC".
                    sort_order = (column.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending) ? "ASC" : "DESC";
                }
            }
        }


        /// <summary>
        /// When a header sort was recorded, this clears is_use_sort, removes that column's grid
        /// sort and empties sort_column_name before searching. sort_flag is left as it is.
        /// </summary>
        private void ctr_btn_search_Click(object sender, EventArgs e)
        {
            if (is_use_sort == true)
            {
                is_use_sort = false;

                this.gridView.Columns[sort_column_name].SortOrder = DevExpress.Data.ColumnSortOrder.None;
                sort_column_name = "";
            }


            searchViewData();
        }

        /// <summary>
        /// Reloads the grid. The first call creates the schema table and a VirtualServerModeSource
        /// that pulls rows through the AcquireInnerList and MoreRows handlers. Later calls reuse
        /// both, so only the table is cleared and the source refreshed.
        /// </summary>
        private void searchViewData()
        {
            try
            {
                // A false result from the filter check stops the search before the grid or table
                // is touched.
                if (loadDataSetFilters() == false)
                {
                    return;
                }
                if (m_view_table == null)
                {
                    m_view_table = new System.Data.DataTable();
                    Object.ObjOldOrder.makeTableSchema(ref m_view_table);

                    DevExpress.Data.VirtualServerModeSource source = new VirtualServerModeSource();
                    // VirtualServerModeSource raises AcquireInnerList to get its row list and
                    // MoreRows when the grid needs further rows. Setting it as DataSource starts
                    // that cycle.
                    source.AcquireInnerList += new EventHandler<VirtualServerModeAcquireInnerListEventArgs>(VirtualServerModeSource_AcquireInnerList);
                    source.MoreRows += VirtualServerModeSource_MoreRows;
                    this.gridControl.DataSource = source;
                }
                else
                {
                    // Focus moves to the first row before the table is cleared, and
                    // RefreshDataSource makes the source ask its handlers for data again.
                    this.gridView.MoveFirst();
                    m_view_table.Clear();
                    this.gridControl.RefreshDataSource();
                }
            }
            catch (Exception ex)
            {
                // Exceptions are reported through detectException with both flags false rather
                // than rethrown.
                AppMain.AppCore.detectException(ex.Message, false, false);
            }
        }

        /// <summary>
        /// Returns false only when the date range is too wide. Otherwise it copies every control's
        /// value into m_view_filter and returns true.
        /// </summary>
        private bool loadDataSetFilters()
        {
            DateTime from_ymd = this.ctr_dte_from.DateTime;
            DateTime to_ymd = this.ctr_dte_to.DateTime;
            // TotalDays includes the time of day. A range exactly equal to MAX_SEARCH_DATES
            // passes, but one day plus a minute over it fails.
            if (MAX_SEARCH_DATES < (to_ymd - from_ymd).TotalDays)
            {
                KnDevexpressFunc.showMessage(string.Format("이전콜은 최대 {0}일 까지 한번에 조회 가능합니다.", MAX_SEARCH_DATES), MessageBoxIcon.Warning);
                return false;
            }

            m_view_filter.closed_at_on = this.ctr_check_closed_at_on.Checked;
            m_view_filter.from_ymd = from_ymd;
            m_view_filter.to_ymd = to_ymd;

            m_view_filter.company_role = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_company_role));
            // With no company selected, the login user's company is selected first, so
            // company_path can be read below.
            if (this.ctr_cbx_company_select.UCSelectedObject == null)
            {
                this.ctr_cbx_company_select.setSelectObject(AppMain.AppCore.Instance.LoginUserCompanyID);
            }
            m_view_filter.company_path = this.ctr_cbx_company_select.UCSelectedObject.company_path;
            // The state checkboxes map to one code: both checked gives -1, only 6 gives 6, only 7
            // gives 7, and neither gives 99.
            if (this.ctr_check_state_6.Checked == true && this.ctr_check_state_7.Checked == true)
            {
                m_view_filter.order_state_cd = -1;
            }
            else if (this.ctr_check_state_6.Checked == true)
            {
                m_view_filter.order_state_cd = 6;
            }
            else if (this.ctr_check_state_7.Checked == true)
            {
                m_view_filter.order_state_cd = 7;
            }
            else
            {
                m_view_filter.order_state_cd = 99;
            }
            m_view_filter.order_type_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_order_type_cd));
            m_view_filter.order_flag = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_order_flag));
            m_view_filter.shop_type = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_shop_type));
            m_view_filter.shop_cost_pay_type_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_shop_cost_pay_type_cd));
            m_view_filter.customer_pay_type_cd = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_customer_pay_type_cd));
            m_view_filter.customer_cash_forwarded = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_customer_cash_forwarded));

            // call_type is a bit sum of the three type checkboxes: 1, 2 and 4. For example, types
            // 0 and 2 checked give 5, and none checked gives 0.
            m_view_filter.call_type = 0;
            if (ctr_check_order_company_type_0.Checked == true)
            {
                m_view_filter.call_type += 1;
            }
            if (ctr_check_order_company_type_1.Checked == true)
            {
                m_view_filter.call_type += 2;
            }
            if (ctr_check_order_company_type_2.Checked == true)
            {
                m_view_filter.call_type += 4;
            }

            m_view_filter.search_type = KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_search_type);
            // The search text is trimmed, so whitespace-only input is stored as an empty string.
            m_view_filter.search_value = !string.IsNullOrEmpty(this.ctr_tbx_search_text.Text.Trim()) ? this.ctr_tbx_search_text.Text.Trim() : "";
            // The page number is reset to 1 so that each new search starts from the first page.
            m_page_no = 1;
            return true;
        }
    }
}
