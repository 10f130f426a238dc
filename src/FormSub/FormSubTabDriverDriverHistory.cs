/*
 * Sub-form that shows one driver's change history log in a grid, filtered by a from–to date range.
 * The constructor stores the driver id, sets the range to the last three months and builds the
 * grid columns. The search button turns both dates into yyyyMMdd integers and calls loadObjList,
 * which runs ccp_LogDriverDataChange_HistoryList and refills the single DataTable bound to the
 * grid.
 */
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using System.Drawing;
using System.Windows.Forms;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using DevExpress.XtraGrid.Views.Base;

namespace BelleNor.CompanyUserPc.FormSub
{
    public class FormSubTabDriverDriverHistory : FormSubBase
    {

        /// <summary>
        /// Driver whose history is queried; it is set once in the constructor and read by the
        /// search button.
        /// </summary>
        private int m_driver_id;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_search;
        private DevExpress.XtraEditors.DateEdit ctr_datetime_dt;
        private DevExpress.XtraEditors.DateEdit ctr_datetime_df;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;

        public FormSubTabDriverDriverHistory(int _driver_id)
        {
            InitializeComponent();

            this.m_driver_id = _driver_id;

            this.initDlgControl();
            this.initView();
        }

        private void initDlgControl()
        {
            // The default search range runs from three months before the application's local time
            // up to that time.
            this.ctr_datetime_df.DateTime = AppCore.Instance.LocalDateTime.AddMonths(-3);
            this.ctr_datetime_dt.DateTime = AppCore.Instance.LocalDateTime;
        }

        public void initView()
        {
            GridView gridViewWaitingForPayment = (GridView)this.gridControl.MainView;
            KnDevexpressFunc.gridviewSetCommonStyle(gridViewWaitingForPayment, this.Font);
            if (null != gridViewWaitingForPayment)
            {
                // Columns bind to the reg_datetime, log_head, log_body and reg_person_name fields
                // of the table from getGridViewDataSource; ColumnAutoWidth stretches them to the
                // grid width.
                KnDevexpressFunc.gridviewSetCommonStyle(this.gridView, this.Font);
                this.gridView.OptionsView.ColumnAutoWidth = true;
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "등록일시", "reg_datetime", 180, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "타입", "log_head", 100, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "내용", "log_body", 450, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(this.gridView, "등록자명", "reg_person_name", 200, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            }
        }

        /// <summary>
        /// Returns the table bound to the grid, creating and binding an empty one with the history
        /// schema on first use, so later loads clear and refill that same table instead of
        /// rebinding.
        /// </summary>
        public System.Data.DataTable getGridViewDataSource()
        {
            System.Data.DataTable dataTable = (System.Data.DataTable)(this.gridControl.DataSource);
            if (null == dataTable)
            {
                dataTable = new System.Data.DataTable();
                if (null != dataTable)
                {
                    ObjLogDriverDataUpdateHistory.makeTableSchema(ref dataTable);
                    this.gridControl.SetDataSourceAllowNullAndReadOnly(dataTable);
                }
            }
            return dataTable;
        }


        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Negative ListSourceRowIndex values are skipped, so only data rows are formatted. A
            // value whose text is shorter than eight characters, such as DBNull with its empty
            // string, becomes MinValue and shows blank.
            if (e.ListSourceRowIndex >= 0 && e.Column.FieldName.Equals("reg_datetime"))
            {
                System.DateTime dateTime = null != e.Value && 8 <= e.Value.ToString().Length ? (System.DateTime)e.Value : System.DateTime.MinValue;
                e.DisplayText = System.DateTime.MinValue == dateTime ? "" : dateTime.ToString("yyyy-MM-dd HH:mm");
            }
        }

