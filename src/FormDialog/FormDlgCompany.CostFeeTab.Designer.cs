using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgCompany : FormDlgBase
    {
        #region ########## 화면 초기화 ##########
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDlgCompany));
            this.panelControl18.Name = "panelControl18";
            this.panelControl18.Size = new System.Drawing.Size(287, 22);
            this.panelControl18.TabIndex = 3;
            // 
            // ctr_cbx_account_bank_name
            // 
            this.ctr_cbx_account_bank_name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_cbx_account_bank_name.Location = new System.Drawing.Point(122, 2);
            this.ctr_cbx_account_bank_name.Name = "ctr_cbx_account_bank_name";
            this.ctr_cbx_account_bank_name.Properties.AutoHeight = false;
            this.ctr_cbx_account_bank_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_account_bank_name.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_account_bank_name.Size = new System.Drawing.Size(163, 18);
            this.ctr_cbx_account_bank_name.TabIndex = 128;
            // 
            // labelControl69
            // 
            this.labelControl69.Appearance.Options.UseTextOptions = true;
            this.labelControl69.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl69.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl69.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl69.Location = new System.Drawing.Point(2, 2);
            this.labelControl69.Name = "labelControl69";
            this.labelControl69.Size = new System.Drawing.Size(120, 18);
            this.labelControl69.TabIndex = 113;
            this.labelControl69.Text = "출금은행";
            // 
            // panelControl19
            // 
            this.panelControl19.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl19.Controls.Add(this.panelControl22);
            this.panelControl19.Controls.Add(this.panelControl23);
            this.panelControl19.Controls.Add(this.panelControl24);
            this.panelControl19.Controls.Add(this.panelControl25);
            this.panelControl19.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl19.Location = new System.Drawing.Point(2, 2);
            this.panelControl19.Name = "panelControl19";
            this.panelControl19.Size = new System.Drawing.Size(287, 88);
            this.panelControl19.TabIndex = 0;
            // 
            // panelControl22
            // 
            this.panelControl22.Controls.Add(this.ctr_check_company_config_flag_account_withdraw);
            this.panelControl22.Controls.Add(this.ctr_tbx_company_withdraw_min_remain);
            this.panelControl22.Controls.Add(this.labelControl70);
            this.panelControl22.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl22.Location = new System.Drawing.Point(0, 66);
            this.panelControl22.Name = "panelControl22";
            this.panelControl22.Size = new System.Drawing.Size(287, 22);
            this.panelControl22.TabIndex = 3;
            // 
            // ctr_check_company_config_flag_account_withdraw
            // 
            this.ctr_check_company_config_flag_account_withdraw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_check_company_config_flag_account_withdraw.Location = new System.Drawing.Point(211, 2);
            this.ctr_check_company_config_flag_account_withdraw.Name = "ctr_check_company_config_flag_account_withdraw";
            this.ctr_check_company_config_flag_account_withdraw.Properties.AutoHeight = false;
            this.ctr_check_company_config_flag_account_withdraw.Properties.Caption = "출금가능";
            this.ctr_check_company_config_flag_account_withdraw.Properties.FullFocusRect = true;
            this.ctr_check_company_config_flag_account_withdraw.Size = new System.Drawing.Size(74, 18);
            this.ctr_check_company_config_flag_account_withdraw.TabIndex = 128;
            this.ctr_check_company_config_flag_account_withdraw.TabStop = false;
            // 
            // ctr_tbx_company_withdraw_min_remain
            // 
            this.ctr_tbx_company_withdraw_min_remain.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctr_tbx_company_withdraw_min_remain.Location = new System.Drawing.Point(122, 2);
            this.ctr_tbx_company_withdraw_min_remain.Name = "ctr_tbx_company_withdraw_min_remain";
            this.ctr_tbx_company_withdraw_min_remain.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_company_withdraw_min_remain.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_company_withdraw_min_remain.Properties.AutoHeight = false;
            this.ctr_tbx_company_withdraw_min_remain.Size = new System.Drawing.Size(89, 18);
            this.ctr_tbx_company_withdraw_min_remain.TabIndex = 127;
            // 
            // labelControl70
            // 
            this.labelControl70.Appearance.Options.UseTextOptions = true;
            this.labelControl70.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl70.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl70.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl70.Location = new System.Drawing.Point(2, 2);
            this.labelControl70.Name = "labelControl70";
            this.labelControl70.Size = new System.Drawing.Size(120, 18);
            this.labelControl70.TabIndex = 112;
            this.labelControl70.Text = "최소적립금";
            // 
            // panelControl23
            // 
            this.panelControl23.Controls.Add(this.ctr_tbx_manager_email);
            this.panelControl23.Controls.Add(this.labelControl79);
            this.panelControl23.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl23.Location = new System.Drawing.Point(0, 44);
            this.panelControl23.Name = "panelControl23";
            this.panelControl23.Size = new System.Drawing.Size(287, 22);
            this.panelControl23.TabIndex = 2;
            // 
            // ctr_tbx_manager_email
            // 
            this.ctr_tbx_manager_email.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_tbx_manager_email.Location = new System.Drawing.Point(122, 2);
            this.ctr_tbx_manager_email.Name = "ctr_tbx_manager_email";
            this.ctr_tbx_manager_email.Properties.AutoHeight = false;
            this.ctr_tbx_manager_email.Size = new System.Drawing.Size(163, 18);
            this.ctr_tbx_manager_email.TabIndex = 112;
            // 
            // labelControl79
            // 
            this.labelControl79.Appearance.Options.UseTextOptions = true;
            this.labelControl79.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl79.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl79.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl79.Location = new System.Drawing.Point(2, 2);
            this.labelControl79.Name = "labelControl79";
            this.labelControl79.Size = new System.Drawing.Size(120, 18);
            this.labelControl79.TabIndex = 111;
            this.labelControl79.Text = "담당자이메일";
            // 
            // panelControl24
            // 
            this.panelControl24.Controls.Add(this.ctr_tbx_manager_contact_num);
            this.panelControl24.Controls.Add(this.labelControl80);
            this.panelControl24.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl24.Location = new System.Drawing.Point(0, 22);
            this.panelControl24.Name = "panelControl24";
            this.panelControl24.Size = new System.Drawing.Size(287, 22);
            this.panelControl24.TabIndex = 1;
            // 
            // ctr_tbx_manager_contact_num
            // 
            this.ctr_tbx_manager_contact_num.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_tbx_manager_contact_num.Location = new System.Drawing.Point(122, 2);
            this.ctr_tbx_manager_contact_num.Name = "ctr_tbx_manager_contact_num";
            this.ctr_tbx_manager_contact_num.Properties.AutoHeight = false;
            this.ctr_tbx_manager_contact_num.Size = new System.Drawing.Size(163, 18);
            this.ctr_tbx_manager_contact_num.TabIndex = 111;
            // 
            // labelControl80
            // 
            this.labelControl80.Appearance.Options.UseTextOptions = true;
            this.labelControl80.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl80.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl80.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl80.Location = new System.Drawing.Point(2, 2);
            this.labelControl80.Name = "labelControl80";
            this.labelControl80.Size = new System.Drawing.Size(120, 18);
            this.labelControl80.TabIndex = 110;
            this.labelControl80.Text = "담당자연락처";
            // 
            // panelControl25
            // 
            this.panelControl25.Controls.Add(this.ctr_tbx_manager_name);
            this.panelControl25.Controls.Add(this.labelControl7);
            this.panelControl25.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl25.Location = new System.Drawing.Point(0, 0);
            this.panelControl25.Name = "panelControl25";
            this.panelControl25.Size = new System.Drawing.Size(287, 22);
            this.panelControl25.TabIndex = 0;
            // 
            // ctr_tbx_manager_name
            // 
            this.ctr_tbx_manager_name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_tbx_manager_name.Location = new System.Drawing.Point(122, 2);
            this.ctr_tbx_manager_name.Name = "ctr_tbx_manager_name";
            this.ctr_tbx_manager_name.Properties.AutoHeight = false;
            this.ctr_tbx_manager_name.Size = new System.Drawing.Size(163, 18);
            this.ctr_tbx_manager_name.TabIndex = 112;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl7.Location = new System.Drawing.Point(2, 2);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(120, 18);
            this.labelControl7.TabIndex = 111;
            this.labelControl7.Text = "담당자";
            // 
            // panelControl21
            // 
            this.panelControl21.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl21.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl21.Location = new System.Drawing.Point(0, 136);
            this.panelControl21.Name = "panelControl21";
            this.panelControl21.Size = new System.Drawing.Size(578, 10);
            this.panelControl21.TabIndex = 149;
            // 
            // ctr_pnl_company_info
            // 
            this.ctr_pnl_company_info.Controls.Add(this.panelControl3);
            this.ctr_pnl_company_info.Controls.Add(this.panelControl2);
            this.ctr_pnl_company_info.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctr_pnl_company_info.Location = new System.Drawing.Point(0, 0);
            this.ctr_pnl_company_info.Name = "ctr_pnl_company_info";
            this.ctr_pnl_company_info.Size = new System.Drawing.Size(578, 136);
            this.ctr_pnl_company_info.TabIndex = 148;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.panelControl11);
            this.panelControl3.Controls.Add(this.panelControl10);
            this.panelControl3.Controls.Add(this.panelControl9);
            this.panelControl3.Controls.Add(this.panelControl8);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(289, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(287, 132);
            this.panelControl3.TabIndex = 1;
            // 
            // panelControl11
            // 
            this.panelControl11.Controls.Add(this.ctr_tbx_locate_memo);
            this.panelControl11.Controls.Add(this.labelControl66);
            this.panelControl11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl11.Location = new System.Drawing.Point(0, 88);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(287, 44);
            this.panelControl11.TabIndex = 6;
            // 
            // ctr_tbx_locate_memo
            // 
            this.ctr_tbx_locate_memo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_tbx_locate_memo.Location = new System.Drawing.Point(122, 2);
            this.ctr_tbx_locate_memo.Name = "ctr_tbx_locate_memo";
            this.ctr_tbx_locate_memo.Size = new System.Drawing.Size(163, 40);
            this.ctr_tbx_locate_memo.TabIndex = 114;
            // 
            // labelControl66
            // 
            this.labelControl66.Appearance.Options.UseTextOptions = true;
            this.labelControl66.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl66.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl66.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl66.Location = new System.Drawing.Point(2, 2);
            this.labelControl66.Name = "labelControl66";
            this.labelControl66.Size = new System.Drawing.Size(120, 40);
            this.labelControl66.TabIndex = 113;
            this.labelControl66.Text = "주소상세";
            // 
            // panelControl10
            // 
            this.panelControl10.Controls.Add(this.ctr_tbx_locate_address);
            this.panelControl10.Controls.Add(this.ctr_btn_map);
            this.panelControl10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl10.Location = new System.Drawing.Point(0, 44);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(287, 44);
            this.panelControl10.TabIndex = 5;
            // 
            // ctr_tbx_locate_address
            // 
            this.ctr_tbx_locate_address.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_tbx_locate_address.Location = new System.Drawing.Point(123, 2);
            this.ctr_tbx_locate_address.Name = "ctr_tbx_locate_address";
            this.ctr_tbx_locate_address.Properties.ReadOnly = true;
            this.ctr_tbx_locate_address.Size = new System.Drawing.Size(162, 40);
            this.ctr_tbx_locate_address.TabIndex = 101;
            this.ctr_tbx_locate_address.TabStop = false;
            // 
            // ctr_btn_map
            // 
            this.ctr_btn_map.AllowFocus = false;
            this.ctr_btn_map.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctr_btn_map.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.ctr_btn_map.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ctr_btn_map.ImageOptions.Image")));
            this.ctr_btn_map.Location = new System.Drawing.Point(2, 2);
            this.ctr_btn_map.Name = "ctr_btn_map";
            this.ctr_btn_map.Size = new System.Drawing.Size(121, 40);
            this.ctr_btn_map.TabIndex = 10;
            this.ctr_btn_map.Text = "*대리점주소\r\n찾기";
            this.ctr_btn_map.Click += new System.EventHandler(this.ctr_btn_map_Click);
            // 
            // panelControl9
            // 
            this.panelControl9.Controls.Add(this.ctr_cbx_state_cd);
            this.panelControl9.Controls.Add(this.labelControl65);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl9.Location = new System.Drawing.Point(0, 22);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(287, 22);
            this.panelControl9.TabIndex = 4;
            // 
            // ctr_cbx_state_cd
            // 
            this.ctr_cbx_state_cd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_cbx_state_cd.Location = new System.Drawing.Point(122, 2);
            this.ctr_cbx_state_cd.Name = "ctr_cbx_state_cd";
            this.ctr_cbx_state_cd.Properties.AutoHeight = false;
            this.ctr_cbx_state_cd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_state_cd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_state_cd.Size = new System.Drawing.Size(163, 18);
            this.ctr_cbx_state_cd.TabIndex = 115;
            // 
            // labelControl65
            // 
            this.labelControl65.Appearance.Options.UseTextOptions = true;
            this.labelControl65.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl65.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl65.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl65.Location = new System.Drawing.Point(2, 2);
            this.labelControl65.Name = "labelControl65";
            this.labelControl65.Size = new System.Drawing.Size(120, 18);
            this.labelControl65.TabIndex = 114;
            this.labelControl65.Text = "*운영구분";
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.ctr_cbx_company_type_cd);
            this.panelControl8.Controls.Add(this.labelControl24);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl8.Location = new System.Drawing.Point(0, 0);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(287, 22);
            this.panelControl8.TabIndex = 3;
            // 
            // ctr_cbx_company_type_cd
            // 
            this.ctr_cbx_company_type_cd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_cbx_company_type_cd.Location = new System.Drawing.Point(122, 2);
            this.ctr_cbx_company_type_cd.Name = "ctr_cbx_company_type_cd";
            this.ctr_cbx_company_type_cd.Properties.AutoHeight = false;
            this.ctr_cbx_company_type_cd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_company_type_cd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_company_type_cd.Size = new System.Drawing.Size(163, 18);
            this.ctr_cbx_company_type_cd.TabIndex = 132;
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Options.UseTextOptions = true;
            this.labelControl24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl24.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl24.Location = new System.Drawing.Point(2, 2);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(120, 18);
            this.labelControl24.TabIndex = 113;
            this.labelControl24.Text = "*대리점타입";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.panelControl13);
            this.panelControl2.Controls.Add(this.panelControl12);
            this.panelControl2.Controls.Add(this.panelControl7);
            this.panelControl2.Controls.Add(this.panelControl6);
            this.panelControl2.Controls.Add(this.panelControl5);
            this.panelControl2.Controls.Add(this.panelControl4);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(287, 132);
            this.panelControl2.TabIndex = 0;
            // 
            // panelControl13
            // 
            this.panelControl13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl13.Location = new System.Drawing.Point(0, 110);
            this.panelControl13.Name = "panelControl13";
            this.panelControl13.Size = new System.Drawing.Size(287, 22);
            this.panelControl13.TabIndex = 5;
            // 
            // panelControl12
            // 
            this.panelControl12.Controls.Add(this.ctr_tbx_company_tel_num);
            this.panelControl12.Controls.Add(this.labelControl15);
            this.panelControl12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl12.Location = new System.Drawing.Point(0, 88);
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new System.Drawing.Size(287, 22);
            this.panelControl12.TabIndex = 4;
            // 
            // ctr_tbx_company_tel_num
            // 
            this.ctr_tbx_company_tel_num.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_tbx_company_tel_num.Location = new System.Drawing.Point(122, 2);
            this.ctr_tbx_company_tel_num.Name = "ctr_tbx_company_tel_num";
            this.ctr_tbx_company_tel_num.Properties.AutoHeight = false;
            this.ctr_tbx_company_tel_num.Size = new System.Drawing.Size(163, 18);
            this.ctr_tbx_company_tel_num.TabIndex = 112;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl15.Location = new System.Drawing.Point(2, 2);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(120, 18);
            this.labelControl15.TabIndex = 111;
            this.labelControl15.Text = "전화번호";
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.ctr_btn_company_num);
            this.panelControl7.Controls.Add(this.ctr_tbx_company_num);
            this.panelControl7.Controls.Add(this.labelControl21);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl7.Location = new System.Drawing.Point(0, 66);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(287, 22);
            this.panelControl7.TabIndex = 3;
            // 
            // ctr_btn_company_num
            // 
            this.ctr_btn_company_num.AllowFocus = false;
            this.ctr_btn_company_num.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_btn_company_num.Location = new System.Drawing.Point(225, 2);
            this.ctr_btn_company_num.Name = "ctr_btn_company_num";
            this.ctr_btn_company_num.Size = new System.Drawing.Size(60, 18);
            this.ctr_btn_company_num.TabIndex = 114;
            this.ctr_btn_company_num.Text = "중복체크";
            this.ctr_btn_company_num.Click += new System.EventHandler(this.ctr_btn_company_num_Click);
            // 
            // ctr_tbx_company_num
            // 
            this.ctr_tbx_company_num.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctr_tbx_company_num.Location = new System.Drawing.Point(122, 2);
            this.ctr_tbx_company_num.Name = "ctr_tbx_company_num";
            this.ctr_tbx_company_num.Properties.AutoHeight = false;
            this.ctr_tbx_company_num.Size = new System.Drawing.Size(103, 18);
            this.ctr_tbx_company_num.TabIndex = 113;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Options.UseTextOptions = true;
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl21.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl21.Location = new System.Drawing.Point(2, 2);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(120, 18);
            this.labelControl21.TabIndex = 112;
            this.labelControl21.Text = "대리점번호";
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.ctr_tbx_company_name);
            this.panelControl6.Controls.Add(this.labelControl16);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl6.Location = new System.Drawing.Point(0, 44);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(287, 22);
            this.panelControl6.TabIndex = 2;
            // 
            // ctr_tbx_company_name
            // 
            this.ctr_tbx_company_name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_tbx_company_name.Location = new System.Drawing.Point(122, 2);
            this.ctr_tbx_company_name.Name = "ctr_tbx_company_name";
            this.ctr_tbx_company_name.Properties.AutoHeight = false;
            this.ctr_tbx_company_name.Size = new System.Drawing.Size(163, 18);
            this.ctr_tbx_company_name.TabIndex = 112;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl16.Location = new System.Drawing.Point(2, 2);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(120, 18);
            this.labelControl16.TabIndex = 111;
            this.labelControl16.Text = "*대리점명";
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.ctr_cbx_company_level_cd);
            this.panelControl5.Controls.Add(this.labelControl10);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(0, 22);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(287, 22);
            this.panelControl5.TabIndex = 1;
            // 
            // ctr_cbx_company_level_cd
            // 
            this.ctr_cbx_company_level_cd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_cbx_company_level_cd.Location = new System.Drawing.Point(122, 2);
            this.ctr_cbx_company_level_cd.Name = "ctr_cbx_company_level_cd";
            this.ctr_cbx_company_level_cd.Properties.AutoHeight = false;
            this.ctr_cbx_company_level_cd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_company_level_cd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_company_level_cd.Size = new System.Drawing.Size(163, 18);
            this.ctr_cbx_company_level_cd.TabIndex = 111;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl10.Location = new System.Drawing.Point(2, 2);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(120, 18);
            this.labelControl10.TabIndex = 110;
            this.labelControl10.Text = "*구분";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.ctr_tbx_company_parent_select);
            this.panelControl4.Controls.Add(this.labelControl2);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(287, 22);
            this.panelControl4.TabIndex = 0;
            // 
            // ctr_tbx_company_parent_select
            // 
            this.ctr_tbx_company_parent_select.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctr_tbx_company_parent_select.Location = new System.Drawing.Point(122, 2);
            this.ctr_tbx_company_parent_select.Name = "ctr_tbx_company_parent_select";
            this.ctr_tbx_company_parent_select.Properties.AutoHeight = false;
            this.ctr_tbx_company_parent_select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ctr_tbx_company_parent_select.Properties.NullValuePrompt = "선택 없음";
            this.ctr_tbx_company_parent_select.Properties.NullValuePromptShowForEmptyValue = true;
            this.ctr_tbx_company_parent_select.Size = new System.Drawing.Size(163, 18);
            this.ctr_tbx_company_parent_select.TabIndex = 108;
            this.ctr_tbx_company_parent_select.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ctr_tbx_company_parent_select_ButtonClick);
            this.ctr_tbx_company_parent_select.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctr_tbx_company_parent_select_KeyDown);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.labelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelControl2.Location = new System.Drawing.Point(2, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(120, 18);
            this.labelControl2.TabIndex = 107;
            this.labelControl2.Text = "*상위대리점";
            // 
            // ctr_tabpage_cost_fee
            // 
            this.ctr_tabpage_cost_fee.Controls.Add(this.groupControl7);
            this.ctr_tabpage_cost_fee.Controls.Add(this.groupControl5);
            this.ctr_tabpage_cost_fee.Controls.Add(this.ctr_group_parent_deposit);
            this.ctr_tabpage_cost_fee.Controls.Add(this.groupControl2);
            this.ctr_tabpage_cost_fee.Name = "ctr_tabpage_cost_fee";
            this.ctr_tabpage_cost_fee.Size = new System.Drawing.Size(578, 615);
            this.ctr_tabpage_cost_fee.Text = "관리비/수수료 설정";
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.ctr_tbx_bind_order_discount_cost);
            this.groupControl7.Controls.Add(this.ctr_check_bind_order_flag_discount_cost_set_all_shop);
            this.groupControl7.Controls.Add(this.labelControl57);
            this.groupControl7.Location = new System.Drawing.Point(3, 154);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(571, 62);
            this.groupControl7.TabIndex = 1;
            this.groupControl7.Text = "묶음콜 설정 (2건 이상 묶음콜 부터 적용)";
            // 
            // ctr_tbx_bind_order_discount_cost
            // 
            this.ctr_tbx_bind_order_discount_cost.EditValue = "";
            this.ctr_tbx_bind_order_discount_cost.Location = new System.Drawing.Point(127, 28);
            this.ctr_tbx_bind_order_discount_cost.Name = "ctr_tbx_bind_order_discount_cost";
            this.ctr_tbx_bind_order_discount_cost.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_bind_order_discount_cost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_bind_order_discount_cost.Properties.AutoHeight = false;
            this.ctr_tbx_bind_order_discount_cost.Properties.Mask.EditMask = "###,###,###";
            this.ctr_tbx_bind_order_discount_cost.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_bind_order_discount_cost.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_bind_order_discount_cost.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_bind_order_discount_cost.Size = new System.Drawing.Size(135, 20);
            this.ctr_tbx_bind_order_discount_cost.TabIndex = 0;
            this.ctr_tbx_bind_order_discount_cost.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // ctr_check_bind_order_flag_discount_cost_set_all_shop
            // 
            this.ctr_check_bind_order_flag_discount_cost_set_all_shop.Location = new System.Drawing.Point(268, 28);
            this.ctr_check_bind_order_flag_discount_cost_set_all_shop.Name = "ctr_check_bind_order_flag_discount_cost_set_all_shop";
            this.ctr_check_bind_order_flag_discount_cost_set_all_shop.Properties.AutoHeight = false;
            this.ctr_check_bind_order_flag_discount_cost_set_all_shop.Properties.Caption = "전체 상점 적용";
            this.ctr_check_bind_order_flag_discount_cost_set_all_shop.Size = new System.Drawing.Size(298, 20);
            this.ctr_check_bind_order_flag_discount_cost_set_all_shop.TabIndex = 1;
            this.ctr_check_bind_order_flag_discount_cost_set_all_shop.TabStop = false;
            // 
            // labelControl57
            // 
            this.labelControl57.Appearance.Options.UseTextOptions = true;
            this.labelControl57.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl57.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl57.Location = new System.Drawing.Point(5, 28);
            this.labelControl57.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl57.Name = "labelControl57";
            this.labelControl57.Size = new System.Drawing.Size(120, 20);
            this.labelControl57.TabIndex = 30;
            this.labelControl57.Text = "할인금액";
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.ctr_chk_company_program_fee_use_tax_management);
            this.groupControl5.Controls.Add(this.ctr_prog_fee_tax_info);
            this.groupControl5.Controls.Add(this.ctr_btn_show_all_parent_company_prog_fee);
            this.groupControl5.Controls.Add(this.ctr_tbx_prog_fee_to_company_title);
            this.groupControl5.Controls.Add(this.ctr_tbx_prog_fee_to_parent);
            this.groupControl5.Location = new System.Drawing.Point(3, 372);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(571, 114);
            this.groupControl5.TabIndex = 3;
            this.groupControl5.Text = "프로그램 사용요금 ( 업무 마감 시 일괄 정산 됩니다 ) ";
            // 
            // ctr_chk_company_program_fee_use_tax_management
            // 
            this.ctr_chk_company_program_fee_use_tax_management.Location = new System.Drawing.Point(5, 59);
            this.ctr_chk_company_program_fee_use_tax_management.Name = "ctr_chk_company_program_fee_use_tax_management";
            this.ctr_chk_company_program_fee_use_tax_management.Properties.AutoHeight = false;
            this.ctr_chk_company_program_fee_use_tax_management.Properties.Caption = "소속사 모두 본사에서 세금처리 ( 발주 시 요금의 10% 가산, 상위대리점 3.3% 공제 )";
            this.ctr_chk_company_program_fee_use_tax_management.Size = new System.Drawing.Size(507, 20);
            this.ctr_chk_company_program_fee_use_tax_management.TabIndex = 4;
            this.ctr_chk_company_program_fee_use_tax_management.TabStop = false;
            // 
            // ctr_prog_fee_tax_info
            // 
            this.ctr_prog_fee_tax_info.Appearance.Options.UseTextOptions = true;
            this.ctr_prog_fee_tax_info.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_prog_fee_tax_info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_prog_fee_tax_info.Location = new System.Drawing.Point(5, 57);
            this.ctr_prog_fee_tax_info.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_prog_fee_tax_info.Name = "ctr_prog_fee_tax_info";
            this.ctr_prog_fee_tax_info.Size = new System.Drawing.Size(561, 51);
            this.ctr_prog_fee_tax_info.TabIndex = 37;
            this.ctr_prog_fee_tax_info.Text = "사용요금 세금처리 사용 중입니다.";
            // 
            // ctr_btn_show_all_parent_company_prog_fee
            // 
            this.ctr_btn_show_all_parent_company_prog_fee.AllowFocus = false;
            this.ctr_btn_show_all_parent_company_prog_fee.Location = new System.Drawing.Point(264, 29);
            this.ctr_btn_show_all_parent_company_prog_fee.Name = "ctr_btn_show_all_parent_company_prog_fee";
            this.ctr_btn_show_all_parent_company_prog_fee.Size = new System.Drawing.Size(302, 20);
            this.ctr_btn_show_all_parent_company_prog_fee.TabIndex = 36;
            this.ctr_btn_show_all_parent_company_prog_fee.Text = "모든 상위대리점의 프로그램 사용료 보기";
            this.ctr_btn_show_all_parent_company_prog_fee.Click += new System.EventHandler(this.ctr_btn_show_all_parent_company_prog_fee_Click);
            // 
            // ctr_tbx_prog_fee_to_company_title
            // 
            this.ctr_tbx_prog_fee_to_company_title.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_prog_fee_to_company_title.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctr_tbx_prog_fee_to_company_title.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ctr_tbx_prog_fee_to_company_title.Location = new System.Drawing.Point(5, 29);
            this.ctr_tbx_prog_fee_to_company_title.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctr_tbx_prog_fee_to_company_title.Name = "ctr_tbx_prog_fee_to_company_title";
            this.ctr_tbx_prog_fee_to_company_title.Size = new System.Drawing.Size(120, 20);
            this.ctr_tbx_prog_fee_to_company_title.TabIndex = 35;
            this.ctr_tbx_prog_fee_to_company_title.Text = "프로그램 사용료";
            // 
            // ctr_tbx_prog_fee_to_parent
            // 
            this.ctr_tbx_prog_fee_to_parent.EditValue = "";
            this.ctr_tbx_prog_fee_to_parent.Location = new System.Drawing.Point(127, 29);
            this.ctr_tbx_prog_fee_to_parent.Name = "ctr_tbx_prog_fee_to_parent";
            this.ctr_tbx_prog_fee_to_parent.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_prog_fee_to_parent.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_prog_fee_to_parent.Properties.AutoHeight = false;
            this.ctr_tbx_prog_fee_to_parent.Properties.Mask.EditMask = "###,###,###";
            this.ctr_tbx_prog_fee_to_parent.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_prog_fee_to_parent.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_prog_fee_to_parent.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.tbx_money_CustomDisplayText);
            this.ctr_tbx_prog_fee_to_parent.Size = new System.Drawing.Size(135, 20);
            this.ctr_tbx_prog_fee_to_parent.TabIndex = 0;
            this.ctr_tbx_prog_fee_to_parent.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.ctr_tbx_input_numerics_Spin);
            this.ctr_tbx_prog_fee_to_parent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctr_tbx_input_numerics_KeyPress);
            // 
            // ctr_group_parent_deposit
            // 
            this.ctr_group_parent_deposit.Controls.Add(this.ctr_cbx_driver_order_fee_to_level_4_measure);
            this.ctr_group_parent_deposit.Controls.Add(this.ctr_cbx_driver_order_fee_to_level_3_measure);
            this.ctr_group_parent_deposit.Controls.Add(this.ctr_cbx_driver_order_fee_to_level_2_measure);
            this.ctr_group_parent_deposit.Controls.Add(this.ctr_cbx_driver_order_fee_to_level_1_measure);
            this.ctr_group_parent_deposit.Controls.Add(this.ctr_cbx_shop_order_fee_to_level_4_measure);
            this.ctr_group_parent_deposit.Controls.Add(this.ctr_cbx_shop_order_fee_to_level_3_measure);
            this.ctr_group_parent_deposit.Controls.Add(this.ctr_cbx_shop_order_fee_to_level_2_measure);
            this.ctr_group_parent_deposit.Controls.Add(this.ctr_cbx_shop_order_fee_to_level_1_measure);
            this.ctr_group_parent_deposit.Controls.Add(this.ctr_cbx_shop_daily_fee_to_level_4_measure);
            this.ctr_group_parent_deposit.Controls.Add(this.ctr_cbx_shop_daily_fee_to_level_3_measure);
            this.ctr_group_parent_deposit.Controls.Add(this.ctr_cbx_shop_daily_fee_to_level_2_measure);
            this.ctr_group_parent_deposit.Controls.Add(this.ctr_cbx_shop_daily_fee_to_level_1_measure);
            this.ctr_group_parent_deposit.Controls.Add(this.ctr_cbx_shop_monthly_fee_to_level_4_measure);
            this.ctr_group_parent_deposit.Controls.Add(this.ctr_cbx_shop_monthly_fee_to_level_3_measure);
            this.ctr_group_parent_deposit.Controls.Add(this.ctr_cbx_shop_monthly_fee_to_level_2_measure);
            this.ctr_group_parent_deposit.Controls.Add(this.ctr_cbx_shop_monthly_fee_to_level_1_measure);
            this.ctr_group_parent_deposit.Controls.Add(this.ctr_lbl_parent_fee_level_4_title);
            this.ctr_group_parent_deposit.Controls.Add(this.ctr_tbx_driver_order_fee_to_level_4);
            this.ctr_group_parent_deposit.Controls.Add(this.ctr_tbx_driver_order_fee_to_level_3);
            this.ctr_group_parent_deposit.Controls.Add(this.ctr_tbx_driver_order_fee_to_level_2);
            this.ctr_group_parent_deposit.Controls.Add(this.ctr_tbx_driver_order_fee_to_level_1);
            this.ctr_group_parent_deposit.Controls.Add(this.ctr_tbx_shop_order_fee_to_level_4);
            this.ctr_group_parent_deposit.Controls.Add(this.ctr_tbx_shop_order_fee_to_level_3);
            this.ctr_group_parent_deposit.Controls.Add(this.ctr_tbx_shop_order_fee_to_level_2);
            this.ctr_group_parent_deposit.Controls.Add(this.ctr_tbx_shop_order_fee_to_level_1);
            this.ctr_group_parent_deposit.Controls.Add(this.ctr_tbx_shop_daily_fee_to_level_4);
            this.ctr_group_parent_deposit.Controls.Add(this.ctr_tbx_shop_daily_fee_to_level_3);
            this.ctr_group_parent_deposit.Controls.Add(this.ctr_tbx_shop_daily_fee_to_level_2);
            this.ctr_group_parent_deposit.Controls.Add(this.ctr_tbx_shop_daily_fee_to_level_1);
            this.ctr_group_parent_deposit.Controls.Add(this.ctr_tbx_shop_monthly_fee_to_level_4);
            this.ctr_group_parent_deposit.Controls.Add(this.ctr_tbx_shop_monthly_fee_to_level_3);
            this.ctr_group_parent_deposit.Controls.Add(this.ctr_tbx_shop_monthly_fee_to_level_2);
            this.ctr_group_parent_deposit.Controls.Add(this.ctr_tbx_shop_monthly_fee_to_level_1);
            this.ctr_group_parent_deposit.Controls.Add(this.ctr_lbl_parent_fee_level_3_title);
            this.ctr_group_parent_deposit.Controls.Add(this.ctr_lbl_parent_fee_level_2_title);
            this.ctr_group_parent_deposit.Controls.Add(this.ctr_lbl_parent_fee_level_1_title);
            this.ctr_group_parent_deposit.Controls.Add(this.labelControl43);
            this.ctr_group_parent_deposit.Controls.Add(this.labelControl42);
            this.ctr_group_parent_deposit.Controls.Add(this.labelControl41);
            this.ctr_group_parent_deposit.Controls.Add(this.labelControl39);
            this.ctr_group_parent_deposit.Controls.Add(this.labelControl36);
            this.ctr_group_parent_deposit.Location = new System.Drawing.Point(3, 222);
            this.ctr_group_parent_deposit.Name = "ctr_group_parent_deposit";
            this.ctr_group_parent_deposit.Size = new System.Drawing.Size(571, 144);
            this.ctr_group_parent_deposit.TabIndex = 2;
        }
        #endregion
    }
}
