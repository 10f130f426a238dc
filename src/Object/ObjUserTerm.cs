/*
 * Holds one terms record for a company user, filled from a database row, and lets the user record
 * agreement to it. The static loadFromDB runs the terms list procedure for a login key and maps
 * each row through setObj. SaveAgreementToDB sends this record's terms_nid with the current login
 * key and shows a message box with the outcome.
 */
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.Model;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.Object
{
    public class ObjUserTerm
    {
        /// <summary>
        /// Identifier sent by SaveAgreementToDB; it is the only field that call uses.
        /// </summary>
        public long terms_nid;
        public int term_user_type_flag;
        public int extra_flag;
        public int terms_type_cd;
        public string terms_url;
        public string terms_title;
        public int terms_version;
        public DateTime start_datetime;
        public DateTime reg_datetime;

        /// <summary>
        /// True when terms_type_cd is non-zero, because default for an int is 0.
        /// </summary>
        public bool IsMedetary => terms_type_cd != default;

        public ObjUserTerm()
        {
            initObj();
        }

        /// <summary>
        /// Strings become empty rather than null, and both dates are set to DateTime.MinValue.
        /// </summary>
        public void initObj()
        {
            this.terms_nid = 0;
            this.term_user_type_flag = 0;
            this.extra_flag = 0;
            this.terms_type_cd = 0;
            this.terms_url = "";
            this.terms_title = "";
            this.terms_version = 0;
            this.start_datetime = DateTime.MinValue;
            this.reg_datetime = DateTime.MinValue;
        }

        /// <summary>
        /// Adds a column of the matching type for each field; a null table is ignored.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            if (_des_table == null)
                return;

            KnUtil.insureTableColumn(ref _des_table, "terms_nid", typeof(long));
            KnUtil.insureTableColumn(ref _des_table, "term_user_type_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "extra_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "terms_type_cd", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "terms_url", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "terms_title", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "terms_version", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "start_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
        }

        /// <summary>
        /// A null row leaves the object as it is. Unlike ObjOneclickDeliveryLocate.setObj, read
        /// errors here are not caught and reach the caller.
        /// </summary>
        public void setObj(DataRow _dr)
        {
            if (_dr == null)
                return;

            terms_nid = KnUtil.getDataRowInt64(_dr, "terms_nid");
            term_user_type_flag = KnUtil.getDataRowInt32(_dr, "term_user_type_flag");
            extra_flag = KnUtil.getDataRowInt32(_dr, "extra_flag");
            terms_type_cd = KnUtil.getDataRowInt32(_dr, "terms_type_cd");
            terms_url = KnUtil.getDataRowString(_dr, "terms_url");
            terms_title = KnUtil.getDataRowString(_dr, "terms_title");
            terms_version = KnUtil.getDataRowInt32(_dr, "terms_version");
            start_datetime = KnUtil.getDataRowDateTime(_dr, "start_datetime");
            reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
        }

        /// <summary>
        /// Returns true only when the procedure reports RESULT_OK, and a closed connection returns
        /// false without any message. On failure, the server's message is shown if present, and a
        /// fixed failure text otherwise. Exceptions are rethrown unchanged.
        /// </summary>
        public bool SaveAgreementToDB()
        {
            try
            {
                using (ModelDBServer.MyDbConnection con = ModelDBServer.getConnection())
                {
                    if (!con.openDB())
                        return false;

                    con.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
                    con.addParameter("terms_nid", terms_nid);

                    DataTable psrs_res = con.execDatatableProcedure("ccp_CompanyUser_Terms_Agreement");

                    ObjProcedureResult proc_res = new ObjProcedureResult(0, 0, "");
                    proc_res.setResult(psrs_res);

                    if (proc_res.ResultCode != ObjProcedureResult.RESULT_OK)
                    {
                        KnDevexpressFunc.showMessage(!string.IsNullOrEmpty(proc_res.ResultMessage) ? proc_res.ResultMessage : "약관 동의 처리에 실패하였습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    KnDevexpressFunc.showMessage("약관 동의 처리되었습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return true;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns an empty sequence when the connection fails, when no rows come back, or when an
        /// exception is raised while querying.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<ObjUserTerm> loadFromDB(string loginKey)
        {
            try
            {
                using (ModelDBServer.MyDbConnection con = ModelDBServer.getConnection())
                {
                    if (!con.openDB())
                        return Enumerable.Empty<ObjUserTerm>();

                    con.addParameter("login_key", loginKey);

                    DataTable dt = con.execDatatableProcedure("ccp_CompanyUser_Terms_List");
                    if (dt == null || dt.Rows.Count <= 0)
                        return Enumerable.Empty<ObjUserTerm>();

                    // Select is deferred, so rows are converted when the caller enumerates the
                    // result, after this method has returned. Each enumeration builds new
                    // ObjUserTerm objects, and exceptions raised then fall outside this catch.
                    return dt.AsEnumerable().Select(row =>
                    {
                        ObjUserTerm term = new ObjUserTerm();
                        term.setObj(row);
                        return term;
                    });
                }
            }
            catch (Exception)
            {
                return Enumerable.Empty<ObjUserTerm>();
            }
        }
    }
}
