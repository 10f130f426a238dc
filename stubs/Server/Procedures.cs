// Stand-in for the company's back-end: answers the ccp_* stored procedures by one generic rule
// (ccp_<Entity>_<Verb><digits>) over the stand-in's data, and the company user's login.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace ServerStandIn
{
    /// <summary>
    /// What /legacy/table answers: a table, or a refusal with its message.
    /// </summary>
    internal sealed class ProcedureReply
    {
        public bool Refused;
        public string Message = "";
        public DataTable Table;
    }

    internal sealed partial class Procedures
    {
        private enum VERB
        {
            OTHER,
            LIST,
            SAVE,
            LOAD,
            DEL,
            STATE_CHANGE,
            LOGIN,
            CHECK,
            COMPUTED
        }

        private const string ORDER_ENTITY = "Order";
        private const string DRIVER_ORDER_ENTITY = "Driver_Order";
        private const string CASH_POINT_REQUEST_ENTITY = "CashPointRequest";
        private const string REG_DATETIME = "reg_datetime";
        private const string MSG_BAD_LOGIN_KEY = "로그인 정보가 유효하지 않습니다. 다시 로그인 해주세요.";
        private const string MSG_BAD_PROCEDURE = "알 수 없는 요청입니다.";
        private const string MSG_BAD_LOGIN = "아이디 또는 비밀번호가 일치하지 않습니다.";
        private const string MSG_USER_STOPPED = "사용이 중지된 계정입니다. 관리자에게 문의해 주세요.";
        private const string MSG_NOT_FOUND = "대상 정보를 찾을 수 없습니다.";
        private const string MSG_STATE_CHANGED = "이미 상태가 변경되었습니다. 목록을 새로 고친 후 다시 시도해 주세요.";
        private const string MSG_SAVED = "저장되었습니다.";

        /// <summary>
        /// Parameters that are never stored as columns.
        /// </summary>
        private static readonly HashSet<string> s_skip_params = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "login_key", "ret_cd", "ret_val", "ret_msg"
        };

        private readonly Store m_store;
        private readonly string m_sync_server_ip;
        private readonly int m_sync_server_port;

        /// <summary>
        /// Raised (outside the store lock) with a copy of an order row that was added.
        /// </summary>
        public event Action<Dictionary<string, object>> OrderAdded;
        /// <summary>
        /// Raised (outside the store lock) with copies of an order row before and after a change.
        /// </summary>
        public event Action<Dictionary<string, object>, Dictionary<string, object>, OrderChange> OrderChanged;
        /// <summary>
        /// Raised (outside the store lock) with a PK_JOBLOG's job type and key (a notice posted).
        /// </summary>
        public event Action<int, long> JobLogged;

        public Procedures(Store _store, string _sync_server_ip, int _sync_server_port)
        {
            this.m_store = _store;
            this.m_sync_server_ip = _sync_server_ip;
            this.m_sync_server_port = _sync_server_port;
        }

        public ProcedureReply Execute(string _procedure, string _login_key, List<KeyValuePair<string, object>> _params)
        {
            string entity;
            VERB verb;
            if (!parseName(_procedure, out entity, out verb))
            {
                return new ProcedureReply { Refused = true, Message = MSG_BAD_PROCEDURE };
            }

            Action after_unlock = null;
            ProcedureReply reply;
            LoginSession session;
            lock (this.m_store.SyncRoot)
            {
                if (verb == VERB.LOGIN)
                {
                    return new ProcedureReply { Table = this.addLoginSettings(this.login(_params)) };
                }
                // The key comes in the __lk header; every procedure but the login needs one that
                // the login gave out.
                session = this.m_store.FindSession(_login_key);
                if (session == null)
                {
                    return new ProcedureReply { Refused = true, Message = MSG_BAD_LOGIN_KEY };
                }
                // A user's own records (ccp_CompanyUser_SessionTimeout_ObjLoad/…Save) name no id:
                // the login key stands for the logged-in user.
                if ((verb == VERB.LOAD || verb == VERB.SAVE) && isOwnUserRecord(entity) && findParam(_params, "company_user_id") == null)
                {
                    _params.Add(new KeyValuePair<string, object>("company_user_id", session.CompanyUserId));
                }

                // ccp_CompanyUser_PW_Set (old_pw, new_pw): the logged-in user's own password.
                if (_procedure.StartsWith("ccp_CompanyUser_PW_Set", StringComparison.OrdinalIgnoreCase))
                {
                    return new ProcedureReply { Table = this.setPassword(session, _params) };
                }

                // Procedures answered from other stored rows (Procedures.Reports.cs) come first.
                reply = this.executeComputed(_procedure, _params, session);
                switch (reply == null ? verb : VERB.COMPUTED)
                {
                    case VERB.COMPUTED:
                        break;
                    case VERB.LIST when entity.StartsWith("TalkMessage", StringComparison.Ordinal) && entity.Contains("And"):
                        reply = new ProcedureReply { Table = this.talkHistory(entity, _params) };
                        break;
                    case VERB.OTHER when isCashMove(_procedure):
                        reply = new ProcedureReply { Table = this.moveCash(_procedure, _params, session) };
                        break;
                    case VERB.SAVE when entity == "ShopTel":
                        reply = new ProcedureReply { Table = this.saveShopTel(_params, session, ref after_unlock) };
                        break;
                    case VERB.SAVE when entity == "ShopPaymentVanBatchRequest":
                        reply = new ProcedureReply { Table = this.requestVanBatch(_params, session, ref after_unlock) };
                        break;
                    case VERB.SAVE when entity == "ShopPaymentVanRequest":
                    case VERB.STATE_CHANGE when entity == "ShopPaymentVanRequest":
                        reply = new ProcedureReply { Table = this.requestVan(_params, session, ref after_unlock) };
                        break;
                    case VERB.SAVE when entity == NOTICE_ENTITY:
                        reply = new ProcedureReply { Table = this.saveNotice(_params, session, ref after_unlock) };
                        break;
                    case VERB.LIST:
                        reply = new ProcedureReply { Table = this.list(entity, _params) };
                        break;
                    case VERB.LOAD:
                        reply = new ProcedureReply { Table = this.load(entity, _params) };
                        break;
                    case VERB.SAVE:
                        reply = new ProcedureReply { Table = this.save(entity, _params, session, ref after_unlock) };
                        break;
                    case VERB.DEL:
                        reply = new ProcedureReply { Table = this.delete(entity, _params) };
                        break;
                    case VERB.STATE_CHANGE:
                        reply = new ProcedureReply { Table = this.stateChange(entity, _params, session, ref after_unlock) };
                        break;
                    case VERB.CHECK:
                        reply = new ProcedureReply { Table = this.check(entity, _params) };
                        break;
                    default:
                        reply = new ProcedureReply { Table = resultTable(1, "", 0) };
                        break;
                }
            }
            after_unlock?.Invoke();
            Dictionary<string, Type> declared = this.m_store.DeclaredTypes(_procedure);
            if (declared != null && reply.Table != null)
            {
                reply.Table = retype(reply.Table, declared);
            }
            return reply;
        }

        // ---------------------------------------------------------------- name

        /// <summary>
        /// ccp_Driver_ObjSave9 → Driver / SAVE; ccp_Order_List_Today_Find2 → Order / LIST;
        /// ccp_Shop_ManagementFeeSetting_ObjLoad → Shop_ManagementFeeSetting / LOAD. The verb is
        /// the first segment after the entity's first one that names a known verb; a name with
        /// none is an OTHER verb.
        /// </summary>
        private static bool parseName(string _procedure, out string _entity, out VERB _verb)
        {
            _entity = "";
            _verb = VERB.OTHER;
            if (string.IsNullOrEmpty(_procedure) || !_procedure.StartsWith("ccp_", StringComparison.Ordinal))
            {
                return false;
            }
            string[] segments = _procedure.Substring(4).Split(new[] { '_' }, StringSplitOptions.RemoveEmptyEntries);
            if (segments.Length == 0)
            {
                return false;
            }
            for (int i = 1; i < segments.Length; i++)
            {
                VERB verb = classifyVerb(segments[0], segments[i].TrimEnd('0', '1', '2', '3', '4', '5', '6', '7', '8', '9'));
                if (verb != VERB.OTHER)
                {
                    // A section save (Shop_OrderRegistrationSetting_CallSetup_ObjSave7) writes into
                    // the row of the entity it is a part of (Shop_OrderRegistrationSetting).
                    _entity = string.Join("_", segments, 0, verb == VERB.SAVE && i >= 3 ? i - 1 : i);
                    _verb = verb;
                    return true;
                }
                // ccp_OrderDelivery_Excel_ShopFind: a segment <Entity>Find looks up rows of that entity.
                string named = segments[i].TrimEnd('0', '1', '2', '3', '4', '5', '6', '7', '8', '9');
                if (named.Length > "Find".Length && named.EndsWith("Find", StringComparison.Ordinal))
                {
                    _entity = named.Substring(0, named.Length - "Find".Length);
                    _verb = VERB.LIST;
                    return true;
                }
            }
            _entity = string.Join("_", segments, 0, Math.Max(1, segments.Length - 1));
            return true;
        }

        private static VERB classifyVerb(string _first_segment, string _verb)
        {
            switch (_verb)
            {
                case "ObjSave":
                case "ObjAdd":
                case "Save":
                case "Add":
                case "Set":
                case "SetProcState":
                    return VERB.SAVE;
                case "ObjLoad":
                case "Load":
                case "Get":
                case "ObjRead":
                    return VERB.LOAD;
                case "ObjDel":
                case "Del":
                case "ObjDelete":
                case "Delete":
                    return VERB.DEL;
                case "StateChange":
                    return VERB.STATE_CHANGE;
                case "Check":
                case "Able":
                    return VERB.CHECK;
                case "Login":
                    return _first_segment == "CompanyUser" ? VERB.LOGIN : VERB.OTHER;
            }
            if ((_verb.Contains("List") || _verb.Contains("History")) && !_verb.StartsWith("Clear", StringComparison.Ordinal) && !_verb.StartsWith("Copy", StringComparison.Ordinal))
            {
                return VERB.LIST;
            }
            // A report, summary or export answers rows, as a list does (ccp_CompanyCashpoint_Report,
            // ccp_AccidentInsurance_ExportExcel_Monthly).
            if (_verb.StartsWith("Report", StringComparison.Ordinal) || _verb.EndsWith("Summary", StringComparison.Ordinal) || _verb.StartsWith("Export", StringComparison.Ordinal))
            {
                return VERB.LIST;
            }
            return VERB.OTHER;
        }

        /// <summary>
        /// CompanyUser_SessionTimeout and the like: a part of the company user's own record.
        /// </summary>
        private static bool isOwnUserRecord(string _entity)
        {
            return _entity.StartsWith("CompanyUser_", StringComparison.Ordinal);
        }

        /// <summary>
        /// CompanyUser → company_user_id; Shop_ManagementFeeSetting → shop_management_fee_setting_id.
        /// </summary>
        private static string idColumn(string _entity)
        {
            string snake = Regex.Replace(_entity, "(?<=[a-z0-9])([A-Z])", "_$1").Replace("__", "_");
            return snake.ToLowerInvariant() + "_id";
        }

        /// <summary>
        /// The entity's own id column when a parameter names it; for a compound entity
        /// (Shop_ManagementFeeSetting) the first part's id (shop_id) when only that one is given.
        /// </summary>
        private static string keyColumn(string _entity, List<KeyValuePair<string, object>> _params, EntityTable _table)
        {
            string own = idColumn(_entity);
            if (findParam(_params, own) != null)
            {
                return own;
            }
            int underscore = _entity.IndexOf('_');
            if (underscore > 0)
            {
                string first = idColumn(_entity.Substring(0, underscore));
                if (findParam(_params, first) != null)
                {
                    return first;
                }
            }
            // An entity may be keyed by the id of the words that end its name, or a short form of
            // its last word (CompanyUserAuthorityLevel → authority_level_id, ShopManagementGroup →
            // group_id, CashPointRequest → req_id): the name the program sends, else the column
            // of that form the rows already have.
            IEnumerable<string> names = _params.Select(p => p.Key);
            if (_table != null)
            {
                names = names.Concat(_table.Columns);
            }
            foreach (string name in names.ToList())
            {
                if (isEndKey(_entity, name))
                {
                    return name;
                }
            }
            // Rows such as notices and talk messages are keyed by a plain "nid".
            if (findParam(_params, "nid") != null)
            {
                return "nid";
            }
            return own;
        }

        /// <summary>
        /// authority_level_id for CompanyUserAuthorityLevel (the name ends in AuthorityLevel);
        /// req_id for CashPointRequest (a short form of its last word).
        /// </summary>
        private static bool isEndKey(string _entity, string _name)
        {
            string name = _name.ToLowerInvariant();
            if (!name.EndsWith("_id", StringComparison.Ordinal) || name.Length < 6)
            {
                return false;
            }
            string words = name.Substring(0, name.Length - 3);
            string pascal = string.Concat(words.Split('_').Select(w => w.Length == 0 ? w : char.ToUpperInvariant(w[0]) + w.Substring(1)));
            if (pascal.Length < _entity.Length && _entity.EndsWith(pascal, StringComparison.Ordinal) && char.IsUpper(_entity[_entity.Length - pascal.Length]))
            {
                return true;
            }
            Match last_word = Regex.Match(_entity, "[A-Z][a-z0-9]*$");
            return _entity.IndexOf('_') < 0 && last_word.Success && last_word.Index > 0 && words.IndexOf('_') < 0
                && last_word.Value.ToLowerInvariant().StartsWith(words, StringComparison.Ordinal);
        }

        /// <summary>
        /// ShopTel with shop_id 0: the entity's first word names the record it is a part of, and
        /// its id is 0. The company's id is the scope of every list, where 0 means all.
        /// </summary>
        private static bool isUnsavedOwner(string _entity, List<KeyValuePair<string, object>> _params)
        {
            Match first_word = Regex.Match(_entity, "^[A-Z][a-z0-9]*");
            if (!first_word.Success || first_word.Length == _entity.Length || first_word.Value == "Company")
            {
                return false;
            }
            object owner_id = findParam(_params, idColumn(first_word.Value));
            return owner_id != null && isNumber(owner_id) && toLong(owner_id) == 0;
        }

        private static object findParam(List<KeyValuePair<string, object>> _params, string _name)
        {
            foreach (KeyValuePair<string, object> pair in _params)
            {
                if (string.Equals(pair.Key, _name, StringComparison.OrdinalIgnoreCase))
                {
                    return pair.Value;
                }
            }
            return null;
        }

        // ---------------------------------------------------------------- verbs

        private DataTable list(string _entity, List<KeyValuePair<string, object>> _params)
        {
            if (_entity == DRIVER_ORDER_ENTITY)
            {
                return this.driverOrderList(_params);
            }
            EntityTable table = this.m_store.GetTable(_entity, false);
            if (table == null)
            {
                // Nothing stored yet: no rows, but the entity's id column is there (as the
                // back-end's table always has it) for the client to sort or read by.
                DataTable empty = resultTable(null, new List<Dictionary<string, object>>(), "");
                empty.Columns.Add(idColumn(_entity), typeof(long));
                return empty;
            }
            // A part of one record (ShopTel, Shop_ManagementFeeSetting) asked for with that
            // record's id 0 (a shop not saved yet) has no rows.
            if (isUnsavedOwner(_entity, _params))
            {
                return resultTable(table, new List<Dictionary<string, object>>(), idColumn(_entity));
            }
            // Parameters that name columns filter the rows; 0, negative numbers, empty text and
            // text of zeros mean "all", and text matches as a part (as a search box does). A code
            // parameter may leave out the column's _cd (target_type → target_type_cd).
            // sel_company_id (or company_id, when is_include_sub 1 comes without it): the chosen
            // company's rows, and its sub-companies' when is_include_sub is 1.
            bool include_sub = toLong(findParam(_params, "is_include_sub")) == 1;
            string scope = include_sub && findParam(_params, "sel_company_id") == null ? "company_id" : "sel_company_id";
            List<KeyValuePair<string, object>> filters = _params.Select(p => table.HasColumn(p.Key) || !table.HasColumn(p.Key + "_cd") ? p : new KeyValuePair<string, object>(p.Key + "_cd", p.Value))
                .Where(p => !s_skip_params.Contains(p.Key) && p.Key != scope && table.HasColumn(p.Key) && !isWildcard(p.Value)).ToList();
            List<Dictionary<string, object>> rows = table.Rows.Where(r => filters.All(f => f.Key == CALL_TYPE ? callTypeIn(r, f.Value) : matches(r, f.Key, f.Value, true)) && inPeriod(r, _params)).ToList();
            // A request's company is the one that made it (reg_company_id).
            long sel_company_id = toLong(findParam(_params, scope));
            string company_column = table.HasColumn("company_id") ? "company_id" : "reg_company_id";
            if (sel_company_id > 0 && table.HasColumn(company_column))
            {
                rows = rows.Where(r => toLong(getValue(r, company_column)) == sel_company_id || (include_sub && this.isUnder(toLong(getValue(r, company_column)), sel_company_id))).ToList();
            }
            // A paged list asks again with the smallest nid it holds (min_nid) for the rows below it.
            long min_nid = toLong(findParam(_params, "min_nid"));
            if (min_nid > 0)
            {
                rows = rows.Where(r => toLong(getValue(r, "nid")) < min_nid).ToList();
            }
            return resultTable(table, rows, idColumn(_entity));
        }

        private DataTable load(string _entity, List<KeyValuePair<string, object>> _params)
        {
            EntityTable table = this.m_store.GetTable(_entity, false);
            if (table == null)
            {
                return resultTable(null, new List<Dictionary<string, object>>(), "");
            }
            string key = keyColumn(_entity, _params, table);
            List<Dictionary<string, object>> rows = findRows(table, key, _params);
            // The newest row: a record saved without its own id (CompanyOperatingState, by
            // company_id) adds a row each time, and the last one is what it holds now.
            return resultTable(table, rows.Skip(Math.Max(0, rows.Count - 1)).ToList(), key);
        }

        private DataTable delete(string _entity, List<KeyValuePair<string, object>> _params)
        {
            EntityTable table = this.m_store.GetTable(_entity, false);
            string key = keyColumn(_entity, _params, table);
            object id = findParam(_params, key);
            if (table != null)
            {
                List<Dictionary<string, object>> rows = findRows(table, key, _params);
                foreach (Dictionary<string, object> row in rows)
                {
                    table.Rows.Remove(row);
                }
                if (rows.Count > 0)
                {
                    this.m_store.Save();
                }
            }
            return resultTable(1, "", toLong(id));
        }

        private DataTable save(string _entity, List<KeyValuePair<string, object>> _params, LoginSession _session, ref Action _after_unlock)
        {
            EntityTable table = this.m_store.GetTable(_entity, true);
            string key = keyColumn(_entity, _params, table);
            long id = toLong(findParam(_params, key));
            // An id of 0 is a new row, unless a stored row has that id (the level 접수상담).
            Dictionary<string, object> row = id > 0 || findParam(_params, key) != null ? table.Rows.FirstOrDefault(r => matches(r, key, id, false)) : null;
            Dictionary<string, object> old_row = row == null ? null : new Dictionary<string, object>(row, StringComparer.OrdinalIgnoreCase);
            bool is_new = row == null;
            if (is_new)
            {
                if (id <= 0)
                {
                    id = table.Rows.Select(r => toLong(getValue(r, key))).DefaultIfEmpty(0).Max() + 1;
                }
                row = EntityTable.NewRow();
                table.Rows.Add(row);
                // The database stamps a new row's registration time when the client gives none.
                if (findParam(_params, REG_DATETIME) == null)
                {
                    table.NoteColumn(REG_DATETIME, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                    row[REG_DATETIME] = DateTime.Now;
                }
                // Its registering user, where the client names none, is the login's; a new order
                // takes the number after the stored orders' highest (O0004 → O0005).
                foreach (KeyValuePair<string, object> reg_user in new Dictionary<string, object> { { "reg_user_id", _session.CompanyUserId }, { "reg_user_login_id", _session.LoginId }, { "reg_user_name", this.userName(_session.LoginId) } })
                {
                    if (findParam(_params, reg_user.Key) == null)
                    {
                        setValue(table, row, reg_user.Key, reg_user.Value);
                    }
                }
                if (_entity == ORDER_ENTITY && findParam(_params, "order_num") == null)
                {
                    setValue(table, row, "order_num", "O" + (table.Rows.Select(r => toLong(textOf(r, "order_num").TrimStart('O'))).Max() + 1).ToString("D4", CultureInfo.InvariantCulture));
                }
                // A new order is opened now, on today's business day (yyyyMMdd), which 과거 주문's
                // 접수일 and the tax reports' detail show; a value the client gives is written below.
                // Its shop cost's tax is the server's (10 % VAT, 3.3 % withheld, as the seed's
                // orders hold), in place of the 0 the client sends.
                if (_entity == ORDER_ENTITY)
                {
                    setValue(table, row, "opened_at", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                    setValue(table, row, "order_biz_date", int.Parse(DateTime.Now.ToString("yyyyMMdd", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture));
                    int shop_cost = (int)toLong(findParam(_params, "shop_cost"));
                    _params.RemoveAll(p => string.Equals(p.Key, "shop_cost_tax_amount", StringComparison.OrdinalIgnoreCase));
                    setValue(table, row, "shop_cost_tax_amount", shop_cost / 10);
                    setValue(table, row, "shop_cost_tax_withholding_amount", shop_cost * 33 / 1000);
                }
                // A cash point request keeps its company's balance when it is made.
                if (_entity == CASH_POINT_REQUEST_ENTITY)
                {
                    setValue(table, row, "old_cash_point_amount", toLong(getValue(this.rowById("Company", "company_id", toLong(findParam(_params, "reg_company_id"))) ?? EntityTable.NewRow(), "company_cash_amount")));
                }
            }
            // Its processing (ccp_CashPointRequest_SetProcState) gets its time.
            else if (_entity == CASH_POINT_REQUEST_ENTITY && findParam(_params, "proc_state") != null)
            {
                setValue(table, row, "proc_datetime", DateTime.Now);
            }
            foreach (KeyValuePair<string, object> pair in _params)
            {
                if (s_skip_params.Contains(pair.Key))
                {
                    continue;
                }
                table.NoteColumn(pair.Key, pair.Value);
                row[pair.Key] = pair.Value;
            }
            this.joinNames(_entity, table, row);
            object id_value = id <= int.MaxValue ? (object)(int)id : id;
            table.NoteColumn(key, id_value);
            row[key] = Store.Coerce(id_value, table.Types[key]);
            this.noteOrderEvent(_entity, old_row, row, new OrderChange { LoginId = _session.LoginId }, true, ref _after_unlock);
            this.noteNoticeEvent(_entity, is_new, row, ref _after_unlock);
            this.m_store.Save();
            return resultTable(table, new List<Dictionary<string, object>> { row }, key, MSG_SAVED);
        }

        /// <summary>
        /// Sets the columns the parameters name; req_new_X sets X, and req_old_X must equal the
        /// stored X (else the change is refused, as another user changed it first).
        /// </summary>
        private DataTable stateChange(string _entity, List<KeyValuePair<string, object>> _params, LoginSession _session, ref Action _after_unlock)
        {
            EntityTable table = this.m_store.GetTable(_entity, false);
            string key = keyColumn(_entity, _params, table);
            long id = toLong(findParam(_params, key));
            Dictionary<string, object> row = (table == null || id <= 0) ? null : table.Rows.FirstOrDefault(r => toLong(getValue(r, key)) == id);
            if (row == null)
            {
                return resultTable(0, MSG_NOT_FOUND, id);
            }
            foreach (KeyValuePair<string, object> pair in _params)
            {
                if (pair.Key.StartsWith("req_old_", StringComparison.OrdinalIgnoreCase))
                {
                    string column = pair.Key.Substring("req_old_".Length);
                    if (table.HasColumn(column) && !matches(row, column, pair.Value, false))
                    {
                        return resultTable(0, MSG_STATE_CHANGED, id);
                    }
                }
            }
            Dictionary<string, object> old_row = new Dictionary<string, object>(row, StringComparer.OrdinalIgnoreCase);
            foreach (KeyValuePair<string, object> pair in _params)
            {
                string column = pair.Key;
                if (column.StartsWith("req_new_", StringComparison.OrdinalIgnoreCase))
                {
                    column = column.Substring("req_new_".Length);
                }
                else if (!table.HasColumn(column) || s_skip_params.Contains(column))
                {
                    continue;
                }
                table.NoteColumn(column, pair.Value);
                row[column] = Store.Coerce(pair.Value, table.Types[column]);
            }
            OrderChange change = new OrderChange
            {
                LoginId = _session.LoginId,
                ExtraInt = (int)toLong(findParam(_params, "extra_data_int")),
                ExtraVar = Convert.ToString(findParam(_params, "extra_data_var") ?? "", CultureInfo.InvariantCulture)
            };
            this.noteOrderEvent(_entity, old_row, row, change, false, ref _after_unlock);
            this.m_store.Save();
            return resultTable(table, new List<Dictionary<string, object>> { row }, key);
        }

        /// <summary>
        /// An order added or saved is announced whole (PK_ORDER_ADD, which the client puts in place
        /// of its row); a state change as one. 배차 sets the driver the change names; each event
        /// leaves a log row.
        /// </summary>
        private void noteOrderEvent(string _entity, Dictionary<string, object> _old_row, Dictionary<string, object> _row, OrderChange _change, bool _whole_row, ref Action _after_unlock)
        {
            if (!string.Equals(_entity, ORDER_ENTITY, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            if (!_whole_row)
            {
                this.assignDriver(_row, _change);
                this.noteCancel(_row, _change);
            }
            this.addOrderLog(_old_row, _row, _change, _whole_row);
            Dictionary<string, object> new_row = new Dictionary<string, object>(_row, StringComparer.OrdinalIgnoreCase);
            if (_old_row == null || _whole_row)
            {
                _after_unlock = () => this.OrderAdded?.Invoke(new_row);
            }
            else
            {
                _after_unlock = () => this.OrderChanged?.Invoke(_old_row, new_row, _change);
            }
        }

        private DataTable setPassword(LoginSession _session, List<KeyValuePair<string, object>> _params)
        {
            EntityTable users = this.m_store.GetTable("CompanyUser", true);
            Dictionary<string, object> user = users.Rows.FirstOrDefault(r => toLong(getValue(r, "company_user_id")) == _session.CompanyUserId);
            string old_pw = Convert.ToString(findParam(_params, "old_pw") ?? "", CultureInfo.InvariantCulture);
            if (user == null || Convert.ToString(getValue(user, "login_pw"), CultureInfo.InvariantCulture) != old_pw)
            {
                return resultTable(0, "현재 비밀번호가 일치하지 않습니다.", 0);
            }
            user["login_pw"] = Convert.ToString(findParam(_params, "new_pw") ?? "", CultureInfo.InvariantCulture);
            this.m_store.Save();
            return resultTable(1, "비밀번호가 변경되었습니다.", _session.CompanyUserId);
        }

        /// <summary>
        /// ccp_CompanyUser_Login: login_id and login_pw against the stored company users. The
        /// reply row is the user's stored columns, the company's name, a new login key and the
        /// sync socket's address; a wrong id or password gives ret_cd 0 and a message.
        /// </summary>
        private DataTable login(List<KeyValuePair<string, object>> _params)
        {
            string login_id = Convert.ToString(findParam(_params, "login_id") ?? "", CultureInfo.InvariantCulture).Trim();
            string login_pw = Convert.ToString(findParam(_params, "login_pw") ?? "", CultureInfo.InvariantCulture);
            EntityTable users = this.m_store.GetTable("CompanyUser", false);
            Dictionary<string, object> user = users?.Rows.FirstOrDefault(r => string.Equals(Convert.ToString(getValue(r, "login_id"), CultureInfo.InvariantCulture), login_id, StringComparison.OrdinalIgnoreCase));
            if (user == null || login_id.Length == 0 || Convert.ToString(getValue(user, "login_pw"), CultureInfo.InvariantCulture) != login_pw)
            {
                return resultTable(0, MSG_BAD_LOGIN, 0);
            }
            long state_cd = toLong(getValue(user, "state_cd"));
            // 3 퇴사, 9 삭제 (ObjCompanyUser.STATE_TYPE)
            if (state_cd == 3 || state_cd == 9)
            {
                return resultTable(0, MSG_USER_STOPPED, 0);
            }

            int company_user_id = (int)toLong(getValue(user, "company_user_id"));
            int company_id = (int)toLong(getValue(user, "company_id"));
            EntityTable companies = this.m_store.GetTable("Company", false);
            Dictionary<string, object> company = companies?.Rows.FirstOrDefault(r => toLong(getValue(r, "company_id")) == company_id);

            LoginSession session = new LoginSession
            {
                LoginKey = Guid.NewGuid().ToString("N"),
                CompanyUserId = company_user_id,
                CompanyId = company_id,
                LoginId = Convert.ToString(getValue(user, "login_id"), CultureInfo.InvariantCulture)
            };
            this.m_store.AddSession(session);
            users.NoteColumn("last_login_datetime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
            user["last_login_datetime"] = DateTime.Now;
            this.m_store.Save();

            DataTable dt = resultTable(users, new List<Dictionary<string, object>> { user }, "company_user_id");
            DataRow dr = dt.Rows[0];
            setColumn(dt, dr, "login_key", session.LoginKey);
            setColumn(dt, dr, "login_unique_key", session.LoginKey);
            setColumn(dt, dr, "login_id", session.LoginId);
            setColumn(dt, dr, "company_id", company_id);
            setColumn(dt, dr, "company_name", company == null ? "" : Convert.ToString(getValue(company, "company_name"), CultureInfo.InvariantCulture));
            setColumn(dt, dr, "company_level_cd", company == null ? 0 : Convert.ToInt32(getValue(company, "company_level_cd") ?? 0, CultureInfo.InvariantCulture));
            // The config flag of the level-1 company above the login company (its 본사).
            setColumn(dt, dr, "company_lev_1_config_flag", (int)toLong(getValue(this.rowById("Company", "company_id", toLong(getValue(company ?? EntityTable.NewRow(), "company_level_1_id"))) ?? EntityTable.NewRow(), "company_config_flag")));
            setColumn(dt, dr, "sync_server_ip", this.m_sync_server_ip);
            setColumn(dt, dr, "sync_server_port", this.m_sync_server_port);
            return dt;
        }

        // ---------------------------------------------------------------- rows

        private static List<Dictionary<string, object>> findRows(EntityTable _table, string _key, List<KeyValuePair<string, object>> _params)
        {
            object id = findParam(_params, _key);
            if (id != null)
            {
                return _table.Rows.Where(r => matches(r, _key, id, false)).ToList();
            }
            // 0, negative numbers and empty text do not narrow the rows, as in a list.
            List<KeyValuePair<string, object>> filters = _params.Where(p => !s_skip_params.Contains(p.Key) && _table.HasColumn(p.Key) && !isWildcard(p.Value)).ToList();
            return _table.Rows.Where(r => filters.All(f => matches(r, f.Key, f.Value, false))).ToList();
        }

        /// <summary>
        /// As the back-end's views join them: for each x_id of another stored entity X (shop_id →
        /// Shop), the row gets that entity's x_name (shop_name) when it has none.
        /// </summary>
        private void joinNames(string _entity, EntityTable _table, Dictionary<string, object> _row)
        {
            foreach (string column in _row.Keys.ToList())
            {
                if (!column.EndsWith("_id", StringComparison.OrdinalIgnoreCase) || toLong(_row[column]) <= 0)
                {
                    continue;
                }
                string prefix = column.Substring(0, column.Length - "_id".Length);
                string name_column = prefix + "_name";
                object known;
                if (_row.TryGetValue(name_column, out known) && known != null && !(known is DBNull) && Convert.ToString(known, CultureInfo.InvariantCulture).Length > 0)
                {
                    continue;
                }
                // A qualified id names its entity by its last words: share_company_id → Company.
                string[] words = prefix.Split('_');
                for (int i = 0; i < words.Length; i++)
                {
                    string target = string.Join("_", words, i, words.Length - i);
                    string other = string.Concat(words.Skip(i).Select(p => p.Length == 0 ? p : char.ToUpperInvariant(p[0]) + p.Substring(1)));
                    if (i == 0 && string.Equals(other, _entity, StringComparison.OrdinalIgnoreCase))
                    {
                        break;
                    }
                    EntityTable other_table = this.m_store.GetTable(other, false);
                    if (other_table == null)
                    {
                        continue;
                    }
                    Dictionary<string, object> other_row = other_table.Rows.FirstOrDefault(r => toLong(getValue(r, target + "_id")) == toLong(_row[column]));
                    object name = other_row == null ? null : getValue(other_row, target + "_name");
                    if (name != null && !(name is DBNull))
                    {
                        _table.NoteColumn(name_column, name);
                        _row[name_column] = name;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// from_ymd / to_ymd, search_df / search_dt or from_dt / to_dt (a period search) keep the
        /// rows registered in that period; rows with no registration time stay.
        /// </summary>
        private static bool inPeriod(Dictionary<string, object> _row, List<KeyValuePair<string, object>> _params)
        {
            object stored = getValue(_row, REG_DATETIME);
            DateTime registered;
            if (stored is DateTime)
            {
                registered = (DateTime)stored;
            }
            else if (stored == null || stored is DBNull || !DateTime.TryParse(Convert.ToString(stored, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, DateTimeStyles.None, out registered))
            {
                return true;
            }
            DateTime from, to;
            if (parseYmd(findParam(_params, "from_ymd") ?? findParam(_params, "search_df") ?? findParam(_params, "from_dt"), out from) && registered.Date < from)
            {
                return false;
            }
            if (parseYmd(findParam(_params, "to_ymd") ?? findParam(_params, "search_dt") ?? findParam(_params, "to_dt"), out to) && registered.Date > to)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// "20261213", "2026-12-13" or a DateTime → the day.
        /// </summary>
        private static bool parseYmd(object _value, out DateTime _day)
        {
            _day = DateTime.MinValue;
            if (_value is DateTime)
            {
                _day = ((DateTime)_value).Date;
                return true;
            }
            string digits = new string(Convert.ToString(_value ?? "", CultureInfo.InvariantCulture).Where(char.IsDigit).ToArray());
            return digits.Length >= 8 && DateTime.TryParseExact(digits.Substring(0, 8), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out _day);
        }

        private static object getValue(Dictionary<string, object> _row, string _column)
        {
            object value;
            return _row.TryGetValue(_column, out value) ? value : null;
        }

        private static bool isWildcard(object _value)
        {
            if (_value == null)
            {
                return true;
            }
            string text = _value as string;
            if (text != null)
            {
                // A code of zeros ("000", "00") is the lists' entry for all.
                return text.Trim().TrimStart('0').Length == 0;
            }
            if (_value is byte[])
            {
                return true;
            }
            return isNumber(_value) && Convert.ToDouble(_value, CultureInfo.InvariantCulture) <= 0;
        }

        private static bool isNumber(object _value)
        {
            return _value is int || _value is long || _value is double || _value is short || _value is decimal || _value is float;
        }

        private const string CALL_TYPE = "call_type";

        /// <summary>
        /// call_type is asked as a sum of the call types wanted (자사콜 1, 공유콜(자사) 2, 공유콜(타사) 4);
        /// an order without one is the company's own (1).
        /// </summary>
        private static bool callTypeIn(Dictionary<string, object> _row, object _value)
        {
            long call_type = toLong(getValue(_row, CALL_TYPE));
            return ((call_type == 0 ? 1 : call_type) & toLong(_value)) != 0;
        }

        private static bool matches(Dictionary<string, object> _row, string _column, object _value, bool _text_contains)
        {
            object stored = getValue(_row, _column);
            if (stored == null || stored is DBNull)
            {
                return _value == null;
            }
            if (isNumber(_value) || isNumber(stored))
            {
                double a, b;
                if (double.TryParse(Convert.ToString(stored, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out a)
                    && double.TryParse(Convert.ToString(_value, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out b))
                {
                    return a == b;
                }
            }
            string stored_text = stored is DateTime ? ((DateTime)stored).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) : Convert.ToString(stored, CultureInfo.InvariantCulture);
            string text = Convert.ToString(_value, CultureInfo.InvariantCulture);
            if (_text_contains)
            {
                return stored_text.IndexOf(text.Trim(), StringComparison.OrdinalIgnoreCase) >= 0;
            }
            return string.Equals(stored_text, text, StringComparison.OrdinalIgnoreCase);
        }

        private static long toLong(object _value)
        {
            if (_value == null || _value is DBNull)
            {
                return 0;
            }
            long result;
            if (long.TryParse(Convert.ToString(_value, CultureInfo.InvariantCulture), NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
            {
                return result;
            }
            double real;
            if (double.TryParse(Convert.ToString(_value, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out real))
            {
                return (long)real;
            }
            return 0;
        }

        // ---------------------------------------------------------------- tables

        /// <summary>
        /// A one-row answer of ret_cd, ret_msg and ret_val only.
        /// </summary>
        private static DataTable resultTable(int _ret_cd, string _ret_msg, long _ret_val)
        {
            DataTable dt = newTable("Result");
            DataRow dr = dt.NewRow();
            dr["ret_cd"] = _ret_cd;
            dr["ret_msg"] = _ret_msg ?? "";
            dr["ret_val"] = _ret_val;
            dt.Rows.Add(dr);
            return dt;
        }

        /// <summary>
        /// The entity's columns (typed as first stored) and the given rows, each with ret_cd 1,
        /// ret_msg _ret_msg ("", a save's: that it was saved) and ret_val = its id.
        /// </summary>
        private static DataTable resultTable(EntityTable _table, List<Dictionary<string, object>> _rows, string _key, string _ret_msg = "")
        {
            DataTable dt = newTable(_table == null ? "Result" : _table.Name);
            if (_table != null)
            {
                foreach (string column in _table.Columns)
                {
                    if (!dt.Columns.Contains(column))
                    {
                        dt.Columns.Add(column, _table.Types[column]);
                    }
                }
            }
            foreach (Dictionary<string, object> row in _rows)
            {
                DataRow dr = dt.NewRow();
                foreach (KeyValuePair<string, object> pair in row)
                {
                    if (dt.Columns.Contains(pair.Key) && !s_skip_params.Contains(pair.Key))
                    {
                        dr[pair.Key] = Store.Coerce(pair.Value, dt.Columns[pair.Key].DataType);
                    }
                }
                dr["ret_cd"] = 1;
                dr["ret_msg"] = _ret_msg;
                dr["ret_val"] = toLong(getValue(row, _key));
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// The table as the program's table that takes it is made: the declared columns only, in
        /// their types (a stored int in an Int64 column); the program merges the answer and adds
        /// its rows by position (ccp_Order_List_Past2), so a column more breaks the list.
        /// </summary>
        private static DataTable retype(DataTable _dt, Dictionary<string, Type> _types)
        {
            DataTable typed = new DataTable(_dt.TableName);
            foreach (KeyValuePair<string, Type> pair in _types)
            {
                typed.Columns.Add(pair.Key, pair.Value);
            }
            foreach (DataRow dr in _dt.Rows)
            {
                DataRow typed_row = typed.NewRow();
                foreach (DataColumn column in typed.Columns)
                {
                    if (_dt.Columns.Contains(column.ColumnName))
                    {
                        typed_row[column] = Store.Coerce(dr[column.ColumnName], column.DataType);
                    }
                }
                typed.Rows.Add(typed_row);
            }
            return typed;
        }

        private static DataTable newTable(string _name)
        {
            DataTable dt = new DataTable(_name);
            dt.Columns.Add("ret_cd", typeof(int));
            dt.Columns.Add("ret_msg", typeof(string));
            dt.Columns.Add("ret_val", typeof(long));
            return dt;
        }

        private static void setColumn(DataTable _dt, DataRow _dr, string _column, object _value)
        {
            if (!_dt.Columns.Contains(_column))
            {
                _dt.Columns.Add(_column, _value.GetType());
            }
            _dr[_column] = Store.Coerce(_value, _dt.Columns[_column].DataType);
        }
    }
}
