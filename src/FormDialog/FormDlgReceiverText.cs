/*
 * A dialog that asks for one or two text values. The constructor sets the title, captions, which
 * fields show and their default text, then centers the dialog on the parent. Save, or Enter in the
 * first box, copies both boxes into m_input_data and m_input_data2 and closes with OK. Cancel
 * empties both fields and closes with Cancel, so callers read the fields after checking the
 * result.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

using Lanlabex.Utility;

namespace BelleNor.CompanyUserPc.FormDialog
{

	/// <summary>
	/// 사용자 입력 텍스트 팝업
	/// </summary>
	public class FormDlgReceiverText : FormDlgBase
	{
		private System.ComponentModel.IContainer components;
		private SimpleButton ctr_btn_save;
		private SimpleButton ctr_btn_close;
		private TextEdit ctr_tbx_input_data;
		private LabelControl ctr_label_content;
		private TextEdit ctr_tbx_input_data2;
		private LabelControl ctr_label_content2;

		#region >>변수
		/// <summary>
		/// 사용자가 입력 결과
		/// </summary>
		public string m_input_data = "";
		public string m_input_data2 = "";
		#endregion //변수

		#region >>Constructor
		/// <summary>
		/// default
		/// </summary>
		/// <param name="_parent"></param>
		/// <param name="_title"></param>
		/// <param name="_default_data"></param>
		public FormDlgReceiverText(Form _parent = null, string _title = "", string _default_data = "", string _default_data2 = "", int _van_company_id = 0)
		{
			setBaseFormData(_parent, null, FormDlgBase.DLG_TYPE.TYPE_NORMAL, false);

			InitializeComponent();

			//param
			if (null != _title && 0 < _title.Length)
			{
				// The captions, visibility and default text below are applied only when a
				// non-empty title is given; otherwise the designer captions and empty boxes
				// remain.
				Text = _title;
				// Any positive id leaves only the first field, captioned TID; an id of 7 shows the
				// second field again with its own caption.
				if (_van_company_id > 0)
				{
					ctr_label_content.Text = "TID";
					ctr_label_content2.Visible = false;
					ctr_tbx_input_data2.Visible = false;

					//NICE유선
					if (_van_company_id == 7)
					{
						ctr_label_content.Text = "단말기 일련번호";
						ctr_label_content2.Text = "다운로드 비밀번호";
						ctr_label_content2.Visible = true;
						ctr_tbx_input_data2.Visible = true;
					}
				}
				ctr_tbx_input_data.Text = _default_data;
				// This is set even when the second box is hidden, so on save that text still comes
				// back in m_input_data2.
				ctr_tbx_input_data2.Text = _default_data2;
			}
			KnUtil.setDlgLocationParentCenter(_parent, this);

		}
		#endregion //Constructor
		#region >>Events

		void ctr_btn_save_Click(object sender, EventArgs e)
		{
			objSave();
		}

		void objSave()
		{
			//사용자 입력값
			m_input_data = ctr_tbx_input_data.Text;
			m_input_data2 = ctr_tbx_input_data2.Text;

			DialogResult = DialogResult.OK;
			Close();
		}


		void ctr_btn_close_Click(object sender, EventArgs e)
		{
			// Emptied so that after a cancel the public fields hold no earlier values.
			m_input_data = "";
			m_input_data2 = "";
			DialogResult = DialogResult.Cancel;
			Close();
		}
		#endregion //Events

		/// <summary>
		/// This handler is wired only to the first box, so Enter in the second box does not save.
		/// </summary>
		private void ctr_tbx_call_num_KeyDown(object sender, KeyEventArgs e)
		{
			if (Keys.Return == e.KeyCode)
			{
				objSave();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.ctr_tbx_input_data = new DevExpress.XtraEditors.TextEdit();
			this.ctr_label_content = new DevExpress.XtraEditors.LabelControl();
			this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
			this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
			this.ctr_tbx_input_data2 = new DevExpress.XtraEditors.TextEdit();
			this.ctr_label_content2 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_input_data.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_input_data2.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// ctr_tbx_input_data
			// 
			this.ctr_tbx_input_data.Location = new System.Drawing.Point(138, 14);
			this.ctr_tbx_input_data.Name = "ctr_tbx_input_data";
			this.ctr_tbx_input_data.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ctr_tbx_input_data.Properties.Appearance.Options.UseFont = true;
			this.ctr_tbx_input_data.Properties.AutoHeight = false;
			this.ctr_tbx_input_data.Size = new System.Drawing.Size(200, 20);
			this.ctr_tbx_input_data.TabIndex = 0;
			this.ctr_tbx_input_data.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_call_num_KeyDown);
			// 
			// ctr_label_content
			// 
			this.ctr_label_content.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ctr_label_content.Appearance.Options.UseFont = true;
			this.ctr_label_content.Appearance.Options.UseTextOptions = true;
			this.ctr_label_content.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.ctr_label_content.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.ctr_label_content.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.ctr_label_content.Location = new System.Drawing.Point(12, 14);
			this.ctr_label_content.Name = "ctr_label_content";
			this.ctr_label_content.Size = new System.Drawing.Size(120, 20);
			this.ctr_label_content.TabIndex = 8;
			this.ctr_label_content.Text = "내용";
			// 
			// ctr_btn_save
			// 
			this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ctr_btn_save.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ctr_btn_save.Appearance.Options.UseFont = true;
			this.ctr_btn_save.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.save_32x32;
			this.ctr_btn_save.Location = new System.Drawing.Point(12, 68);
			this.ctr_btn_save.Name = "ctr_btn_save";
			this.ctr_btn_save.Size = new System.Drawing.Size(160, 42);
			this.ctr_btn_save.TabIndex = 2;
			this.ctr_btn_save.Text = "내용 저장";
			this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
			// 
			// ctr_btn_close
			// 
			this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ctr_btn_close.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ctr_btn_close.Appearance.Options.UseFont = true;
			this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
			this.ctr_btn_close.Location = new System.Drawing.Point(178, 68);
			this.ctr_btn_close.Name = "ctr_btn_close";
			this.ctr_btn_close.Size = new System.Drawing.Size(160, 42);
			this.ctr_btn_close.TabIndex = 3;
			this.ctr_btn_close.Text = "취소";
			this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
			// 
			// ctr_tbx_input_data2
			// 
			this.ctr_tbx_input_data2.Location = new System.Drawing.Point(138, 40);
			this.ctr_tbx_input_data2.Name = "ctr_tbx_input_data2";
			this.ctr_tbx_input_data2.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ctr_tbx_input_data2.Properties.Appearance.Options.UseFont = true;
			this.ctr_tbx_input_data2.Properties.AutoHeight = false;
			this.ctr_tbx_input_data2.Size = new System.Drawing.Size(200, 20);
			this.ctr_tbx_input_data2.TabIndex = 1;
			// 
			// ctr_label_content2
			// 
			this.ctr_label_content2.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ctr_label_content2.Appearance.Options.UseFont = true;
			this.ctr_label_content2.Appearance.Options.UseTextOptions = true;
			this.ctr_label_content2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.ctr_label_content2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.ctr_label_content2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.ctr_label_content2.Location = new System.Drawing.Point(12, 40);
			this.ctr_label_content2.Name = "ctr_label_content2";
			this.ctr_label_content2.Size = new System.Drawing.Size(120, 20);
			this.ctr_label_content2.TabIndex = 10;
			this.ctr_label_content2.Text = "내용2";
			// 
			// FormDlgReceiverText
			// 
			this.Appearance.Options.UseFont = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(350, 125);
			this.Controls.Add(this.ctr_tbx_input_data2);
			this.Controls.Add(this.ctr_label_content2);
			this.Controls.Add(this.ctr_btn_save);
			this.Controls.Add(this.ctr_btn_close);
			this.Controls.Add(this.ctr_tbx_input_data);
			this.Controls.Add(this.ctr_label_content);
			this.Font = new System.Drawing.Font("굴림체", 9F);
			this.Name = "FormDlgReceiverText";
			this.Text = "내용입력";
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_input_data.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_input_data2.Properties)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