        public void loadObjList(int _driver_id, int _search_df, int _search_dt)
        {
            System.Data.DataTable gridDataTable = this.getGridViewDataSource();
            // The grid is emptied before any check, so an invalid driver id or a failed query
            // leaves it blank rather than showing earlier rows.
            gridDataTable.Clear();
            if (0 >= _driver_id)
            {
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB())
                {
                    conn.addParameter("login_key", AppCore.Instance.LoginKey);
                    conn.addParameter("driver_id", _driver_id);
                    conn.addParameter("search_df", _search_df);
                    conn.addParameter("search_dt", _search_dt);
                    System.Data.DataTable rtnTable = conn.execDatatableProcedure("ccp_LogDriverDataChange_HistoryList");
                    if (null != rtnTable)
                    {
                        ObjProcedureResult result = new ObjProcedureResult(0, 0L, "");
                        result.setResult(rtnTable);
                        // A non-OK code stops the load only when it carries a message; the cursor
                        // is restored here because this return skips the reset at the end.
                        if (ObjProcedureResult.RESULT_OK != result.ResultCode && !string.IsNullOrEmpty(result.ResultMessage))
                        {
                            this.Cursor = Cursors.Default;
                            KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // Rows are merged with preserveChanges false, then the view is sorted so
                        // the newest registration time comes first.
                        gridDataTable.Merge(rtnTable.DefaultView.ToTable(), false);
                        gridDataTable.DefaultView.Sort = "reg_datetime desc";
                    }
                }
            }
            this.Cursor = Cursors.Default;
        }

        private void ctr_btn_search_Click(object sender, System.EventArgs e)
        {
            // Each picked date is written as eight digits, yyyyMMdd, and passed through
            // KnUtil.formatInt32 to give the search_df and search_dt integers.
            int search_df = KnUtil.formatInt32(((System.DateTime)this.ctr_datetime_df.EditValue).ToString("yyyyMMdd"));
            int search_dt = KnUtil.formatInt32(((System.DateTime)this.ctr_datetime_dt.EditValue).ToString("yyyyMMdd"));
            this.loadObjList(this.m_driver_id, search_df, search_dt);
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
            this.ctr_btn_search = new DevExpress.XtraEditors.SimpleButton();
            this.ctr_datetime_dt = new DevExpress.XtraEditors.DateEdit();
            this.ctr_datetime_df = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_datetime_dt.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_datetime_dt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_datetime_df.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_datetime_df.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // ctr_btn_search
            // 
            this.ctr_btn_search.ImageOptions.Image = global::BelleNor.CompanyUserPc.Properties.Resources.zoom_16x16;
            this.ctr_btn_search.Location = new System.Drawing.Point(331, 5);
            this.ctr_btn_search.Name = "ctr_btn_search";
            this.ctr_btn_search.Size = new System.Drawing.Size(115, 30);
            this.ctr_btn_search.TabIndex = 8;
            this.ctr_btn_search.Text = "내역조회";
            this.ctr_btn_search.Click += new System.EventHandler(this.ctr_btn_search_Click);
            // 
            // ctr_datetime_dt
            // 
            this.ctr_datetime_dt.EditValue = null;
            this.ctr_datetime_dt.Location = new System.Drawing.Point(217, 11);
            this.ctr_datetime_dt.Name = "ctr_datetime_dt";
            this.ctr_datetime_dt.Properties.AutoHeight = false;
            this.ctr_datetime_dt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_datetime_dt.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_datetime_dt.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_datetime_dt.Size = new System.Drawing.Size(100, 20);
            this.ctr_datetime_dt.TabIndex = 9;
            // 
            // ctr_datetime_df
            // 
            this.ctr_datetime_df.EditValue = null;
            this.ctr_datetime_df.Location = new System.Drawing.Point(97, 11);
            this.ctr_datetime_df.Name = "ctr_datetime_df";
            this.ctr_datetime_df.Properties.AutoHeight = false;
            this.ctr_datetime_df.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_datetime_df.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_datetime_df.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_datetime_df.Size = new System.Drawing.Size(100, 20);
            this.ctr_datetime_df.TabIndex = 10;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(11, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(81, 20);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "조회기간";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(198, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(19, 20);
            this.labelControl2.TabIndex = 44;
            this.labelControl2.Text = "~";
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.Location = new System.Drawing.Point(2, 38);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(688, 615);
            this.gridControl.TabIndex = 45;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // FormSubTabDriverDriverHistory
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(692, 656);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.ctr_datetime_dt);
            this.Controls.Add(this.ctr_datetime_df);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.ctr_btn_search);
            this.Controls.Add(this.labelControl1);
            this.Name = "FormSubTabDriverDriverHistory";
            this.Text = "FormSubTabDriverDriverHistory";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_datetime_dt.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_datetime_dt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_datetime_df.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_datetime_df.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
