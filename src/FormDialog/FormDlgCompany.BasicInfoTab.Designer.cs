#region UTF-8, CRLF

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgCompany
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDlgCompany));
            panelControl53.Location = new System.Drawing.Point(0, 41);
            panelControl53.Name = "panelControl53";
            panelControl53.Size = new System.Drawing.Size(578, 89);
            panelControl53.TabIndex = 158;
            // 
            // ctr_tbx_order_notify_memo
            // 
            ctr_tbx_order_notify_memo.Dock = System.Windows.Forms.DockStyle.Fill;
            ctr_tbx_order_notify_memo.Location = new System.Drawing.Point(122, 2);
            ctr_tbx_order_notify_memo.Name = "ctr_tbx_order_notify_memo";
            ctr_tbx_order_notify_memo.Size = new System.Drawing.Size(454, 85);
            ctr_tbx_order_notify_memo.TabIndex = 133;
            // 
            // labelControl13
            // 
            labelControl13.Appearance.Options.UseTextOptions = true;
            labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl13.Dock = System.Windows.Forms.DockStyle.Left;
            labelControl13.Location = new System.Drawing.Point(2, 2);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new System.Drawing.Size(120, 85);
            labelControl13.TabIndex = 112;
            labelControl13.Text = "배송가이드";
            // 
            // panelControl52
            // 
            panelControl52.Controls.Add(ctr_tbx_memo);
            panelControl52.Controls.Add(labelControl3);
            panelControl52.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl52.Location = new System.Drawing.Point(0, 0);
            panelControl52.Name = "panelControl52";
            panelControl52.Size = new System.Drawing.Size(578, 41);
            panelControl52.TabIndex = 157;
            // 
            // ctr_tbx_memo
            // 
            ctr_tbx_memo.Dock = System.Windows.Forms.DockStyle.Fill;
            ctr_tbx_memo.Location = new System.Drawing.Point(122, 2);
            ctr_tbx_memo.Name = "ctr_tbx_memo";
            ctr_tbx_memo.Size = new System.Drawing.Size(454, 37);
            ctr_tbx_memo.TabIndex = 113;
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Options.UseTextOptions = true;
            labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            labelControl3.Location = new System.Drawing.Point(2, 2);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(120, 37);
            labelControl3.TabIndex = 112;
            labelControl3.Text = "메모";
            // 
            // panelControl45
            // 
            panelControl45.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl45.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl45.Location = new System.Drawing.Point(0, 486);
            panelControl45.Name = "panelControl45";
            panelControl45.Size = new System.Drawing.Size(578, 10);
            panelControl45.TabIndex = 155;
            // 
            // ctr_pnl_van_account_info
            // 
            ctr_pnl_van_account_info.Controls.Add(panelControl43);
            ctr_pnl_van_account_info.Controls.Add(panelControl48);
            ctr_pnl_van_account_info.Dock = System.Windows.Forms.DockStyle.Top;
            ctr_pnl_van_account_info.Location = new System.Drawing.Point(0, 394);
            ctr_pnl_van_account_info.Name = "ctr_pnl_van_account_info";
            ctr_pnl_van_account_info.Size = new System.Drawing.Size(578, 92);
            ctr_pnl_van_account_info.TabIndex = 154;
            // 
            // panelControl43
            // 
            panelControl43.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl43.Controls.Add(panelControl46);
            panelControl43.Controls.Add(panelControl44);
            panelControl43.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl43.Location = new System.Drawing.Point(289, 2);
            panelControl43.Name = "panelControl43";
            panelControl43.Size = new System.Drawing.Size(287, 88);
            panelControl43.TabIndex = 1;
            // 
            // panelControl46
            // 
            panelControl46.Controls.Add(panelControl1);
            panelControl46.Controls.Add(ctr_btn_virtual_account_delete);
            panelControl46.Controls.Add(ctr_btn_virtual_account_assign);
            panelControl46.Controls.Add(labelControl78);
            panelControl46.Dock = System.Windows.Forms.DockStyle.Left;
            panelControl46.Location = new System.Drawing.Point(0, 0);
            panelControl46.Name = "panelControl46";
            panelControl46.Size = new System.Drawing.Size(287, 66);
            panelControl46.TabIndex = 7;
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(ctr_tbx_vitual_account_num);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl1.Location = new System.Drawing.Point(122, 2);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(163, 31);
            panelControl1.TabIndex = 124;
            // 
            // ctr_tbx_vitual_account_num
            // 
            ctr_tbx_vitual_account_num.Appearance.Options.UseTextOptions = true;
            ctr_tbx_vitual_account_num.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ctr_tbx_vitual_account_num.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            ctr_tbx_vitual_account_num.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ctr_tbx_vitual_account_num.Dock = System.Windows.Forms.DockStyle.Fill;
            ctr_tbx_vitual_account_num.Location = new System.Drawing.Point(2, 2);
            ctr_tbx_vitual_account_num.Name = "ctr_tbx_vitual_account_num";
            ctr_tbx_vitual_account_num.Size = new System.Drawing.Size(159, 27);
            ctr_tbx_vitual_account_num.TabIndex = 122;
            // 
            // ctr_btn_virtual_account_delete
            // 
            ctr_btn_virtual_account_delete.AllowFocus = false;
            ctr_btn_virtual_account_delete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ctr_btn_virtual_account_delete.ImageOptions.Image")));
            ctr_btn_virtual_account_delete.Location = new System.Drawing.Point(204, 33);
            ctr_btn_virtual_account_delete.Name = "ctr_btn_virtual_account_delete";
            ctr_btn_virtual_account_delete.Size = new System.Drawing.Size(81, 31);
            ctr_btn_virtual_account_delete.TabIndex = 123;
            ctr_btn_virtual_account_delete.Text = "삭제";
            ctr_btn_virtual_account_delete.Click += ctr_btn_virtual_account_delete_Click;
            // 
            // ctr_btn_virtual_account_assign
            // 
            ctr_btn_virtual_account_assign.AllowFocus = false;
            ctr_btn_virtual_account_assign.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ctr_btn_virtual_account_assign.ImageOptions.Image")));
            ctr_btn_virtual_account_assign.Location = new System.Drawing.Point(122, 33);
            ctr_btn_virtual_account_assign.Name = "ctr_btn_virtual_account_assign";
            ctr_btn_virtual_account_assign.Size = new System.Drawing.Size(82, 31);
            ctr_btn_virtual_account_assign.TabIndex = 122;
            ctr_btn_virtual_account_assign.Text = "발급";
            ctr_btn_virtual_account_assign.Click += ctr_btn_virtual_account_assign_Click;
            // 
            // labelControl78
            // 
            labelControl78.Appearance.Options.UseTextOptions = true;
            labelControl78.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl78.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl78.Dock = System.Windows.Forms.DockStyle.Left;
            labelControl78.Location = new System.Drawing.Point(2, 2);
            labelControl78.Name = "labelControl78";
            labelControl78.Size = new System.Drawing.Size(120, 62);
            labelControl78.TabIndex = 114;
            labelControl78.Text = "충전가상계좌";
            // 
            // panelControl44
            // 
            panelControl44.Controls.Add(ctr_tbx_del_datetime);
            panelControl44.Controls.Add(labelControl84);
            panelControl44.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControl44.Location = new System.Drawing.Point(0, 66);
            panelControl44.Name = "panelControl44";
            panelControl44.Size = new System.Drawing.Size(287, 22);
            panelControl44.TabIndex = 6;
            // 
            // ctr_tbx_del_datetime
            // 
            ctr_tbx_del_datetime.Dock = System.Windows.Forms.DockStyle.Fill;
            ctr_tbx_del_datetime.Location = new System.Drawing.Point(122, 2);
            ctr_tbx_del_datetime.Name = "ctr_tbx_del_datetime";
            ctr_tbx_del_datetime.Properties.Appearance.Options.UseTextOptions = true;
            ctr_tbx_del_datetime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ctr_tbx_del_datetime.Properties.AutoHeight = false;
            ctr_tbx_del_datetime.Properties.ReadOnly = true;
            ctr_tbx_del_datetime.Size = new System.Drawing.Size(163, 18);
            ctr_tbx_del_datetime.TabIndex = 117;
            ctr_tbx_del_datetime.TabStop = false;
            // 
            // labelControl84
            // 
            labelControl84.Appearance.Options.UseTextOptions = true;
            labelControl84.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl84.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl84.Dock = System.Windows.Forms.DockStyle.Left;
            labelControl84.Location = new System.Drawing.Point(2, 2);
            labelControl84.Name = "labelControl84";
            labelControl84.Size = new System.Drawing.Size(120, 18);
            labelControl84.TabIndex = 116;
            labelControl84.Text = "계약종료일";
            // 
            // panelControl48
            // 
            panelControl48.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl48.Controls.Add(panelControl50);
            panelControl48.Controls.Add(panelControl49);
            panelControl48.Dock = System.Windows.Forms.DockStyle.Left;
            panelControl48.Location = new System.Drawing.Point(2, 2);
            panelControl48.Name = "panelControl48";
            panelControl48.Size = new System.Drawing.Size(287, 88);
            panelControl48.TabIndex = 0;
            // 
            // panelControl50
            // 
            panelControl50.Controls.Add(ctr_clb_van_company_flag);
            panelControl50.Controls.Add(labelControl82);
            panelControl50.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl50.Location = new System.Drawing.Point(0, 0);
            panelControl50.Name = "panelControl50";
            panelControl50.Size = new System.Drawing.Size(287, 66);
            panelControl50.TabIndex = 4;
            // 
            // ctr_clb_van_company_flag
            // 
            ctr_clb_van_company_flag.Appearance.BackColor = System.Drawing.Color.White;
            ctr_clb_van_company_flag.Appearance.Options.UseBackColor = true;
            ctr_clb_van_company_flag.CheckOnClick = true;
            ctr_clb_van_company_flag.Dock = System.Windows.Forms.DockStyle.Fill;
            ctr_clb_van_company_flag.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            ctr_clb_van_company_flag.ItemHeight = 20;
            ctr_clb_van_company_flag.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] { new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "나이스(스파이더)"), new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "KIS페이"), new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "KICC") });
            ctr_clb_van_company_flag.Location = new System.Drawing.Point(122, 2);
            ctr_clb_van_company_flag.Name = "ctr_clb_van_company_flag";
            ctr_clb_van_company_flag.Size = new System.Drawing.Size(163, 62);
            ctr_clb_van_company_flag.TabIndex = 160;
            // 
            // labelControl82
            // 
            labelControl82.Appearance.Options.UseTextOptions = true;
            labelControl82.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl82.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl82.Dock = System.Windows.Forms.DockStyle.Left;
            labelControl82.Location = new System.Drawing.Point(2, 2);
            labelControl82.Name = "labelControl82";
            labelControl82.Size = new System.Drawing.Size(120, 62);
            labelControl82.TabIndex = 159;
            labelControl82.Text = "*지사사용 VAN";
            // 
            // panelControl49
            // 
            panelControl49.Controls.Add(ctr_tbx_reg_datetime);
            panelControl49.Controls.Add(labelControl83);
            panelControl49.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControl49.Location = new System.Drawing.Point(0, 66);
            panelControl49.Name = "panelControl49";
            panelControl49.Size = new System.Drawing.Size(287, 22);
            panelControl49.TabIndex = 3;
            // 
            // ctr_tbx_reg_datetime
            // 
            ctr_tbx_reg_datetime.Dock = System.Windows.Forms.DockStyle.Fill;
            ctr_tbx_reg_datetime.Location = new System.Drawing.Point(122, 2);
            ctr_tbx_reg_datetime.Name = "ctr_tbx_reg_datetime";
            ctr_tbx_reg_datetime.Properties.Appearance.Options.UseTextOptions = true;
            ctr_tbx_reg_datetime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ctr_tbx_reg_datetime.Properties.AutoHeight = false;
            ctr_tbx_reg_datetime.Properties.ReadOnly = true;
            ctr_tbx_reg_datetime.Size = new System.Drawing.Size(163, 18);
            ctr_tbx_reg_datetime.TabIndex = 113;
            ctr_tbx_reg_datetime.TabStop = false;
            // 
            // labelControl83
            // 
            labelControl83.Appearance.Options.UseTextOptions = true;
            labelControl83.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl83.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl83.Dock = System.Windows.Forms.DockStyle.Left;
            labelControl83.Location = new System.Drawing.Point(2, 2);
            labelControl83.Name = "labelControl83";
            labelControl83.Size = new System.Drawing.Size(120, 18);
            labelControl83.TabIndex = 112;
            labelControl83.Text = "운영시작일";
            // 
            // panelControl41
            // 
            panelControl41.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl41.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl41.Location = new System.Drawing.Point(0, 384);
            panelControl41.Name = "panelControl41";
            panelControl41.Size = new System.Drawing.Size(578, 10);
            panelControl41.TabIndex = 153;
            // 
            // ctr_pnl_biz_info
            // 
            ctr_pnl_biz_info.Controls.Add(panelControl27);
            ctr_pnl_biz_info.Controls.Add(panelControl32);
            ctr_pnl_biz_info.Dock = System.Windows.Forms.DockStyle.Top;
            ctr_pnl_biz_info.Location = new System.Drawing.Point(0, 248);
            ctr_pnl_biz_info.Name = "ctr_pnl_biz_info";
            ctr_pnl_biz_info.Size = new System.Drawing.Size(578, 136);
            ctr_pnl_biz_info.TabIndex = 152;
            // 
            // panelControl27
            // 
            panelControl27.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl27.Controls.Add(panelControl38);
            panelControl27.Controls.Add(panelControl39);
            panelControl27.Controls.Add(panelControl28);
            panelControl27.Controls.Add(panelControl29);
            panelControl27.Controls.Add(panelControl30);
            panelControl27.Controls.Add(panelControl31);
            panelControl27.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl27.Location = new System.Drawing.Point(289, 2);
            panelControl27.Name = "panelControl27";
            panelControl27.Size = new System.Drawing.Size(287, 132);
            panelControl27.TabIndex = 1;
            // 
            // panelControl38
            // 
            panelControl38.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl38.Location = new System.Drawing.Point(0, 110);
            panelControl38.Name = "panelControl38";
            panelControl38.Size = new System.Drawing.Size(287, 22);
            panelControl38.TabIndex = 10;
            // 
            // panelControl39
            // 
            panelControl39.Controls.Add(ctr_tbx_biz_email);
            panelControl39.Controls.Add(labelControl52);
            panelControl39.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl39.Location = new System.Drawing.Point(0, 88);
            panelControl39.Name = "panelControl39";
            panelControl39.Size = new System.Drawing.Size(287, 22);
            panelControl39.TabIndex = 9;
            // 
            // ctr_tbx_biz_email
            // 
            ctr_tbx_biz_email.Dock = System.Windows.Forms.DockStyle.Fill;
            ctr_tbx_biz_email.Location = new System.Drawing.Point(122, 2);
            ctr_tbx_biz_email.Name = "ctr_tbx_biz_email";
            ctr_tbx_biz_email.Properties.AutoHeight = false;
            ctr_tbx_biz_email.Properties.ReadOnly = true;
            ctr_tbx_biz_email.Size = new System.Drawing.Size(163, 18);
            ctr_tbx_biz_email.TabIndex = 117;
            // 
            // labelControl52
            // 
            labelControl52.Appearance.Options.UseTextOptions = true;
            labelControl52.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl52.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl52.Dock = System.Windows.Forms.DockStyle.Left;
            labelControl52.Location = new System.Drawing.Point(2, 2);
            labelControl52.Name = "labelControl52";
            labelControl52.Size = new System.Drawing.Size(120, 18);
            labelControl52.TabIndex = 116;
            labelControl52.Text = "사업자 이메일";
            // 
            // panelControl28
            // 
            panelControl28.Controls.Add(ctr_tbx_representative_drivers);
            panelControl28.Controls.Add(labelControl14);
            panelControl28.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl28.Location = new System.Drawing.Point(0, 66);
            panelControl28.Name = "panelControl28";
            panelControl28.Size = new System.Drawing.Size(287, 22);
            panelControl28.TabIndex = 8;
            // 
            // ctr_tbx_representative_drivers
            // 
            ctr_tbx_representative_drivers.Dock = System.Windows.Forms.DockStyle.Fill;
            ctr_tbx_representative_drivers.EditValue = "";
            ctr_tbx_representative_drivers.Location = new System.Drawing.Point(122, 2);
            ctr_tbx_representative_drivers.Name = "ctr_tbx_representative_drivers";
            ctr_tbx_representative_drivers.Properties.AutoHeight = false;
            ctr_tbx_representative_drivers.Properties.ReadOnly = true;
            ctr_tbx_representative_drivers.Size = new System.Drawing.Size(163, 18);
            ctr_tbx_representative_drivers.TabIndex = 117;
            // 
            // labelControl14
            // 
            labelControl14.Appearance.Options.UseTextOptions = true;
            labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl14.Dock = System.Windows.Forms.DockStyle.Left;
            labelControl14.Location = new System.Drawing.Point(2, 2);
            labelControl14.Name = "labelControl14";
            labelControl14.Size = new System.Drawing.Size(120, 18);
            labelControl14.TabIndex = 116;
            labelControl14.Text = "등록기사";
            // 
            // panelControl29
            // 
            panelControl29.Controls.Add(ctr_tbx_biz_condition);
            panelControl29.Controls.Add(labelControl1);
            panelControl29.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl29.Location = new System.Drawing.Point(0, 44);
            panelControl29.Name = "panelControl29";
            panelControl29.Size = new System.Drawing.Size(287, 22);
            panelControl29.TabIndex = 5;
            // 
            // ctr_tbx_biz_condition
            // 
            ctr_tbx_biz_condition.Dock = System.Windows.Forms.DockStyle.Fill;
            ctr_tbx_biz_condition.Location = new System.Drawing.Point(122, 2);
            ctr_tbx_biz_condition.Name = "ctr_tbx_biz_condition";
            ctr_tbx_biz_condition.Properties.AutoHeight = false;
            ctr_tbx_biz_condition.Properties.ReadOnly = true;
            ctr_tbx_biz_condition.Size = new System.Drawing.Size(163, 18);
            ctr_tbx_biz_condition.TabIndex = 135;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Options.UseTextOptions = true;
            labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            labelControl1.Location = new System.Drawing.Point(2, 2);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(120, 18);
            labelControl1.TabIndex = 115;
            labelControl1.Text = "업태";
            // 
            // panelControl30
            // 
            panelControl30.Controls.Add(ctr_tbx_biz_open_num);
            panelControl30.Controls.Add(labelControl4);
            panelControl30.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl30.Location = new System.Drawing.Point(0, 22);
            panelControl30.Name = "panelControl30";
            panelControl30.Size = new System.Drawing.Size(287, 22);
            panelControl30.TabIndex = 4;
            // 
            // ctr_tbx_biz_open_num
            // 
            ctr_tbx_biz_open_num.Dock = System.Windows.Forms.DockStyle.Fill;
            ctr_tbx_biz_open_num.Location = new System.Drawing.Point(122, 2);
            ctr_tbx_biz_open_num.Name = "ctr_tbx_biz_open_num";
            ctr_tbx_biz_open_num.Properties.AutoHeight = false;
            ctr_tbx_biz_open_num.Properties.ReadOnly = true;
            ctr_tbx_biz_open_num.Size = new System.Drawing.Size(163, 18);
            ctr_tbx_biz_open_num.TabIndex = 145;
            // 
            // labelControl4
            // 
            labelControl4.Appearance.Options.UseTextOptions = true;
            labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl4.Dock = System.Windows.Forms.DockStyle.Left;
            labelControl4.Location = new System.Drawing.Point(2, 2);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(120, 18);
            labelControl4.TabIndex = 114;
            labelControl4.Text = "이용사업개시번호";
            // 
            // panelControl31
            // 
            panelControl31.Controls.Add(ctr_tbx_biz_name);
            panelControl31.Controls.Add(labelControl5);
            panelControl31.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl31.Location = new System.Drawing.Point(0, 0);
            panelControl31.Name = "panelControl31";
            panelControl31.Size = new System.Drawing.Size(287, 22);
            panelControl31.TabIndex = 3;
            // 
            // ctr_tbx_biz_name
            // 
            ctr_tbx_biz_name.Dock = System.Windows.Forms.DockStyle.Fill;
            ctr_tbx_biz_name.Location = new System.Drawing.Point(122, 2);
            ctr_tbx_biz_name.Name = "ctr_tbx_biz_name";
            ctr_tbx_biz_name.Properties.AutoHeight = false;
            ctr_tbx_biz_name.Properties.ReadOnly = true;
            ctr_tbx_biz_name.Size = new System.Drawing.Size(163, 18);
            ctr_tbx_biz_name.TabIndex = 114;
            // 
            // labelControl5
            // 
            labelControl5.Appearance.Options.UseTextOptions = true;
            labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl5.Dock = System.Windows.Forms.DockStyle.Left;
            labelControl5.Location = new System.Drawing.Point(2, 2);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(120, 18);
            labelControl5.TabIndex = 113;
            labelControl5.Text = "상호명";
            // 
            // panelControl32
            // 
            panelControl32.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl32.Controls.Add(panelControl40);
            panelControl32.Controls.Add(panelControl37);
            panelControl32.Controls.Add(panelControl33);
            panelControl32.Controls.Add(panelControl34);
            panelControl32.Controls.Add(panelControl35);
            panelControl32.Controls.Add(panelControl36);
            panelControl32.Dock = System.Windows.Forms.DockStyle.Left;
            panelControl32.Location = new System.Drawing.Point(2, 2);
            panelControl32.Name = "panelControl32";
            panelControl32.Size = new System.Drawing.Size(287, 132);
            panelControl32.TabIndex = 0;
            // 
            // panelControl40
            // 
            panelControl40.Controls.Add(ctr_lbl_biz_file_name);
            panelControl40.Controls.Add(labelControl28);
            panelControl40.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl40.Location = new System.Drawing.Point(0, 110);
            panelControl40.Name = "panelControl40";
            panelControl40.Size = new System.Drawing.Size(287, 22);
            panelControl40.TabIndex = 9;
            // 
            // ctr_lbl_biz_file_name
            // 
            ctr_lbl_biz_file_name.Appearance.Options.UseTextOptions = true;
            ctr_lbl_biz_file_name.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ctr_lbl_biz_file_name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            ctr_lbl_biz_file_name.Dock = System.Windows.Forms.DockStyle.Fill;
            ctr_lbl_biz_file_name.Location = new System.Drawing.Point(122, 2);
            ctr_lbl_biz_file_name.Name = "ctr_lbl_biz_file_name";
            ctr_lbl_biz_file_name.Size = new System.Drawing.Size(163, 18);
            ctr_lbl_biz_file_name.TabIndex = 145;
            ctr_lbl_biz_file_name.TextChanged += ctr_lbl_biz_file_name_TextChanged;
            ctr_lbl_biz_file_name.Click += ctr_lbl_biz_file_name_Click;
            // 
            // labelControl28
            // 
            labelControl28.Appearance.Options.UseTextOptions = true;
            labelControl28.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl28.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl28.Dock = System.Windows.Forms.DockStyle.Left;
            labelControl28.Location = new System.Drawing.Point(2, 2);
            labelControl28.Name = "labelControl28";
            labelControl28.Size = new System.Drawing.Size(120, 18);
            labelControl28.TabIndex = 144;
            labelControl28.Text = "사업자등록증";
            // 
            // panelControl37
            // 
            panelControl37.Controls.Add(ctr_tbx_biz_representative_tel);
            panelControl37.Controls.Add(labelControl19);
            panelControl37.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl37.Location = new System.Drawing.Point(0, 88);
            panelControl37.Name = "panelControl37";
            panelControl37.Size = new System.Drawing.Size(287, 22);
            panelControl37.TabIndex = 4;
            // 
            // ctr_tbx_biz_representative_tel
            // 
            ctr_tbx_biz_representative_tel.Dock = System.Windows.Forms.DockStyle.Fill;
            ctr_tbx_biz_representative_tel.Location = new System.Drawing.Point(122, 2);
            ctr_tbx_biz_representative_tel.Name = "ctr_tbx_biz_representative_tel";
            ctr_tbx_biz_representative_tel.Properties.AutoHeight = false;
            ctr_tbx_biz_representative_tel.Properties.ReadOnly = true;
            ctr_tbx_biz_representative_tel.Size = new System.Drawing.Size(163, 18);
            ctr_tbx_biz_representative_tel.TabIndex = 141;
            // 
            // labelControl19
            // 
            labelControl19.Appearance.Options.UseTextOptions = true;
            labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl19.Dock = System.Windows.Forms.DockStyle.Left;
            labelControl19.Location = new System.Drawing.Point(2, 2);
            labelControl19.Name = "labelControl19";
            labelControl19.Size = new System.Drawing.Size(120, 18);
            labelControl19.TabIndex = 112;
            labelControl19.Text = "대표자휴대폰번호";
            // 
            // panelControl33
            // 
            panelControl33.Controls.Add(ctr_tbx_biz_representative_name);
            panelControl33.Controls.Add(labelControl9);
            panelControl33.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl33.Location = new System.Drawing.Point(0, 66);
            panelControl33.Name = "panelControl33";
            panelControl33.Size = new System.Drawing.Size(287, 22);
            panelControl33.TabIndex = 3;
            // 
            // ctr_tbx_biz_representative_name
            // 
            ctr_tbx_biz_representative_name.Dock = System.Windows.Forms.DockStyle.Fill;
            ctr_tbx_biz_representative_name.Location = new System.Drawing.Point(122, 2);
            ctr_tbx_biz_representative_name.Name = "ctr_tbx_biz_representative_name";
            ctr_tbx_biz_representative_name.Properties.AutoHeight = false;
            ctr_tbx_biz_representative_name.Properties.ReadOnly = true;
            ctr_tbx_biz_representative_name.Size = new System.Drawing.Size(163, 18);
            ctr_tbx_biz_representative_name.TabIndex = 113;
            // 
            // labelControl9
            // 
            labelControl9.Appearance.Options.UseTextOptions = true;
            labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl9.Dock = System.Windows.Forms.DockStyle.Left;
            labelControl9.Location = new System.Drawing.Point(2, 2);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new System.Drawing.Size(120, 18);
            labelControl9.TabIndex = 112;
            labelControl9.Text = "대표자명";
            // 
            // panelControl34
            // 
            panelControl34.Controls.Add(ctr_tbx_biz_type);
            panelControl34.Controls.Add(labelControl11);
            panelControl34.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl34.Location = new System.Drawing.Point(0, 44);
            panelControl34.Name = "panelControl34";
            panelControl34.Size = new System.Drawing.Size(287, 22);
            panelControl34.TabIndex = 2;
            // 
            // ctr_tbx_biz_type
            // 
            ctr_tbx_biz_type.Dock = System.Windows.Forms.DockStyle.Fill;
            ctr_tbx_biz_type.Location = new System.Drawing.Point(122, 2);
            ctr_tbx_biz_type.Name = "ctr_tbx_biz_type";
            ctr_tbx_biz_type.Properties.AutoHeight = false;
            ctr_tbx_biz_type.Properties.ReadOnly = true;
            ctr_tbx_biz_type.Size = new System.Drawing.Size(163, 18);
            ctr_tbx_biz_type.TabIndex = 117;
            // 
            // labelControl11
            // 
            labelControl11.Appearance.Options.UseTextOptions = true;
            labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl11.Dock = System.Windows.Forms.DockStyle.Left;
            labelControl11.Location = new System.Drawing.Point(2, 2);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new System.Drawing.Size(120, 18);
            labelControl11.TabIndex = 111;
            labelControl11.Text = "업종";
            // 
            // panelControl35
            // 
            panelControl35.Controls.Add(ctr_tbx_biz_num);
            panelControl35.Controls.Add(ctr_btn_biz_num_change);
            panelControl35.Controls.Add(labelControl17);
            panelControl35.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl35.Location = new System.Drawing.Point(0, 22);
            panelControl35.Name = "panelControl35";
            panelControl35.Size = new System.Drawing.Size(287, 22);
            panelControl35.TabIndex = 1;
            // 
            // ctr_tbx_biz_num
            // 
            ctr_tbx_biz_num.Dock = System.Windows.Forms.DockStyle.Fill;
            ctr_tbx_biz_num.Location = new System.Drawing.Point(122, 2);
            ctr_tbx_biz_num.Name = "ctr_tbx_biz_num";
            ctr_tbx_biz_num.Properties.AutoHeight = false;
            ctr_tbx_biz_num.Properties.ReadOnly = true;
            ctr_tbx_biz_num.Size = new System.Drawing.Size(103, 18);
            ctr_tbx_biz_num.TabIndex = 142;
            // 
            // ctr_btn_biz_num_change
            // 
            ctr_btn_biz_num_change.Dock = System.Windows.Forms.DockStyle.Right;
            ctr_btn_biz_num_change.Location = new System.Drawing.Point(225, 2);
            ctr_btn_biz_num_change.Name = "ctr_btn_biz_num_change";
            ctr_btn_biz_num_change.AllowFocus = false;
            ctr_btn_biz_num_change.Size = new System.Drawing.Size(60, 18);
            ctr_btn_biz_num_change.TabIndex = 141;
            ctr_btn_biz_num_change.Text = "변경";
            ctr_btn_biz_num_change.Click += biz_company_select_Click;
            // 
            // labelControl17
            // 
            labelControl17.Appearance.Options.UseTextOptions = true;
            labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl17.Dock = System.Windows.Forms.DockStyle.Left;
            labelControl17.Location = new System.Drawing.Point(2, 2);
            labelControl17.Name = "labelControl17";
            labelControl17.Size = new System.Drawing.Size(120, 18);
            labelControl17.TabIndex = 110;
            labelControl17.Text = "사업자등록번호";
            // 
            // panelControl36
            // 
            panelControl36.Controls.Add(ctr_btn_biz_company_select);
            panelControl36.Controls.Add(labelControl18);
            panelControl36.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl36.Location = new System.Drawing.Point(0, 0);
            panelControl36.Name = "panelControl36";
            panelControl36.Size = new System.Drawing.Size(287, 22);
            panelControl36.TabIndex = 0;
            // 
            // ctr_btn_biz_company_select
            // 
            ctr_btn_biz_company_select.Dock = System.Windows.Forms.DockStyle.Fill;
            ctr_btn_biz_company_select.Location = new System.Drawing.Point(122, 2);
            ctr_btn_biz_company_select.Name = "ctr_btn_biz_company_select";
            ctr_btn_biz_company_select.AllowFocus = false;
            ctr_btn_biz_company_select.Size = new System.Drawing.Size(163, 18);
            ctr_btn_biz_company_select.TabIndex = 140;
            ctr_btn_biz_company_select.Text = "조회";
            ctr_btn_biz_company_select.Click += biz_company_select_Click;
            // 
            // labelControl18
            // 
            labelControl18.Appearance.Options.UseTextOptions = true;
            labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl18.Dock = System.Windows.Forms.DockStyle.Left;
            labelControl18.Location = new System.Drawing.Point(2, 2);
            labelControl18.Name = "labelControl18";
            labelControl18.Size = new System.Drawing.Size(120, 18);
            labelControl18.TabIndex = 111;
            labelControl18.Text = "*사업자정보조회";
            // 
            // panelControl20
            // 
            panelControl20.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl20.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl20.Location = new System.Drawing.Point(0, 238);
            panelControl20.Name = "panelControl20";
            panelControl20.Size = new System.Drawing.Size(578, 10);
            panelControl20.TabIndex = 151;
            // 
            // ctr_pnl_manager_info
            // 
            ctr_pnl_manager_info.Controls.Add(panelControl14);
            ctr_pnl_manager_info.Controls.Add(panelControl19);
            ctr_pnl_manager_info.Dock = System.Windows.Forms.DockStyle.Top;
            ctr_pnl_manager_info.Location = new System.Drawing.Point(0, 146);
            ctr_pnl_manager_info.Name = "ctr_pnl_manager_info";
            ctr_pnl_manager_info.Size = new System.Drawing.Size(578, 92);
            ctr_pnl_manager_info.TabIndex = 150;
            // 
            // panelControl14
            // 
            panelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl14.Controls.Add(panelControl15);
            panelControl14.Controls.Add(panelControl16);
            panelControl14.Controls.Add(panelControl17);
            panelControl14.Controls.Add(panelControl18);
            panelControl14.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl14.Location = new System.Drawing.Point(289, 2);
            panelControl14.Name = "panelControl14";
            panelControl14.Size = new System.Drawing.Size(287, 88);
            panelControl14.TabIndex = 1;
            // 
            // panelControl15
            // 
            panelControl15.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl15.Location = new System.Drawing.Point(0, 66);
            panelControl15.Name = "panelControl15";
            panelControl15.Size = new System.Drawing.Size(287, 22);
            panelControl15.TabIndex = 6;
            // 
            // panelControl16
            // 
            panelControl16.Controls.Add(ctr_tbx_account_person_name);
            panelControl16.Controls.Add(labelControl8);
            panelControl16.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl16.Location = new System.Drawing.Point(0, 44);
            panelControl16.Name = "panelControl16";
            panelControl16.Size = new System.Drawing.Size(287, 22);
            panelControl16.TabIndex = 5;
            // 
            // ctr_tbx_account_person_name
            // 
            ctr_tbx_account_person_name.Dock = System.Windows.Forms.DockStyle.Fill;
            ctr_tbx_account_person_name.Location = new System.Drawing.Point(122, 2);
            ctr_tbx_account_person_name.Name = "ctr_tbx_account_person_name";
            ctr_tbx_account_person_name.Properties.AutoHeight = false;
            ctr_tbx_account_person_name.Size = new System.Drawing.Size(163, 18);
            ctr_tbx_account_person_name.TabIndex = 116;
            // 
            // labelControl8
            // 
            labelControl8.Appearance.Options.UseTextOptions = true;
            labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl8.Dock = System.Windows.Forms.DockStyle.Left;
            labelControl8.Location = new System.Drawing.Point(2, 2);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(120, 18);
            labelControl8.TabIndex = 115;
            labelControl8.Text = "예금주명";
            // 
            // panelControl17
            // 
            panelControl17.Controls.Add(ctr_tbx_account_num);
            panelControl17.Controls.Add(labelControl68);
            panelControl17.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl17.Location = new System.Drawing.Point(0, 22);
            panelControl17.Name = "panelControl17";
            panelControl17.Size = new System.Drawing.Size(287, 22);
            panelControl17.TabIndex = 4;
            // 
            // ctr_tbx_account_num
            // 
            ctr_tbx_account_num.Dock = System.Windows.Forms.DockStyle.Fill;
            ctr_tbx_account_num.Location = new System.Drawing.Point(122, 2);
            ctr_tbx_account_num.Name = "ctr_tbx_account_num";
            ctr_tbx_account_num.Properties.AutoHeight = false;
            ctr_tbx_account_num.Properties.Mask.EditMask = @"\d{0,20}";
            ctr_tbx_account_num.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            ctr_tbx_account_num.Properties.Mask.UseMaskAsDisplayFormat = true;
            ctr_tbx_account_num.Size = new System.Drawing.Size(163, 18);
            ctr_tbx_account_num.TabIndex = 115;
            ctr_tbx_account_num.KeyPress += ctr_tbx_input_numerics_KeyPress;
            // 
            // labelControl68
            // 
            labelControl68.Appearance.Options.UseTextOptions = true;
            labelControl68.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl68.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl68.Dock = System.Windows.Forms.DockStyle.Left;
            labelControl68.Location = new System.Drawing.Point(2, 2);
            labelControl68.Name = "labelControl68";
            labelControl68.Size = new System.Drawing.Size(120, 18);
            labelControl68.TabIndex = 114;
            labelControl68.Text = "출금계좌";
            // 
            // panelControl18
            // 
            panelControl18.Controls.Add(ctr_cbx_account_bank_name);
            panelControl18.Controls.Add(labelControl69);
            panelControl18.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl18.Location = new System.Drawing.Point(0, 0);
        }
    }
}

#endregion
