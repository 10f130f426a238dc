/*
 * Shows a modal picker over key/value pairs supplied by the caller and hands the chosen pair back
 * through two public fields. The constructor fills the combo box and preselects the default key.
 * Save copies the selection and returns OK. Cancel blanks both fields and returns Cancel, so
 * callers should check DialogResult before reading them.
 */
using Lanlabex.Utility;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormDialog
{
	public class FormDlgReceiverComboboxSelector : FormDlgBase
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.SimpleButton ctr_btn_save;
		private DevExpress.XtraEditors.SimpleButton ctr_btn_close;
		private DevExpress.XtraEditors.LabelControl ctr_label_call_num;
		private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_select_list;

		/// <summary>
		/// Empty until a button is clicked. After Save it holds the selected item's key, and after
		/// Cancel it is reset to empty.
		/// </summary>
		public string m_selected_key = "";
		public string m_selected_value = "";

		public FormDlgReceiverComboboxSelector(Form _parent=null, string _title = "", ArrayList _item_list=null, string _default_selected_key="")
		{
			setBaseFormData(_parent, null);
			InitializeComponent();

			// A null or empty title keeps the designer's caption.
			if (_title != null && 0 < _title.Length)
			{
				this.Text = _title;
			}

			setDlgControlCombobox(_item_list, _default_selected_key);
			KnUtil.setDlgLocationParentCenter(_parent, this);
		}

		private void setDlgControlCombobox(ArrayList _item_list = null, string _default_selected_key = "")
		{
			ctr_cbx_select_list.Properties.Items.Clear();

			if (_item_list != null)
			{
				// Each ArrayList element must be a KeyValuePair<string, string>, because any other
				// element type makes this cast throw InvalidCastException.
				foreach (KeyValuePair<string, string> n in _item_list)
				{
					KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_select_list, n.Key, n.Value);
				}
			}

			KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_select_list, _default_selected_key);
		}

		private void ctr_btn_save_Click(object sender, EventArgs e)
		{
			m_selected_key = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_select_list);
			m_selected_value = KnDevexpressFunc.ComboBoxGetSelectedItemValue(ctr_cbx_select_list);

			DialogResult = DialogResult.OK;
			this.Close();
		}

		private void ctr_btn_close_Click(object sender, EventArgs e)
		{
			m_selected_key = "";
			m_selected_value = "";

			DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// 사용중인 모든 리소스를 정리합니다.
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

		private void InitializeComponent()
		{
            this.ctr_label_call_num = new DevExpress.XtraEditors.LabelControl();
            this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_btn_close = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_cbx_select_list = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_select_list.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_label_call_num
            // 
            this.ctr_label_call_num.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.ctr_label_call_num.Appearance.Options.UseFont = true;
            this.ctr_label_call_num.Appearance.Options.UseTextOptions = true;
            this.ctr_label_call_num.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_label_call_num.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_label_call_num.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.ctr_label_call_num.Location = new System.Drawing.Point(12, 17);
            this.ctr_label_call_num.Name = "ctr_label_call_num";
            this.ctr_label_call_num.Size = new System.Drawing.Size(100, 20);
            this.ctr_label_call_num.TabIndex = 8;
            this.ctr_label_call_num.Text = "선택";
            // 
            // ctr_btn_save
            // 
            this.ctr_btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_save.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.ctr_btn_save.Appearance.Options.UseFont = true;
            this.ctr_btn_save.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.save_16x16;
            this.ctr_btn_save.Location = new System.Drawing.Point(12, 78);
            this.ctr_btn_save.Name = "ctr_btn_save";
            this.ctr_btn_save.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_save.TabIndex = 1;
            this.ctr_btn_save.Text = "선택하기";
            this.ctr_btn_save.Click += new System.EventHandler(this.ctr_btn_save_Click);
            // 
            // ctr_btn_close
            // 
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ctr_btn_close.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.ctr_btn_close.Appearance.Options.UseFont = true;
            this.ctr_btn_close.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_16x16;
            this.ctr_btn_close.Location = new System.Drawing.Point(178, 78);
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(160, 42);
            this.ctr_btn_close.TabIndex = 2;
            this.ctr_btn_close.Text = "취소";
            this.ctr_btn_close.Click += new System.EventHandler(this.ctr_btn_close_Click);
            // 
            // ctr_cbx_select_list
            // 
            this.ctr_cbx_select_list.Location = new System.Drawing.Point(114, 17);
            this.ctr_cbx_select_list.Name = "ctr_cbx_select_list";
            this.ctr_cbx_select_list.Properties.AutoHeight = false;
            this.ctr_cbx_select_list.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_select_list.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_select_list.Size = new System.Drawing.Size(224, 20);
            this.ctr_cbx_select_list.TabIndex = 132;
            // 
            // FormDlgReceiverComboboxSelector
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(350, 132);
            this.Controls.Add(this.ctr_cbx_select_list);
            this.Controls.Add(this.ctr_btn_save);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.ctr_label_call_num);
            this.Font = new System.Drawing.Font("굴림체", 9F);
            this.Name = "FormDlgReceiverComboboxSelector";
            this.Text = "대상선택";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_select_list.Properties)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
	}
}
