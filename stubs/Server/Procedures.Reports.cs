// Stand-in for the company's back-end: the procedures whose answer the back-end computes from
// other stored rows (a user's rights from the level, driver restrictions by shop, the insurance
// and employment lists, the work reports from the orders), and the login row's settings that are
// kept in other tables.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ServerStandIn
{
    internal sealed partial class Procedures
    {
        private const int ORDER_STATE_DONE = 6;
        private const int DRIVER_WORK_TYPE_SHORT = 1;
        private const string DENY_ENTITY = "ShopDenyDriver";

        /// <summary>
        /// The answer of a procedure this part computes; null hands it to the generic rule.
        /// </summary>
        private ProcedureReply executeComputed(string _procedure, List<KeyValuePair<string, object>> _params, LoginSession _session)
        {
            DataTable table;
            switch (_procedure.TrimEnd('0', '1', '2', '3', '4', '5', '6', '7', '8', '9'))
            {
                case "ccp_CompanyUser_ObjSave":
                    table = this.saveCompanyUser(_params, _session);
                    break;
                case "ccp_CompanyUser_ObjLoad":
                    table = this.addLevelRights(this.load("CompanyUser", _params));
                    break;
                case "ccp_CompanyUser_AuthorityDataSet":
                    table = this.setUserAuthorityData(_params);
                    break;
                case "ccp_OrderTodayCompanyCash":
                    table = answer("Company", new List<Dictionary<string, object>> { new Dictionary<string, object> { ["company_id"] = _session.CompanyId, ["company_cash_amount"] = toLong(getValue(this.rowById("Company", "company_id", _session.CompanyId) ?? EntityTable.NewRow(), "company_cash_amount")) } }, "company_id");
                    break;
                case "ccp_ShopDenyDriver_Add":
                    this.setDeny(_session, toLong(findParam(_params, "shop_id")), toLong(findParam(_params, "driver_id")), true, findParam(_params, "memo"));
                    table = resultTable(1, "", toLong(findParam(_params, "shop_id")));
                    break;
                case "ccp_ShopDenyDriver_Delete":
                    this.setDeny(_session, toLong(findParam(_params, "shop_id")), toLong(findParam(_params, "driver_id")), false, null);
                    table = resultTable(1, "", toLong(findParam(_params, "shop_id")));
                    break;
                case "ccp_ShopDenyDriverBatchWithDriver_ObjSave":
                    table = this.saveDenyBatch(_params, _session);
                    break;
                case "ccp_Driver_Shop_Deny_List":
                    table = this.listDenies(_params, _session);
                    break;
                case "ccp_DriverBatchDeny_List":
                    table = this.listDenyShops(_params);
                    break;
                case "ccp_ReportCompanyDriverAccidentInsurance_MonthlySummary":
                    table = this.listAccidentInsurance(_params);
                    break;
                case "ccp_AccidentInsurance_ExportExcel_Monthly":
                case "ccp_AccidentInsurance_ExportExcel_Monthly_Short":
                    table = resultTable(this.m_store.GetTable("AccidentInsurance", true), this.accidentInsuranceRows(_params, _procedure.EndsWith("_Short", StringComparison.Ordinal) ? 1 : 0), "accident_insurance_id");
                    break;
                case "ccp_CompanyEmployeeList":
                    table = this.listEmployees(_params, _session);
                    break;
                case "ccp_Order_List_Today_Find":
                case "ccp_Order_CustomerHistoryToday":
                    table = this.listTodayOrders(_params, false);
                    break;
                case "ccp_Order_CustomerHistoryPast":
                    table = this.listTodayOrders(_params, true);
                    break;
                case "ccp_Company_CompactListSub":
                case "ccp_Company_UCListSub":
                    // The login's company and those below it, as the generic list keeps them for sel_company_id with is_include_sub 1.
                    table = this.list("Company", _params.Concat(new[] { new KeyValuePair<string, object>("sel_company_id", _session.CompanyId), new KeyValuePair<string, object>("is_include_sub", 1) }).ToList());
                    break;
                case "ccp_Driver_List":
                    table = this.listDrivers(_params);
                    break;
                case "ccp_ShopManagement_ShopOrderRequestTime_Get":
                    // The group's request times (group_id), as ccp_ShopManagementGroup_ShopOrderRequestTime_Set saved them.
                    table = this.load("ShopManagementGroup_ShopOrderRequestTime", _params);
                    break;
                case "ccp_DriverWorkReport_List":
                    table = this.workReport(_params, _session, "driver_id", false);
                    break;
                case "ccp_ShopWorkReport_List":
                    table = this.workReport(_params, _session, "shop_id", false);
                    break;
                case "ccp_CompanyWorkReport_List":
                    table = this.workReport(_params, _session, "company_id", false);
                    break;
                case "ccp_DriverCompanyWorkReport_List":
                    table = this.workReport(_params, _session, "driver_company_id", true);
                    break;
                case "ccp_NoticeBoard_PopupList":
                    table = this.unreadNotices(_session);
                    break;
                case "ccp_NoticeBoard_ObjRead":
                    table = this.readNotice(_params, _session);
                    break;
                case "ccp_CompanyCashpoint_Report":
                case "ccp_CompanyCashpoint_ReportDetail":
                    table = this.companyCashReport(_params, _procedure.EndsWith("Detail", StringComparison.Ordinal));
                    break;
                case "ccp_CompanyTaxReportShop_List":
                    table = this.shopTaxReport(_params);
                    break;
                case "ccp_CompanyTaxReportShop_DetailList":
                    table = this.shopTaxReportDetail(_params);
                    break;
                case "ccp_CompanyTaxReportShop_ListToExcelUpload":
                    table = this.shopTaxUpload(_params);
                    break;
                case "ccp_CompanyTaxReportDriver_DriverList":
                    table = this.taxReportDrivers(_params);
                    break;
                case "ccp_CompanyTaxReportDriver_TaxList":
                    table = this.driverTaxReport(_params);
                    break;
                default:
                    return null;
            }
            return new ProcedureReply { Table = table };
        }

        // ---------------------------------------------------------------- user rights, login, balance

        /// <summary>
        /// ccp_CompanyUser_ObjSave: the generic save, then the user's mask is the level's bits
        /// (authority_data of CompanyUserAuthorityLevel) and a new user's rights are the level's
        /// defaults.
        /// </summary>
        private DataTable saveCompanyUser(List<KeyValuePair<string, object>> _params, LoginSession _session)
        {
            bool is_new = toLong(findParam(_params, "company_user_id")) <= 0;
            Action after_unlock = null;
            DataTable saved = this.save("CompanyUser", _params, _session, ref after_unlock);
            EntityTable users = this.m_store.GetTable("CompanyUser", false);
            long id = toLong(saved.Rows[0]["ret_val"]);
            Dictionary<string, object> user = users.Rows.First(r => toLong(getValue(r, "company_user_id")) == id);
            Dictionary<string, object> level = this.levelOf(user);
            if (level == null)
            {
                return saved;
            }
            setValue(users, user, "authority_level_name", getValue(level, "level_name"));
            setValue(users, user, "authority_mask", (getValue(level, "authority_data") as byte[])?.Clone());
            if (is_new)
            {
                setValue(users, user, "authority_data", (getValue(level, "authority_default") as byte[])?.Clone());
            }
            this.m_store.Save();
            return resultTable(users, new List<Dictionary<string, object>> { user }, "company_user_id");
        }

        /// <summary>
        /// The user's CompanyUserAuthorityLevel row (a user with no level has none).
        /// </summary>
        private Dictionary<string, object> levelOf(Dictionary<string, object> _user)
        {
            object level_id = getValue(_user, "authority_level_id");
            return this.rowsOf("CompanyUserAuthorityLevel").FirstOrDefault(r => matches(r, "authority_level_id", level_id, false));
        }

        /// <summary>
        /// ccp_CompanyUser_AuthorityDataSet (company_user_id, authority_data): the user's rights,
        /// which the user's next login answers.
        /// </summary>
        private DataTable setUserAuthorityData(List<KeyValuePair<string, object>> _params)
        {
            long id = toLong(findParam(_params, "company_user_id"));
            EntityTable users = this.m_store.GetTable("CompanyUser", true);
            Dictionary<string, object> user = users.Rows.FirstOrDefault(r => toLong(getValue(r, "company_user_id")) == id);
            if (user == null)
            {
                return resultTable(0, MSG_NOT_FOUND, id);
            }
            setValue(users, user, "authority_data", findParam(_params, "authority_data"));
            this.m_store.Save();
            return resultTable(1, "", id);
        }

        /// <summary>
        /// The login row also carries the user's session timeouts (자동 종료 설정), kept in
        /// CompanyUser_SessionTimeout, and the rights of the user's level now (authority_mask).
        /// </summary>
        private DataTable addLoginSettings(DataTable _login)
        {
            if (_login.Rows.Count == 0 || !_login.Columns.Contains("company_user_id"))
            {
                return _login;
            }
            long id = toLong(_login.Rows[0]["company_user_id"]);
            Dictionary<string, object> timeout = this.rowsOf("CompanyUser_SessionTimeout").FirstOrDefault(r => toLong(getValue(r, "company_user_id")) == id);
            setColumn(_login, _login.Rows[0], "application_timeout", (int)toLong(timeout == null ? null : getValue(timeout, "application_timeout")));
            setColumn(_login, _login.Rows[0], "crm_timeout", (int)toLong(timeout == null ? null : getValue(timeout, "crm_timeout")));
            return this.addLevelRights(_login);
        }

        /// <summary>
        /// The rights of each user's level now (authority_mask), which the login row and the
        /// user's load (ccp_CompanyUser_ObjLoad) answer.
        /// </summary>
        private DataTable addLevelRights(DataTable _users)
        {
            foreach (DataRow dr in _users.Rows)
            {
                Dictionary<string, object> level = this.levelOf(this.rowById("CompanyUser", "company_user_id", toLong(dr["company_user_id"])));
                if (level != null)
                {
                    setColumn(_users, dr, "authority_mask", getValue(level, "authority_data"));
                }
            }
            return _users;
        }

        // ---------------------------------------------------------------- driver restrictions

        /// <summary>
        /// A restriction is one ShopDenyDriver row per shop and driver.
        /// </summary>
        private void setDeny(LoginSession _session, long _shop_id, long _driver_id, bool _deny, object _memo)
        {
            EntityTable denies = this.m_store.GetTable(DENY_ENTITY, true);
            Dictionary<string, object> row = denies.Rows.FirstOrDefault(r => toLong(getValue(r, "shop_id")) == _shop_id && toLong(getValue(r, "driver_id")) == _driver_id);
            if (!_deny)
            {
                denies.Rows.Remove(row);
            }
            else if (row == null && _shop_id > 0 && _driver_id > 0)
            {
                row = EntityTable.NewRow();
                denies.Rows.Add(row);
                setValue(denies, row, "shop_deny_driver_id", (int)denies.Rows.Select(r => toLong(getValue(r, "shop_deny_driver_id"))).DefaultIfEmpty(0).Max() + 1);
                setValue(denies, row, "shop_id", (int)_shop_id);
                setValue(denies, row, "driver_id", (int)_driver_id);
                setValue(denies, row, "deny_memo", Convert.ToString(_memo ?? "", CultureInfo.InvariantCulture));
                Dictionary<string, object> user = this.rowsOf("CompanyUser").FirstOrDefault(r => toLong(getValue(r, "company_user_id")) == _session.CompanyUserId);
                setValue(denies, row, "reg_person_name", user == null ? _session.LoginId : getValue(user, "company_user_name"));
                setValue(denies, row, REG_DATETIME, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
            }
            this.m_store.Save();
        }

        /// <summary>
        /// ccp_ShopDenyDriverBatchWithDriver_ObjSave (deny_driver_id, shop_json [{shop_id,
        /// is_denying}], deny_memo).
        /// </summary>
        private DataTable saveDenyBatch(List<KeyValuePair<string, object>> _params, LoginSession _session)
        {
            long driver_id = toLong(findParam(_params, "deny_driver_id"));
            JArray shops = JArray.Parse(Convert.ToString(findParam(_params, "shop_json") ?? "[]", CultureInfo.InvariantCulture));
            foreach (JToken shop in shops)
            {
                this.setDeny(_session, (long)shop["shop_id"], driver_id, (int)shop["is_denying"] != 0, findParam(_params, "deny_memo"));
            }
            return resultTable(1, "", shops.Count);
        }

        /// <summary>
        /// ccp_Driver_Shop_Deny_List (company_id: the shop's or the driver's company, 0 all under
        /// the login's; shop_state_cd, driver_state_cd: -1 all).
        /// </summary>
        private DataTable listDenies(List<KeyValuePair<string, object>> _params, LoginSession _session)
        {
            long company_id = toLong(findParam(_params, "company_id"));
            long shop_state = toLong(findParam(_params, "shop_state_cd"));
            long driver_state = toLong(findParam(_params, "driver_state_cd"));
            List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
            foreach (Dictionary<string, object> deny in this.rowsOf(DENY_ENTITY))
            {
                Dictionary<string, object> shop = this.rowById("Shop", "shop_id", toLong(getValue(deny, "shop_id")));
                Dictionary<string, object> driver = this.rowById("Driver", "driver_id", toLong(getValue(deny, "driver_id")));
                if (shop == null || driver == null || !this.isUnder(toLong(getValue(shop, "company_id")), _session.CompanyId)
                    || (company_id > 0 && toLong(getValue(shop, "company_id")) != company_id && toLong(getValue(driver, "company_id")) != company_id)
                    || (shop_state >= 0 && toLong(getValue(shop, "state_cd")) != shop_state)
                    || (driver_state >= 0 && toLong(getValue(driver, "state_cd")) != driver_state))
                {
                    continue;
                }
                rows.Add(new Dictionary<string, object>
                {
                    ["driver_company_id"] = getValue(driver, "company_id"),
                    ["driver_company_name"] = this.companyName(toLong(getValue(driver, "company_id"))),
                    ["deny_driver_id"] = getValue(driver, "driver_id"),
                    ["driver_name"] = getValue(driver, "driver_name"),
                    ["driver_num"] = getValue(driver, "driver_num"),
                    ["driver_contact_num"] = getValue(driver, "driver_contact_num"),
                    ["memo"] = getValue(driver, "memo"),
                    ["shop_company_id"] = getValue(shop, "company_id"),
                    ["shop_company_name"] = this.companyName(toLong(getValue(shop, "company_id"))),
                    ["shop_id"] = getValue(shop, "shop_id"),
                    ["shop_name"] = getValue(shop, "shop_name"),
                    ["shop_tel_num"] = getValue(shop, "tel_num"),
                    ["deny_memo"] = getValue(deny, "deny_memo"),
                    ["reg_person_name"] = getValue(deny, "reg_person_name"),
                    [REG_DATETIME] = getValue(deny, REG_DATETIME)
                });
            }
            return answer("Driver_Shop_Deny", rows, "shop_id");
        }

        /// <summary>
        /// ccp_DriverBatchDeny_List (driver_id, company_id, shop_state_cd): the company's shops,
        /// each with whether the driver is restricted there (is_denied; is_denying starts the same
        /// and is what the screen changes).
        /// </summary>
        private DataTable listDenyShops(List<KeyValuePair<string, object>> _params)
        {
            long driver_id = toLong(findParam(_params, "driver_id"));
            long company_id = toLong(findParam(_params, "company_id"));
            long state = toLong(findParam(_params, "shop_state_cd"));
            HashSet<long> denied = new HashSet<long>(this.rowsOf(DENY_ENTITY).Where(r => toLong(getValue(r, "driver_id")) == driver_id).Select(r => toLong(getValue(r, "shop_id"))));
            List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
            foreach (Dictionary<string, object> shop in this.rowsOf("Shop"))
            {
                if (toLong(getValue(shop, "company_id")) != company_id || (state >= 0 && toLong(getValue(shop, "state_cd")) != state))
                {
                    continue;
                }
                int is_denied = denied.Contains(toLong(getValue(shop, "shop_id"))) ? 1 : 0;
                rows.Add(new Dictionary<string, object>
                {
                    ["shop_id"] = getValue(shop, "shop_id"),
                    ["shop_name"] = getValue(shop, "shop_name"),
                    ["tel_num"] = getValue(shop, "tel_num"),
                    ["shop_company_id"] = getValue(shop, "company_id"),
                    ["shop_company_name"] = this.companyName(company_id),
                    ["is_denied"] = is_denied,
                    ["is_denying"] = is_denied
                });
            }
            return answer("DriverBatchDeny", rows, "shop_id");
        }

        // ---------------------------------------------------------------- insurance lists

        /// <summary>
        /// ccp_ReportCompanyDriverAccidentInsurance_MonthlySummary (sel_company_id, search_dt_f,
        /// search_dt_t as yyyyMM, include_sub_company, accident_insurance_type_cd -1 all): one row
        /// per stored AccidentInsurance row of those months, with the driver's done orders of the
        /// month beside the reported pay and fee.
        /// </summary>
        private DataTable listAccidentInsurance(List<KeyValuePair<string, object>> _params)
        {
            List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
            foreach (Dictionary<string, object> report in this.accidentInsuranceRows(_params, toLong(findParam(_params, "accident_insurance_type_cd"))))
            {
                long ym = toLong(getValue(report, "report_ym"));
                long report_company_id = toLong(getValue(report, "company_id"));
                Dictionary<string, object> driver = this.rowById("Driver", "driver_id", toLong(getValue(report, "driver_id"))) ?? EntityTable.NewRow();
                int type = accidentInsuranceType(driver);
                DateTime month = DateTime.ParseExact(ym.ToString(CultureInfo.InvariantCulture), "yyyyMM", CultureInfo.InvariantCulture);
                List<Dictionary<string, object>> orders = this.doneOrders(month, month.AddMonths(1).AddDays(-1), false).Where(o => toLong(getValue(o, "driver_id")) == toLong(getValue(report, "driver_id"))).ToList();
                long profit = sum(orders, "shop_cost") - sum(orders, "driver_order_fee");
                long fee = toLong(getValue(report, "insurance_fee"));
                Dictionary<string, object> company = this.rowById("Company", "company_id", report_company_id) ?? EntityTable.NewRow();
                rows.Add(new Dictionary<string, object>
                {
                    ["nid"] = getValue(report, "accident_insurance_id"),
                    ["display_index"] = rows.Count + 1,
                    ["order_biz_month"] = (int)ym,
                    ["order_company_level_1_name"] = this.companyName(toLong(getValue(company, "company_level_1_id"))),
                    ["master_company_name"] = this.companyName(report_company_id),
                    ["driver_company_level_1_name"] = this.companyName(toLong(getValue(company, "company_level_1_id"))),
                    ["driver_comapny_name"] = this.companyName(toLong(getValue(driver, "company_id"))),
                    ["driver_name"] = getValue(report, "driver_name"),
                    ["driver_social_num"] = getValue(driver, "driver_social_num"),
                    ["monthly_driver_accident_insurance_type_name"] = type == 1 ? "단기노무" : "일반노무",
                    ["order_count"] = orders.Count,
                    ["shop_cost"] = sum(orders, "shop_cost"),
                    ["shop_cost_tax_amount"] = sum(orders, "shop_cost_tax_amount"),
                    ["shop_cost_company_take_amount"] = sum(orders, "shop_cost_company_support_amount"),
                    ["driver_order_fee"] = sum(orders, "driver_order_fee"),
                    ["driver_shop_cost_profit_amount"] = profit,
                    ["driver_shop_cost_tax_amount"] = sum(orders, "shop_cost_tax_withholding_amount"),
                    ["driver_accident_insurance_object_amount"] = profit,
                    ["driver_accident_insurance_amount"] = sum(orders, "driver_accident_insurance_amount"),
                    ["monthly_driver_accident_insurance_object_amount"] = toLong(getValue(report, "monthly_pay")),
                    ["monthly_driver_accident_insurance_amount"] = fee,
                    ["expect_refund_amount"] = sum(orders, "driver_accident_insurance_amount") - fee,
                    ["server_refund_type"] = "-",
                    ["server_refund_result"] = "-",
                    ["server_refund_result_message"] = "",
                    ["server_refund_amount"] = 0L
                });
            }
            return answer("AccidentInsuranceSummary", rows, "nid");
        }

        /// <summary>
        /// The stored AccidentInsurance rows of the months search_dt_f to search_dt_t (yyyyMM) of
        /// sel_company_id (and of those below it when include_sub_company is 1), of the drivers of
        /// work type 단기 for _type_cd 1 and the others for 0 (-1 all), by month. As
        /// ccp_AccidentInsurance_ExportExcel_Monthly (0) and _Short (1) they are the form's rows.
        /// </summary>
        private List<Dictionary<string, object>> accidentInsuranceRows(List<KeyValuePair<string, object>> _params, long _type_cd)
        {
            long company_id = toLong(findParam(_params, "sel_company_id"));
            long from = toLong(findParam(_params, "search_dt_f"));
            long to = toLong(findParam(_params, "search_dt_t"));
            bool include_sub = toLong(findParam(_params, "include_sub_company")) == 1;
            return this.rowsOf("AccidentInsurance").Where(report =>
            {
                long ym = toLong(getValue(report, "report_ym"));
                long report_company_id = toLong(getValue(report, "company_id"));
                Dictionary<string, object> driver = this.rowById("Driver", "driver_id", toLong(getValue(report, "driver_id"))) ?? EntityTable.NewRow();
                int type = accidentInsuranceType(driver);
                return ym >= from && ym <= to && (include_sub ? this.isUnder(report_company_id, company_id) : report_company_id == company_id) && (_type_cd < 0 || type == _type_cd);
            }).OrderBy(r => toLong(getValue(r, "report_ym"))).ToList();
        }

        /// <summary>
        /// A driver's 산재보험 kind: 1 단기노무 (work type 단기), else 0 일반노무.
        /// </summary>
        private static int accidentInsuranceType(Dictionary<string, object> _driver)
        {
            return toLong(getValue(_driver, "work_type_cd")) == DRIVER_WORK_TYPE_SHORT ? 1 : 0;
        }

        /// <summary>
        /// ccp_CompanyEmployeeList2 (reg_year, reg_month, reg_type 0 일반 / 1 단기,
        /// company_level_1_id, 0 the login's): the drivers who belonged in that month, those of
        /// work type 단기 for reg_type 1 and the others for 0, with their done orders' days and pay.
        /// </summary>
        private DataTable listEmployees(List<KeyValuePair<string, object>> _params, LoginSession _session)
        {
            DateTime month = new DateTime((int)toLong(findParam(_params, "reg_year")), Math.Max(1, (int)toLong(findParam(_params, "reg_month"))), 1);
            DateTime month_end = month.AddMonths(1).AddDays(-1);
            bool is_short = toLong(findParam(_params, "reg_type")) == 1;
            long level_1_id = toLong(findParam(_params, "company_level_1_id"));
            List<Dictionary<string, object>> orders = this.doneOrders(month, month_end, false);
            List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
            foreach (Dictionary<string, object> driver in this.rowsOf("Driver"))
            {
                long company_id = toLong(getValue(driver, "company_id"));
                DateTime joined;
                bool has_joined = parseDay(getValue(driver, "join_datetime"), out joined);
                if (!this.isUnder(company_id, level_1_id > 0 ? level_1_id : _session.CompanyId) || (toLong(getValue(driver, "work_type_cd")) == DRIVER_WORK_TYPE_SHORT) != is_short
                    || (has_joined && joined > month_end))
                {
                    continue;
                }
                List<Dictionary<string, object>> own = orders.Where(o => toLong(getValue(o, "driver_id")) == toLong(getValue(driver, "driver_id"))).ToList();
                List<int> days = own.Select(o => orderDay(o, false).Day).Distinct().OrderBy(d => d).ToList();
                Dictionary<string, object> company = this.rowById("Company", "company_id", company_id) ?? EntityTable.NewRow();
                rows.Add(new Dictionary<string, object>
                {
                    ["biz_open_num"] = "",
                    ["reg_yyyymm"] = month.ToString("yyyyMM", CultureInfo.InvariantCulture),
                    ["biz_num"] = getValue(company, "biz_num"),
                    ["work_type_cd"] = (int)toLong(getValue(driver, "work_type_cd")),
                    ["work_type_flag"] = (int)toLong(getValue(driver, "work_type_flag")),
                    ["driver_name"] = getValue(driver, "driver_name"),
                    ["driver_social_num"] = getValue(driver, "driver_social_num"),
                    ["driver_id"] = getValue(driver, "driver_id"),
                    ["driver_company_id"] = (int)company_id,
                    ["driver_company_name"] = this.companyName(company_id),
                    ["nation_code"] = getValue(driver, "nation_code"),
                    ["stay_qualify_code"] = getValue(driver, "stay_qualify_code"),
                    ["driver_join_date"] = has_joined ? (object)joined : null,
                    ["driver_state_cd"] = (int)toLong(getValue(driver, "state_cd")),
                    ["working_flags"] = string.Join(",", days),
                    ["driver_working_days"] = days.Count,
                    ["driver_income"] = (int)sum(own, "shop_cost"),
                    ["driver_salary"] = (int)(sum(own, "shop_cost") - sum(own, "driver_order_fee")),
                    ["driver_premium"] = (int)sum(own, "driver_employment_fee"),
                    ["state_cd"] = (int)toLong(getValue(driver, "state_cd"))
                });
            }
            return answer("CompanyEmployeeList", rows, "driver_id");
        }

        /// <summary>
        /// ccp_Driver_List6: the drivers whose nickname or real name (driver_name_2) holds
        /// driver_name, each with its 산재보험 (accident_insurance_type_cd, 1 적용대상, 9 적용제외)
        /// as the driver dialog saved it in Driver_EmploymentInsuranceInfo, and its nation's name
        /// (nation_name) from NationCode.
        /// </summary>
        private DataTable listDrivers(List<KeyValuePair<string, object>> _params)
        {
            object name = findParam(_params, "driver_name");
            DataTable dt = this.list("Driver", _params.Where(p => !string.Equals(p.Key, "driver_name", StringComparison.OrdinalIgnoreCase)).ToList());
            dt.Columns.Add("accident_insurance_type_cd", typeof(int));
            dt.Columns.Add("nation_name", typeof(string));
            foreach (DataRow dr in dt.Select())
            {
                Dictionary<string, object> driver = this.rowById("Driver", "driver_id", toLong(dr["driver_id"]));
                if (!isWildcard(name) && !matches(driver, "driver_name", name, true) && !matches(driver, "driver_name_2", name, true))
                {
                    dt.Rows.Remove(dr);
                    continue;
                }
                Dictionary<string, object> info = this.rowById("Driver_EmploymentInsuranceInfo", "driver_id", toLong(dr["driver_id"]));
                dr["accident_insurance_type_cd"] = Store.Coerce(info == null ? null : getValue(info, "accident_insurance_type_cd"), typeof(int));
                Dictionary<string, object> nation = this.rowsOf("NationCode").FirstOrDefault(r => matches(r, "code", getValue(driver, "nation_code"), false));
                dr["nation_name"] = Store.Coerce(nation == null ? null : getValue(nation, "name"), typeof(string));
            }
            return dt;
        }

        // ---------------------------------------------------------------- work reports

        /// <summary>
        /// ccp_DriverWorkReport_List4, ccp_ShopWorkReport_List5, ccp_CompanyWorkReport_List2,
        /// ccp_DriverCompanyWorkReport_List (from_dt, to_dt, closed_at_on, company_node,
        /// is_include_sub): the done orders of the days (closing day when closed_at_on is 1) of
        /// the login's companies, one row per driver, shop or company (the order's own, or the
        /// driver's) with their sums.
        /// </summary>
        private DataTable workReport(List<KeyValuePair<string, object>> _params, LoginSession _session, string _group_column, bool _by_driver_company)
        {
            DateTime from, to;
            parseYmd(findParam(_params, "from_dt"), out from);
            if (!parseYmd(findParam(_params, "to_dt"), out to))
            {
                to = DateTime.MaxValue.Date;
            }
            string node = Convert.ToString(findParam(_params, "company_node") ?? "", CultureInfo.InvariantCulture);
            bool include_sub = toLong(findParam(_params, "is_include_sub")) == 1;
            string company_column = _group_column == "driver_id" || _by_driver_company ? "driver_company_id" : "company_id";
            List<Dictionary<string, object>> orders = this.doneOrders(from, to, toLong(findParam(_params, "closed_at_on")) == 1).Where(o =>
            {
                Dictionary<string, object> company = this.rowById("Company", "company_id", toLong(getValue(o, company_column)));
                string path = Convert.ToString(getValue(company ?? EntityTable.NewRow(), "company_path") ?? "", CultureInfo.InvariantCulture);
                return this.isUnder(toLong(getValue(o, company_column)), _session.CompanyId)
                    && (node.Length == 0 || (include_sub ? path.StartsWith(node, StringComparison.Ordinal) : path == node));
            }).ToList();
            List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
            foreach (IGrouping<long, Dictionary<string, object>> group in orders.GroupBy(o => toLong(getValue(o, _group_column))).OrderBy(g => g.Key))
            {
                List<Dictionary<string, object>> own = group.ToList();
                long company_id = toLong(getValue(own[0], company_column));
                Dictionary<string, object> company = this.rowById("Company", "company_id", company_id) ?? EntityTable.NewRow();
                string prefix = company_column == "driver_company_id" ? "driver_" : "";
                Dictionary<string, object> row = new Dictionary<string, object>
                {
                    ["display_index"] = rows.Count + 1,
                    [prefix + "company_id"] = (int)company_id,
                    [prefix + "company_name"] = this.companyName(company_id),
                    [prefix + "company_path"] = getValue(company, "company_path"),
                    [prefix + "company_path_name"] = this.companyName(toLong(getValue(company, "company_parent_id"))),
                    [prefix + "company_num"] = getValue(company, "company_num"),
                    [prefix + "company_biz_num"] = getValue(company, "biz_num"),
                    ["state_cd"] = getValue(company, "state_cd"),
                    ["done_count"] = own.Count,
                    ["shop_cost_tax_amount"] = sum(own, "shop_cost_tax_amount")
                };
                if (company_column == "driver_company_id")
                {
                    row["delivery_cost"] = sum(own, "shop_cost");
                    foreach (string column in new[] { "shop_cost_company_support_amount", "driver_penalty_amount", "driver_order_fee", "shop_cost_tax_withholding_amount", "driver_employment_fee", "driver_accident_insurance_amount" })
                    {
                        row[column] = sum(own, column);
                    }
                }
                else
                {
                    row["shop_cost"] = sum(own, "shop_cost");
                    row["shop_order_fee"] = sum(own, "shop_order_fee");
                    row["shop_order_fee_tax_amount"] = sum(own, "shop_order_fee_tax_amount");
                    row["shop_order_fee_total"] = sum(own, "shop_order_fee") + sum(own, "shop_order_fee_tax_amount");
                    row["margin_cost"] = sum(own, "margin_cost");
                    row["margin_vat"] = sum(own, "margin_vat");
                    row[_group_column == "shop_id" ? "margin_cost_total" : "margin_total"] = sum(own, "margin_cost") + sum(own, "margin_vat");
                }
                if (_group_column == "driver_id")
                {
                    Dictionary<string, object> driver = this.rowById("Driver", "driver_id", group.Key) ?? EntityTable.NewRow();
                    row["driver_id"] = (int)group.Key;
                    row["driver_name"] = getValue(driver, "driver_name") ?? getValue(own[0], "driver_name");
                    row["driver_name_2"] = getValue(driver, "driver_name_2");
                    row["driver_social_num"] = getValue(driver, "driver_social_num");
                    row["login_id"] = getValue(driver, "driver_device_num");
                    row["state_cd"] = getValue(driver, "state_cd");
                    row["sum_distance"] = sum(own, "locate_distance");
                    row["avg_distance"] = sum(own, "locate_distance") / own.Count;
                }
                else if (_group_column == "shop_id")
                {
                    Dictionary<string, object> shop = this.rowById("Shop", "shop_id", group.Key) ?? EntityTable.NewRow();
                    row["shop_id"] = (int)group.Key;
                    row["shop_name"] = getValue(shop, "shop_name") ?? getValue(own[0], "shop_name");
                    row["shop_type"] = getValue(shop, "shop_type");
                    row["shop_biz_num"] = getValue(shop, "biz_num");
                    row["state_cd"] = getValue(shop, "state_cd");
                    foreach (string column in new[] { "customer_cost", "customer_prepaid_payment", "customer_card_payment", "customer_cash_payment" })
                    {
                        row[column] = sum(own, column);
                    }
                }
                rows.Add(row);
            }
            return answer(_group_column, rows, _group_column);
        }

        /// <summary>
        /// ccp_Order_List_Today_Find(2), ccp_Order_CustomerHistoryToday (shop_id): the generic list
        /// of the orders, of today's only (their business day, else their registration day), as
        /// past days are kept apart; ccp_Order_CustomerHistoryPast (_past): those before today.
        /// </summary>
        private DataTable listTodayOrders(List<KeyValuePair<string, object>> _params, bool _past)
        {
            HashSet<long> kept = new HashSet<long>(this.rowsOf(ORDER_ENTITY).Where(o => _past ? orderDay(o, false) < DateTime.Today : orderDay(o, false) == DateTime.Today).Select(o => toLong(getValue(o, "order_id"))));
            DataTable orders = this.list(ORDER_ENTITY, _params);
            foreach (DataRow dr in orders.Select().Where(r => !kept.Contains(toLong(r["order_id"]))))
            {
                orders.Rows.Remove(dr);
            }
            return orders;
        }

        /// <summary>
        /// The stored orders done (state 6) in the days given, by business day, or by closing
        /// day when _closed.
        /// </summary>
        private List<Dictionary<string, object>> doneOrders(DateTime _from, DateTime _to, bool _closed)
        {
            return this.rowsOf(ORDER_ENTITY).Where(o =>
            {
                DateTime day = orderDay(o, _closed);
                return toLong(getValue(o, "state_cd")) == ORDER_STATE_DONE && day >= _from.Date && day <= _to.Date;
            }).ToList();
        }

        /// <summary>
        /// order_biz_date (yyyyMMdd), or closed_at when _closed; the registration day when the
        /// order has no such day.
        /// </summary>
        private static DateTime orderDay(Dictionary<string, object> _order, bool _closed)
        {
            DateTime day;
            if (parseDay(getValue(_order, _closed ? "closed_at" : "order_biz_date"), out day) || parseDay(getValue(_order, REG_DATETIME), out day))
            {
                return day;
            }
            return DateTime.MinValue;
        }

        private static bool parseDay(object _value, out DateTime _day)
        {
            if (_value == null || _value is DBNull || toLong(_value) == 0 && !(_value is string || _value is DateTime))
            {
                _day = DateTime.MinValue;
                return false;
            }
            return parseYmd(_value, out _day);
        }

        // ---------------------------------------------------------------- rows

        private List<Dictionary<string, object>> rowsOf(string _entity)
        {
            EntityTable table = this.m_store.GetTable(_entity, false);
            return table == null ? new List<Dictionary<string, object>>() : table.Rows;
        }

        private Dictionary<string, object> rowById(string _entity, string _column, long _id)
        {
            return this.rowsOf(_entity).FirstOrDefault(r => toLong(getValue(r, _column)) == _id);
        }

        /// <summary>
        /// Whether the company is _root_id or below it (one of its company_level_N_id is _root_id).
        /// </summary>
        private bool isUnder(long _company_id, long _root_id)
        {
            Dictionary<string, object> company = this.rowById("Company", "company_id", _company_id);
            if (_company_id == _root_id)
            {
                return true;
            }
            return company != null && Enumerable.Range(0, 5).Any(level => toLong(getValue(company, "company_level_" + level + "_id")) == _root_id);
        }

        private static long sum(List<Dictionary<string, object>> _rows, string _column)
        {
            return _rows.Sum(r => toLong(getValue(r, _column)));
        }

        /// <summary>
        /// Computed rows as a reply table, each column typed by its first value.
        /// </summary>
        private static DataTable answer(string _name, List<Dictionary<string, object>> _rows, string _key)
        {
            EntityTable table = new EntityTable(_name);
            foreach (KeyValuePair<string, object> pair in _rows.SelectMany(r => r))
            {
                table.NoteColumn(pair.Key, pair.Value);
            }
            return resultTable(table, _rows, _key);
        }
    }
}
