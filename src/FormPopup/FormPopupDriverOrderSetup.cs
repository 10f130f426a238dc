/*
 * Asks for confirmation, then reads two optional limits from spin editors and passes them with a
 * flag value to the company object's saveDriverOrderSetup. Each check box's CheckedChanged handler
 * enables its spin editor, and a value is read only when its box is ticked; unticked settings are
 * sent as -1. A positive ResultCode closes the form with DialogResult.OK, while any other result
 * keeps it open and shows an error.
 */
using System;
using System.Windows.Forms;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.Object;

namespace BelleNor.CompanyUserPc.FormPopup
{
    public partial class FormPopupDriverOrderSetup : FormPopupBase
    {
        /// <summary>
        /// Set by the constructor; the save handler reads company_name from it and calls
        /// saveDriverOrderSetup on it, and both close paths reset it to null.
        /// </summary>
        private ObjCompany m_obj_company = null;

        public FormPopupDriverOrderSetup(Form _parent, ObjCompany _obj_company = null)
        {
            InitializeComponent();
            m_obj_company = _obj_company;
        }

        private void ctrBtn_driver_order_setup_save_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes != KnDevexpressFunc.showMessage($"변경시 [ {m_obj_company.company_name} ] 대리점에 소속된 라이더들에게 일괄 적용 됩니다. 진행 하시겠습니까?", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return;
            }

            // -1 marks a setting left unticked; for example, delay ticked at 30 with count
            // unticked gives saveDriverOrderSetup(-1, 30, 0).
            int order_max_running_cnt = -1;
            int order_obtain_delay_sec = -1;
            int baechaTimeOutCheck = 0;

            if (ctrChk_order_max_running_count.Checked)
            {
                // The spin editor's integer mask and MaxValue keep this between 0 and 300; a null
                // EditValue falls back to -1.
                order_max_running_cnt = (ctr_tbx_order_max_running_count.EditValue != null) ? KnUtil.parseInt32(ctr_tbx_order_max_running_count.EditValue.ToString()) : -1;
            }

            if (ctrChk_order_obtain_delay_sec.Checked)
            {
                order_obtain_delay_sec = (ctr_tbx_order_obtain_delay_sec.EditValue != null) ? KnUtil.parseInt32(ctr_tbx_order_obtain_delay_sec.EditValue.ToString()) : -1;
            }

            if(ctrChkBaechaTimeOut.Checked)
            {
                // 512 is sent when the box is ticked, otherwise 0.
                baechaTimeOutCheck = (ctrChkBaechaTimeOut.Checked ? 512 : 0);
            }

            ObjProcedureResult result = this.m_obj_company.saveDriverOrderSetup(order_max_running_cnt, order_obtain_delay_sec, baechaTimeOutCheck);
            // Only a ResultCode above zero counts as success; zero or a negative value takes the
            // failure branch.
            if (0 < result.ResultCode)
            {
                KnDevexpressFunc.showMessage("저장 하였습니다.", "성공", MessageBoxButtons.OK, MessageBoxIcon.Information);

                this.m_obj_company = null;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // A non-empty message from the result is shown in place of the generic failure
                // text.
                if (string.Empty != result.ResultMessage)
                {
                    KnDevexpressFunc.showMessage($"{result.ResultMessage}", "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    KnDevexpressFunc.showMessage($"저장이 실패 하였습니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void ctrBtn_cancel_Click(object sender, EventArgs e)
        {
            this.m_obj_company = null;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void ctrChk_order_max_running_count_CheckedChanged(object sender, EventArgs e)
        {
            this.ctr_tbx_order_max_running_count.Enabled = this.ctrChk_order_max_running_count.Checked;
        }

        private void ctrChk_order_obtain_delay_sec_CheckedChanged(object sender, EventArgs e)
        {
            this.ctr_tbx_order_obtain_delay_sec.Enabled = this.ctrChk_order_obtain_delay_sec.Checked;
        }
    }
}
