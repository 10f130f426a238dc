/*
 * Reads a target number, strips spaces and hyphens from it, and asks the main form to place a call
 * for the logged-in user's company. Either button sets the dialog result and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Properties;

namespace BelleNor.CompanyUserPc.FormDialog
{
	public class FormDlgMakeCall : FormDlgBase
	{
		private FormMain m_main;

		private System.ComponentModel.IContainer components;

		private DevExpress.XtraEditors.LabelControl labelControl4;

		private DevExpress.XtraEditors.TextEdit ctr_tbx_called_no;

		private DevExpress.XtraEditors.SimpleButton ctr_btn_cancel;

		private DevExpress.XtraEditors.SimpleButton ctr_btn_ok;

		public FormDlgMakeCall(Form _owner = null, FormMain _main = null)
		{
			setBaseFormData(_owner, null, FormDlgBase.DLG_TYPE.TYPE_NORMAL, false);
			InitializeComponent();
			// Both constructor arguments are optional; when no main form is given, OK only closes
			// the dialog with an OK result.
			m_main = _main;
		}
		private void FormDlgMakeCall_Load(object sender, EventArgs e)
		{
			// Runs on Load, after InitializeComponent has already created the controls.
			initDlgControl();
			setDlgControlData();
		}

		private void initDlgControl()
		{
		}
		private void setDlgControlData()
		{
		}

		private void ctr_btn_ok_Click(object sender, EventArgs e)
		{
			if (m_main != null)
			{
				// Trim then Replace turns " 010-1234-5678 " into "01012345678"; an empty field is
				// passed on as an empty string.
				m_main.makeCall(AppCore.Instance.LoginUserCompanyID, ctr_tbx_called_no.Text.Trim().Replace("-", ""));
			}

			DialogResult = DialogResult.OK;
			Close();
		}

		private void ctr_btn_cancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}


		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.ctr_btn_cancel = new DevExpress.XtraEditors.SimpleButton();
			this.ctr_btn_ok = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.ctr_tbx_called_no = new DevExpress.XtraEditors.TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_called_no.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// ctr_btn_cancel
			// 
			this.ctr_btn_cancel.Appearance.Font = new System.Drawing.Font("DotumChe", 9.75F);
			this.ctr_btn_cancel.Appearance.Options.UseFont = true;
			this.ctr_btn_cancel.Image = global::BelleNor.CompanyUserPc.Properties.Resources.cancel_32x321;
			this.ctr_btn_cancel.Location = new System.Drawing.Point(173, 94);
			this.ctr_btn_cancel.Name = "ctr_btn_cancel";
			this.ctr_btn_cancel.Size = new System.Drawing.Size(140, 46);
			this.ctr_btn_cancel.TabIndex = 2;
			this.ctr_btn_cancel.Text = "취소닫기";
			this.ctr_btn_cancel.Click += new System.EventHandler(this.ctr_btn_cancel_Click);
			// 
			// ctr_btn_ok
			// 
			this.ctr_btn_ok.Appearance.Font = new System.Drawing.Font("DotumChe", 9.75F);
			this.ctr_btn_ok.Appearance.Options.UseFont = true;
			this.ctr_btn_ok.Image = global::BelleNor.CompanyUserPc.Properties.Resources.refresh_32x32;
			this.ctr_btn_ok.Location = new System.Drawing.Point(22, 94);
			this.ctr_btn_ok.Name = "ctr_btn_ok";
			this.ctr_btn_ok.Size = new System.Drawing.Size(140, 46);
			this.ctr_btn_ok.TabIndex = 1;
			this.ctr_btn_ok.Text = "전화걸기";
			this.ctr_btn_ok.Click += new System.EventHandler(this.ctr_btn_ok_Click);
			// 
			// labelControl4
			// 
			this.labelControl4.Appearance.Font = new System.Drawing.Font("DotumChe", 9.75F);
			this.labelControl4.Appearance.Options.UseFont = true;
			this.labelControl4.Appearance.Options.UseTextOptions = true;
			this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.labelControl4.Location = new System.Drawing.Point(13, 22);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(102, 20);
			this.labelControl4.TabIndex = 39;
			this.labelControl4.Text = "대상번호";
			// 
			// ctr_tbx_called_no
			// 
			this.ctr_tbx_called_no.EditValue = "";
			this.ctr_tbx_called_no.Location = new System.Drawing.Point(117, 22);
			this.ctr_tbx_called_no.Name = "ctr_tbx_called_no";
			this.ctr_tbx_called_no.Properties.Appearance.Font = new System.Drawing.Font("DotumChe", 10F);
			this.ctr_tbx_called_no.Properties.Appearance.Options.UseFont = true;
			this.ctr_tbx_called_no.Size = new System.Drawing.Size(206, 20);
			this.ctr_tbx_called_no.TabIndex = 0;
			// 
			// FormDlgMakeCall
			// 
			this.Appearance.Options.UseFont = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(337, 164);
			this.Controls.Add(this.labelControl4);
			this.Controls.Add(this.ctr_tbx_called_no);
			this.Controls.Add(this.ctr_btn_cancel);
			this.Controls.Add(this.ctr_btn_ok);
			this.Font = new System.Drawing.Font("DotumChe", 9.75F);
			this.Name = "FormDlgMakeCall";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "전화걸기";
			this.Load += new System.EventHandler(this.FormDlgMakeCall_Load);
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_called_no.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
