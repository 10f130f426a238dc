/*
 * Shows one driver's details and the message history between the logged-in company and that
 * driver, and lets the user send that driver a message. Either constructor fills m_send_driver
 * (and possibly m_recv_message). The Load handler then fills the driver fields, runs the history
 * procedure into the grid and shows the received body. Clicking or pressing Enter on a grid row
 * copies that row's body into the received or sent box, chosen by whether to_id equals the login
 * company id. Sending saves a new company-to-driver message and reloads the history.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.Skins;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;

using Lanlabex.Utility;
using Newtonsoft.Json;
using System.Data.SqlClient;
using System.Data.Common;

namespace BelleNor.CompanyUserPc.FormDialog
{
    public partial class FormDlgTalkMessageFromDriver : FormDlgBase
    {
        /// <summary>
        /// Copy of the message handed to the first constructor; Load shows its body only when its
        /// nid is positive.
        /// </summary>
        private ObjTalkMessage m_recv_message = new ObjTalkMessage(ObjTalkMessage.MESSAGE_DIRECTION.DRIVER_TO_COMPANY);
        /// <summary>
        /// Driver shown in the top group, used as the driver_id filter for the history and as the
        /// recipient of sent messages; a driver_id of zero or less means no driver is loaded.
        /// </summary>
        private ObjDriver m_send_driver = new ObjDriver(); // 발신 기사 정보

        public FormDlgTalkMessageFromDriver(Form _parent, ObjTalkMessage _obj_message)
        {
            // Controls must exist before the base data and positioning calls below touch the form.
            InitializeComponent();

            setBaseFormData(_parent, null, DLG_TYPE.TALK_MESSAGE_FROM_DRIVER, false);
            KnUtil.setDlgLocationParentCenter(_parent, this);

            if (null != _obj_message)
            {
                m_recv_message.setObj(_obj_message);
                // The sender id of the received message is loaded as a driver id. A null message
                // or a non-positive from_id leaves m_send_driver at its default, so sending later
                // stops at the "no driver selected" check.
                if (0 < _obj_message.from_id)
                {
                    m_send_driver.loadFromDB(_obj_message.from_id);
                }
            }

            initListView();
        }

        /// <summary>
        /// Builds the dialog from a driver id alone; m_recv_message keeps its initial value, so no
        /// received body is shown unless that object's nid is positive.
        /// </summary>
        public FormDlgTalkMessageFromDriver(Form _parent, int _driver_id)
        {
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.TALK_MESSAGE_FROM_DRIVER, false);
            KnUtil.setDlgLocationParentCenter(null, this);

            if (0 < _driver_id)
            {
                m_send_driver.loadFromDB(_driver_id);
            }

            initListView();
        }

        /// <summary>
        /// Rebuilds the grid columns from scratch. from_id and to_id are added with width 1 and the
        /// fifth argument false, unlike the visible columns. They exist so that CustomDrawCell and
        /// selectMessage can read to_id from each row.
        /// </summary>
        private void initListView()
        {
            GridView gridView = (GridView)gridControl.MainView;
            // Clearing the data source makes getGridViewDataSource create a fresh schema-shaped
            // table on its first call.
            gridControl.DataSource = null;

            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);

            if (null != gridView)
            {
                KnDevexpressFunc.gridviewColumnClearAll(gridView);
                //디자인상의 순서대로 컬럼 입력
                KnDevexpressFunc.gridviewColumnAdd(gridView, "발신일시", "reg_datetime", 120, true, HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "구분", "message_direction", 60, true, HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "메세지", "message_body", 200, true, HorzAlignment.Default, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "발신", "from_id", 1, false, HorzAlignment.Default, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "수신", "to_id", 1, false, HorzAlignment.Default, true, false, true);
            }
        }

        //Form Load
        private void FormDlgTalkMessageFromDriver_Load(object sender, EventArgs e)
        {
            // Driver info goes first because loadMessageList passes m_send_driver.driver_id to the
            // procedure.
            setDriverInfoToControl();
            loadMessageList();

            if (0 < m_recv_message.nid)
            {
                // Setting Text raises EditValueChanged, which refreshes the received-message
                // caption count.
                ctr_tbx_recv_message.Text = m_recv_message.message_body;
            }
        }

        private void setDriverInfoToControl()
        {
            if( 0 < m_send_driver.driver_id)
            {
                ctr_tbx_driver_company_name.EditValue = m_send_driver.company_name;
                ctr_tbx_driver_state.EditValue = ObjDriver.getStateString(m_send_driver.state_cd);
                ctr_tbx_driver_id.EditValue = m_send_driver.driver_id;
                ctr_tbx_driver_name.EditValue = m_send_driver.driver_name;
                // The stored contact number is shown through KnUtil.formatTelNumber rather than as
                // raw text.
                ctr_tbx_driver_contact_num.EditValue = KnUtil.formatTelNumber(m_send_driver.driver_contact_num);
            }
            else
            {
                ctr_tbx_driver_company_name.EditValue = "";
                ctr_tbx_driver_state.EditValue = "";
                ctr_tbx_driver_id.EditValue = "";
                ctr_tbx_driver_name.EditValue = "";
                ctr_tbx_driver_contact_num.EditValue = "";
            }
        }

        /// <summary>
        /// Clears the current rows and opens a connection. It passes the login key, company id and
        /// driver id to ccp_TalkMessageCompanyAndDriver_List and binds the returned table. A failed
        /// open or a null table leaves the grid empty with no message shown. Exceptions go to
        /// AppCore.detectException, and the wait cursor is reset on every path.
        /// </summary>
        private void loadMessageList()
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // getGridViewDataSource creates and binds an empty schema table when none is
                // bound, so Clear never runs on null.
                getGridViewDataSource().Clear();

                using (ModelDBServer.MyDbConnection con = ModelDBServer.getConnection())
                {

                    if (con.openDB())
                    {
                        con.addParameter("login_key", AppCore.Instance.LoginKey);
                        con.addParameter("company_id", AppCore.Instance.LoginUserCompanyID);
                        con.addParameter("driver_id", m_send_driver.driver_id);
                        DataTable dataTable = con.execDatatableProcedure("ccp_TalkMessageCompanyAndDriver_List"); //DB

                        if (null != dataTable)
                        {
                            ObjProcedureResult objProcedureResult = new ObjProcedureResult(0, 0L, "");
                            // The same returned table is read both as a procedure result and as
                            // the row data. An error is shown only when the code is not RESULT_OK
                            // and a message is present. A non-OK code with an empty message still
                            // binds the table.
                            objProcedureResult.setResult(dataTable);

                            if (ObjProcedureResult.RESULT_OK != objProcedureResult.ResultCode&& !String.IsNullOrEmpty(objProcedureResult.ResultMessage))
                            {
                                this.Cursor = Cursors.Default;
                                KnDevexpressFunc.showMessage(objProcedureResult.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            setGridViewDataSource(dataTable); //DataSource 지정
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                AppCore.detectException(ex.Message, false, false);
                this.Cursor = Cursors.Default;
            }

            this.Cursor = Cursors.Default;
        }

        //gridView에 Datasource 설정
        public void setGridViewDataSource(DataTable _dt)
        {
            // The schema is applied to the incoming table by reference before binding, so the grid
            // columns' field names have matching columns.
            ObjTalkMessage.makeTableSchema(ref _dt);
            gridControl.SetDataSourceAllowNullAndReadOnly(_dt);
        }


        //gridview의 Datasource 가져오기
        public DataTable getGridViewDataSource()
        {
            // The cast assumes the grid is bound only to a DataTable or to nothing.
            DataTable dataTable = (DataTable)gridControl.DataSource;
            if (null == dataTable)
            {
                dataTable = new DataTable();

                if (null != dataTable)
                {
                    ObjTalkMessage.makeTableSchema(ref dataTable);
                    gridControl.SetDataSourceAllowNullAndReadOnly(dataTable);
                }
            }

            return dataTable;
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            sendMessageToDriver();
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The count is the raw Text length, so "hello" gives "(5/200)". The 200 appears only in
        /// the caption text.
        /// </summary>
        private void ctr_tbx_recv_message_EditValueChanged(object sender, EventArgs e)
        {
            int length = ctr_tbx_recv_message.Text.Length;
            groupControl_recv_message.Text = string.Format("수신 메세지 ({0}/200)", length);
        }

        private void ctr_tbx_send_message_EditValueChanged(object sender, EventArgs e)
        {
            int length = ctr_tbx_send_message.Text.Length;
            groupControl_send_message.Text = string.Format("발신 메세지 ({0}/200)", length);
        }

        /// <summary>
        /// Builds and saves a company-to-driver message to m_send_driver. It first requires a
        /// loaded driver and a message that is not empty after trimming. A positive ResultCode
        /// counts as success: the send box is cleared and the history reloaded. Otherwise any
        /// non-empty result message is shown.
        /// </summary>
        private void sendMessageToDriver()
        {
            if ( 0 >= m_send_driver.driver_id)
            {
                KnDevexpressFunc.showMessage("메세지를 수신 할 기사가 선택 되지 않았습니다.", MessageBoxIcon.Error);
                return;
            }
            else if( 0 == ctr_tbx_send_message.Text.Trim().Length)
            {
                KnDevexpressFunc.showMessage("발신 메세지가 입력 되지 않았습니다.", MessageBoxIcon.Error);
                return;
            }

            ObjTalkMessage objTalkMessage = new ObjTalkMessage(ObjTalkMessage.MESSAGE_DIRECTION.COMPANY_TO_DRIVER);
            objTalkMessage.to_company_id = m_send_driver.company_id;
            objTalkMessage.to_id = m_send_driver.driver_id;
            // The head is the direction's display string followed by " 메세지"; the body is the
            // trimmed text, so leading and trailing spaces are never stored.
            objTalkMessage.message_head = ObjTalkMessage.getMessageDirectionString(ObjTalkMessage.MESSAGE_DIRECTION.COMPANY_TO_DRIVER) + " 메세지";
            objTalkMessage.message_body = ctr_tbx_send_message.Text.Trim();

            ObjProcedureResult objProcedureResult = objTalkMessage.saveToDB();
            if (0 < objProcedureResult.ResultCode)
            {
                ctr_tbx_send_message.Text = "";
                loadMessageList();
                return;
            }

            if(0 < objProcedureResult.ResultMessage.Length)
            {
                KnDevexpressFunc.showMessage(objProcedureResult.ResultMessage, 0 < objProcedureResult.ResultCode ? MessageBoxIcon.Information : MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Formats reg_datetime as "yyyy-MM-dd HH:mm". A null value, a value whose string form is
        /// under 8 characters, or DateTime.MinValue displays "-". For example DBNull.Value
        /// stringifies to "" (length 0) and shows "-". A value that is not a DateTime throws on the
        /// cast, and the exception is only logged.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Exits only when no row is focused and the sender is not exactly a GridView; both
            // conditions must hold.
            if (gridView.FocusedRowHandle < 0 && (sender.GetType() != typeof(GridView)))
            {
                return;
            }

            try
            {
                if (e.Column.FieldName == "reg_datetime")
                {
                    if (null == e.Value)
                    {
                        e.DisplayText = "-";
                    }
                    else
                    {
                        DateTime reg_datetime = (null == e.Value) || 8 > e.Value.ToString().Length ? DateTime.MinValue : (DateTime)e.Value;
                        e.DisplayText = (DateTime.MinValue == reg_datetime) ? "-" : reg_datetime.ToString("yyyy-MM-dd HH:mm");
                    }
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Replaces the default drawing of message_direction cells with an icon plus "수신" or "발신".
        /// The choice follows whether to_id equals the login company id. It assumes to_id holds a
        /// boxed int whenever it is not null.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (0 > e.RowHandle || (sender.GetType() != typeof(GridView)))
            {
                return;
            }

            if ((e.Column.FieldName == "message_direction") && (null != gridView.GetRowCellValue(e.RowHandle, "to_id")))
            {
                int to_company_id = (int)gridView.GetRowCellValue(e.RowHandle, "to_id");

                String strColumnText = "";
                Bitmap ImageToDisplay = null;
                // Text starts 4 pixels in, plus the icon width when an icon exists. For a 16×16
                // icon in a cell at Y 100 with height 20, the icon is drawn at X+2, Y 102, and the
                // text starts at X+20.
                int offset = 4;
                if (AppCore.Instance.LoginUserCompanyID == to_company_id)
                {
                    strColumnText = "수신";
                    ImageToDisplay = ObjTalkMessage.getMessageDirectionImage(ObjTalkMessage.MESSAGE_DIRECTION.DRIVER_TO_COMPANY, true);
                }
                else
                {
                    strColumnText = "발신";
                    ImageToDisplay = ObjTalkMessage.getMessageDirectionImage(ObjTalkMessage.MESSAGE_DIRECTION.COMPANY_TO_DRIVER, true);
                }


                if (null != ImageToDisplay)
                {
                    offset += ImageToDisplay.Width;
                    Point p = new Point();
                    p.X = e.Bounds.Location.X + 2;
                    p.Y = e.Bounds.Location.Y + (e.Bounds.Height - ImageToDisplay.Height) / 2;

                    e.Graphics.DrawImage(ImageToDisplay, p.X, p.Y, ImageToDisplay.Width, ImageToDisplay.Height);
                }

                Rectangle columnTextRectangle = new Rectangle(e.Bounds.X + offset, e.Bounds.Y, e.Bounds.Width - offset, e.Bounds.Height);
                e.Appearance.DrawString(e.Cache, strColumnText, columnTextRectangle);
                // Marking the event handled stops the grid from drawing the raw column value over
                // the custom content.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Reads the focused row and applies the same to_id test as CustomDrawCell. Incoming rows
        /// fill the received box and clear the send box; outgoing rows do the reverse. Both Text
        /// assignments raise EditValueChanged, so both caption counts follow.
        /// </summary>
        private void selectMessage()
        {
            if (0 > gridView.FocusedRowHandle)
                return;

            if ( null != gridView.GetDataRow(gridView.FocusedRowHandle)["to_id"])
            {
                // to_id is parsed from its string form here, unlike the direct int cast used in
                // CustomDrawCell.
                int to_company_id = KnUtil.parseInt32(gridView.GetDataRow(gridView.FocusedRowHandle)["to_id"].ToString());
                ObjTalkMessage objTalkMessage = null;
                if (AppCore.Instance.LoginUserCompanyID == to_company_id)
                {
                    objTalkMessage = new ObjTalkMessage(ObjTalkMessage.MESSAGE_DIRECTION.DRIVER_TO_COMPANY);
                    objTalkMessage.setObj(gridView.GetDataRow(gridView.FocusedRowHandle));
                    ctr_tbx_recv_message.Text = objTalkMessage.message_body;
                    ctr_tbx_send_message.Text = "";
                }
                else
                {
                    objTalkMessage = new ObjTalkMessage(ObjTalkMessage.MESSAGE_DIRECTION.COMPANY_TO_DRIVER);
                    objTalkMessage.setObj(gridView.GetDataRow(gridView.FocusedRowHandle));
                    ctr_tbx_recv_message.Text = "";
                    ctr_tbx_send_message.Text = objTalkMessage.message_body;
                }
            }
        }

        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            if (0 > gridView.FocusedRowHandle && (sender.GetType() != typeof(GridView)))
            {
                return;
            }

            MouseButtons Mouse = e.Button;
            if (Mouse != MouseButtons.Left)
                return;

            // Clicks that do not land on a column cell, such as on the row indicator, are ignored.
            GridHitInfo hInfo = gridView.CalcHitInfo(e.Location);
            if (null == hInfo.Column)
                return;

            // Focus is moved to the clicked row first because selectMessage reads
            // FocusedRowHandle, not the event's row.
            gridView.FocusedRowHandle = e.RowHandle;
            selectMessage();
        }

        //그리드뷰 키다운 이벤트
        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (0 > gridView.FocusedRowHandle)
                return;

            //엔터 키
            if (e.KeyCode == Keys.Return)
            {
                // Enter re-shows the focused row's message, matching a left click on a cell.
                selectMessage();
            }
        }
    }
}
