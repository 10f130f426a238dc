namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgDriverControlForKakao : FormDlgBase
    {
        BelleNor.CompanyUserPc.Object.ObjProcedureResult changeOrderState(long _order_id, 
            int _old_state_cd, int _new_state_cd, 
            int _company_id = 0, int _shop_id = 0, 
            int _extra_data_int = 0, string _extra_data_var = "")
        {
            BelleNor.CompanyUserPc.Object.ObjProcedureResult rslt = new Object.ObjProcedureResult();

            if( false == AppMain.AppCore.Instance.LoginUser.isHaveAuthority(Object.ObjCompanyUserAuthority.TYPE.ORDER_OBJ_STATE_CHANGE) &&
                false == AppMain.AppCore.Instance.LoginUser.isHaveAuthority(Object.ObjCompanyUserAuthority.TYPE.ORDER_OBJ_EDIT) )
            {
                Lanlabex.Utility.KnDevexpressFunc.showMessage("주문 수정권한이 필요합니다.", System.Windows.Forms.MessageBoxIcon.Warning);
                return rslt;
            }

            if (0 == _order_id)
            {
                Lanlabex.Utility.KnDevexpressFunc.showMessage("선택 된 주문이 없습니다.", System.Windows.Forms.MessageBoxIcon.Warning);
                return rslt;
            }

            if ((int)Object.ObjOrder.STATE_TYPE.ORDER_STATE_6 == _old_state_cd)
            {
                string cap = "상태변경";
                string msg = string.Format("이미 [{0}] 처리 된 콜 입니다.\n선택하신 주문을 [{1}] 상태로 변경 하시겠습니까?",
                    Object.ObjOrder.getStateString(_old_state_cd),
                    Object.ObjOrder.getStateString(_new_state_cd));
                if (System.Windows.Forms.DialogResult.Yes != Lanlabex.Utility.KnDevexpressFunc.showMessage(msg, cap))
                {
                    return rslt;
                }
            }

            Object.ObjOrder.STATE_TYPE new_state_cd = (Object.ObjOrder.STATE_TYPE)_new_state_cd;

            switch( new_state_cd )
            {
                case Object.ObjOrder.STATE_TYPE.ORDER_STATE_4:
                    if (0 == _extra_data_int)
                    {
                        FormPopup.FormPopupDriverSelect frm_driver = new FormPopup.FormPopupDriverSelect(this, _company_id, _shop_id, Object.ObjDriver.STATE_TYPE.RUNNING, Object.ObjDriver.WORKING_STATE.ACTIVE);
                        if (null != frm_driver)
                        {
                            frm_driver.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;

                            if (System.Windows.Forms.DialogResult.OK == frm_driver.ShowDialog() &&
                                null != frm_driver.SelectedDriver && 
                                0 < frm_driver.SelectedDriver.driver_id)
                            {
                                //콜을 배정할때 기사상태가 활동으로 자동 변경된다
                                if (Lanlabex.Utility.KnDevexpressFunc.showMessage("지정배차 진행 시 기사상태가 [활동]으로 변경됩니다."
                                    + System.Environment.NewLine + "선택한 콜을 " + frm_driver.SelectedDriver.driver_name + " 기사님에게"
                                    + System.Environment.NewLine + "배차하시겠습니까?", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning)
                                        == System.Windows.Forms.DialogResult.Cancel)
                                    return rslt;

                                _extra_data_int = frm_driver.SelectedDriver.driver_id;
                            }
                            else return rslt;
                        }
                    }
                    break;
                case Object.ObjOrder.STATE_TYPE.ORDER_STATE_6:
                    {
                        string cap = "상태변경";
                        string msg = string.Format("선택하신 주문을 [{0}] 상태로 변경 하시겠습니까?", Object.ObjOrder.getStateString(_new_state_cd));
                        if (System.Windows.Forms.DialogResult.Yes != Lanlabex.Utility.KnDevexpressFunc.showMessage(msg, cap))
                        {
                            return rslt;
                        }
                        break;
                    }
                case Object.ObjOrder.STATE_TYPE.ORDER_STATE_7:
                    {
                        FormPopup.FormPopupOrderCancelReasonSelect frm = new FormPopup.FormPopupOrderCancelReasonSelect();
                        if(System.Windows.Forms.DialogResult.OK == frm.ShowDialog())
                        {
                            _extra_data_int = frm.m_selected_order_cancel_reason.cancel_type_code;
                            _extra_data_var = frm.m_selected_order_cancel_reason.cancel_reason;
                        }
                        else
                        {
                            return rslt;
                        }
                        break;
                    }
            }

            try
            {
                using (Model.ModelDBServer.MyDbConnection db = Model.ModelDBServer.getConnection())
                {
                    if (db.openDB())
                    {
                        db.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
                        db.addParameter("order_id", _order_id);
                        db.addParameter("req_old_state_cd", _old_state_cd);
                        db.addParameter("req_new_state_cd", _new_state_cd);

                        db.addParameter("extra_data_int", _extra_data_int);
                        db.addParameter("extra_data_var", _extra_data_var);

                        System.Data.DataTable dt = db.execDatatableProcedure("ccp_Order_StateChange2");

                        if (false == rslt.setResult(dt))
                        {
                            return rslt;
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                AppMain.AppCore.detectException(e.Message);
            }
            return rslt;
        }

        private void web_map_DocumentCompleted(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
        {
            if (System.Windows.Forms.WebBrowserReadyState.Complete != web_map.ReadyState) return;
            Initialize();
        }

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
