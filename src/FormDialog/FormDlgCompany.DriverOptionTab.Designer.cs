using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;



using BelleNor.CompanyUserPc.FormDialog;
using BelleNor.CompanyUserPc.UserControl;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using DevExpress.XtraSpreadsheet;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgCompany : FormDlgBase
    {
        /// <summary>
        /// Penalty editors start disabled at zero; the use and fine checkboxes share
        /// tabRefreshOnCheckEdit_CheckedChanged. Spin edits accept whole numbers up to
        /// int.MaxValue.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.groupControl6.Controls.Add(this.ctr_check_operating_time_show_to_shop);
            this.groupControl6.Controls.Add(this.ctr_check_operating_time_is_use);
            this.groupControl6.Controls.Add(this.ctr_dte_operating_time_t);
            this.groupControl6.Controls.Add(this.ctr_dte_operating_time_f);
            this.groupControl6.Controls.Add(this.labelControl55);
            this.groupControl6.Controls.Add(this.labelControl51);
            this.groupControl6.Location = new System.Drawing.Point(3, 3);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(571, 79);
            this.groupControl6.TabIndex = 0;
            this.groupControl6.Text = "대리점 운영시간 설정";

            this.ctr_cbx_order_list_open_time.Location = new System.Drawing.Point(446, 26);
            this.ctr_cbx_order_list_open_time.Name = "ctr_cbx_order_list_open_time";
            this.ctr_cbx_order_list_open_time.Properties.AutoHeight = false;
            this.ctr_cbx_order_list_open_time.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_order_list_open_time.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ctr_cbx_order_list_open_time.Size = new System.Drawing.Size(105, 20);
            this.ctr_cbx_order_list_open_time.TabIndex = 51;

            this.labelControl27.Appearance.Options.UseTextOptions = true;
            this.labelControl27.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl27.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl27.Location = new System.Drawing.Point(319, 26);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(121, 20);
            this.labelControl27.TabIndex = 46;
            this.labelControl27.Text = "주문조회 기준시간";

            this.ctr_check_operating_time_show_to_shop.Location = new System.Drawing.Point(268, 52);
            this.ctr_check_operating_time_show_to_shop.Name = "ctr_check_operating_time_show_to_shop";
            this.ctr_check_operating_time_show_to_shop.Properties.AutoHeight = false;
            this.ctr_check_operating_time_show_to_shop.Properties.Caption = "가맹점 프로그램에 대리점 운영시간 표시";
            this.ctr_check_operating_time_show_to_shop.Size = new System.Drawing.Size(260, 20);
            this.ctr_check_operating_time_show_to_shop.TabIndex = 45;
            this.ctr_check_operating_time_show_to_shop.TabStop = false;

            this.ctr_check_operating_time_is_use.Location = new System.Drawing.Point(5, 52);
            this.ctr_check_operating_time_is_use.Name = "ctr_check_operating_time_is_use";
            this.ctr_check_operating_time_is_use.Properties.AutoHeight = false;
            this.ctr_check_operating_time_is_use.Properties.Caption = "시간 외 매장콜 접수 불가능";
            this.ctr_check_operating_time_is_use.Size = new System.Drawing.Size(204, 20);
            this.ctr_check_operating_time_is_use.TabIndex = 44;
            this.ctr_check_operating_time_is_use.TabStop = false;

            this.ctr_dte_operating_time_t.EditValue = new System.DateTime(2018, 12, 10, 0, 0, 0, 0);
            this.ctr_dte_operating_time_t.Location = new System.Drawing.Point(248, 26);
            this.ctr_dte_operating_time_t.Name = "ctr_dte_operating_time_t";
            this.ctr_dte_operating_time_t.Properties.AutoHeight = false;
            this.ctr_dte_operating_time_t.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_operating_time_t.Properties.Mask.EditMask = "HH:mm";
            this.ctr_dte_operating_time_t.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_dte_operating_time_t.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.ctr_dte_operating_time_t.Size = new System.Drawing.Size(65, 20);
            this.ctr_dte_operating_time_t.TabIndex = 31;

            this.ctr_dte_operating_time_f.EditValue = new System.DateTime(2018, 12, 10, 0, 0, 0, 0);
            this.ctr_dte_operating_time_f.Location = new System.Drawing.Point(91, 26);
            this.ctr_dte_operating_time_f.Name = "ctr_dte_operating_time_f";
            this.ctr_dte_operating_time_f.Properties.AutoHeight = false;
            this.ctr_dte_operating_time_f.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_dte_operating_time_f.Properties.Mask.EditMask = "HH:mm";
            this.ctr_dte_operating_time_f.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_dte_operating_time_f.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.ctr_dte_operating_time_f.Size = new System.Drawing.Size(65, 20);
            this.ctr_dte_operating_time_f.TabIndex = 31;

            this.labelControl55.Appearance.Options.UseTextOptions = true;
            this.labelControl55.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl55.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl55.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl55.Location = new System.Drawing.Point(162, 26);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(80, 20);
            this.labelControl55.TabIndex = 30;
            this.labelControl55.Text = "마감시간";

            this.labelControl51.Appearance.Options.UseTextOptions = true;
            this.labelControl51.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl51.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl51.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl51.Location = new System.Drawing.Point(5, 26);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(80, 20);
            this.labelControl51.TabIndex = 30;
            this.labelControl51.Text = "시작시간";

            this.ctr_tabpage_driver_option.Controls.Add(this.groupControl3);
            this.ctr_tabpage_driver_option.Controls.Add(this.groupControl4);
            this.ctr_tabpage_driver_option.Controls.Add(this.groupControl11);
            this.ctr_tabpage_driver_option.Name = "ctr_tabpage_driver_option";
            this.ctr_tabpage_driver_option.Size = new System.Drawing.Size(578, 615);
            this.ctr_tabpage_driver_option.Text = "기사환경설정";
            this.groupControl3.AppearanceCaption.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupControl3.AppearanceCaption.Options.UseFont = true;

            this.groupControl3.Controls.Add(this.ctrChk_DriverConfigFlag_DriverReorderState4PenaltyOnDriverCash);
            this.groupControl3.Controls.Add(this.labelControl45);
            this.groupControl3.Controls.Add(this.labelControl50);
            this.groupControl3.Controls.Add(this.labelControl56);
            this.groupControl3.Controls.Add(this.labelControl58);
            this.groupControl3.Controls.Add(this.labelControl60);
            this.groupControl3.Controls.Add(this.labelControl67);
            this.groupControl3.Controls.Add(this.labelControl81);
            this.groupControl3.Controls.Add(this.labelControl20);
            this.groupControl3.Controls.Add(this.labelControl62);
            this.groupControl3.Controls.Add(this.ctrChk_DriverConfigFlag_DriverReorderState4PenaltyResetOnCount);
            this.groupControl3.Controls.Add(this.ctrChk_DriverConfigFlag_DriverReorderState4PenaltyCashToOrderSupport);
            this.groupControl3.Controls.Add(this.labelControl61);
            this.groupControl3.Controls.Add(this.ctrChk_DriverConfigFlag_AllowDriverState4OrderCancel);
            this.groupControl3.Controls.Add(this.ctrSpn_DriverOrderCancelMaxCount);
            this.groupControl3.Controls.Add(this.ctrSpn_DriverOrderCancelLimitSec);
            this.groupControl3.Controls.Add(this.ctrSpn_DriverReorderState4PenaltyLockSec);
            this.groupControl3.Controls.Add(this.ctrSpn_DriverReorderState4PenaltyCount);
            this.groupControl3.Controls.Add(this.ctrSpn_DriverReorderState4PenaltyCashPoint);
            this.groupControl3.Location = new System.Drawing.Point(3, 439);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(572, 184);
            this.groupControl3.TabIndex = 76;
            this.groupControl3.Text = "                            ";
            this.ctrChk_DriverConfigFlag_DriverReorderState4PenaltyOnDriverCash.Enabled = false;
            this.ctrChk_DriverConfigFlag_DriverReorderState4PenaltyOnDriverCash.Location = new System.Drawing.Point(15, 155);
            this.ctrChk_DriverConfigFlag_DriverReorderState4PenaltyOnDriverCash.Name = "ctrChk_DriverConfigFlag_DriverReorderState4PenaltyOnDriverCash";
            this.ctrChk_DriverConfigFlag_DriverReorderState4PenaltyOnDriverCash.Properties.Caption = "벌금사용";
            this.ctrChk_DriverConfigFlag_DriverReorderState4PenaltyOnDriverCash.Size = new System.Drawing.Size(74, 26);
            this.ctrChk_DriverConfigFlag_DriverReorderState4PenaltyOnDriverCash.TabIndex = 113;
            this.ctrChk_DriverConfigFlag_DriverReorderState4PenaltyOnDriverCash.CheckedChanged += new System.EventHandler(this.tabRefreshOnCheckEdit_CheckedChanged);

            this.labelControl45.Appearance.Options.UseTextOptions = true;
            this.labelControl45.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl45.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl45.Location = new System.Drawing.Point(174, 155);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(137, 20);
            this.labelControl45.TabIndex = 112;
            this.labelControl45.Text = "원(기사설정 우선 적용)";

            this.labelControl50.Location = new System.Drawing.Point(22, 132);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(80, 20);
            this.labelControl50.TabIndex = 110;
            this.labelControl50.Text = "적용횟수";

            this.labelControl56.Appearance.Options.UseTextOptions = true;
            this.labelControl56.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl56.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl56.Location = new System.Drawing.Point(174, 129);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Size = new System.Drawing.Size(92, 20);
            this.labelControl56.TabIndex = 109;
            this.labelControl56.Text = "회 이상시 적용";


            this.labelControl58.Location = new System.Drawing.Point(22, 106);
            this.labelControl58.Name = "labelControl58";
            this.labelControl58.Size = new System.Drawing.Size(127, 20);
            this.labelControl58.TabIndex = 107;
            this.labelControl58.Text = "배차지연 시간";

            this.labelControl60.Appearance.Options.UseTextOptions = true;
            this.labelControl60.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl60.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl60.Location = new System.Drawing.Point(174, 103);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Size = new System.Drawing.Size(92, 20);
            this.labelControl60.TabIndex = 106;
            this.labelControl60.Text = "초";

            this.labelControl67.Appearance.Options.UseTextOptions = true;
            this.labelControl67.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl67.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl67.Location = new System.Drawing.Point(212, 54);
            this.labelControl67.Name = "labelControl67";
            this.labelControl67.Size = new System.Drawing.Size(160, 20);
            this.labelControl67.TabIndex = 104;
            this.labelControl67.Text = "초 (초과 시 취소 불가)";

            this.labelControl81.Appearance.Options.UseTextOptions = true;
            this.labelControl81.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl81.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl81.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl81.Location = new System.Drawing.Point(6, 54);
            this.labelControl81.Name = "labelControl81";
            this.labelControl81.Size = new System.Drawing.Size(144, 20);
            this.labelControl81.TabIndex = 103;
            this.labelControl81.Text = "배차취소 제한 시간";

            this.labelControl20.Appearance.Options.UseTextOptions = true;
            this.labelControl20.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.Location = new System.Drawing.Point(212, 28);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(160, 20);
            this.labelControl20.TabIndex = 101;
            this.labelControl20.Text = "건/일";

            this.labelControl62.Appearance.Options.UseTextOptions = true;
            this.labelControl62.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl62.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl62.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl62.Location = new System.Drawing.Point(6, 28);
            this.labelControl62.Name = "labelControl62";
            this.labelControl62.Size = new System.Drawing.Size(144, 20);
            this.labelControl62.TabIndex = 100;
            this.labelControl62.Text = "일 최대 가능 건수";

            this.ctrChk_DriverConfigFlag_DriverReorderState4PenaltyResetOnCount.Enabled = false;
            this.ctrChk_DriverConfigFlag_DriverReorderState4PenaltyResetOnCount.Location = new System.Drawing.Point(317, 129);
            this.ctrChk_DriverConfigFlag_DriverReorderState4PenaltyResetOnCount.Name = "ctrChk_DriverConfigFlag_DriverReorderState4PenaltyResetOnCount";
            this.ctrChk_DriverConfigFlag_DriverReorderState4PenaltyResetOnCount.Properties.Caption = "벌금 발생 시 횟수 초기화";
            this.ctrChk_DriverConfigFlag_DriverReorderState4PenaltyResetOnCount.Size = new System.Drawing.Size(250, 26);
            this.ctrChk_DriverConfigFlag_DriverReorderState4PenaltyResetOnCount.TabIndex = 98;

            this.ctrChk_DriverConfigFlag_DriverReorderState4PenaltyCashToOrderSupport.Enabled = false;
            this.ctrChk_DriverConfigFlag_DriverReorderState4PenaltyCashToOrderSupport.Location = new System.Drawing.Point(317, 155);
            this.ctrChk_DriverConfigFlag_DriverReorderState4PenaltyCashToOrderSupport.Name = "ctrChk_DriverConfigFlag_DriverReorderState4PenaltyCashToOrderSupport";
            this.ctrChk_DriverConfigFlag_DriverReorderState4PenaltyCashToOrderSupport.Properties.Caption = "벌금 발생 시 페널티 요금지원에 추가";
            this.ctrChk_DriverConfigFlag_DriverReorderState4PenaltyCashToOrderSupport.Size = new System.Drawing.Size(250, 26);
            this.ctrChk_DriverConfigFlag_DriverReorderState4PenaltyCashToOrderSupport.TabIndex = 97;

            this.labelControl61.Location = new System.Drawing.Point(10, 83);
            this.labelControl61.Name = "labelControl61";
            this.labelControl61.Size = new System.Drawing.Size(107, 20);
            this.labelControl61.TabIndex = 87;
            this.labelControl61.Text = "페널티 설정";

            this.ctrChk_DriverConfigFlag_AllowDriverState4OrderCancel.Location = new System.Drawing.Point(15, 1);
            this.ctrChk_DriverConfigFlag_AllowDriverState4OrderCancel.Name = "ctrChk_DriverConfigFlag_AllowDriverState4OrderCancel";
            this.ctrChk_DriverConfigFlag_AllowDriverState4OrderCancel.Properties.Caption = "기사 배차취소 사용";
            this.ctrChk_DriverConfigFlag_AllowDriverState4OrderCancel.Size = new System.Drawing.Size(140, 26);
            this.ctrChk_DriverConfigFlag_AllowDriverState4OrderCancel.TabIndex = 1;
            this.ctrChk_DriverConfigFlag_AllowDriverState4OrderCancel.CheckedChanged += new System.EventHandler(this.tabRefreshOnCheckEdit_CheckedChanged);

            this.ctrSpn_DriverOrderCancelMaxCount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ctrSpn_DriverOrderCancelMaxCount.Enabled = false;
            this.ctrSpn_DriverOrderCancelMaxCount.Location = new System.Drawing.Point(156, 28);
            this.ctrSpn_DriverOrderCancelMaxCount.Name = "ctrSpn_DriverOrderCancelMaxCount";
            this.ctrSpn_DriverOrderCancelMaxCount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctrSpn_DriverOrderCancelMaxCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctrSpn_DriverOrderCancelMaxCount.Properties.AutoHeight = false;
            this.ctrSpn_DriverOrderCancelMaxCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctrSpn_DriverOrderCancelMaxCount.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.ctrSpn_DriverOrderCancelMaxCount.Properties.IsFloatValue = false;
            this.ctrSpn_DriverOrderCancelMaxCount.Properties.Mask.EditMask = "n0";
            this.ctrSpn_DriverOrderCancelMaxCount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctrSpn_DriverOrderCancelMaxCount.Properties.MaxValue = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.ctrSpn_DriverOrderCancelMaxCount.Size = new System.Drawing.Size(50, 20);
            this.ctrSpn_DriverOrderCancelMaxCount.TabIndex = 99;

            this.ctrSpn_DriverOrderCancelLimitSec.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ctrSpn_DriverOrderCancelLimitSec.Enabled = false;
            this.ctrSpn_DriverOrderCancelLimitSec.Location = new System.Drawing.Point(156, 54);
            this.ctrSpn_DriverOrderCancelLimitSec.Name = "ctrSpn_DriverOrderCancelLimitSec";
            this.ctrSpn_DriverOrderCancelLimitSec.Properties.Appearance.Options.UseTextOptions = true;
            this.ctrSpn_DriverOrderCancelLimitSec.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctrSpn_DriverOrderCancelLimitSec.Properties.AutoHeight = false;
            this.ctrSpn_DriverOrderCancelLimitSec.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctrSpn_DriverOrderCancelLimitSec.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.ctrSpn_DriverOrderCancelLimitSec.Properties.IsFloatValue = false;
            this.ctrSpn_DriverOrderCancelLimitSec.Properties.Mask.EditMask = "n0";
            this.ctrSpn_DriverOrderCancelLimitSec.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctrSpn_DriverOrderCancelLimitSec.Properties.MaxValue = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.ctrSpn_DriverOrderCancelLimitSec.Size = new System.Drawing.Size(50, 20);
            this.ctrSpn_DriverOrderCancelLimitSec.TabIndex = 102;

            this.ctrSpn_DriverReorderState4PenaltyLockSec.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ctrSpn_DriverReorderState4PenaltyLockSec.Enabled = false;
            this.ctrSpn_DriverReorderState4PenaltyLockSec.Location = new System.Drawing.Point(110, 103);
            this.ctrSpn_DriverReorderState4PenaltyLockSec.Name = "ctrSpn_DriverReorderState4PenaltyLockSec";
            this.ctrSpn_DriverReorderState4PenaltyLockSec.Properties.Appearance.Options.UseTextOptions = true;
            this.ctrSpn_DriverReorderState4PenaltyLockSec.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctrSpn_DriverReorderState4PenaltyLockSec.Properties.AutoHeight = false;
            this.ctrSpn_DriverReorderState4PenaltyLockSec.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctrSpn_DriverReorderState4PenaltyLockSec.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.ctrSpn_DriverReorderState4PenaltyLockSec.Properties.IsFloatValue = false;
            this.ctrSpn_DriverReorderState4PenaltyLockSec.Properties.Mask.EditMask = "n0";
            this.ctrSpn_DriverReorderState4PenaltyLockSec.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctrSpn_DriverReorderState4PenaltyLockSec.Properties.MaxValue = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.ctrSpn_DriverReorderState4PenaltyLockSec.Size = new System.Drawing.Size(58, 20);
            this.ctrSpn_DriverReorderState4PenaltyLockSec.TabIndex = 105;

            this.ctrSpn_DriverReorderState4PenaltyCount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ctrSpn_DriverReorderState4PenaltyCount.Enabled = false;
            this.ctrSpn_DriverReorderState4PenaltyCount.Location = new System.Drawing.Point(110, 129);
            this.ctrSpn_DriverReorderState4PenaltyCount.Name = "ctrSpn_DriverReorderState4PenaltyCount";
            this.ctrSpn_DriverReorderState4PenaltyCount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctrSpn_DriverReorderState4PenaltyCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctrSpn_DriverReorderState4PenaltyCount.Properties.AutoHeight = false;
            this.ctrSpn_DriverReorderState4PenaltyCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctrSpn_DriverReorderState4PenaltyCount.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.ctrSpn_DriverReorderState4PenaltyCount.Properties.IsFloatValue = false;
            this.ctrSpn_DriverReorderState4PenaltyCount.Properties.Mask.EditMask = "n0";
            this.ctrSpn_DriverReorderState4PenaltyCount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctrSpn_DriverReorderState4PenaltyCount.Properties.MaxValue = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.ctrSpn_DriverReorderState4PenaltyCount.Size = new System.Drawing.Size(58, 20);
            this.ctrSpn_DriverReorderState4PenaltyCount.TabIndex = 108;

            this.ctrSpn_DriverReorderState4PenaltyCashPoint.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ctrSpn_DriverReorderState4PenaltyCashPoint.Enabled = false;
            this.ctrSpn_DriverReorderState4PenaltyCashPoint.Location = new System.Drawing.Point(110, 155);
            this.ctrSpn_DriverReorderState4PenaltyCashPoint.Name = "ctrSpn_DriverReorderState4PenaltyCashPoint";
            this.ctrSpn_DriverReorderState4PenaltyCashPoint.Properties.Appearance.Options.UseTextOptions = true;
            this.ctrSpn_DriverReorderState4PenaltyCashPoint.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctrSpn_DriverReorderState4PenaltyCashPoint.Properties.AutoHeight = false;
            this.ctrSpn_DriverReorderState4PenaltyCashPoint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctrSpn_DriverReorderState4PenaltyCashPoint.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.ctrSpn_DriverReorderState4PenaltyCashPoint.Properties.IsFloatValue = false;
            this.ctrSpn_DriverReorderState4PenaltyCashPoint.Properties.Mask.EditMask = "n0";
            this.ctrSpn_DriverReorderState4PenaltyCashPoint.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctrSpn_DriverReorderState4PenaltyCashPoint.Properties.MaxValue = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.ctrSpn_DriverReorderState4PenaltyCashPoint.Size = new System.Drawing.Size(58, 20);
            this.ctrSpn_DriverReorderState4PenaltyCashPoint.TabIndex = 111;

            this.groupControl4.AppearanceCaption.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupControl4.AppearanceCaption.Options.UseFont = true;
            this.groupControl4.Controls.Add(this.ctrChk_DriverConfigFlag_DriverReorderState3PenaltyResetOnCount);
            this.groupControl4.Controls.Add(this.ctrChk_DriverConfigFlag_DriverReorderState3PenaltyCashToOrderSupport);
            this.groupControl4.Controls.Add(this.ctrChk_DriverConfigFlag_DriverReorderState3PenaltyOnDriverCash);
            this.groupControl4.Controls.Add(this.labelControl46);
            this.groupControl4.Controls.Add(this.labelControl26);
            this.groupControl4.Controls.Add(this.labelControl44);
            this.groupControl4.Controls.Add(this.labelControl25);
            this.groupControl4.Controls.Add(this.labelControl23);
            this.groupControl4.Controls.Add(this.labelControl6);
            this.groupControl4.Controls.Add(this.ctrChk_DriverConfigFlag_AllowDriverState3Order);
            this.groupControl4.Controls.Add(this.ctrSpn_DriverReorderState3PenaltyLockSec);
            this.groupControl4.Controls.Add(this.ctrSpn_DriverReorderState3PenaltyCount);
            this.groupControl4.Controls.Add(this.ctrSpn_DriverReorderState3PenaltyCashPoint);
            this.groupControl4.Location = new System.Drawing.Point(3, 295);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(572, 138);
            this.groupControl4.TabIndex = 75;
            this.groupControl4.Text = "                        ";

            this.ctrChk_DriverConfigFlag_DriverReorderState3PenaltyResetOnCount.Enabled = false;
            this.ctrChk_DriverConfigFlag_DriverReorderState3PenaltyResetOnCount.Location = new System.Drawing.Point(317, 81);
            this.ctrChk_DriverConfigFlag_DriverReorderState3PenaltyResetOnCount.Name = "ctrChk_DriverConfigFlag_DriverReorderState3PenaltyResetOnCount";
            this.ctrChk_DriverConfigFlag_DriverReorderState3PenaltyResetOnCount.Properties.Caption = "벌금 발생 시 횟수 초기화";
            this.ctrChk_DriverConfigFlag_DriverReorderState3PenaltyResetOnCount.Size = new System.Drawing.Size(250, 26);
            this.ctrChk_DriverConfigFlag_DriverReorderState3PenaltyResetOnCount.TabIndex = 86;

            this.ctrChk_DriverConfigFlag_DriverReorderState3PenaltyCashToOrderSupport.Enabled = false;
            this.ctrChk_DriverConfigFlag_DriverReorderState3PenaltyCashToOrderSupport.Location = new System.Drawing.Point(317, 108);
            this.ctrChk_DriverConfigFlag_DriverReorderState3PenaltyCashToOrderSupport.Name = "ctrChk_DriverConfigFlag_DriverReorderState3PenaltyCashToOrderSupport";
            this.ctrChk_DriverConfigFlag_DriverReorderState3PenaltyCashToOrderSupport.Properties.Caption = "벌금 발생 시 페널티 요금지원에 추가";
            this.ctrChk_DriverConfigFlag_DriverReorderState3PenaltyCashToOrderSupport.Size = new System.Drawing.Size(250, 26);
            this.ctrChk_DriverConfigFlag_DriverReorderState3PenaltyCashToOrderSupport.TabIndex = 85;

            this.ctrChk_DriverConfigFlag_DriverReorderState3PenaltyOnDriverCash.Enabled = false;
            this.ctrChk_DriverConfigFlag_DriverReorderState3PenaltyOnDriverCash.Location = new System.Drawing.Point(15, 107);
            this.ctrChk_DriverConfigFlag_DriverReorderState3PenaltyOnDriverCash.Name = "ctrChk_DriverConfigFlag_DriverReorderState3PenaltyOnDriverCash";
            this.ctrChk_DriverConfigFlag_DriverReorderState3PenaltyOnDriverCash.Properties.Caption = "벌금사용";
            this.ctrChk_DriverConfigFlag_DriverReorderState3PenaltyOnDriverCash.Size = new System.Drawing.Size(74, 26);
            this.ctrChk_DriverConfigFlag_DriverReorderState3PenaltyOnDriverCash.TabIndex = 84;
            this.ctrChk_DriverConfigFlag_DriverReorderState3PenaltyOnDriverCash.CheckedChanged += new System.EventHandler(this.tabRefreshOnCheckEdit_CheckedChanged);

            this.labelControl46.Appearance.Options.UseTextOptions = true;
            this.labelControl46.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl46.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl46.Location = new System.Drawing.Point(174, 107);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(137, 20);
            this.labelControl46.TabIndex = 83;
            this.labelControl46.Text = "원(기사설정 우선 적용)";

            this.labelControl26.Location = new System.Drawing.Point(22, 84);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(80, 20);
            this.labelControl26.TabIndex = 81;
            this.labelControl26.Text = "적용횟수";

            this.labelControl44.Appearance.Options.UseTextOptions = true;
            this.labelControl44.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl44.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl44.Location = new System.Drawing.Point(174, 81);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(92, 20);
            this.labelControl44.TabIndex = 80;
            this.labelControl44.Text = "회 이상시 적용";

            this.labelControl25.Location = new System.Drawing.Point(22, 58);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(127, 20);
            this.labelControl25.TabIndex = 78;
            this.labelControl25.Text = "배차지연 시간";

            this.labelControl23.Appearance.Options.UseTextOptions = true;
            this.labelControl23.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl23.Location = new System.Drawing.Point(174, 55);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(92, 20);
            this.labelControl23.TabIndex = 77;
            this.labelControl23.Text = "초";

            this.labelControl6.Location = new System.Drawing.Point(10, 31);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(107, 20);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "페널티 설정";

            this.ctrChk_DriverConfigFlag_AllowDriverState3Order.Location = new System.Drawing.Point(15, 1);
            this.ctrChk_DriverConfigFlag_AllowDriverState3Order.Name = "ctrChk_DriverConfigFlag_AllowDriverState3Order";
            this.ctrChk_DriverConfigFlag_AllowDriverState3Order.Properties.Caption = "기사 가배차 사용";
            this.ctrChk_DriverConfigFlag_AllowDriverState3Order.Size = new System.Drawing.Size(140, 26);
            this.ctrChk_DriverConfigFlag_AllowDriverState3Order.TabIndex = 0;
            this.ctrChk_DriverConfigFlag_AllowDriverState3Order.CheckedChanged += new System.EventHandler(this.tabRefreshOnCheckEdit_CheckedChanged);

            this.ctrSpn_DriverReorderState3PenaltyLockSec.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ctrSpn_DriverReorderState3PenaltyLockSec.Enabled = false;
            this.ctrSpn_DriverReorderState3PenaltyLockSec.Location = new System.Drawing.Point(110, 55);
            this.ctrSpn_DriverReorderState3PenaltyLockSec.Name = "ctrSpn_DriverReorderState3PenaltyLockSec";
            this.ctrSpn_DriverReorderState3PenaltyLockSec.Properties.Appearance.Options.UseTextOptions = true;
            this.ctrSpn_DriverReorderState3PenaltyLockSec.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctrSpn_DriverReorderState3PenaltyLockSec.Properties.AutoHeight = false;
            this.ctrSpn_DriverReorderState3PenaltyLockSec.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctrSpn_DriverReorderState3PenaltyLockSec.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.ctrSpn_DriverReorderState3PenaltyLockSec.Properties.IsFloatValue = false;
            this.ctrSpn_DriverReorderState3PenaltyLockSec.Properties.Mask.EditMask = "n0";
            this.ctrSpn_DriverReorderState3PenaltyLockSec.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctrSpn_DriverReorderState3PenaltyLockSec.Properties.MaxValue = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.ctrSpn_DriverReorderState3PenaltyLockSec.Size = new System.Drawing.Size(58, 20);
            this.ctrSpn_DriverReorderState3PenaltyLockSec.TabIndex = 76;

            this.ctrSpn_DriverReorderState3PenaltyCount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ctrSpn_DriverReorderState3PenaltyCount.Enabled = false;
            this.ctrSpn_DriverReorderState3PenaltyCount.Location = new System.Drawing.Point(110, 81);
            this.ctrSpn_DriverReorderState3PenaltyCount.Name = "ctrSpn_DriverReorderState3PenaltyCount";
            this.ctrSpn_DriverReorderState3PenaltyCount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctrSpn_DriverReorderState3PenaltyCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctrSpn_DriverReorderState3PenaltyCount.Properties.AutoHeight = false;
            this.ctrSpn_DriverReorderState3PenaltyCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctrSpn_DriverReorderState3PenaltyCount.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.ctrSpn_DriverReorderState3PenaltyCount.Properties.IsFloatValue = false;
            this.ctrSpn_DriverReorderState3PenaltyCount.Properties.Mask.EditMask = "n0";
            this.ctrSpn_DriverReorderState3PenaltyCount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctrSpn_DriverReorderState3PenaltyCount.Properties.MaxValue = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.ctrSpn_DriverReorderState3PenaltyCount.Size = new System.Drawing.Size(58, 20);
            this.ctrSpn_DriverReorderState3PenaltyCount.TabIndex = 79;

            this.ctrSpn_DriverReorderState3PenaltyCashPoint.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ctrSpn_DriverReorderState3PenaltyCashPoint.Enabled = false;
            this.ctrSpn_DriverReorderState3PenaltyCashPoint.Location = new System.Drawing.Point(110, 107);
            this.ctrSpn_DriverReorderState3PenaltyCashPoint.Name = "ctrSpn_DriverReorderState3PenaltyCashPoint";
            this.ctrSpn_DriverReorderState3PenaltyCashPoint.Properties.Appearance.Options.UseTextOptions = true;
            this.ctrSpn_DriverReorderState3PenaltyCashPoint.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctrSpn_DriverReorderState3PenaltyCashPoint.Properties.AutoHeight = false;
            this.ctrSpn_DriverReorderState3PenaltyCashPoint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctrSpn_DriverReorderState3PenaltyCashPoint.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.ctrSpn_DriverReorderState3PenaltyCashPoint.Properties.IsFloatValue = false;
            this.ctrSpn_DriverReorderState3PenaltyCashPoint.Properties.Mask.EditMask = "n0";
            this.ctrSpn_DriverReorderState3PenaltyCashPoint.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctrSpn_DriverReorderState3PenaltyCashPoint.Properties.MaxValue = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.ctrSpn_DriverReorderState3PenaltyCashPoint.Size = new System.Drawing.Size(58, 20);
            this.ctrSpn_DriverReorderState3PenaltyCashPoint.TabIndex = 82;

            this.groupControl11.Controls.Add(this.ctrChk_DriverAppConfigFlag_CompanyDispatchForced);
            this.groupControl11.Controls.Add(this.groupControl10);
            this.groupControl11.Controls.Add(this.CtrlGroup_DriverAppConfigFlag);
            this.groupControl11.Controls.Add(this.labelControl33);
            this.groupControl11.Controls.Add(this.labelControl34);
            this.groupControl11.Controls.Add(this.labelControl35);
            this.groupControl11.Controls.Add(this.labelControl47);
            this.groupControl11.Controls.Add(this.ctrChk_DriverConfigFlag_CompanyHideCompanyNameOnOrderLlist);
            this.groupControl11.Controls.Add(this.ctrChk_DriverConfigFlag_AllowSwipe);
            this.groupControl11.Controls.Add(this.ctrChk_DriverConfigFlag_CompanyFilterFixSharedCompany);
            this.groupControl11.Controls.Add(this.ctrChk_DriverConfigFlag_CompanyFilterFixOwnCompany);
            this.groupControl11.Controls.Add(this.labelControl48);
            this.groupControl11.Controls.Add(this.labelControl49);
            this.groupControl11.Controls.Add(this.labelControl12);
            this.groupControl11.Controls.Add(this.labelControl37);
            this.groupControl11.Controls.Add(this.labelControl76);
            this.groupControl11.Controls.Add(this.ctrChk_DriverConfigFlag_DistanceSortAble);
            this.groupControl11.Controls.Add(this.ctrChk_DriverConfigFlag_CustomerPayTypeEditBlock);
            this.groupControl11.Controls.Add(this.ctrChk_DriverConfigFlag_CustomerCostEditBlock);
            this.groupControl11.Controls.Add(this.ctrChk_DriverConfigFlag_OrderArvLocateMemoHide);
            this.groupControl11.Controls.Add(this.ctrChk_DriverConfigFlag_DistanceCircleLock);
            this.groupControl11.Controls.Add(this.labelControl74);
            this.groupControl11.Controls.Add(this.ctrChk_DriverConfigFlag_NewOrderCostDisplay);
            this.groupControl11.Controls.Add(this.ctrChk_DriverConfigFlag_NewOrderRandomDisplay);
            this.groupControl11.Controls.Add(this.labelControl71);
            this.groupControl11.Controls.Add(this.labelControl72);
            this.groupControl11.Controls.Add(this.labelControl73);
            this.groupControl11.Controls.Add(this.ctrChk_DriverConfigFlag_AllocationNotify);
            this.groupControl11.Controls.Add(this.ctrChk_DriverConfigFlag_ArvLocateEditAble);
            this.groupControl11.Controls.Add(this.labelControl75);
            this.groupControl11.Controls.Add(this.ctrChk_DriverConfigFlag_DirectRunAble);
            this.groupControl11.Controls.Add(this.ctr_tbx_driver_order_click_sec_limit);
            this.groupControl11.Controls.Add(this.ctr_tbx_driver_order_click_count_limit);
            this.groupControl11.Controls.Add(this.ctr_tbx_driver_order_click_lock_limit);
            this.groupControl11.Controls.Add(this.ctr_tbx_driver_order_send_delay_sec);
            this.groupControl11.Controls.Add(this.ctr_tbx_driver_order_listup_delay_sec);
            this.groupControl11.Controls.Add(this.ctr_tbx_driver_order_click_lock_sec);
            this.groupControl11.Controls.Add(this.ctr_tbx_driver_order_show_max_count);
            this.groupControl11.Controls.Add(this.ctr_tbx_driver_order_max_running_count);
            this.groupControl11.Location = new System.Drawing.Point(3, 0);
            this.groupControl11.Name = "groupControl11";
            this.groupControl11.Size = new System.Drawing.Size(572, 289);
            this.groupControl11.TabIndex = 1;
            this.groupControl11.Text = "기사옵션 (▶ 기사 재접속 후, 적용)";

            this.ctrChk_DriverAppConfigFlag_CompanyDispatchForced.Location = new System.Drawing.Point(399, 29);
            this.ctrChk_DriverAppConfigFlag_CompanyDispatchForced.Name = "ctrChk_DriverAppConfigFlag_CompanyDispatchForced";
            this.ctrChk_DriverAppConfigFlag_CompanyDispatchForced.Properties.AutoHeight = false;
            this.ctrChk_DriverAppConfigFlag_CompanyDispatchForced.Properties.Caption = "라이더 배차방식 고정";
            this.ctrChk_DriverAppConfigFlag_CompanyDispatchForced.Size = new System.Drawing.Size(166, 20);
            this.ctrChk_DriverAppConfigFlag_CompanyDispatchForced.TabIndex = 116;
            this.ctrChk_DriverAppConfigFlag_CompanyDispatchForced.TabStop = false;

            this.groupControl10.Controls.Add(this.labelControl105);
            this.groupControl10.Controls.Add(this.ctrBtn_driver_call_setup);
            this.groupControl10.Location = new System.Drawing.Point(399, 226);
            this.groupControl10.Name = "groupControl10";
            this.groupControl10.ShowCaption = false;
            this.groupControl10.Size = new System.Drawing.Size(168, 58);
            this.groupControl10.TabIndex = 115;
            this.groupControl10.Text = "개별 라이더설정 일괄적용";

            this.labelControl105.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl105.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl105.Location = new System.Drawing.Point(8, 4);
            this.labelControl105.Name = "labelControl105";
            this.labelControl105.Size = new System.Drawing.Size(158, 20);
            this.labelControl105.TabIndex = 56;
            this.labelControl105.Text = "개별 라이더설정 일괄적용";

            this.ctrBtn_driver_call_setup.AllowFocus = false;
            this.ctrBtn_driver_call_setup.Location = new System.Drawing.Point(7, 26);
            this.ctrBtn_driver_call_setup.Name = "ctrBtn_driver_call_setup";
            this.ctrBtn_driver_call_setup.Size = new System.Drawing.Size(155, 28);
        }
    }
}
