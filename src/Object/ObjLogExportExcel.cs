/*
 * Wraps one Excel export. It asks the user to confirm through a dialog, then records the export by
 * sending its title, memo, row count and two extra values to ccp_LogExportExcel_Save. Both steps
 * are skipped when row_count is zero or less, so an empty export neither prompts nor writes a log.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.FormDialog;

using Lanlabex.Utility;



namespace BelleNor.CompanyUserPc.Object 
{
    public class ObjLogExportExcel
    {
        /// <summary>
        /// Owner form handed to the confirm dialog.
        /// </summary>
        private readonly Form form = null;

        public string title = "";
        public string memo = "";
        public int row_count = 0;
        public long extra_info_int64 = 0;
        public string extra_info_string = "";

        public ObjLogExportExcel(Form _form, string _title, int _row_count, long _extra_info_int64, string _extra_info_string)
        {
            this.form = _form;
            title = _title;
            row_count = _row_count;

            extra_info_int64 = _extra_info_int64;
            extra_info_string = _extra_info_string;
            memo = "";
        }

        public bool OpenExportExcelConfirm()
        {
            if (row_count <= 0)
            {
                return true;
            }

            // The dialog receives this object, so it can read or set public fields such as memo
            // before ExportExcelLog sends them.
            FormDlgExportExcelConfirm frm = new FormDlgExportExcelConfirm(form, this);
            return frm.ShowDialog() == DialogResult.OK;
        }

        public void ExportExcelLog()
        {
            if (row_count <= 0)
            {
                return;
            }

            try
            {
                using (var cn = ModelDBServer.getConnection())
                {
                    if (cn.openDB())
                    {
                        cn.addParameter("login_key", AppCore.Instance.LoginKey);
                        cn.addParameter("title", title);
                        cn.addParameter("memo", memo);
                        cn.addParameter("row_count", row_count);
                        cn.addParameter("extra_info_int64", extra_info_int64);
                        cn.addParameter("extra_info_string", extra_info_string);

                        // The returned table is discarded, and errors are reported and swallowed,
                        // so the caller gets no result either way.
                        cn.execDatatableProcedure("ccp_LogExportExcel_Save");
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message, false);
            }
        }
    }
}
