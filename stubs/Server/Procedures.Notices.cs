// Stand-in for the company's back-end: a notice's target name, the company notices a user has not
// read yet (the popup after login) and the note that the user has read one.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace ServerStandIn
{
    internal sealed partial class Procedures
    {
        private const string NOTICE_READ_ENTITY = "NoticeBoardRead";
        private const int NOTICE_TYPE_INCLUDE_SUB = 2;
        /// <summary>
        /// A notice's target_type_cd → the entity its target_id names (대리점, 상점, 기사 공지).
        /// </summary>
        private static readonly Dictionary<long, string> s_notice_targets = new Dictionary<long, string> { { 10, "Company" }, { 20, "Shop" }, { 30, "Driver" } };

        /// <summary>
        /// ccp_NoticeBoard_ObjSave2: the notice, with the name of its target (target_name, the
        /// boards' 대상): the company, shop or driver of target_id, or the target company
        /// (target_company_id) when no one is picked.
        /// </summary>
        private DataTable saveNotice(List<KeyValuePair<string, object>> _params, LoginSession _session, ref Action _after_unlock)
        {
            string entity;
            long target_id = toLong(findParam(_params, "target_id"));
            if (target_id <= 0 || !s_notice_targets.TryGetValue(toLong(findParam(_params, "target_type_cd")), out entity))
            {
                entity = "Company";
                target_id = toLong(findParam(_params, "target_company_id"));
            }
            string prefix = entity.ToLowerInvariant();
            _params.Add(new KeyValuePair<string, object>("target_name", textOf(this.rowById(entity, prefix + "_id", target_id), prefix + "_name")));
            return this.save(NOTICE_ENTITY, _params, _session, ref _after_unlock);
        }

        /// <summary>
        /// ccp_NoticeBoard_PopupList: the company notices in force now that reach the login's
        /// company (it is the target, or lies below the target of a notice that includes the
        /// sub-companies, or below the author's company when no target is set) and that the user
        /// has not read.
        /// </summary>
        private DataTable unreadNotices(LoginSession _session)
        {
            HashSet<long> read = new HashSet<long>(this.rowsOf(NOTICE_READ_ENTITY).Where(r => toLong(getValue(r, "company_user_id")) == _session.CompanyUserId).Select(r => toLong(getValue(r, "notice_nid"))));
            List<Dictionary<string, object>> rows = this.rowsOf(NOTICE_ENTITY).Where(n =>
            {
                long target_id = toLong(getValue(n, "target_id"));
                bool reaches = target_id > 0
                    ? target_id == _session.CompanyId || (toLong(getValue(n, "notice_type_cd")) == NOTICE_TYPE_INCLUDE_SUB && this.isUnder(_session.CompanyId, target_id))
                    : this.isUnder(_session.CompanyId, toLong(getValue(n, "company_id")));
                return toLong(getValue(n, "target_type_cd")) == NOTICE_TARGET_COMPANY && toLong(getValue(n, "state_cd")) == NOTICE_STATE_NORMAL
                    && reaches && inForce(n) && !read.Contains(toLong(getValue(n, "nid")));
            }).ToList();
            return resultTable(this.m_store.GetTable(NOTICE_ENTITY, true), rows, "nid");
        }

        private static bool inForce(Dictionary<string, object> _notice)
        {
            DateTime begin, end;
            bool has_begin = DateTime.TryParse(Convert.ToString(getValue(_notice, "show_begin_datetime"), CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, DateTimeStyles.None, out begin);
            bool has_end = DateTime.TryParse(Convert.ToString(getValue(_notice, "show_end_datetime"), CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, DateTimeStyles.None, out end);
            return (!has_begin || begin <= DateTime.Now) && (!has_end || DateTime.Now <= end);
        }

        /// <summary>
        /// ccp_NoticeBoard_ObjRead (notice_nid): the user has read the notice.
        /// </summary>
        private DataTable readNotice(List<KeyValuePair<string, object>> _params, LoginSession _session)
        {
            long nid = toLong(findParam(_params, "notice_nid"));
            EntityTable table = this.m_store.GetTable(NOTICE_READ_ENTITY, true);
            if (!table.Rows.Any(r => toLong(getValue(r, "notice_nid")) == nid && toLong(getValue(r, "company_user_id")) == _session.CompanyUserId))
            {
                Dictionary<string, object> row = EntityTable.NewRow();
                setValue(table, row, "notice_nid", nid);
                setValue(table, row, "company_user_id", _session.CompanyUserId);
                setValue(table, row, REG_DATETIME, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                table.Rows.Add(row);
                this.m_store.Save();
            }
            return resultTable(1, "", nid);
        }
    }
}
