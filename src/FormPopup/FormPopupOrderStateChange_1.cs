using System;
using System.Windows.Forms;

using Lanlabex.Utility;

namespace BelleNor.CompanyUserPc.FormPopup
{
    /// <summary>
    /// 물건접수 상태변경 시 접수 시각 설정. OK 로 닫힌 뒤 STATE_1_TIME 에 선택한 시각이 있다.
    /// </summary>
    public partial class FormPopupOrderStateChange_1 : FormPopupBase
    {
        public DateTime STATE_1_TIME { get; private set; }

        /// <param name="_state_1_time">처음 보여줄 시각 (주문의 date_1). 값이 없으면 현재 시각.</param>
        public FormPopupOrderStateChange_1(DateTime _state_1_time)
        {
            InitializeComponent();
            setBaseFormData(null);

            STATE_1_TIME = (DateTime.MinValue == _state_1_time) ? DateTime.Now : _state_1_time;
            ctr_dte_state_1_time.EditValue = STATE_1_TIME;
        }

        private void ctr_btn_now_Click(object sender, EventArgs e)
        {
            ctr_dte_state_1_time.EditValue = DateTime.Now;
        }

        private void ctr_btn_ok_Click(object sender, EventArgs e)
        {
            if (null == ctr_dte_state_1_time.EditValue)
            {
                KnDevexpressFunc.showMessage("시간을 입력하세요.", MessageBoxIcon.Warning);
                return;
            }

            STATE_1_TIME = ctr_dte_state_1_time.Time;
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void ctr_btn_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
