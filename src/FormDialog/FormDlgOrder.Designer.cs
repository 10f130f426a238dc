namespace BelleNor.CompanyUserPc.FormDialog
{
    partial class FormDlgOrder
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

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ctr_rdb_order_dlg_tab_type_delivery_normal_order = new System.Windows.Forms.RadioButton();
            this.ctr_btn_map = new DevExpress.XtraEditors.SimpleButton();
            this.panelTop = new System.Windows.Forms.Panel();
            this.ctr_tbx_info = new DevExpress.XtraEditors.TextEdit();
            this.panelMiddle = new System.Windows.Forms.Panel();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_info.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(1, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 20);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "콜 접수";
            // 
            // ctr_rdb_order_dlg_tab_type_delivery_normal_order
            // 
            this.ctr_rdb_order_dlg_tab_type_delivery_normal_order.AutoSize = true;
            this.ctr_rdb_order_dlg_tab_type_delivery_normal_order.Location = new System.Drawing.Point(460, 5);
            this.ctr_rdb_order_dlg_tab_type_delivery_normal_order.Name = "ctr_rdb_order_dlg_tab_type_delivery_normal_order";
            this.ctr_rdb_order_dlg_tab_type_delivery_normal_order.Size = new System.Drawing.Size(107, 17);
            this.ctr_rdb_order_dlg_tab_type_delivery_normal_order.TabIndex = 14;
            this.ctr_rdb_order_dlg_tab_type_delivery_normal_order.TabStop = true;
            this.ctr_rdb_order_dlg_tab_type_delivery_normal_order.Text = "배달대행 주문";
            this.ctr_rdb_order_dlg_tab_type_delivery_normal_order.UseVisualStyleBackColor = true;
            this.ctr_rdb_order_dlg_tab_type_delivery_normal_order.Visible = false;
            this.ctr_rdb_order_dlg_tab_type_delivery_normal_order.Click += new System.EventHandler(this.ctr_rdb_order_dlg_tab_type_delivery_normal_order_Click);
            // 
            // ctr_btn_map
            // 
            this.ctr_btn_map.AllowFocus = false;
            this.ctr_btn_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ctr_btn_map.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.defaultmap_16x16;
            this.ctr_btn_map.Location = new System.Drawing.Point(567, 3);
            this.ctr_btn_map.Name = "ctr_btn_map";
            this.ctr_btn_map.Size = new System.Drawing.Size(146, 20);
            this.ctr_btn_map.TabIndex = 17;
            this.ctr_btn_map.Text = "지도보기";
            this.ctr_btn_map.Click += new System.EventHandler(this.ctr_btn_map_Click);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.ctr_tbx_info);
            this.panelTop.Controls.Add(this.ctr_btn_map);
            this.panelTop.Controls.Add(this.labelControl3);
            this.panelTop.Controls.Add(this.ctr_rdb_order_dlg_tab_type_delivery_normal_order);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(716, 23);
            this.panelTop.TabIndex = 14;
            // 
            // ctr_tbx_info
            // 
            this.ctr_tbx_info.EditValue = "";
            this.ctr_tbx_info.Location = new System.Drawing.Point(76, 3);
            this.ctr_tbx_info.Name = "ctr_tbx_info";
            this.ctr_tbx_info.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.ctr_tbx_info.Properties.Appearance.Font = new System.Drawing.Font("돋움", 9.5F);
            this.ctr_tbx_info.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(42)))), ((int)(((byte)(61)))));
            this.ctr_tbx_info.Properties.Appearance.Options.UseBackColor = true;
            this.ctr_tbx_info.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_info.Properties.Appearance.Options.UseForeColor = true;
            this.ctr_tbx_info.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctr_tbx_info.Properties.ReadOnly = true;
            this.ctr_tbx_info.Size = new System.Drawing.Size(380, 18);
            this.ctr_tbx_info.TabIndex = 18;
            // 
            // panelMiddle
            // 
            this.panelMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMiddle.Location = new System.Drawing.Point(0, 23);
            this.panelMiddle.Name = "panelMiddle";
            this.panelMiddle.Size = new System.Drawing.Size(716, 660);
            this.panelMiddle.TabIndex = 15;
            // 
            // FormDlgOrder
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(716, 683);
            this.Controls.Add(this.panelMiddle);
            this.Controls.Add(this.panelTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDlgOrder";
            this.Text = "콜 접수";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDlgOrder_FormClosing);
            this.Load += new System.EventHandler(this.FormDlgOrder_Load);
            this.VisibleChanged += new System.EventHandler(this.FormDlgOrder_VisibleChanged);
            this.Move += new System.EventHandler(this.FormDlgOrder_Move);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_info.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.RadioButton ctr_rdb_order_dlg_tab_type_delivery_normal_order;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_map;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelMiddle;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_info;
    }

}
