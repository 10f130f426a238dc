/*
 * Shows the message history between the logged-in company and one shop and lets the user send a
 * reply. The constructor loads the shop into m_send_shop when the id is positive. The Load handler
 * then fills the read-only shop fields and calls loadMessageList, which runs
 * ccp_TalkMessageCompanyAndShop_List and binds the result to the grid. A row counts as received
 * when its to_id equals the logged-in company id; the same test picks the direction label and icon
 * and chooses which text box a selected row fills. A successful send clears the box and reloads
 * the list so the new message appears.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Object;

using Lanlabex.Utility;

namespace BelleNor.CompanyUserPc.FormDialog
{
    /// <summary>
    /// 상점 메세지 수신: 상점과 주고받은 메세지 내역을 보고 답장을 보낸다 (FormDlgTalkMessageFromDriver 의 상점판).
    /// </summary>
    public partial class FormDlgTalkMessageFromShop : FormDlgBase
    {
        /// <summary>
        /// setShopInfoToControl and sendMessageToShop both test shop_id &gt; 0 on this object to
        /// tell whether a shop was loaded.
        /// </summary>
        private ObjShop m_send_shop = new ObjShop(); // 발신 상점 정보

        public FormDlgTalkMessageFromShop(Form _parent, int _shop_id)
        {
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.TALK_MESSAGE_FROM_SHOP, false);
            KnUtil.setDlgLocationParentCenter(_parent, this);

            // An id of 0 or less skips the database load and leaves m_send_shop as newly
            // constructed.
            if (0 < _shop_id)
            {
                m_send_shop.loadFromDB(_shop_id);
            }

            initListView();
        }

        private void initListView()
        {
            GridView gridView = (GridView)gridControl.MainView;
            // The grid starts with no data source, so the first getGridViewDataSource call builds
            // an empty table with the message schema.
            gridControl.DataSource = null;

            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);

            if (null != gridView)
            {
                // Columns are rebuilt from scratch each time so repeated calls do not add
                // duplicate columns.
                KnDevexpressFunc.gridviewColumnClearAll(gridView);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "발신일시", "reg_datetime", 120, true, HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "구분", "message_direction", 60, true, HorzAlignment.Center, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "메세지", "message_body", 200, true, HorzAlignment.Default, true, false, true);
                // from_id and to_id are added hidden (visible false, width 1) so the row data
                // still carries to_id for isRecvRow.
                KnDevexpressFunc.gridviewColumnAdd(gridView, "발신", "from_id", 1, false, HorzAlignment.Default, true, false, true);
                KnDevexpressFunc.gridviewColumnAdd(gridView, "수신", "to_id", 1, false, HorzAlignment.Default, true, false, true);
            }
        }

        private void FormDlgTalkMessageFromShop_Load(object sender, EventArgs e)
        {
            // The shop fields are filled before the list loads, and the list query uses the same
            // m_send_shop.shop_id.
            setShopInfoToControl();
            loadMessageList();
        }

        private void setShopInfoToControl()
        {
            if (0 < m_send_shop.shop_id)
            {
                ctr_tbx_shop_company_name.EditValue = m_send_shop.company_name;
                ctr_tbx_shop_state.EditValue = ObjShop.getStateString(m_send_shop.state_cd);
                ctr_tbx_shop_id.EditValue = m_send_shop.shop_id;
                ctr_tbx_shop_name.EditValue = m_send_shop.shop_name;
                ctr_tbx_shop_tel_num.EditValue = KnUtil.formatTelNumber(m_send_shop.tel_num);
            }
            else
            {
                // Without a loaded shop every field is blanked rather than left with designer
                // text.
                ctr_tbx_shop_company_name.EditValue = "";
                ctr_tbx_shop_state.EditValue = "";
                ctr_tbx_shop_id.EditValue = "";
                ctr_tbx_shop_name.EditValue = "";
                ctr_tbx_shop_tel_num.EditValue = "";
            }
        }

        private void loadMessageList()
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // Rows are cleared first, so an unopened connection, a null table or an error
                // result leaves the grid empty instead of showing the previous list.
                getGridViewDataSource().Clear();

                using (ModelDBServer.MyDbConnection con = ModelDBServer.getConnection())
                {
                    if (con.openDB())
                    {
                        con.addParameter("login_key", AppCore.Instance.LoginKey);
                        con.addParameter("company_id", AppCore.Instance.LoginUserCompanyID);
                        con.addParameter("shop_id", m_send_shop.shop_id);
                        DataTable dataTable = con.execDatatableProcedure("ccp_TalkMessageCompanyAndShop_List");

                        if (null != dataTable)
                        {
                            ObjProcedureResult objProcedureResult = new ObjProcedureResult(0, 0L, "");
                            // setResult fills the result code and message from the returned table.
                            objProcedureResult.setResult(dataTable);

                            // Only a non-OK code that also has a message aborts; a non-OK code
                            // with an empty message still binds the table as message rows.
                            if (ObjProcedureResult.RESULT_OK != objProcedureResult.ResultCode && !String.IsNullOrEmpty(objProcedureResult.ResultMessage))
                            {
                                // The early return skips the reset at the end of the method, so
                                // the cursor is restored here.
                                this.Cursor = Cursors.Default;
                                KnDevexpressFunc.showMessage(objProcedureResult.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            setGridViewDataSource(dataTable);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are handed to detectException and execution continues, so the cursor
                // is still reset below.
                AppCore.detectException(ex.Message, false, false);
            }

            this.Cursor = Cursors.Default;
        }

        public void setGridViewDataSource(DataTable _dt)
        {
            // The procedure's table gets the same schema that getGridViewDataSource gives an empty
            // table.
            ObjTalkMessage.makeTableSchema(ref _dt);
            gridControl.SetDataSourceAllowNullAndReadOnly(_dt);
        }

        public DataTable getGridViewDataSource()
        {
            // Creates and binds a schema'd empty table on demand, so callers such as
            // loadMessageList never receive null.
            DataTable dataTable = (DataTable)gridControl.DataSource;
            if (null == dataTable)
            {
                dataTable = new DataTable();
                ObjTalkMessage.makeTableSchema(ref dataTable);
                gridControl.SetDataSourceAllowNullAndReadOnly(dataTable);
            }

            return dataTable;
        }

        private void ctr_btn_save_Click(object sender, EventArgs e)
        {
            sendMessageToShop();
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ctr_tbx_recv_message_EditValueChanged(object sender, EventArgs e)
        {
            // Shows the current length against 200, for example "수신 메세지 (37/200)".
            groupControl_recv_message.Text = string.Format("수신 메세지 ({0}/200)", ctr_tbx_recv_message.Text.Length);
        }

        private void ctr_tbx_send_message_EditValueChanged(object sender, EventArgs e)
        {
            groupControl_send_message.Text = string.Format("발신 메세지 ({0}/200)", ctr_tbx_send_message.Text.Length);
        }

        private void sendMessageToShop()
        {
            // The shop check runs first, so with no shop loaded the empty-text message is never
            // reached.
            if (0 >= m_send_shop.shop_id)
            {
                KnDevexpressFunc.showMessage("메세지를 수신 할 상점이 선택 되지 않았습니다.", MessageBoxIcon.Error);
                return;
            }
            else if (0 == ctr_tbx_send_message.Text.Trim().Length)
            {
                KnDevexpressFunc.showMessage("발신 메세지가 입력 되지 않았습니다.", MessageBoxIcon.Error);
                return;
            }

            ObjTalkMessage objTalkMessage = new ObjTalkMessage(ObjTalkMessage.MESSAGE_DIRECTION.COMPANY_TO_SHOP);
            // The recipient company is the shop's own company, and to_id is the shop id.
            objTalkMessage.to_company_id = m_send_shop.company_id;
            objTalkMessage.to_id = m_send_shop.shop_id;
            objTalkMessage.message_head = ObjTalkMessage.getMessageDirectionString(ObjTalkMessage.MESSAGE_DIRECTION.COMPANY_TO_SHOP) + " 메세지";
            objTalkMessage.message_body = ctr_tbx_send_message.Text.Trim();

            ObjProcedureResult objProcedureResult = objTalkMessage.saveToDB();
            // A positive ResultCode counts as success: the input is cleared and the list is
            // reloaded from the database.
            if (0 < objProcedureResult.ResultCode)
            {
                ctr_tbx_send_message.Text = "";
                loadMessageList();
                return;
            }

            // On failure an error box appears only when the result carries a message text.
            if (0 < objProcedureResult.ResultMessage.Length)
            {
                KnDevexpressFunc.showMessage(objProcedureResult.ResultMessage, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 수신(상점▶대리점) 메세지는 to_id 가 로그인 대리점이다.
        /// </summary>
        private bool isRecvRow(int _row_handle)
        {
            // A handle with no data row returns false, so that row is shown as sent.
            DataRow row = gridView.GetDataRow(_row_handle);
            return null != row && AppCore.Instance.LoginUserCompanyID == KnUtil.getDataRowInt32(row, "to_id");
        }

        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "reg_datetime")
                {
                    // Null values, and values whose text is shorter than 8 characters, become
                    // MinValue and display as "-". For example, DBNull.Value gives "" (length 0),
                    // so it shows "-". Any other value is cast to DateTime, and a failed cast is
                    // caught and logged below.
                    DateTime reg_datetime = (null == e.Value) || 8 > e.Value.ToString().Length ? DateTime.MinValue : (DateTime)e.Value;
                    e.DisplayText = (DateTime.MinValue == reg_datetime) ? "-" : reg_datetime.ToString("yyyy-MM-dd HH:mm");
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative handles, which have no data row, and every column other than
            // message_direction keep the grid's default drawing.
            if (0 > e.RowHandle || e.Column.FieldName != "message_direction")
            {
                return;
            }

            bool is_recv = isRecvRow(e.RowHandle);
            string strColumnText = is_recv ? "수신" : "발신";
            // The stored message_direction value is not used; the label and icon come only from
            // the to_id test in isRecvRow.
            Bitmap ImageToDisplay = ObjTalkMessage.getMessageDirectionImage(is_recv ? ObjTalkMessage.MESSAGE_DIRECTION.SHOP_TO_COMPANY : ObjTalkMessage.MESSAGE_DIRECTION.COMPANY_TO_SHOP, true);

            // The icon is drawn 2 px in from the cell edge and centred vertically, and the text
            // starts after a 4 px gap plus the icon width. A 16-px-wide icon, for example, puts
            // the text 20 px into the cell.
            int offset = 4;
            if (null != ImageToDisplay)
            {
                offset += ImageToDisplay.Width;
                e.Graphics.DrawImage(ImageToDisplay, e.Bounds.X + 2, e.Bounds.Y + (e.Bounds.Height - ImageToDisplay.Height) / 2, ImageToDisplay.Width, ImageToDisplay.Height);
            }

            Rectangle columnTextRectangle = new Rectangle(e.Bounds.X + offset, e.Bounds.Y, e.Bounds.Width - offset, e.Bounds.Height);
            e.Appearance.DrawString(e.Cache, strColumnText, columnTextRectangle);
            // Marking the event handled stops the grid from also drawing the raw column value over
            // the custom text.
            e.Handled = true;
        }

        private void selectMessage()
        {
            if (0 > gridView.FocusedRowHandle)
                return;

            bool is_recv = isRecvRow(gridView.FocusedRowHandle);
            // The direction passed to ObjTalkMessage follows isRecvRow, and setObj then fills the
            // object from the focused row.
            ObjTalkMessage objTalkMessage = new ObjTalkMessage(is_recv ? ObjTalkMessage.MESSAGE_DIRECTION.SHOP_TO_COMPANY : ObjTalkMessage.MESSAGE_DIRECTION.COMPANY_TO_SHOP);
            objTalkMessage.setObj(gridView.GetDataRow(gridView.FocusedRowHandle));

            // Only one box shows the body; the other is cleared, so a received row empties any
            // reply text the user had typed.
            if (is_recv)
            {
                ctr_tbx_recv_message.Text = objTalkMessage.message_body;
                ctr_tbx_send_message.Text = "";
            }
            else
            {
                ctr_tbx_recv_message.Text = "";
                ctr_tbx_send_message.Text = objTalkMessage.message_body;
            }
        }

        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;

            // Clicks that do not land on a column cell are ignored.
            GridHitInfo hInfo = gridView.CalcHitInfo(e.Location);
            if (null == hInfo.Column)
                return;

            // The row is focused explicitly because selectMessage reads FocusedRowHandle rather
            // than the clicked handle.
            gridView.FocusedRowHandle = e.RowHandle;
            selectMessage();
        }

        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (0 > gridView.FocusedRowHandle)
                return;

            // Return shows the focused row's message, the same as a left click.
            if (e.KeyCode == Keys.Return)
            {
                selectMessage();
            }
        }
    }
}
