/*
 * A borderless popup that blocks closing: its FormClosing handler cancels every close request
 * until setClose has set m_is_close. The constructor centres it over the parent, applies the brand
 * icon, and stores the title, message and description, putting defaults in place of nulls.
 */
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Lanlabex.Utility;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.FormDialog;

namespace BelleNor.CompanyUserPc.FormPopup
{
    public class FormDlgOptimization : FormDlgBase
    {
        /// <summary>
        /// Read by FormDlgOptimization_FormClosing, where false cancels the close, so only setClose
        /// can end the dialog.
        /// </summary>
        private bool m_is_close = false;

        private string m_title = "";
        private string m_message = "";
        private string m_description = "";

        private IContainer components = null;
        private LabelControl label_app_title;
        private LabelControl labelControl1;
        public LabelControl label_text;

        public FormDlgOptimization(Form _parent, string _title, string _message, string _description = "Loading...")
        {
            InitializeComponent();
            // Runs after InitializeComponent, so it replaces the icon that InitializeComponent
            // loaded from resources.
            this.Icon = AppCore.Instance.AppBrandIcon;

            this.m_title = ( _title == null ) ? "배달대행 시스템" : _title;
            this.m_message = ( _message == null ) ? "" : _message;
            this.m_description = ( _description == null) ? "Loading..." : _description;

            KnUtil.setDlgLocationParentCenter(_parent, this);
        }

        private void FormDlgOptimization_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!m_is_close)
            {
                // Cancels whatever the close reason is, including a user close or a plain Close()
                // call from other code.
                e.Cancel = true;
                return;
            }
        }

        public void setClose()
        {
            // Must be set before Close(); otherwise the FormClosing handler cancels the request
            // and the popup stays open.
            this.m_is_close = true;
            
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDlgOptimization));
			this.label_app_title = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.label_text = new DevExpress.XtraEditors.LabelControl();
			this.SuspendLayout();
			// 
			// label_app_title
			// 
			this.label_app_title.Appearance.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label_app_title.Appearance.Options.UseFont = true;
			this.label_app_title.Appearance.Options.UseTextOptions = true;
			this.label_app_title.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.label_app_title.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.label_app_title.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.label_app_title.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.initialstate_32x32;
			this.label_app_title.Location = new System.Drawing.Point(138, 11);
			this.label_app_title.Name = "label_app_title";
			this.label_app_title.Size = new System.Drawing.Size(73, 34);
			this.label_app_title.TabIndex = 2;
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.labelControl1.Appearance.Options.UseFont = true;
			this.labelControl1.Appearance.Options.UseTextOptions = true;
			this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.labelControl1.Location = new System.Drawing.Point(6, 45);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(332, 24);
			this.labelControl1.TabIndex = 3;
			this.labelControl1.Text = "프로그램 최적화가 진행중 입니다...";
			// 
			// label_text
			// 
			this.label_text.Appearance.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label_text.Appearance.Options.UseFont = true;
			this.label_text.Appearance.Options.UseTextOptions = true;
			this.label_text.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.label_text.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.label_text.Location = new System.Drawing.Point(47, 143);
			this.label_text.Name = "label_text";
			this.label_text.Size = new System.Drawing.Size(254, 38);
			this.label_text.TabIndex = 4;
			// 
			// FormDlgOptimization
			// 
			this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ClientSize = new System.Drawing.Size(345, 195);
			this.Controls.Add(this.label_text);
			this.Controls.Add(this.label_app_title);
			this.Controls.Add(this.labelControl1);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormDlgOptimization";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDlgOptimization_FormClosing);
			this.ResumeLayout(false);

		}
	}
}
