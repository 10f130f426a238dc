/*
 * Lets the logged-in user choose an application session timeout from a fixed list and stores it on
 * the database server. The constructor fills the combo box with keys in seconds and preselects 30
 * minutes. OnLoad then calls a stored procedure with AppCore's login key to fetch the saved value
 * and reselects it. Save sends the chosen seconds with a CRM timeout of 0, and on success copies
 * both into LoginUser and reinitializes the session manager with the new value. Cancel closes
 * without contacting the server.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Manager;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using BelleNor.CompanyUserPc.Properties;

namespace BelleNor.CompanyUserPc.FormDialog
{
	public class FormDlgSessionTimeoutSetting : FormDlgBase
	{
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.ComboBoxEdit CtrlCbx_SessionTimeout;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton CtrlBtn_Save;
        private DevExpress.XtraEditors.SimpleButton CtrlBtn_Cancel;
        private readonly ISessionManager _sessionManager = AppCore.Instance.SessionManager;
        /// <summary>
        /// Combo box keys are counts of seconds: Hour is 60 * 60 = 3600, so the "2시간" entry's key
        /// is "7200".
        /// </summary>
        private const int Second = 1;
        private const int Minute = 60;
        private const int Hour = 60 * Minute;


        public FormDlgSessionTimeoutSetting(Form _parent)
		{
			setBaseFormData(_parent, null);
			InitializeComponent();
			
			KnUtil.setDlgLocationParentCenter(_parent, this);

			Initialize();
		}

		private void Initialize()
		{
            // 기본값: 30분

            KnDevexpressFunc.ComboBoxAddItem(CtrlCbx_SessionTimeout, string.Format("{0}", (10 * Minute)), "10분");
            KnDevexpressFunc.ComboBoxAddItem(CtrlCbx_SessionTimeout, string.Format("{0}", (30 * Minute)), "30분");
            KnDevexpressFunc.ComboBoxAddItem(CtrlCbx_SessionTimeout, string.Format("{0}", (1 * Hour)), "1시간");
            KnDevexpressFunc.ComboBoxAddItem(CtrlCbx_SessionTimeout, string.Format("{0}", (2 * Hour)), "2시간");
            KnDevexpressFunc.ComboBoxAddItem(CtrlCbx_SessionTimeout, string.Format("{0}", (4 * Hour)), "4시간");
            KnDevexpressFunc.ComboBoxAddItem(CtrlCbx_SessionTimeout, string.Format("{0}", (8 * Hour)), "8시간");
            KnDevexpressFunc.ComboBoxAddItem(CtrlCbx_SessionTimeout, string.Format("{0}", (10 * Hour)), "10시간");

            // This default is what shows when the load in OnLoad does not reselect another key.
            KnDevexpressFunc.ComboBoxSetSelectByKey(CtrlCbx_SessionTimeout, string.Format("{0}", (30 * Minute)), true);
        }

		protected override void OnLoad(EventArgs e)
		{
            base.OnLoad(e);

            // Loading runs in OnLoad, after the constructor has filled the items, so the stored
            // key has entries to match against.
            LoadData();
        }

		private void CtrlBtn_Cancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void CtrlBtn_Save_Click(object sender, EventArgs e)
		{
			SaveData();
            // The dialog closes whether or not the save succeeded, and any failure has already
            // been shown in a message box.
            Close();
        }

		private void LoadData()
		{
            LoadTimeoutSettings();
        }

        private bool LoadTimeoutSettings()
        {
            try
            {
                using (var myConn = ModelDBServer.getConnection())
                {
                    // Returns false with no message when the connection cannot be opened.
                    if (!myConn.openDB()) return false;

                    // login_key
                    myConn.addParameter("login_key", AppCore.Instance.LoginKey);

                    var resultDataTable = myConn.execDatatableProcedure("ccp_CompanyUser_SessionTimeout_ObjLoad");

                    // The table counts as valid settings only if all three columns exist and at
                    // least one row came back. Only the first row's application_timeout is used,
                    // and crm_timeout is not read.
                    if (resultDataTable.Columns.Contains("company_user_id") && resultDataTable.Columns.Contains("application_timeout") && resultDataTable.Columns.Contains("crm_timeout") && resultDataTable.Rows.Count > 0)
                    {
                        var result = resultDataTable.AsEnumerable().First();
                        // The stored seconds are turned into the same decimal string form used as
                        // item keys, so 1800 becomes "1800" and selects the 30-minute entry.
                        var appTimeout = KnUtil.parseInt32($"{result["application_timeout"]}");

                        KnDevexpressFunc.ComboBoxSetSelectByKey(CtrlCbx_SessionTimeout, $"{appTimeout}");
                        return true;
                    }
                    else
                    {
                        // Any other table is read as a procedure result so that its message can be
                        // shown. The default Korean message fills in when the result carries none,
                        // and the icon is Information only when the result code is RESULT_OK.
                        var procedureResult = new ObjProcedureResult();
                        procedureResult.setResult(resultDataTable);

                        var resultMsg = !string.IsNullOrEmpty(procedureResult.ResultMessage) ? procedureResult.ResultMessage : "세션 타임아웃 설정을 불러오는데 실패하였습니다.";
                        var resultIcon = procedureResult.ResultCode == ObjProcedureResult.RESULT_OK ? MessageBoxIcon.Information : MessageBoxIcon.Warning;
                        KnDevexpressFunc.showMessage(resultMsg, "알림", MessageBoxButtons.OK, resultIcon);

                        return false;
                    }

                }
            }
            catch (Exception ex)
            {
                KnDevexpressFunc.showMessage(ex.Message, "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }

		private void SaveData()
		{
			// The selected key is a string of seconds such as "3600", parsed back to an int.
			int session = KnUtil.parseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CtrlCbx_SessionTimeout));
            SaveTimeoutsSettings(session, 0);
        }
        private bool SaveTimeoutsSettings(int sessionTimeout, int crmTimeout = 0)
        {
            try
            {
                using (var myConn = ModelDBServer.getConnection())
                {
                    if (!myConn.openDB()) return false;

                    myConn.addParameter("login_key", AppCore.Instance.LoginKey);
                    myConn.addParameter("application_timeout", sessionTimeout);
                    myConn.addParameter("crm_timeout", crmTimeout);

                    var resultDataTable = myConn.execDatatableProcedure("ccp_CompanyUser_SessionTimeout_ObjSave");
                    var procedureResult = new ObjProcedureResult();

                    // Only a failed result that carries a message aborts the save. The thrown
                    // exception lands in the catch below, so LoginUser and the session manager
                    // keep their old values.
                    if (!procedureResult.setResult(resultDataTable))
                    {
                        if (!string.IsNullOrEmpty(procedureResult.ResultMessage)) throw new Exception(procedureResult.ResultMessage);
                    }

                    AppCore.Instance.LoginUser.m_application_timeout = sessionTimeout;
                    AppCore.Instance.LoginUser.m_crm_timeout = crmTimeout;

                    // The session manager is reinitialized with the new seconds value as soon as
                    // the server result has been accepted.
                    AppCore.Instance.SessionManager.Initialize(sessionTimeout);
                    return true;
                }
            }
            catch (Exception ex)
            {
                KnDevexpressFunc.showMessage(ex.Message, "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }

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

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.CtrlCbx_SessionTimeout = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CtrlBtn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.CtrlBtn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlCbx_SessionTimeout.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9.75F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(17, 74);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(217, 17);
            this.labelControl3.TabIndex = 98;
            this.labelControl3.Text = "※ PC프로그램 미사용 시 적용됩니다.";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.CtrlCbx_SessionTimeout);
            this.groupControl2.Location = new System.Drawing.Point(12, 12);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(334, 105);
            this.groupControl2.TabIndex = 91;
            this.groupControl2.Text = "자동 종료 설정";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl5.Location = new System.Drawing.Point(17, 38);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(56, 13);
            this.labelControl5.TabIndex = 99;
            this.labelControl5.Text = "시간 설정";
            // 
            // CtrlCbx_SessionTimeout
            // 
            this.CtrlCbx_SessionTimeout.EditValue = "";
            this.CtrlCbx_SessionTimeout.Location = new System.Drawing.Point(96, 35);
            this.CtrlCbx_SessionTimeout.Name = "CtrlCbx_SessionTimeout";
            this.CtrlCbx_SessionTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CtrlCbx_SessionTimeout.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CtrlCbx_SessionTimeout.Size = new System.Drawing.Size(119, 20);
            this.CtrlCbx_SessionTimeout.TabIndex = 16;
            // 
            // CtrlBtn_Save
            // 
            this.CtrlBtn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CtrlBtn_Save.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.save_32x32;
            this.CtrlBtn_Save.Location = new System.Drawing.Point(14, 128);
            this.CtrlBtn_Save.Name = "CtrlBtn_Save";
            this.CtrlBtn_Save.Size = new System.Drawing.Size(160, 42);
            this.CtrlBtn_Save.TabIndex = 92;
            this.CtrlBtn_Save.Text = "저장";
            this.CtrlBtn_Save.Click += new System.EventHandler(this.CtrlBtn_Save_Click);
            // 
            // CtrlBtn_Cancel
            // 
            this.CtrlBtn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CtrlBtn_Cancel.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.close_32x32;
            this.CtrlBtn_Cancel.Location = new System.Drawing.Point(186, 128);
            this.CtrlBtn_Cancel.Name = "CtrlBtn_Cancel";
            this.CtrlBtn_Cancel.Size = new System.Drawing.Size(160, 42);
            this.CtrlBtn_Cancel.TabIndex = 93;
            this.CtrlBtn_Cancel.Text = "취소";
            this.CtrlBtn_Cancel.Click += new System.EventHandler(this.CtrlBtn_Cancel_Click);
            // 
            // FormDlgSessionTimeoutSetting
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(358, 182);
            this.Controls.Add(this.CtrlBtn_Save);
            this.Controls.Add(this.CtrlBtn_Cancel);
            this.Controls.Add(this.groupControl2);
            this.Font = new System.Drawing.Font("GulimChe", 9F);
            this.Name = "FormDlgSessionTimeoutSetting";
            this.Text = "자동 종료 설정";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlCbx_SessionTimeout.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
