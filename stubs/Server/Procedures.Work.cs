// Stand-in for the company's back-end: procedures that do the server's own work over the stored
// rows (checks of a value in use, cash moves, order logs, message histories), beyond the generic
// rule of Procedures.cs.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace ServerStandIn
{
    internal sealed partial class Procedures
    {
        /// <summary>
        /// ccp_CompanyUser_LoginID_Check (login_id), ccp_Driver_DeviceNum_Check (driver_device_num),
        /// ccp_Company_Num_Able (company_num): ret_cd 1 when no other stored row of the entity has
        /// the value, else 0. The row of the entity's own id (the one being edited) does not count.
        /// </summary>
        private DataTable check(string _entity, List<KeyValuePair<string, object>> _params)
        {
            int underscore = _entity.IndexOf('_');
            if (underscore < 0)
            {
                return resultTable(1, "", 0);
            }
            string owner = _entity.Substring(0, underscore);
            string suffix = Regex.Replace(_entity.Substring(underscore + 1), "(?<=[a-z0-9])([A-Z])", "_$1").ToLowerInvariant();
            KeyValuePair<string, object> value = _params.FirstOrDefault(p => p.Key.ToLowerInvariant().EndsWith(suffix, StringComparison.Ordinal));
            EntityTable table = this.m_store.GetTable(owner, false);
            if (value.Key == null || table == null || isWildcard(value.Value))
            {
                return resultTable(1, "", 0);
            }
            string key = idColumn(owner);
            long own_id = toLong(findParam(_params, key));
            bool taken = table.Rows.Any(r => toLong(getValue(r, key)) != own_id && matches(r, value.Key, Convert.ToString(value.Value, CultureInfo.InvariantCulture).Trim(), false));
            return resultTable(taken ? 0 : 1, "", own_id);
        }

        // ---------------------------------------------------------------- orders

        private const int ORDER_STATE_ALLOCATED = 4;
        private const int ORDER_STATE_CANCELLED = 7;
        private static readonly string[] s_order_state_names = { "대기", "예약", "접수", "요청", "배차", "픽업", "완료", "취소", "묶음대기", "묶음접수" };

        /// <summary>
        /// 배차 (state 4) names the driver in extra_data_int: the order takes that driver and the
        /// name of the driver's company.
        /// </summary>
        private void assignDriver(Dictionary<string, object> _order, OrderChange _change)
        {
            if (toLong(getValue(_order, "state_cd")) != ORDER_STATE_ALLOCATED || _change.ExtraInt <= 0)
            {
                return;
            }
            EntityTable orders = this.m_store.GetTable(ORDER_ENTITY, true);
            EntityTable drivers = this.m_store.GetTable("Driver", false);
            Dictionary<string, object> driver = drivers?.Rows.FirstOrDefault(r => toLong(getValue(r, "driver_id")) == _change.ExtraInt);
            setValue(orders, _order, "driver_id", _change.ExtraInt);
            setValue(orders, _order, "driver_name", driver == null ? "" : getValue(driver, "driver_name"));
            setValue(orders, _order, "driver_contact_num", driver == null ? "" : getValue(driver, "driver_contact_num"));
            setValue(orders, _order, "driver_company_id", driver == null ? 0 : getValue(driver, "company_id"));
            setValue(orders, _order, "driver_company_name", driver == null ? "" : this.companyName(toLong(getValue(driver, "company_id"))));
        }

        /// <summary>
        /// 취소 (state 7) gives its cancel code in extra_data_int and its reason in extra_data_var:
        /// the order keeps them and who cancelled.
        /// </summary>
        private void noteCancel(Dictionary<string, object> _order, OrderChange _change)
        {
            if (toLong(getValue(_order, "state_cd")) != ORDER_STATE_CANCELLED)
            {
                return;
            }
            EntityTable orders = this.m_store.GetTable(ORDER_ENTITY, true);
            setValue(orders, _order, "cancel_type_code", _change.ExtraInt);
            setValue(orders, _order, "cancel_reason", _change.ExtraVar);
            setValue(orders, _order, "cancel_user_login_id", _change.LoginId);
        }

        private static void setValue(EntityTable _table, Dictionary<string, object> _row, string _column, object _value)
        {
            _table.NoteColumn(_column, _value);
            _row[_column] = _value == null || !_table.HasColumn(_column) ? _value : Store.Coerce(_value, _table.Types[_column]);
        }

        /// <summary>
        /// ccp_OrderLog_List reads these rows: order_id, old and new state, a head and a body,
        /// who and when.
        /// </summary>
        private void addOrderLog(Dictionary<string, object> _old_row, Dictionary<string, object> _order, OrderChange _change, bool _whole_row)
        {
            int old_state = _old_row == null ? -1 : (int)toLong(getValue(_old_row, "state_cd"));
            int new_state = (int)toLong(getValue(_order, "state_cd"));
            string head = _old_row == null ? "오더 등록" : _whole_row ? "오더 수정" : "상태 변경";
            string body = _old_row == null || _whole_row ? stateName(new_state) : stateName(old_state) + " → " + stateName(new_state);
            if (!_whole_row && new_state == ORDER_STATE_ALLOCATED && _change.ExtraInt > 0)
            {
                body += " (" + Convert.ToString(getValue(_order, "driver_name"), CultureInfo.InvariantCulture) + ")";
            }
            else if (_change.ExtraVar.Length > 0)
            {
                body += " (" + _change.ExtraVar + ")";
            }
            EntityTable logs = this.m_store.GetTable("OrderLog", true);
            Dictionary<string, object> log = EntityTable.NewRow();
            setValue(logs, log, "order_log_id", logs.Rows.Select(r => toLong(getValue(r, "order_log_id"))).DefaultIfEmpty(0).Max() + 1);
            setValue(logs, log, "order_id", toLong(getValue(_order, "order_id")));
            setValue(logs, log, "old_state_cd", Math.Max(old_state, 0));
            setValue(logs, log, "new_state_cd", new_state);
            setValue(logs, log, "log_head", head);
            setValue(logs, log, "log_body", body);
            setValue(logs, log, "reg_user_login_id", _change.LoginId);
            setValue(logs, log, "reg_person_name", this.userName(_change.LoginId));
            setValue(logs, log, REG_DATETIME, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
            logs.Rows.Add(log);
        }

        private static string stateName(int _state_cd)
        {
            return _state_cd >= 0 && _state_cd < s_order_state_names.Length ? s_order_state_names[_state_cd] : "";
        }

        /// <summary>
        /// ccp_Driver_Order_List (driver_id): the orders that driver has today (as 배차현황 and
        /// 기사현황 show a driver's day; past days are kept apart, as in the today list).
        /// </summary>
        private DataTable driverOrderList(List<KeyValuePair<string, object>> _params)
        {
            EntityTable orders = this.m_store.GetTable(ORDER_ENTITY, false);
            long driver_id = toLong(findParam(_params, "driver_id"));
            List<Dictionary<string, object>> rows = orders == null || driver_id <= 0 ? new List<Dictionary<string, object>>() : orders.Rows.Where(r => toLong(getValue(r, "driver_id")) == driver_id && orderDay(r, false) == DateTime.Today).ToList();
            return resultTable(orders, rows, "order_id");
        }

        // ---------------------------------------------------------------- notices

        private const string NOTICE_ENTITY = "NoticeBoard";
        private const int NOTICE_TARGET_COMPANY = 10;
        private const int NOTICE_STATE_NORMAL = 0;
        private const int JOB_BOARD_NOTICE_INSERT = 11;
        private const int JOB_BOARD_NOTICE_UPDATE = 12;

        /// <summary>
        /// A notice to the companies (target_type_cd 10), saved as posted (state 0), is announced
        /// on the sync socket (PK_JOBLOG, 11 new or 12 edited, with its nid) to the company users'
        /// programs, which show it.
        /// </summary>
        private void noteNoticeEvent(string _entity, bool _is_new, Dictionary<string, object> _row, ref Action _after_unlock)
        {
            if (!string.Equals(_entity, NOTICE_ENTITY, StringComparison.OrdinalIgnoreCase)
                || toLong(getValue(_row, "target_type_cd")) != NOTICE_TARGET_COMPANY || toLong(getValue(_row, "state_cd")) != NOTICE_STATE_NORMAL)
            {
                return;
            }
            int job_type = _is_new ? JOB_BOARD_NOTICE_INSERT : JOB_BOARD_NOTICE_UPDATE;
            long nid = toLong(getValue(_row, "nid"));
            _after_unlock = () => this.JobLogged?.Invoke(job_type, nid);
        }

        // ---------------------------------------------------------------- messages

        private static readonly Dictionary<string, int> s_message_directions = new Dictionary<string, int>
        {
            { "CompanyToDriver", 0 }, { "CompanyToShop", 1 }, { "DriverToCompany", 2 }, { "ShopToCompany", 4 }
        };

        /// <summary>
        /// ccp_TalkMessageCompanyAndShop_List (shop_id), ccp_TalkMessageCompanyAndDriver_List
        /// (driver_id): the messages saved to that shop or driver (to_id) and those it sent
        /// (from_id), each with its message_direction, newest first.
        /// </summary>
        private DataTable talkHistory(string _entity, List<KeyValuePair<string, object>> _params)
        {
            Match names = Regex.Match(_entity, "^TalkMessage([A-Z][a-z]+)And([A-Z][a-z]+)$");
            long other_id = toLong(findParam(_params, idColumn(names.Groups[2].Value)));
            EntityTable history = new EntityTable(_entity);
            history.NoteColumn("message_direction", 0);
            List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
            foreach (string[] way in new[] { new[] { names.Groups[1].Value + "To" + names.Groups[2].Value, "to_id" }, new[] { names.Groups[2].Value + "To" + names.Groups[1].Value, "from_id" } })
            {
                EntityTable table = this.m_store.GetTable("TalkMessage" + way[0], false);
                if (table == null || other_id <= 0)
                {
                    continue;
                }
                foreach (string column in table.Columns.Where(c => !history.HasColumn(c)))
                {
                    history.Columns.Add(column);
                    history.Types[column] = table.Types[column];
                }
                foreach (Dictionary<string, object> row in table.Rows.Where(r => toLong(getValue(r, way[1])) == other_id))
                {
                    Dictionary<string, object> copy = new Dictionary<string, object>(row, StringComparer.OrdinalIgnoreCase);
                    copy["message_direction"] = s_message_directions[way[0]];
                    rows.Add(copy);
                }
            }
            rows = rows.OrderByDescending(r => Convert.ToString(Store.Coerce(getValue(r, REG_DATETIME), typeof(string)), CultureInfo.InvariantCulture)).ToList();
            return resultTable(history, rows, "nid");
        }

        // ---------------------------------------------------------------- cash

        /// <summary>
        /// One side of a cash move: a company, driver or shop row, its balance column and the
        /// history entity its 적립금 내역 lists.
        /// </summary>
        private sealed class CashParty
        {
            public string Entity;
            public string TypeName;
            public Dictionary<string, object> Row;
        }

        /// <summary>
        /// The procedures that move cash: the payer of a positive deposit_amount and the payee
        /// (a negative amount moves the other way).
        /// </summary>
        private static readonly Dictionary<string, string[]> s_cash_moves = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
        {
            { "ccp_DriverCashPoint_Charge", new[] { "Company:base_company_id", "Driver:driver_id" } },
            { "ccp_DriverCashPoint_ShopCharge", new[] { "Shop:shop_id", "Driver:driver_id" } },
            { "ccp_CompanyCashPoint_Charge", new[] { "Company:base_company_id", "Company:company_id" } },
            { "ccp_ShopCashPoint_Charge", new[] { "Company:base_company_id", "Shop:shop_id" } },
        };

        private const string MSG_CASH_MOVED = "적립금이 이동되었습니다.";

        private static readonly Dictionary<string, string> s_cash_party_names = new Dictionary<string, string>
        {
            { "Company", "대리점" }, { "Driver", "기사" }, { "Shop", "가맹점" }
        };

        private static bool isCashMove(string _procedure)
        {
            return s_cash_moves.ContainsKey(_procedure.TrimEnd('0', '1', '2', '3', '4', '5', '6', '7', '8', '9'));
        }

        /// <summary>
        /// Moves deposit_amount from the payer's balance (x_cash_amount) to the payee's and adds a
        /// row to each one's history (CompanyCashPoint, DriverCashPoint, ShopCashPoint) with the
        /// new balance and the other side as the counterparty.
        /// </summary>
        private DataTable moveCash(string _procedure, List<KeyValuePair<string, object>> _params, LoginSession _session)
        {
            string[] sides = s_cash_moves[_procedure.TrimEnd('0', '1', '2', '3', '4', '5', '6', '7', '8', '9')];
            CashParty payer = this.findCashParty(sides[0], _params);
            CashParty payee = this.findCashParty(sides[1], _params);
            if (payer == null || payee == null)
            {
                return resultTable(0, MSG_NOT_FOUND, 0);
            }
            long amount = toLong(findParam(_params, "deposit_amount"));
            string memo = Convert.ToString(findParam(_params, "memo") ?? "", CultureInfo.InvariantCulture);
            int deposit_type_cd = (int)toLong(findParam(_params, "deposit_type_cd"));
            string person = this.userName(_session.LoginId);
            this.addCash(payer, -amount, payee, deposit_type_cd, memo, person);
            long balance = this.addCash(payee, amount, payer, deposit_type_cd, memo, person);
            this.m_store.Save();
            return resultTable(1, MSG_CASH_MOVED, balance);
        }

        private CashParty findCashParty(string _side, List<KeyValuePair<string, object>> _params)
        {
            string[] parts = _side.Split(':');
            long id = toLong(findParam(_params, parts[1]));
            EntityTable table = this.m_store.GetTable(parts[0], false);
            Dictionary<string, object> row = table?.Rows.FirstOrDefault(r => toLong(getValue(r, idColumn(parts[0]))) == id);
            return row == null ? null : new CashParty { Entity = parts[0], TypeName = s_cash_party_names[parts[0]], Row = row };
        }

        /// <summary>
        /// Adds the amount to the party's balance and writes its history row; answers the new
        /// balance.
        /// </summary>
        private long addCash(CashParty _party, long _amount, CashParty _counterparty, int _deposit_type_cd, string _memo, string _person)
        {
            string prefix = idColumn(_party.Entity).Replace("_id", "");
            EntityTable table = this.m_store.GetTable(_party.Entity, true);
            long balance = toLong(getValue(_party.Row, prefix + "_cash_amount")) + _amount;
            setValue(table, _party.Row, prefix + "_cash_amount", balance);

            EntityTable history = this.m_store.GetTable(_party.Entity + "CashPoint", true);
            Dictionary<string, object> row = EntityTable.NewRow();
            setValue(history, row, "nid", history.Rows.Select(r => toLong(getValue(r, "nid"))).DefaultIfEmpty(0).Max() + 1);
            long company_id = toLong(getValue(_party.Row, "company_id"));
            setValue(history, row, "company_id", (int)company_id);
            setValue(history, row, "company_name", this.companyName(company_id));
            if (_party.Entity == "Company")
            {
                long parent_id = toLong(getValue(_party.Row, "company_parent_id"));
                setValue(history, row, "company_parent_id", (int)parent_id);
                setValue(history, row, "company_parent_name", this.companyName(parent_id));
            }
            else
            {
                setValue(history, row, prefix + "_id", (int)toLong(getValue(_party.Row, prefix + "_id")));
                setValue(history, row, prefix + "_name", Convert.ToString(getValue(_party.Row, prefix + "_name"), CultureInfo.InvariantCulture));
            }
            setValue(history, row, "deposit_type_cd", _deposit_type_cd);
            setValue(history, row, "deposit_type_name", _amount >= 0 ? "충전" : "차감");
            setValue(history, row, "deposit_amount", _amount);
            setValue(history, row, "deposit", Math.Max(_amount, 0));
            setValue(history, row, "withdraw", Math.Max(-_amount, 0));
            setValue(history, row, "new_amount", balance);
            setValue(history, row, "memo", _memo);
            setValue(history, row, "reg_person_name", _person);
            setValue(history, row, REG_DATETIME, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
            string counter_prefix = idColumn(_counterparty.Entity).Replace("_id", "");
            setValue(history, row, "counterparty_type", _counterparty.TypeName);
            setValue(history, row, "counterparty_id", (int)toLong(getValue(_counterparty.Row, counter_prefix + "_id")));
            setValue(history, row, "counterparty_name", Convert.ToString(getValue(_counterparty.Row, counter_prefix + "_name"), CultureInfo.InvariantCulture));
            history.Rows.Add(row);
            return balance;
        }

        /// <summary>
        /// The company user's name (company_user_name) of a login id, else the login id.
        /// </summary>
        private string userName(string _login_id)
        {
            EntityTable users = this.m_store.GetTable("CompanyUser", false);
            Dictionary<string, object> user = users?.Rows.FirstOrDefault(r => string.Equals(Convert.ToString(getValue(r, "login_id"), CultureInfo.InvariantCulture), _login_id, StringComparison.OrdinalIgnoreCase));
            return user == null ? _login_id : Convert.ToString(getValue(user, "company_user_name"), CultureInfo.InvariantCulture);
        }

        private string companyName(long _company_id)
        {
            return textOf(this.rowById("Company", "company_id", _company_id), "company_name");
        }
    }
}
