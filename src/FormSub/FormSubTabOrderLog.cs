/*
 * Borderless sub-form that lists one order's change log in a grid, newest first. loadObjList runs
 * ccp_OrderLog_List into the DataTable bound to the grid and skips the query when the same
 * non-zero order id is already loaded; resetLoadObject drops that id and the rows. Cell painting
 * numbers the rows and draws the old and new states as an icon with text, and a display-text
 * handler shows only the time of each change. A user close request is cancelled while the window
 * handle exists, so the form stays open.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.FormSub
{
    public class FormSubTabOrderLog : Form
    {
        /// <summary>
        /// Signature for notifications to the owner: an event kind, a numeric value and a text.
        /// </summary>
        public delegate void MyCallbackFunc(CALLBACK_TYPE _type, long _data, string _text);
        public enum CALLBACK_TYPE
        {
            DOUBLE_CLICK_ROW,
            CLICK_RIBBON_LEFT_TEXT,
            CLICK_RIBBON_RIGHT_TEXT,
        }
        private MyCallbackFunc m_my_callback;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;

        public FormSubTabOrderLog(MyCallbackFunc _callback)
        {
            // initView uses the grid built by InitializeComponent, so that call must come first.
            InitializeComponent();
            this.initView();
            this.m_my_callback = _callback;
        }

        /// <summary>
        /// Id of the order whose log is in the grid, with 0 meaning nothing is loaded; loadObjList
        /// compares against it to skip repeat queries.
        /// </summary>
        private long m_load_order_id = 0;
        private void FormSubTabOrderChangeLog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only user-initiated closes are cancelled; other close reasons go ahead, and so does
            // a user close before the handle is created.
            if (CloseReason.UserClosing == e.CloseReason)
            {
                try
                {
                    if (this.IsHandleCreated)
                    {
                        e.Cancel = true;
                    }
                }
                catch (Exception _e)
                {
                    KnLog.writeLog(_e.Message == null || _e.Message.Length == 0 ? "FormDlgOrder_SubTabOrderLog_FormClosing - error" : _e.Message);
                }
            }
        }

        public void initView()
        {
            GridView gridViewWaitingForPayment = (GridView)this.gridControl.MainView;
            KnDevexpressFunc.gridviewSetCommonStyle(gridViewWaitingForPayment, this.Font);
            if (null != gridViewWaitingForPayment)
            {
                KnDevexpressFunc.gridviewColumnClearAll(gridViewWaitingForPayment);
                // display_index text is replaced in gridView_CustomDrawCell, which also paints
                // both state columns; reg_datetime text comes from
                // gridView_CustomColumnDisplayText.
                KnDevexpressFunc.gridviewColumnAdd(gridViewWaitingForPayment, "순번", "display_index", 50, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridViewWaitingForPayment, "변경일시", "reg_datetime", 80, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridViewWaitingForPayment, "이전상태", "old_state_cd", 70, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridViewWaitingForPayment, "변경상태", "new_state_cd", 70, true, DevExpress.Utils.HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridViewWaitingForPayment, "변경내용", "log_body", 300, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridViewWaitingForPayment, "작업자명", "reg_person_name", 140, true, DevExpress.Utils.HorzAlignment.Near, true, false, true);
            }
        }

        /// <summary>
        /// Creates and binds an empty table with the ObjOrderLog schema on first use; after that,
        /// the same bound table is returned, then cleared and refilled.
        /// </summary>
        public System.Data.DataTable getGridViewDataSource()
        {
            System.Data.DataTable dataTable = (System.Data.DataTable)(this.gridControl.DataSource);
            if (null == dataTable)
            {
                dataTable = new System.Data.DataTable();
                if (null != dataTable)
                {
                    ObjOrderLog.makeTableSchema(ref dataTable);
                    this.gridControl.SetDataSourceAllowNullAndReadOnly(dataTable);
                }
            }
            return dataTable;
        }

        /// <summary>
        /// 로드 된 정보 초기화
        /// </summary>
        public void resetLoadObject()
        {
            // Clearing the loaded id makes the next loadObjList call query again, even for the
            // same order.
            this.m_load_order_id = 0;
            System.Data.DataTable gridDataTable = this.getGridViewDataSource();
            gridDataTable.Clear();
        }

        public void loadObjList(long _order_id)
        {
            // A repeat request for the order already shown returns at once and keeps its rows; id
            // 0 always falls through so the grid gets cleared.
            if (this.m_load_order_id == _order_id && _order_id != 0) { return; }

            System.Data.DataTable gridDataTable = this.getGridViewDataSource();
            gridDataTable.Clear();
            // Order id 0 means no order, so the grid stays empty and 0 is recorded as loaded.
            if (0 == _order_id)
            {
                this.m_load_order_id = _order_id;
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB())
                {
                    conn.addParameter("login_key", AppCore.Instance.LoginKey);
                    conn.addParameter("order_id", _order_id);
                    System.Data.DataTable rtnTable = conn.execDatatableProcedure("ccp_OrderLog_List");
                    if (null != rtnTable)
                    {
                        ObjProcedureResult result = new ObjProcedureResult(0, 0L, "");
                        result.setResult(rtnTable);
                        // A non-OK result with a message aborts after restoring the cursor;
                        // m_load_order_id is left unchanged on this path, so the same order is
                        // queried again next time.
                        if (ObjProcedureResult.RESULT_OK != result.ResultCode && !string.IsNullOrEmpty(result.ResultMessage))
                        {
                            this.Cursor = Cursors.Default;
                            KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // ImportRow copies each returned row into the bound table; sorting by
                        // reg_datetime descending then puts the newest change on top.
                        foreach (System.Data.DataRow dataRow in rtnTable.Rows)
                        {
                            gridDataTable.ImportRow(dataRow);
                        }
                        gridDataTable.DefaultView.Sort = "reg_datetime desc";
                    }
                }
            }
            this.m_load_order_id = _order_id;
            this.Cursor = Cursors.Default;
        }

        private void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            int row_handle = e.RowHandle;
        }

        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative row handles are not data rows, and views whose type is not exactly GridView
            // are left to the default drawing.
            if (e.RowHandle < 0) return;
            if (sender.GetType() != typeof(GridView)) return;
            try
            {
                e.Appearance.ForeColor = Color.Black;
                switch (e.Column.FieldName)
                {
                    case "display_index":
                        {
                            GridView gridViewState = this.gridControl.FocusedView as GridView;
                            // Rows are numbered down from the row count: with 5 rows, handle 0
                            // shows 5 and handle 4 shows 1, so under the newest-first sort the
                            // oldest change is number 1.
                            e.DisplayText = (gridViewState.RowCount - e.RowHandle).ToString();
                            break;
                        }
                    case "old_state_cd":
                        {
                            // Codes 0 to 9 are painted as the state icon, 2 pixels from the cell's
                            // left edge and vertically centred, with the state text 2 pixels to
                            // its right; a 20-pixel cell and a 16-pixel icon put the icon 2 pixels
                            // down. A value that is not a boxed int makes this cast throw, and the
                            // catch below logs it.
                            int state_cd = (int)e.CellValue;
                            if (0 <= state_cd && 10 > state_cd)
                            {
                                string state_cd_text = ObjOrder.getStateString(state_cd);
                                Bitmap img = ObjOrder.getStateImage(state_cd);
                                if (null != img)
                                {
                                    Point pos = new Point();
                                    pos.X = e.Bounds.Location.X + 2;
                                    pos.Y = e.Bounds.Location.Y + (e.Bounds.Height - img.Height) / 2;
                                    e.Graphics.DrawImage(img, pos.X, pos.Y, img.Width, img.Height);
                                    e.Graphics.DrawString(state_cd_text, e.Appearance.GetFont(), e.Appearance.GetForeBrush(e.Cache), new Point(pos.X + img.Width + 2, pos.Y + 3));
                                }
                            }
                            else
                            {
                                // An out-of-range code draws an empty string, leaving the cell
                                // blank.
                                e.Graphics.DrawString("", e.Appearance.GetFont(), e.Appearance.GetForeBrush(e.Cache), new Point(e.Bounds.Location.X, e.Bounds.Location.Y));
                            }
                            // Handled stops the grid from drawing its default text, so the raw
                            // numeric code never appears; when there is no icon, the cell stays
                            // blank.
                            e.Handled = true;
                            break;
                        }
                    case "new_state_cd":
                        {
                            // Same painting as old_state_cd, applied to the state after the
                            // change.
                            int state_cd = (int)e.CellValue;
                            if (0 <= state_cd && 10 > state_cd)
                            {
                                string state_cd_text = ObjOrder.getStateString(state_cd);
                                Bitmap img = ObjOrder.getStateImage(state_cd);
                                if (null != img)
                                {
                                    Point pos = new Point();
                                    pos.X = e.Bounds.Location.X + 2;
                                    pos.Y = e.Bounds.Location.Y + (e.Bounds.Height - img.Height) / 2;
                                    e.Graphics.DrawImage(img, pos.X, pos.Y, img.Width, img.Height);
                                    e.Graphics.DrawString(state_cd_text, e.Appearance.GetFont(), e.Appearance.GetForeBrush(e.Cache), new Point(pos.X + img.Width + 2, pos.Y + 3));
                                }
                            }
                            else
                            {
                                e.Graphics.DrawString("", e.Appearance.GetFont(), e.Appearance.GetForeBrush(e.Cache), new Point(e.Bounds.Location.X, e.Bounds.Location.Y));
                            }
                            e.Handled = true;
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
            }
            catch (Exception _e)
            {
                // Drawing errors are logged and swallowed, so painting of the other cells carries
                // on.
                KnLog.writeLog(_e.Message);
            }

        }

        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Only the time of day is shown for reg_datetime; values whose text is shorter than
            // eight characters, such as DBNull's empty string, display blank.
            if (e.ListSourceRowIndex >= 0 && e.Column.FieldName.Equals("reg_datetime"))
            {
                System.DateTime dateTime = null != e.Value && 8 <= e.Value.ToString().Length ? (System.DateTime)e.Value : System.DateTime.MinValue;
                e.DisplayText = System.DateTime.MinValue == dateTime ? "" : dateTime.ToString("HH:mm:ss");
            }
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
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(748, 149);
            this.gridControl.TabIndex = 5;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView_RowStyle);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // FormSubTabOrderLog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(748, 149);
            this.Controls.Add(this.gridControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSubTabOrderLog";
            this.Text = "FormSubTabOrderChangeLog";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSubTabOrderChangeLog_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
