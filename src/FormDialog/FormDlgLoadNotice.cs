/*
 * Lists popup notices, shows the focused notice's title and body beside the list, and lets the
 * user mark a notice read. The constructor binds a private copy of the given table, and Load
 * focuses the first row. Every focus change, and each successful mark-read, goes through
 * showFocusedNotice, which also keeps the count in the list caption current.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;

using BelleNor.CompanyUserPc.Extension;
using BelleNor.CompanyUserPc.Object;

using Lanlabex.Utility;

namespace BelleNor.CompanyUserPc.FormDialog
{
    /// <summary>
    /// 시작 시 팝업 공지 (ccp_NoticeBoard_PopupList 결과). "다시 보지 않기" 는 공지를 읽음 처리한다.
    /// </summary>
    public partial class FormDlgLoadNotice : FormDlgBase
    {
        public FormDlgLoadNotice(Form _parent, DataTable _notice_table)
        {
            InitializeComponent();
            setBaseFormData(_parent, null, DLG_TYPE.NOTICE_LOAD, false);
            KnUtil.setDlgLocationParentCenter(_parent, this);

            KnDevexpressFunc.gridviewSetCommonStyle(gridView, this.Font);
            KnDevexpressFunc.gridviewColumnClearAll(gridView);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "제목", "notice_head", 180, true, HorzAlignment.Default, true, false, true);
            KnDevexpressFunc.gridviewColumnAdd(gridView, "등록일시", "reg_datetime", 100, true, HorzAlignment.Center, true, false, true);

            // Copying means rows deleted after marking read leave the caller's table untouched; a
            // null table becomes an empty one so the grid still binds.
            DataTable dataTable = (null == _notice_table) ? new DataTable() : _notice_table.Copy();
            ObjNoticeBoard.makeTableSchema(ref dataTable);
            gridControl.SetDataSourceAllowNullAndReadOnly(dataTable);
        }

        private void FormDlgLoadNotice_Load(object sender, EventArgs e)
        {
            // With no rows there is nothing to focus; showFocusedNotice then blanks both text
            // boxes and shows a count of 0.
            if (0 < gridView.RowCount)
            {
                gridView.FocusedRowHandle = 0;
            }
            showFocusedNotice();
        }

        /// <summary>
        /// Returns a fresh ObjNoticeBoard built from the focused row, or null when no data row is
        /// focused, as in an empty grid.
        /// </summary>
        private ObjNoticeBoard getFocusedNotice()
        {
            DataRow row = gridView.GetFocusedDataRow();
            if (null == row)
                return null;

            ObjNoticeBoard notice = new ObjNoticeBoard();
            notice.setObj(row);
            return notice;
        }

        private void showFocusedNotice()
        {
            ObjNoticeBoard notice = getFocusedNotice();
            ctr_tbx_notice_head.Text = (null == notice) ? "" : notice.notice_head;
            ctr_tbx_notice_body.Text = (null == notice) ? "" : notice.notice_body;
            groupControl_list.Text = string.Format("공지 목록 ({0}건)", gridView.RowCount);
        }

        private void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            showFocusedNotice();
        }

        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "reg_datetime" && null != e.Value)
            {
                DateTime reg_datetime = KnUtil.parseDateTime(e.Value.ToString());
                // A value that parses to DateTime.MinValue is shown blank; any other value is
                // shown to the minute, with seconds dropped.
                e.DisplayText = (DateTime.MinValue == reg_datetime) ? "" : reg_datetime.ToString("yyyy-MM-dd HH:mm");
            }
        }

        private void ctr_btn_read_Click(object sender, EventArgs e)
        {
            ObjNoticeBoard notice = getFocusedNotice();
            if (null == notice)
                return;

            ObjProcedureResult result = notice.setReadToDB();
            // On failure the notice stays in the list, and a message appears only when the result
            // carries text.
            if (ObjProcedureResult.RESULT_OK != result.ResultCode)
            {
                if (0 < result.ResultMessage.Length)
                {
                    KnDevexpressFunc.showMessage(result.ResultMessage, MessageBoxIcon.Error);
                }
                return;
            }

            // The row is removed only from the local copy, and the dialog closes once the last
            // notice has been marked read.
            gridView.DeleteRow(gridView.FocusedRowHandle);
            if (0 == gridView.RowCount)
            {
                Close();
                return;
            }
            // Refreshes both text boxes and the count caption for the row that is focused after
            // the deletion.
            showFocusedNotice();
        }

        private void ctr_btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
