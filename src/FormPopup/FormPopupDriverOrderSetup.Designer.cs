namespace BelleNor.CompanyUserPc.FormPopup
{
    partial class FormPopupDriverOrderSetup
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
            this.ctrChkBaechaTimeOut = new DevExpress.XtraEditors.CheckEdit();
            this.ctrChk_order_obtain_delay_sec = new DevExpress.XtraEditors.CheckEdit();
            this.ctrChk_order_max_running_count = new DevExpress.XtraEditors.CheckEdit();
            this.ctr_tbx_order_max_running_count = new DevExpress.XtraEditors.SpinEdit();
            this.ctr_tbx_order_obtain_delay_sec = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.ctrBtn_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.ctrBtn_driver_order_setup_save = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ctrChkBaechaTimeOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrChk_order_obtain_delay_sec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrChk_order_max_running_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_max_running_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_obtain_delay_sec.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctrChkBaechaTimeOut
            // 
            this.ctrChkBaechaTimeOut.Location = new System.Drawing.Point(12, 85);
            this.ctrChkBaechaTimeOut.Name = "ctrChkBaechaTimeOut";
            this.ctrChkBaechaTimeOut.Properties.AutoHeight = false;
            this.ctrChkBaechaTimeOut.Properties.Caption = "배차 타임아웃 복구 시 페널티 일괄 적용";
            this.ctrChkBaechaTimeOut.Size = new System.Drawing.Size(325, 20);
            this.ctrChkBaechaTimeOut.TabIndex = 4;
            this.ctrChkBaechaTimeOut.TabStop = false;
            this.ctrChkBaechaTimeOut.Visible = false;
            // 
            // ctrChk_order_obtain_delay_sec
            // 
            this.ctrChk_order_obtain_delay_sec.Location = new System.Drawing.Point(12, 12);
            this.ctrChk_order_obtain_delay_sec.Name = "ctrChk_order_obtain_delay_sec";
            this.ctrChk_order_obtain_delay_sec.Properties.AutoHeight = false;
            this.ctrChk_order_obtain_delay_sec.Properties.Caption = "오더지연";
            this.ctrChk_order_obtain_delay_sec.Size = new System.Drawing.Size(100, 31);
            this.ctrChk_order_obtain_delay_sec.TabIndex = 0;
            this.ctrChk_order_obtain_delay_sec.TabStop = false;
            this.ctrChk_order_obtain_delay_sec.CheckedChanged += new System.EventHandler(this.ctrChk_order_obtain_delay_sec_CheckedChanged);
            // 
            // ctrChk_order_max_running_count
            // 
            this.ctrChk_order_max_running_count.Location = new System.Drawing.Point(12, 48);
            this.ctrChk_order_max_running_count.Name = "ctrChk_order_max_running_count";
            this.ctrChk_order_max_running_count.Properties.AutoHeight = false;
            this.ctrChk_order_max_running_count.Properties.Caption = "배차제한";
            this.ctrChk_order_max_running_count.Size = new System.Drawing.Size(100, 31);
            this.ctrChk_order_max_running_count.TabIndex = 2;
            this.ctrChk_order_max_running_count.TabStop = false;
            this.ctrChk_order_max_running_count.CheckedChanged += new System.EventHandler(this.ctrChk_order_max_running_count_CheckedChanged);
            // 
            // ctr_tbx_order_max_running_count
            // 
            this.ctr_tbx_order_max_running_count.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ctr_tbx_order_max_running_count.Enabled = false;
            this.ctr_tbx_order_max_running_count.Location = new System.Drawing.Point(117, 49);
            this.ctr_tbx_order_max_running_count.Name = "ctr_tbx_order_max_running_count";
            this.ctr_tbx_order_max_running_count.Properties.AutoHeight = false;
            this.ctr_tbx_order_max_running_count.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_tbx_order_max_running_count.Properties.IsFloatValue = false;
            this.ctr_tbx_order_max_running_count.Properties.Mask.EditMask = "N00";
            this.ctr_tbx_order_max_running_count.Properties.MaxValue = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.ctr_tbx_order_max_running_count.Size = new System.Drawing.Size(200, 30);
            this.ctr_tbx_order_max_running_count.TabIndex = 3;
            this.ctr_tbx_order_max_running_count.TabStop = false;
            this.ctr_tbx_order_max_running_count.ToolTip = "0 : 동시진행 무제한";
            // 
            // ctr_tbx_order_obtain_delay_sec
            // 
            this.ctr_tbx_order_obtain_delay_sec.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ctr_tbx_order_obtain_delay_sec.Enabled = false;
            this.ctr_tbx_order_obtain_delay_sec.Location = new System.Drawing.Point(117, 12);
            this.ctr_tbx_order_obtain_delay_sec.Name = "ctr_tbx_order_obtain_delay_sec";
            this.ctr_tbx_order_obtain_delay_sec.Properties.AutoHeight = false;
            this.ctr_tbx_order_obtain_delay_sec.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_tbx_order_obtain_delay_sec.Properties.IsFloatValue = false;
            this.ctr_tbx_order_obtain_delay_sec.Properties.Mask.EditMask = "N00";
            this.ctr_tbx_order_obtain_delay_sec.Properties.MaxValue = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.ctr_tbx_order_obtain_delay_sec.Size = new System.Drawing.Size(200, 31);
            this.ctr_tbx_order_obtain_delay_sec.TabIndex = 1;
            this.ctr_tbx_order_obtain_delay_sec.TabStop = false;
            this.ctr_tbx_order_obtain_delay_sec.ToolTip = "0 : 즉시 최대 300초";
            // 
            // labelControl46
            // 
            this.labelControl46.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl46.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl46.Location = new System.Drawing.Point(324, 17);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(20, 20);
            this.labelControl46.TabIndex = 87;
            this.labelControl46.Text = "초";
            // 
            // labelControl39
            // 
            this.labelControl39.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl39.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl39.Location = new System.Drawing.Point(324, 53);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(20, 20);
            this.labelControl39.TabIndex = 88;
            this.labelControl39.Text = "건";
            // 
            // ctrBtn_cancel
            // 
            this.ctrBtn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrBtn_cancel.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctrBtn_cancel.Appearance.Options.UseFont = true;
            this.ctrBtn_cancel.Location = new System.Drawing.Point(185, 159);
            this.ctrBtn_cancel.Name = "ctrBtn_cancel";
            this.ctrBtn_cancel.Size = new System.Drawing.Size(159, 44);
            this.ctrBtn_cancel.TabIndex = 6;
            this.ctrBtn_cancel.TabStop = false;
            this.ctrBtn_cancel.Text = "취소닫기";
            this.ctrBtn_cancel.Click += new System.EventHandler(this.ctrBtn_cancel_Click);
            // 
            // ctrBtn_driver_order_setup_save
            // 
            this.ctrBtn_driver_order_setup_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrBtn_driver_order_setup_save.Appearance.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctrBtn_driver_order_setup_save.Appearance.Options.UseFont = true;
            this.ctrBtn_driver_order_setup_save.Location = new System.Drawing.Point(13, 159);
            this.ctrBtn_driver_order_setup_save.Name = "ctrBtn_driver_order_setup_save";
            this.ctrBtn_driver_order_setup_save.Size = new System.Drawing.Size(160, 44);
            this.ctrBtn_driver_order_setup_save.TabIndex = 5;
            this.ctrBtn_driver_order_setup_save.TabStop = false;
            this.ctrBtn_driver_order_setup_save.Text = "저장하기";
            this.ctrBtn_driver_order_setup_save.Click += new System.EventHandler(this.ctrBtn_driver_order_setup_save_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl2.Location = new System.Drawing.Point(12, 113);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(330, 16);
            this.labelControl2.TabIndex = 94;
            this.labelControl2.Text = "※ 해제는 라이더 정보 수정에서 개별적으로 해제해 주십시오.";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("돋움", 9F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl1.Location = new System.Drawing.Point(12, 135);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(330, 16);
            this.labelControl1.TabIndex = 94;
            this.labelControl1.Text = "※ 저장 시, 바로 적용 됩니다.";
            // 
            // FormPopupDriverOrderSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(361, 215);
            this.Controls.Add(this.ctrChkBaechaTimeOut);
            this.Controls.Add(this.ctrChk_order_obtain_delay_sec);
            this.Controls.Add(this.ctrChk_order_max_running_count);
            this.Controls.Add(this.ctr_tbx_order_max_running_count);
            this.Controls.Add(this.ctr_tbx_order_obtain_delay_sec);
            this.Controls.Add(this.labelControl46);
            this.Controls.Add(this.labelControl39);
            this.Controls.Add(this.ctrBtn_cancel);
            this.Controls.Add(this.ctrBtn_driver_order_setup_save);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl2);
            this.Name = "FormPopupDriverOrderSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "라이더 일괄 설정";
            ((System.ComponentModel.ISupportInitialize)(this.ctrChkBaechaTimeOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrChk_order_obtain_delay_sec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrChk_order_max_running_count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_max_running_count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_order_obtain_delay_sec.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit ctrChkBaechaTimeOut;
        private DevExpress.XtraEditors.CheckEdit ctrChk_order_obtain_delay_sec;
        private DevExpress.XtraEditors.CheckEdit ctrChk_order_max_running_count;
        private DevExpress.XtraEditors.SpinEdit ctr_tbx_order_max_running_count;
        private DevExpress.XtraEditors.SpinEdit ctr_tbx_order_obtain_delay_sec;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.SimpleButton ctrBtn_cancel;
        private DevExpress.XtraEditors.SimpleButton ctrBtn_driver_order_setup_save;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
