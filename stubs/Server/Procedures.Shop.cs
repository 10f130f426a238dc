// Stand-in for the company's back-end: a shop's phone list (its first phone is the shop's phone),
// the VAN batch request (VAN 일괄요청), which makes a request of each of the company's shops, as
// the popup tells the user it does, and one shop's VAN request, which carries the same names.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace ServerStandIn
{
    internal sealed partial class Procedures
    {
        /// <summary>
        /// ccp_ShopTel_ObjSave (company_id, shop_id, tel_num, view_seq): the shop dialog saves the
        /// whole list in order after each save of the shop, so view_seq 0 starts it anew (the
        /// phones before are dropped) and is the shop's own tel_num.
        /// </summary>
        private DataTable saveShopTel(List<KeyValuePair<string, object>> _params, LoginSession _session, ref Action _after_unlock)
        {
            long shop_id = toLong(findParam(_params, "shop_id"));
            if (toLong(findParam(_params, "view_seq")) == 0)
            {
                this.m_store.GetTable("ShopTel", false)?.Rows.RemoveAll(r => toLong(getValue(r, "shop_id")) == shop_id);
                EntityTable shops = this.m_store.GetTable("Shop", false);
                Dictionary<string, object> shop = shops?.Rows.FirstOrDefault(r => toLong(getValue(r, "shop_id")) == shop_id);
                if (shop != null)
                {
                    setValue(shops, shop, "tel_num", Convert.ToString(findParam(_params, "tel_num"), CultureInfo.InvariantCulture));
                }
            }
            return this.save("ShopTel", _params, _session, ref _after_unlock);
        }

        /// <summary>
        /// ccp_ShopPaymentVanBatchRequest_ObjSave (company_id, van_company_flag): the batch is
        /// stored, then each shop of the company with a business number, a phone (its tel_num, see
        /// saveShopTel) and a mobile number gets a ShopPaymentVanRequest (proc_state 0, 등록 요청)
        /// for each VAN whose flag is in van_company_flag, unless it has one in that state for the
        /// VAN already. The requests carry the names the request list shows.
        /// </summary>
        private DataTable requestVanBatch(List<KeyValuePair<string, object>> _params, LoginSession _session, ref Action _after_unlock)
        {
            this.save("ShopPaymentVanBatchRequest", _params, _session, ref _after_unlock);
            long company_id = toLong(findParam(_params, "company_id"));
            long van_flags = toLong(findParam(_params, "van_company_flag"));
            List<Dictionary<string, object>> requests = this.rowsOf("ShopPaymentVanRequest").ToList();
            int made = 0;
            foreach (Dictionary<string, object> shop in this.rowsOf("Shop").Where(s => toLong(getValue(s, "company_id")) == company_id).ToList())
            {
                long shop_id = toLong(getValue(shop, "shop_id"));
                if (textOf(shop, "biz_num").Length == 0 || textOf(shop, "tel_num").Length == 0 || textOf(shop, "mobile_num").Length == 0)
                {
                    continue;
                }
                foreach (Dictionary<string, object> van in this.rowsOf("ShopPaymentVanCompany").Where(v => (toLong(getValue(v, "van_company_flag")) & van_flags) != 0).ToList())
                {
                    long van_id = toLong(getValue(van, "van_company_id"));
                    if (requests.Any(r => toLong(getValue(r, "shop_id")) == shop_id && toLong(getValue(r, "req_van_company_id")) == van_id && toLong(getValue(r, "proc_state")) == 0))
                    {
                        continue;
                    }
                    this.save("ShopPaymentVanRequest", new List<KeyValuePair<string, object>>
                    {
                        new KeyValuePair<string, object>("req_id", 0),
                        new KeyValuePair<string, object>("shop_id", (int)shop_id),
                        new KeyValuePair<string, object>("tel_num", textOf(shop, "tel_num")),
                        new KeyValuePair<string, object>("mobile_num", textOf(shop, "mobile_num")),
                        new KeyValuePair<string, object>("biz_num", textOf(shop, "biz_num")),
                        new KeyValuePair<string, object>("req_van_company_id", (int)van_id),
                        new KeyValuePair<string, object>("proc_state", 0),
                    }.Concat(this.vanRequestNames(shop_id, van_id, _session)).ToList(), _session, ref _after_unlock);
                    made++;
                }
            }
            return resultTable(1, string.Format(CultureInfo.InvariantCulture, "VAN 요청 {0}건을 등록하였습니다.", made), made);
        }

        /// <summary>
        /// ccp_ShopPaymentVanRequest_ObjSave: a new request (req_id 0, the VAN 요청 of one shop)
        /// carries the names a batch request carries and its memo as the request's reg_memo
        /// (요청메모); a request processed, in its dialog or by 요청관리's 처리변경
        /// (ccp_ShopPaymentVanRequest_StateChange, which sends no memo), carries the memo sent as
        /// proc_memo (처리메모), the time and the login's company and user with their number and
        /// login id (처리대리점, 처리사용자).
        /// </summary>
        private DataTable requestVan(List<KeyValuePair<string, object>> _params, LoginSession _session, ref Action _after_unlock)
        {
            if (toLong(findParam(_params, "req_id")) <= 0)
            {
                _params.AddRange(this.vanRequestNames(toLong(findParam(_params, "shop_id")), toLong(findParam(_params, "req_van_company_id")), _session));
                _params.Add(new KeyValuePair<string, object>("reg_memo", findParam(_params, "memo")));
            }
            else
            {
                if (findParam(_params, "memo") != null)
                {
                    _params.Add(new KeyValuePair<string, object>("proc_memo", findParam(_params, "memo")));
                }
                _params.Add(new KeyValuePair<string, object>("proc_datetime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)));
                _params.AddRange(this.loginNames("proc_", _session));
            }
            return this.save("ShopPaymentVanRequest", _params, _session, ref _after_unlock);
        }

        /// <summary>
        /// What the request list (요청관리) shows beside a request's ids: the shop's company
        /// (소속대리점), the VAN's name of the VAN companies (요청VAN), and the requesting company and
        /// user with the user's login id.
        /// </summary>
        private List<KeyValuePair<string, object>> vanRequestNames(long _shop_id, long _van_id, LoginSession _session)
        {
            long shop_company_id = toLong(getValue(this.rowById("Shop", "shop_id", _shop_id) ?? EntityTable.NewRow(), "company_id"));
            return new List<KeyValuePair<string, object>>
            {
                new KeyValuePair<string, object>("shop_company_id", (int)shop_company_id),
                new KeyValuePair<string, object>("shop_company_name", this.companyName(shop_company_id)),
                new KeyValuePair<string, object>("req_van_company_name", textOf(this.rowById("ShopPaymentVanCompany", "van_company_id", _van_id), "van_company_name")),
            }.Concat(this.loginNames("reg_", _session)).ToList();
        }

        /// <summary>
        /// The login's company and user, with the company's name and number and the user's name and
        /// login id, as a request's requesting (reg_) or processing (proc_) columns.
        /// </summary>
        private List<KeyValuePair<string, object>> loginNames(string _prefix, LoginSession _session)
        {
            Dictionary<string, object> company = this.rowById("Company", "company_id", _session.CompanyId);
            return new List<KeyValuePair<string, object>>
            {
                new KeyValuePair<string, object>(_prefix + "company_id", _session.CompanyId),
                new KeyValuePair<string, object>(_prefix + "company_name", textOf(company, "company_name")),
                new KeyValuePair<string, object>(_prefix + "company_num", textOf(company, "company_num")),
                new KeyValuePair<string, object>(_prefix + "company_user_id", _session.CompanyUserId),
                new KeyValuePair<string, object>(_prefix + "company_user_name", textOf(this.rowById("CompanyUser", "company_user_id", _session.CompanyUserId), "company_user_name")),
                new KeyValuePair<string, object>(_prefix + "company_user_login_id", _session.LoginId),
            };
        }

        /// <summary>
        /// A row's column as text; "" when there is no row or no value.
        /// </summary>
        private static string textOf(Dictionary<string, object> _row, string _column)
        {
            return Convert.ToString(getValue(_row ?? EntityTable.NewRow(), _column), CultureInfo.InvariantCulture) ?? "";
        }
    }
}
