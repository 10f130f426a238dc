using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using BelleNor.CompanyUserPc.Properties;
using System.ComponentModel;
using System.Drawing;

namespace BelleNor.CompanyUserPc.FormPopup
{
	partial class FormPopupDriverNameVerified
	{
		private IContainer components;

		private SimpleButton ctr_btn_save;

		private TextEdit ctr_tbx_driver_social_num;

		private LabelControl ctr_label_driver_social_num;

		private TextEdit ctr_tbx_driver_name_2;

		private LabelControl ctr_label_driver_name_2;

		private RadioGroup ctr_rdg_is_foreigner;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.ctr_btn_save = new DevExpress.XtraEditors.SimpleButton();
			this.ctr_tbx_driver_social_num = new DevExpress.XtraEditors.TextEdit();
			this.ctr_label_driver_social_num = new DevExpress.XtraEditors.LabelControl();
			this.ctr_tbx_driver_name_2 = new DevExpress.XtraEditors.TextEdit();
			this.ctr_label_driver_name_2 = new DevExpress.XtraEditors.LabelControl();
			this.ctr_rdg_is_foreigner = new DevExpress.XtraEditors.RadioGroup();
			((System.ComponentModel.ISupportInitialize)this.ctr_tbx_driver_social_num.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ctr_tbx_driver_name_2.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ctr_rdg_is_foreigner.Properties).BeginInit();
			base.SuspendLayout();
			this.ctr_btn_save.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.ctr_btn_save.Appearance.Font = new System.Drawing.Font("GulimChe", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ctr_btn_save.Appearance.Options.UseFont = true;
			this.ctr_btn_save.ImageOptions.Image = Resources.apply_32x32;
			this.ctr_btn_save.Location = new System.Drawing.Point(92, 115);
			this.ctr_btn_save.Name = "ctr_btn_save";
			this.ctr_btn_save.Size = new System.Drawing.Size(130, 42);
			this.ctr_btn_save.TabIndex = 3;
			this.ctr_btn_save.Text = "확인";
			this.ctr_btn_save.Click += new System.EventHandler(ctr_btn_save_Click);
			this.ctr_tbx_driver_social_num.Location = new System.Drawing.Point(140, 77);
			this.ctr_tbx_driver_social_num.Name = "ctr_tbx_driver_social_num";
			this.ctr_tbx_driver_social_num.Properties.Appearance.Font = new System.Drawing.Font("GulimChe", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ctr_tbx_driver_social_num.Properties.Appearance.Options.UseFont = true;
			this.ctr_tbx_driver_social_num.Properties.AutoHeight = false;
			this.ctr_tbx_driver_social_num.Size = new System.Drawing.Size(167, 20);
			this.ctr_tbx_driver_social_num.TabIndex = 2;
			this.ctr_tbx_driver_social_num.KeyDown += new System.Windows.Forms.KeyEventHandler(ctr_tbx_driver_social_num_KeyDown);
			this.ctr_label_driver_social_num.Appearance.Font = new System.Drawing.Font("GulimChe", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ctr_label_driver_social_num.Appearance.Options.UseFont = true;
			this.ctr_label_driver_social_num.Appearance.Options.UseTextOptions = true;
			this.ctr_label_driver_social_num.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.ctr_label_driver_social_num.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.ctr_label_driver_social_num.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.ctr_label_driver_social_num.Location = new System.Drawing.Point(7, 77);
			this.ctr_label_driver_social_num.Name = "ctr_label_driver_social_num";
			this.ctr_label_driver_social_num.Size = new System.Drawing.Size(130, 20);
			this.ctr_label_driver_social_num.TabIndex = 14;
			this.ctr_label_driver_social_num.Text = "주민(외국인)등록번호";
			this.ctr_tbx_driver_name_2.Location = new System.Drawing.Point(140, 51);
			this.ctr_tbx_driver_name_2.Name = "ctr_tbx_driver_name_2";
			this.ctr_tbx_driver_name_2.Properties.Appearance.Font = new System.Drawing.Font("GulimChe", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ctr_tbx_driver_name_2.Properties.Appearance.Options.UseFont = true;
			this.ctr_tbx_driver_name_2.Properties.AutoHeight = false;
			this.ctr_tbx_driver_name_2.Size = new System.Drawing.Size(167, 20);
			this.ctr_tbx_driver_name_2.TabIndex = 1;
			this.ctr_tbx_driver_name_2.KeyDown += new System.Windows.Forms.KeyEventHandler(ctr_tbx_driver_name_2_KeyDown);
			this.ctr_label_driver_name_2.Appearance.Font = new System.Drawing.Font("GulimChe", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ctr_label_driver_name_2.Appearance.Options.UseFont = true;
			this.ctr_label_driver_name_2.Appearance.Options.UseTextOptions = true;
			this.ctr_label_driver_name_2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.ctr_label_driver_name_2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.ctr_label_driver_name_2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.ctr_label_driver_name_2.Location = new System.Drawing.Point(7, 51);
			this.ctr_label_driver_name_2.Name = "ctr_label_driver_name_2";
			this.ctr_label_driver_name_2.Size = new System.Drawing.Size(130, 20);
			this.ctr_label_driver_name_2.TabIndex = 13;
			this.ctr_label_driver_name_2.Text = "기사실명";
			this.ctr_rdg_is_foreigner.Location = new System.Drawing.Point(0, 12);
			this.ctr_rdg_is_foreigner.Name = "ctr_rdg_is_foreigner";
			this.ctr_rdg_is_foreigner.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.ctr_rdg_is_foreigner.Properties.Appearance.Options.UseBackColor = true;
			this.ctr_rdg_is_foreigner.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.ctr_rdg_is_foreigner.Properties.ItemHorzAlignment = DevExpress.XtraEditors.RadioItemHorzAlignment.Center;
			this.ctr_rdg_is_foreigner.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[2]
			{
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "국내"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "외국인")
			});
			this.ctr_rdg_is_foreigner.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Columns;
			this.ctr_rdg_is_foreigner.Size = new System.Drawing.Size(314, 26);
			this.ctr_rdg_is_foreigner.TabIndex = 0;
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(314, 169);
			base.Controls.Add(this.ctr_rdg_is_foreigner);
			base.Controls.Add(this.ctr_tbx_driver_social_num);
			base.Controls.Add(this.ctr_label_driver_social_num);
			base.Controls.Add(this.ctr_tbx_driver_name_2);
			base.Controls.Add(this.ctr_label_driver_name_2);
			base.Controls.Add(this.ctr_btn_save);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			base.Name = "FormPopupDriverNameVerified";
			this.Text = "실명인증";
			((System.ComponentModel.ISupportInitialize)this.ctr_tbx_driver_social_num.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ctr_tbx_driver_name_2.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ctr_rdg_is_foreigner.Properties).EndInit();
			base.ResumeLayout(false);
		}
	}
}
