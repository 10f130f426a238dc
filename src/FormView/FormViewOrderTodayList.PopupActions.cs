/*
 * Turns clicks on the popup menu of the order grid into actions on the grid's focused row,
 * choosing the action by the clicked item's Name. The eight state items hand an ObjOrder state
 * constant to changeOrderState. Most other items read an id from the focused row, check that it is
 * positive, check an authority of the logged-in user held by AppCore.Instance, and open a modeless
 * dialog, most of them owned by the main form. The shop deny item asks for a memo and runs a
 * stored procedure under the session's login key, then shows the message that procedure returns.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormView
{
  public partial class FormViewOrderTodayList : BelleNor.CompanyUserPc.FormView.FormViewBase
  {
    private void popupMenu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // A negative handle means no data row has focus, for example a group row or no selection, so
      // the handler returns before any action reads row cells. An item name with no matching case
      // also does nothing.
      if (gridView.FocusedRowHandle < 0) return;
      string targetBtnName = e.Item.Name;
      switch (targetBtnName)
      {
        // Each popup_btn_state_N item maps to ORDER_STATE_N with the same digit, so adding a state
        // means adding a menu item with the matching name and a case here.
        case "popup_btn_state_0":
          changeOrderState(BelleNor.CompanyUserPc.Object.ObjOrder.STATE_TYPE.ORDER_STATE_0);
          break;

        case "popup_btn_state_1":
          changeOrderState(BelleNor.CompanyUserPc.Object.ObjOrder.STATE_TYPE.ORDER_STATE_1);
          break;

        case "popup_btn_state_2":
          changeOrderState(BelleNor.CompanyUserPc.Object.ObjOrder.STATE_TYPE.ORDER_STATE_2);
          break;

        case "popup_btn_state_3":
          changeOrderState(BelleNor.CompanyUserPc.Object.ObjOrder.STATE_TYPE.ORDER_STATE_3);
          break;

        case "popup_btn_state_4":
          changeOrderState(BelleNor.CompanyUserPc.Object.ObjOrder.STATE_TYPE.ORDER_STATE_4);
          break;

        case "popup_btn_state_5":
          changeOrderState(BelleNor.CompanyUserPc.Object.ObjOrder.STATE_TYPE.ORDER_STATE_5);
          break;

        case "popup_btn_state_6":
          changeOrderState(BelleNor.CompanyUserPc.Object.ObjOrder.STATE_TYPE.ORDER_STATE_6);
          break;

        case "popup_btn_state_7":
          changeOrderState(BelleNor.CompanyUserPc.Object.ObjOrder.STATE_TYPE.ORDER_STATE_7);
          break;

        case "order_copy":
          // Copying needs the add authority rather than the list authority. Without it, the click
          // ends silently with no message.
          if (BelleNor.CompanyUserPc.AppMain.AppCore.Instance.LoginUser.isHaveAuthority(BelleNor.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.ORDER_OBJ_ADD))
          {
            if (gridView.GetDataRow(gridView.FocusedRowHandle)["order_id"] != null)
            {
              // The id is parsed from the cell's text and handed to the modify dialog opener, with
              // true as its second argument, so the focused order feeds that dialog.
              long copy_order_id = Lanlabex.Utility.KnUtil.parseInt64(gridView.GetDataRow(gridView.FocusedRowHandle)["order_id"].ToString());

              showDlgModifyObj(copy_order_id, true);
            }
          }
          break;

        case "order_log":
          // Viewing the log needs the list authority. A missing authority or a null cell ends the
          // case silently.
          if (BelleNor.CompanyUserPc.AppMain.AppCore.Instance.LoginUser.isHaveAuthority(BelleNor.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.ORDER_OBJ_LIST))
          {
            long order_id = 0;
            if (gridView.GetRowCellValue(gridView.FocusedRowHandle, "order_id") != null)
            {
              order_id = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(gridView.FocusedRowHandle, "order_id").ToString());
              // Only a positive id opens the log window. Zero, which includes text that fails to
              // parse, shows a warning instead.
              if (0 < order_id)
              {
                BelleNor.CompanyUserPc.FormDialog.FormDlgOrderLog dialog = new BelleNor.CompanyUserPc.FormDialog.FormDlgOrderLog(BelleNor.CompanyUserPc.AppMain.AppCore.Instance.MainForm, order_id);
                dialog.Show();
              }
              else
              {
                Lanlabex.Utility.KnDevexpressFunc.showMessage("콜 정보가 없습니다.", MessageBoxIcon.Warning);
              }
            }
          }
          break;
        
        case "order_make_oper_extracost":
          {
            // 운영할증 생성
            int focusedRowHandle = gridView.FocusedRowHandle;

            // All six cells are read before any check runs, so the checks below work on parsed
            // values. For example, a state_cd cell holding "5" becomes 5 and is then rejected.
            long order_id = Lanlabex.Utility.KnUtil.parseInt64(gridView.GetRowCellValue(focusedRowHandle, "order_id").ToString());
            string order_num = gridView.GetRowCellValue(focusedRowHandle, "order_num").ToString();
            int state_cd = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(focusedRowHandle, "state_cd").ToString());
            int shop_cost = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(focusedRowHandle, "shop_cost").ToString());
            int margin_cost = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(focusedRowHandle, "margin_cost").ToString());
            int brand_company_id = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(focusedRowHandle, "brand_company_id").ToString());
            // The checks run in a fixed order: missing id, then state, then brand company. Each
            // one warns and breaks out of the switch, so the user sees only the first failure.
            if (order_id == 0)
            {
              Lanlabex.Utility.KnDevexpressFunc.showMessage("콜 정보가 없습니다.", MessageBoxIcon.Warning);
              break;
            }
            // Only state codes 6 and 7 pass. Any other code, including 0 from a failed parse,
            // stops here with a warning.
            if (!(new int[] { 6, 7 }).Contains(state_cd))
            {
              Lanlabex.Utility.KnDevexpressFunc.showMessage("완료/취소된 주문만 운영할증 추가가 가능합니다.", MessageBoxIcon.Warning);
              break;
            }
            // A brand_company_id of zero blocks the dialog. The linking case below uses the same
            // three checks, so a change to one rule should be made in both cases.
            if (brand_company_id == 0)
            {
              Lanlabex.Utility.KnDevexpressFunc.showMessage("프렌차이즈 콜만 운영할증 설정이 가능합니다.", MessageBoxIcon.Warning);
              break;
            }

            // The dialog receives the order's id, number, shop_cost and margin_cost as read from
            // the grid. Show opens it modelessly, so this handler returns at once.
            BelleNor.CompanyUserPc.FormDialog.FormDlgOperationExtraCostAdd dialog = new BelleNor.CompanyUserPc.FormDialog.FormDlgOperationExtraCostAdd(order_id, order_num, shop_cost, margin_cost);
            dialog.Show();
          }
          break;
        
        case "order_link_oper_extracost":
          {
            // 운영할증 연결
            int focusedRowHandle = gridView.FocusedRowHandle;

            // Unlike the creating case, this one reads the shop's id and name and the order's
            // business date, and passes those to the linking dialog with the fixed tag "TODAY".
            long order_id = Lanlabex.Utility.KnUtil.parseInt64(gridView.GetRowCellValue(focusedRowHandle, "order_id").ToString());
            string order_num = gridView.GetRowCellValue(focusedRowHandle, "order_num").ToString();
            int state_cd = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(focusedRowHandle, "state_cd").ToString());
            int shop_id = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(focusedRowHandle, "shop_id").ToString());
            string shop_name = gridView.GetRowCellValue(focusedRowHandle, "shop_name").ToString();
            int order_biz_date = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(focusedRowHandle, "order_biz_date").ToString());
            int brand_company_id = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(focusedRowHandle, "brand_company_id").ToString());
            if (order_id == 0)
            {
              Lanlabex.Utility.KnDevexpressFunc.showMessage("콜 정보가 없습니다.", MessageBoxIcon.Warning);
              break;
            }
            // Same state gate as the creating case. Only the wording of the warning differs.
            if (!(new int[] { 6, 7 }).Contains(state_cd))
            {
              Lanlabex.Utility.KnDevexpressFunc.showMessage("완료/취소된 주문만 운영할증 설정이 가능합니다.", MessageBoxIcon.Warning);
              break;
            }
            if (brand_company_id == 0)
            {
              Lanlabex.Utility.KnDevexpressFunc.showMessage("프렌차이즈 콜만 운영할증 설정이 가능합니다.", MessageBoxIcon.Warning);
              break;
            }

            BelleNor.CompanyUserPc.FormDialog.FormDlgOperationExtraCostLink dialog = new BelleNor.CompanyUserPc.FormDialog.FormDlgOperationExtraCostLink(order_id, order_num, shop_id, shop_name, order_biz_date, "TODAY");
            dialog.Show();
          }
          break;
        

        case "company_info":
          // Company details need the company list authority, checked before the cell is read. The
          // main form's onChangeCompanyObject is passed as a callback, so the dialog can report
          // changes back to the main form.
          if (BelleNor.CompanyUserPc.AppMain.AppCore.Instance.LoginUser.isHaveAuthority(BelleNor.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.COMPANY_OBJ_LIST))
          {
            int company_id = 0;
            if (gridView.GetRowCellValue(gridView.FocusedRowHandle, "company_id") != null)
            {
              company_id = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(gridView.FocusedRowHandle, "company_id").ToString());
              if (0 < company_id)
              {
                BelleNor.CompanyUserPc.FormDialog.FormDlgCompany dialog = new BelleNor.CompanyUserPc.FormDialog.FormDlgCompany(BelleNor.CompanyUserPc.AppMain.AppCore.Instance.MainForm, BelleNor.CompanyUserPc.AppMain.AppCore.Instance.MainForm.onChangeCompanyObject, company_id);
                dialog.Show();
              }
              else
              {
                Lanlabex.Utility.KnDevexpressFunc.showMessage("대리점 정보가 없습니다.", MessageBoxIcon.Warning);
              }
            }
          }
          break;

        case "driver_info":
          // In the driver cases the null cell check and the positive-id check come before the
          // authority check. A non-positive id warns, but a user without DRIVER_OBJ_LIST gets no
          // message at all.
          if (gridView.GetRowCellValue(gridView.FocusedRowHandle, "driver_id") != null)
          {
            int driver_id = 0;
            driver_id = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(gridView.FocusedRowHandle, "driver_id").ToString());
            if (0 < driver_id)
            {
              if (BelleNor.CompanyUserPc.AppMain.AppCore.Instance.LoginUser.isHaveAuthority(BelleNor.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_LIST))
              {
                // The main form's onChangeDriverObject is handed to the driver dialog as a
                // callback, as in the company and shop cases.
                BelleNor.CompanyUserPc.FormDialog.FormDlgDriver dialog = new BelleNor.CompanyUserPc.FormDialog.FormDlgDriver(BelleNor.CompanyUserPc.AppMain.AppCore.Instance.MainForm, BelleNor.CompanyUserPc.AppMain.AppCore.Instance.MainForm.onChangeDriverObject, driver_id);
                dialog.Show();
              }
            }
            else
            {
              Lanlabex.Utility.KnDevexpressFunc.showMessage("기사 정보가 없습니다.", MessageBoxIcon.Warning);
            }
          }
          break;

        case "driver_run":
          if (gridView.GetRowCellValue(gridView.FocusedRowHandle, "driver_id") != null)
          {
            int driver_id = 0;
            driver_id = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(gridView.FocusedRowHandle, "driver_id").ToString());
            if (0 < driver_id)
            {
              // The run dialog is gated by the same driver list authority as the driver details
              // dialog.
              if (BelleNor.CompanyUserPc.AppMain.AppCore.Instance.LoginUser.isHaveAuthority(BelleNor.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.DRIVER_OBJ_LIST))
              {
                BelleNor.CompanyUserPc.FormDialog.FormDlgDriverRun cc = new BelleNor.CompanyUserPc.FormDialog.FormDlgDriverRun(BelleNor.CompanyUserPc.AppMain.AppCore.Instance.MainForm, driver_id);
                cc.Show();
              }
            }
            else
            {
              Lanlabex.Utility.KnDevexpressFunc.showMessage("기사 정보가 없습니다.", MessageBoxIcon.Warning);
            }
          }
          break;

        case "driver_shop_deny":
          // 기사 상점 배차제한 설정 2016-11-25
          if (BelleNor.CompanyUserPc.AppMain.AppCore.Instance.LoginUser.isHaveAuthority(BelleNor.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.DRIVER_SHOP_DENY_LIST))
          {
            // This case fills an ObjOrder from the whole focused DataRow instead of reading single
            // cells, then checks its driver_id and shop_id fields.
            DataRow row = gridView.GetFocusedDataRow();
            if (row == null) break;

            BelleNor.CompanyUserPc.Object.ObjOrder order = new BelleNor.CompanyUserPc.Object.ObjOrder();
            order.setObj(row);

            // The deny rule links a driver to a shop, so both ids must be positive. The driver is
            // checked first, then the shop.
            if (0 >= order.driver_id)
            {
              Lanlabex.Utility.KnDevexpressFunc.showMessage("배차제한 대상 기사 정보가 없습니다.", MessageBoxIcon.Warning);
              break;
            }
            if (0 >= order.shop_id)
            {
              Lanlabex.Utility.KnDevexpressFunc.showMessage("배차제한 등록 상점 정보가 없습니다.", MessageBoxIcon.Warning);
              break;
            }

            // A plain TextEdit is given to the input box as its editor, so the memo is entered as
            // free text on one line.
            DevExpress.XtraEditors.TextEdit editor = new DevExpress.XtraEditors.TextEdit();

            object ret = DevExpress.XtraEditors.XtraInputBox.Show(new DevExpress.XtraEditors.XtraInputBoxArgs()
            {
              Caption = "선택 콜의 상점에 기사 배차제한",
              Prompt = "메모",
              DefaultButtonIndex = 0,
              DefaultResponse = "",
              Editor = editor
            }
            );
            // A null result from the input box ends the case with no message, which happens when
            // the prompt is dismissed.
            if (ret == null) break;

            string memo = ret.ToString();
            // An empty memo is refused with a warning before any database call is made.
            if (0 < memo.Length)
            {
              BelleNor.CompanyUserPc.Object.ObjProcedureResult prResult = new BelleNor.CompanyUserPc.Object.ObjProcedureResult();
              DataTable dt;
              // The using block disposes the connection even if the procedure call throws. If
              // openDB returns false, no procedure runs and prResult keeps its initial state.
              using (BelleNor.CompanyUserPc.Model.ModelDBServer.MyDbConnection conn = BelleNor.CompanyUserPc.Model.ModelDBServer.getConnection())
              {
                if (conn.openDB())
                {
                  // The login key identifies the session to the procedure. The shop id, driver id
                  // and memo are the fields of the new deny rule.
                  conn.addParameter("login_key", BelleNor.CompanyUserPc.AppMain.AppCore.Instance.LoginKey);
                  conn.addParameter("shop_id", order.shop_id);
                  conn.addParameter("driver_id", order.driver_id);
                  conn.addParameter("memo", memo);
                  dt = conn.execDatatableProcedure("ccp_ShopDenyDriver_Add");
                  // setResult takes the procedure's result table and fills ResultCode and
                  // ResultMessage for the check below.
                  prResult.setResult(dt);
                }
              }

              // A message appears only when the procedure returned non-empty text. The icon is
              // Information when ResultCode equals RESULT_OK and Error for any other code.
              if ("" != prResult.ResultMessage)
              {
                Lanlabex.Utility.KnDevexpressFunc.showMessage(prResult.ResultMessage, (Object.ObjProcedureResult.RESULT_OK == prResult.ResultCode ? MessageBoxIcon.Information : MessageBoxIcon.Error));
              }
            }
            else
            {
              Lanlabex.Utility.KnDevexpressFunc.showMessage("배차제한 메모(내용)를 입력 해 주십시오.", MessageBoxIcon.Warning);
            }
          }
          break;

        // The message cases check the same way as the driver details case, except that the
        // authority differs by direction: ORDER_MESSAGE_TO_DRIVER for sending and
        // ORDER_MESSAGE_FROM_DRIVER for receiving. A non-positive id gets no warning here.
        case "driver_message_send":
          if (gridView.GetRowCellValue(gridView.FocusedRowHandle, "driver_id") != null)
          {
            int driver_id = 0;
            driver_id = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(gridView.FocusedRowHandle, "driver_id").ToString());
            if (0 < driver_id)
            {
              if (BelleNor.CompanyUserPc.AppMain.AppCore.Instance.LoginUser.isHaveAuthority(BelleNor.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_DRIVER))
              {
                // The talk dialogs are given this form rather than the main form, unlike the
                // details dialogs.
                BelleNor.CompanyUserPc.FormDialog.FormDlgTalkMessageToDriver dialog = new BelleNor.CompanyUserPc.FormDialog.FormDlgTalkMessageToDriver(this, driver_id);
                dialog.Show();
              }
            }
          }
          break;

        case "driver_message_recv":
          if (gridView.GetRowCellValue(gridView.FocusedRowHandle, "driver_id") != null)
          {
            int driver_id = 0;
            driver_id = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(gridView.FocusedRowHandle, "driver_id").ToString());
            if (0 < driver_id)
            {
              if (BelleNor.CompanyUserPc.AppMain.AppCore.Instance.LoginUser.isHaveAuthority(BelleNor.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_FROM_DRIVER))
              {
                // Receiving uses its own dialog type and its own from-driver authority, so a user
                // may hold one direction without the other.
                BelleNor.CompanyUserPc.FormDialog.FormDlgTalkMessageFromDriver dialog = new BelleNor.CompanyUserPc.FormDialog.FormDlgTalkMessageFromDriver(this, driver_id);
                dialog.Show();
              }
            }
          }
          break;

        case "shop_info":
          // Shop details check the shop list authority before reading the cell, the same order as
          // the company case.
          if (BelleNor.CompanyUserPc.AppMain.AppCore.Instance.LoginUser.isHaveAuthority(BelleNor.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.SHOP_OBJ_LIST))
          {
            int shop_id = 0;
            if (gridView.GetRowCellValue(gridView.FocusedRowHandle, "shop_id") != null)
            {
              shop_id = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(gridView.FocusedRowHandle, "shop_id").ToString());
              if (0 < shop_id)
              {
                // The main form's onChangeShopObject is passed as the callback, matching the
                // company and driver detail dialogs.
                BelleNor.CompanyUserPc.FormDialog.FormDlgShop dialog = new BelleNor.CompanyUserPc.FormDialog.FormDlgShop(BelleNor.CompanyUserPc.AppMain.AppCore.Instance.MainForm, BelleNor.CompanyUserPc.AppMain.AppCore.Instance.MainForm.onChangeShopObject, shop_id);
                dialog.Show();
              }
              else
              {
                Lanlabex.Utility.KnDevexpressFunc.showMessage("상점 정보가 없습니다.", MessageBoxIcon.Warning);
              }
            }
          }
          break;

        case "shop_message_send":
          // As in the driver message cases, a null cell, a non-positive id or a missing authority
          // ends the case with no message.
          if (gridView.GetRowCellValue(gridView.FocusedRowHandle, "shop_id") != null)
          {
            int shop_id = 0;
            shop_id = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(gridView.FocusedRowHandle, "shop_id").ToString());
            if (0 < shop_id)
            {
              // Sending to a shop is gated by the to-shop message authority, the same one that
              // shows the menu item.
              if (BelleNor.CompanyUserPc.AppMain.AppCore.Instance.LoginUser.isHaveAuthority(BelleNor.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_TO_SHOP))
              {
                // The send dialog gets this form and the shop id.
                BelleNor.CompanyUserPc.FormDialog.FormDlgTalkMessageToShop dialog = new BelleNor.CompanyUserPc.FormDialog.FormDlgTalkMessageToShop(this, shop_id);
                dialog.Show();
              }
            }
          }
          break;

        case "shop_message_recv":
          if (gridView.GetRowCellValue(gridView.FocusedRowHandle, "shop_id") != null)
          {
            int shop_id = 0;
            shop_id = Lanlabex.Utility.KnUtil.parseInt32(gridView.GetRowCellValue(gridView.FocusedRowHandle, "shop_id").ToString());
            if (0 < shop_id)
            {
              // Receiving shop messages likewise uses the from-shop message authority.
              if (BelleNor.CompanyUserPc.AppMain.AppCore.Instance.LoginUser.isHaveAuthority(BelleNor.CompanyUserPc.Object.ObjCompanyUserAuthority.TYPE.ORDER_MESSAGE_FROM_SHOP))
              {
                // This case mirrors the sending case, with the receiving dialog type in its place.
                BelleNor.CompanyUserPc.FormDialog.FormDlgTalkMessageFromShop dialog = new BelleNor.CompanyUserPc.FormDialog.FormDlgTalkMessageFromShop(this, shop_id);
                dialog.Show();
              }
            }
          }
          break;
      }
    }
  }
}
