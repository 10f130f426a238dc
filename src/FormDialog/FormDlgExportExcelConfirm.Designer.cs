using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;

namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgExportExcelConfirm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 양식 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_tbx_title = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_row_count = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_memo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_title.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_row_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl5.Location = new System.Drawing.Point(121, 89);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(204, 20);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "※ 엑셀 출력 사유를 입력해주세요";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(20, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 20);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "기능명";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(20, 89);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 20);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "사유";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(20, 39);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 20);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "출력 개수";
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.AllowFocus = false;
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_save.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.save_32x32;
            this.ctr_btn_save.Location = new System.Drawing.Point(19, 251);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_save.TabIndex = 4;
            this.ctr_btn_save.Text = "저장";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.AllowFocus = false;
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.ctr_btn_close.Location = new System.Drawing.Point(189, 251);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_close.TabIndex = 5;
            this.ctr_btn_close.Text = "취소";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // ctr_tbx_title
            // 
            this.ctr_tbx_title.Enabled = false;
            this.ctr_tbx_title.Location = new System.Drawing.Point(126, 14);
            this.ctr_tbx_title.Name = "ctr_tbx_title";
            this.ctr_tbx_title.Properties.AutoHeight = false;
            this.ctr_tbx_title.Properties.NullValuePrompt = "현재 비밀번호";
            this.ctr_tbx_title.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_title.Size = new System.Drawing.Size(224, 20);
            this.ctr_tbx_title.TabIndex = 7;
            // 
            // ctr_tbx_row_count
            // 
            this.ctr_tbx_row_count.Enabled = false;
            this.ctr_tbx_row_count.Location = new System.Drawing.Point(126, 40);
            this.ctr_tbx_row_count.Name = "ctr_tbx_row_count";
            this.ctr_tbx_row_count.Properties.AutoHeight = false;
            this.ctr_tbx_row_count.Properties.NullValuePrompt = "현재 비밀번호";
            this.ctr_tbx_row_count.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_row_count.Size = new System.Drawing.Size(224, 20);
            this.ctr_tbx_row_count.TabIndex = 9;
            // 
            // ctr_tbx_memo
            // 
            this.ctr_tbx_memo.Location = new System.Drawing.Point(20, 115);
            this.ctr_tbx_memo.Name = "ctr_tbx_memo";
            this.ctr_tbx_memo.Properties.MaxLength = 200;
            this.ctr_tbx_memo.Size = new System.Drawing.Size(330, 102);
            this.ctr_tbx_memo.TabIndex = 11;
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl3.Location = new System.Drawing.Point(121, 68);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(243, 20);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Text = "※ 엑셀에 개인정보가 포함되어 있습니다";
            // 
            // FormDlgExportExcelConfirm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(363, 305);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.ctr_tbx_memo);
            this.Controls.Add(this.ctr_tbx_row_count);
            this.Controls.Add(this.ctr_tbx_title);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl1);
            this.Font = new System.Drawing.Font("굴림체", 9F);
            this.Name = "FormDlgExportExcelConfirm";
            this.Text = "엑셀 출력 확인";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_title.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_row_count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_memo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private LabelControl labelControl5;
        private LabelControl labelControl1;
        private LabelControl labelControl4;
        private LabelControl labelControl2;
        private SimpleButton ctr_btn_save;
        private SimpleButton ctr_btn_close;
        private TextEdit ctr_tbx_title;
        private TextEdit ctr_tbx_row_count;
        private MemoEdit ctr_tbx_memo;
        private LabelControl labelControl3;
    }
}
