/*
 * Dialog that adds an operation surcharge to one order through the stored procedure
 * ccp_Order_SubObjSave2. The constructor fills in the order number, the starting costs and a fixed
 * list of surcharge types. Picking a type shows or hides the overload count. The send handler
 * calls saveToDB first with _confirm false. A result code of 11 asks the user to confirm and then
 * saves again with _confirm true. Further saves follow for each overload beyond the first.
 * saveToDB reads the current form values on every call and returns null after it has shown its own
 * message for any failure.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgOperationExtraCostAdd : FormDlgBase
    {
        private long _orderId;
        /// <summary>
        /// Passed as is_confirm; it stays false until the user accepts a code-11 prompt or the
        /// first save has gone through.
        /// </summary>
        private bool _confirm;

        public FormDlgOperationExtraCostAdd(long orderId, string orderNum, int shopCost, int marginCost)
        {
            InitializeComponent();

            _orderId = orderId;
            _confirm = false;

            lbl_orderNum.Text = orderNum;
            txt_extra_cost.Text = string.Format("{0}", shopCost);
            txt_margin_cost.Text = string.Format("{0}", marginCost);

            // The handler tests the type by list position, so the overload entry (ID 0) must stay
            // first; the stored IDs are not contiguous.
            cb_extra_type.Properties.Items.AddRange(new List<SubOrderType>() { new SubOrderType { Name = "과적", ID = 0 }, new SubOrderType { Name = "배차 후 취소", ID = 2 }, new SubOrderType { Name = "매장 도착 후 취소", ID = 3 }, new SubOrderType { Name = "픽업 후 취소", ID = 4 } });
            cb_extra_type.SelectedIndex = 0;
        }

        private void cb_extra_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_extra_type.SelectedIndex == 0)
            {   // 과적 증액
                lbl_overloading_count.Visible = nud_overloading_count.Visible = true;
            }
            else
            {
                lbl_overloading_count.Visible = nud_overloading_count.Visible = false;
                // Resetting to 1 makes the repeat loop in btn_Send_Click run zero times for
                // non-overload types.
                nud_overloading_count.Value = 1;
            }
        }

        private void btn_Send_Click(object sender, EventArgs e)
        {
            // Stays disabled while saving; it is enabled again only when confirmation is declined
            // or a save fails before anything was saved, since every other path closes the dialog.
            btn_Send.Enabled = false;
            try
            {
                ObjProcedureResult result = saveToDB();
                if (result == null)
                {
                    btn_Send.Enabled = true;

                    return;
                }

                // Code 11 shows the returned message with OK/Cancel; OK sends the same values
                // again with is_confirm set to 1.
                if (result.ResultCode == 11)
                {
                    DialogResult dr = KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                    if (dr == DialogResult.OK)
                    {
                        _confirm = true;

                        result = saveToDB();
                        if (result == null)
                        {
                            _confirm = false;
                            btn_Send.Enabled = true;

                            return;
                        }
                    }
                    else
                    {
                        btn_Send.Enabled = true;

                        return;
                    }
                }

                // The repeat saves below must go out already confirmed, so they cannot hit the
                // code-11 prompt again.
                _confirm = true;

                // 과적 증액
                for (int i = 1; i < (int)nud_overloading_count.Value; i++)
                {
                    result = saveToDB();
                    if (result == null)
                    {
                        // Earlier saves have already gone through, so the dialog closes without
                        // showing a summary.
                        Close();

                        return;
                    }
                }

                KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxIcon.Information);

                Close();
            }
            catch (Exception ex)
            {
                KnDevexpressFunc.showMessage(ex.Message, MessageBoxIcon.Error);

                Close();
            }
        }

        //---------------------------------------------------------------------------
        private ObjProcedureResult saveToDB()
        {
            try
            {
                ObjProcedureResult pResult = new ObjProcedureResult(0, 0L, "");

                // Empty or too-large digit text makes int.Parse throw; the catch below shows the
                // error and returns null.
                int shopCost = int.Parse(txt_extra_cost.Text);
                int marginCost = int.Parse(txt_margin_cost.Text);
                // The constructor selects index 0 and typing is disabled, so an item is always
                // selected here.
                SubOrderType orderType = (SubOrderType)cb_extra_type.SelectedItem;
                string userMemo = txt_memo.Text;

                // A zero shop cost is refused before any connection opens; the margin may be zero.
                if (shopCost == 0)
                {
                    KnDevexpressFunc.showMessage("운영할증 금액을 설정하지 않았습니다.", MessageBoxIcon.Information);
                    return null;
                }

                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    // If the connection fails to open, the unfilled pResult is returned instead of
                    // null.
                    if (conn.openDB())
                    {
                        string loginKey = AppCore.Instance.LoginKey;

                        conn.addParameter("login_key", loginKey);
                        conn.addParameter("base_order_id", _orderId);
                        conn.addParameter("sub_order_type", orderType.ID);
                        conn.addParameter("shop_cost", shopCost);
                        conn.addParameter("margin_cost", marginCost);
                        conn.addParameter("user_memo", userMemo);
                        // The bool is sent as 1 or 0.
                        conn.addParameter("is_confirm", Convert.ToInt32(_confirm));

                        DataTable dt = conn.execDatatableProcedure("ccp_Order_SubObjSave2");
                        // A table that setResult rejects becomes null, which the caller handles
                        // like a validation failure.
                        if (pResult.setResult(dt) == false)
                        {
                            if (conn.getLastError() != null)
                            {
                                conn.getLastError();
                            }

                            return null;
                        }
                    }
                }

                return pResult;
            }
            catch (Exception ex)
            {
                KnDevexpressFunc.showMessage(ex.Message, MessageBoxIcon.Error);
            }

            return null;
        }
    }
}
