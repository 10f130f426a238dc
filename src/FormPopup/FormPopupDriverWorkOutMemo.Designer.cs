namespace BelleNor.CompanyUserPc.FormPopup
{
    partial class FormPopupDriverWorkOutMemo
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.ctr_btn_flyoutpanel_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_flyoutpanel_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_flyoutpanel_memo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_lbl_flyoutpanel_desc = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_flyoutpanel_memo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_btn_flyoutpanel_cancel
            // 
            this.ctr_btn_flyoutpanel_cancel.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.cancel_16x16;
            this.ctr_btn_flyoutpanel_cancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.ctr_btn_flyoutpanel_cancel.Location = new System.Drawing.Point(238, 256);
            this.ctr_btn_flyoutpanel_cancel.Name = "ctr_btn_flyoutpanel_cancel";
            this.ctr_btn_flyoutpanel_cancel.Size = new System.Drawing.Size(220, 45);
            this.ctr_btn_flyoutpanel_cancel.TabIndex = 37;
            this.ctr_btn_flyoutpanel_cancel.Text = "취소";
            this.ctr_btn_flyoutpanel_cancel.Click += new System.EventHandler(this.ctr_btn_flyoutpanel_cancel_Click);
            // 
            // ctr_btn_flyoutpanel_save
            // 
            this.ctr_btn_flyoutpanel_save.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.apply_16x16;
            this.ctr_btn_flyoutpanel_save.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.ctr_btn_flyoutpanel_save.Location = new System.Drawing.Point(12, 256);
            this.ctr_btn_flyoutpanel_save.Name = "ctr_btn_flyoutpanel_save";
            this.ctr_btn_flyoutpanel_save.Size = new System.Drawing.Size(220, 45);
            this.ctr_btn_flyoutpanel_save.TabIndex = 36;
            this.ctr_btn_flyoutpanel_save.Text = "등록";
            this.ctr_btn_flyoutpanel_save.Click += new System.EventHandler(this.ctr_btn_flyoutpanel_save_Click);
            // 
            // ctr_tbx_flyoutpanel_memo
            // 
            this.ctr_tbx_flyoutpanel_memo.Location = new System.Drawing.Point(12, 149);
            this.ctr_tbx_flyoutpanel_memo.Name = "ctr_tbx_flyoutpanel_memo";
            this.ctr_tbx_flyoutpanel_memo.Size = new System.Drawing.Size(446, 84);
            this.ctr_tbx_flyoutpanel_memo.TabIndex = 54;
            // 
            // labelControl50
            // 
            this.labelControl50.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl50.Location = new System.Drawing.Point(7, 123);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl50.Size = new System.Drawing.Size(344, 24);
            this.labelControl50.TabIndex = 0;
            this.labelControl50.Text = "* 퇴사사유";
            // 
            // ctr_lbl_flyoutpanel_desc
            // 
            this.ctr_lbl_flyoutpanel_desc.Appearance.Options.UseTextOptions = true;
            this.ctr_lbl_flyoutpanel_desc.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.ctr_lbl_flyoutpanel_desc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.ctr_lbl_flyoutpanel_desc.Location = new System.Drawing.Point(2, 2);
            this.ctr_lbl_flyoutpanel_desc.Name = "ctr_lbl_flyoutpanel_desc";
            this.ctr_lbl_flyoutpanel_desc.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.ctr_lbl_flyoutpanel_desc.Size = new System.Drawing.Size(467, 118);
            this.ctr_lbl_flyoutpanel_desc.TabIndex = 31;
            this.ctr_lbl_flyoutpanel_desc.Text = "퇴사처리는 고용계약의 해지로 기존의 모든 차감설정이 정지됩니다. \r\n퇴사 후 상태 변경은 불가함을 유념해주십시오.\r\n\r\n\u200B\r\n일시적으로 콜 " +
    "수행 상태를 정지로 진행을 원하신다면 근무상태> 일시정지를\r\n선택해주세요";
            // 
            // FormPopupDriverWorkOutMemo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(471, 322);
            this.Controls.Add(this.ctr_tbx_flyoutpanel_memo);
            this.Controls.Add(this.ctr_btn_flyoutpanel_cancel);
            this.Controls.Add(this.ctr_btn_flyoutpanel_save);
            this.Controls.Add(this.labelControl50);
            this.Controls.Add(this.ctr_lbl_flyoutpanel_desc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPopupDriverWorkOutMemo";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "퇴사처리";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_flyoutpanel_memo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton ctr_btn_flyoutpanel_cancel;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_flyoutpanel_save;
        private DevExpress.XtraEditors.MemoEdit ctr_tbx_flyoutpanel_memo;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.LabelControl ctr_lbl_flyoutpanel_desc;
    }
}
