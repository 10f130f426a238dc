// Stand-in for the company's back-end: the settlement reports it computes from other stored rows
// (the company cash report from the cash history rows, the tax reports of shops and drivers from
// the done orders).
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
        /// ccp_CompanyCashpoint_Report (sel_company_id, search_df, search_dt): the company's cash
        /// history rows of the days, one row per deposit type with the sums in and out;
        /// ccp_CompanyCashpoint_ReportDetail (and deposit_type_cd): the rows of that type.
        /// </summary>
        private DataTable companyCashReport(List<KeyValuePair<string, object>> _params, bool _detail)
        {
            DateTime from, to;
            parseYmd(findParam(_params, "search_df"), out from);
            if (!parseYmd(findParam(_params, "search_dt"), out to))
            {
                to = DateTime.MaxValue.Date;
            }
            long company_id = toLong(findParam(_params, "sel_company_id"));
            List<Dictionary<string, object>> history = this.rowsOf("CompanyCashPoint").Where(r =>
            {
                DateTime day;
                return (company_id == 0 || toLong(getValue(r, "company_id")) == company_id)
                    && parseDay(getValue(r, REG_DATETIME), out day) && day >= from && day <= to;
            }).ToList();
            if (_detail)
            {
                long type_cd = toLong(findParam(_params, "deposit_type_cd"));
                return answer("CompanyCashPointReportDetail", history.Where(r => toLong(getValue(r, "deposit_type_cd")) == type_cd).Select(r => new Dictionary<string, object>
                {
                    ["reg_datetime"] = getValue(r, REG_DATETIME),
                    ["deposit_type_cd"] = (int)type_cd,
                    ["deposit_type_name"] = getValue(r, "deposit_type_name"),
                    ["deposit_amount"] = (int)toLong(getValue(r, "deposit_amount")),
                    ["deposit_memo"] = getValue(r, "memo"),
                }).ToList(), "deposit_type_cd");
            }
            string term = (from == DateTime.MinValue ? "" : from.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)) + " ~ " + (to == DateTime.MaxValue.Date ? "" : to.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            return answer("CompanyCashPointReport", history.GroupBy(r => new { company = toLong(getValue(r, "company_id")), type = toLong(getValue(r, "deposit_type_cd")) }).Select(g => new Dictionary<string, object>
            {
                ["company_id"] = (int)g.Key.company,
                ["company_name"] = this.companyName(g.Key.company),
                ["search_term"] = term,
                ["deposit_type_cd"] = (int)g.Key.type,
                ["deposit_type_name"] = getValue(g.First(), "deposit_type_name"),
                ["sum_in_amount"] = (int)sum(g.ToList(), "deposit"),
                ["sum_out_amount"] = (int)sum(g.ToList(), "withdraw"),
                ["sum_deposit_amount"] = (int)sum(g.ToList(), "deposit_amount"),
            }).ToList(), "company_id");
        }

        /// <summary>
        /// ccp_CompanyTaxReportShop_List2 (company_id, is_include_sub, from_dt, to_dt): the done
        /// orders of the days of the company's shops (and its sub-companies' when is_include_sub
        /// is 1), one row per shop with the count and the sums of cost and tax.
        /// </summary>
        private DataTable shopTaxReport(List<KeyValuePair<string, object>> _params)
        {
            DateTime from, to;
            parseYmd(findParam(_params, "from_dt"), out from);
            parseYmd(findParam(_params, "to_dt"), out to);
            long company_id = toLong(findParam(_params, "company_id"));
            bool include_sub = toLong(findParam(_params, "is_include_sub")) == 1;
            List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
            foreach (IGrouping<long, Dictionary<string, object>> orders in this.doneOrders(from, to, false).GroupBy(o => toLong(getValue(o, "shop_id"))).OrderBy(g => g.Key))
            {
                Dictionary<string, object> shop = this.rowById("Shop", "shop_id", orders.Key) ?? EntityTable.NewRow();
                long shop_company_id = toLong(getValue(shop, "company_id"));
                if (shop_company_id != company_id && !(include_sub && this.isUnder(shop_company_id, company_id)))
                {
                    continue;
                }
                long tax_company_id = toLong(getValue(shop, "shop_cost_tax_management_company_id"));
                rows.Add(new Dictionary<string, object>
                {
                    ["shop_id"] = (int)orders.Key,
                    ["shop_name"] = getValue(shop, "shop_name"),
                    ["shop_company_id"] = (int)shop_company_id,
                    ["shop_company_name"] = this.companyName(shop_company_id),
                    ["shop_tax_management_kind_cd"] = (int)toLong(getValue(shop, "shop_tax_management_kind_cd")),
                    ["shop_cost_tax_management_company_id"] = (int)tax_company_id,
                    ["shop_cost_tax_management_company_name"] = this.companyName(tax_company_id),
                    ["biz_name"] = getValue(shop, "biz_name"),
                    ["biz_num"] = getValue(shop, "biz_num"),
                    ["biz_ceo_name"] = getValue(shop, "biz_ceo_name"),
                    ["locate_address"] = getValue(shop, "locate_address"),
                    ["biz_email"] = getValue(shop, "biz_email"),
                    ["done_count"] = orders.Count(),
                    ["sum_shop_cost"] = (int)sum(orders.ToList(), "shop_cost"),
                    ["sum_tax_amount"] = (int)sum(orders.ToList(), "shop_cost_tax_amount"),
                    ["deposit_amount"] = (int)(sum(orders.ToList(), "shop_cost") + sum(orders.ToList(), "shop_cost_tax_amount")),
                });
            }
            return answer("CompanyTaxReportShop", rows, "shop_id");
        }

        /// <summary>
        /// ccp_CompanyTaxReportShop_DetailList2 (shop_cost_tax_management_company_id, shop_id,
        /// from_dt, to_dt): the shop's done orders of the days, one row each with its cost, tax
        /// and driver.
        /// </summary>
        private DataTable shopTaxReportDetail(List<KeyValuePair<string, object>> _params)
        {
            long shop_id = toLong(findParam(_params, "shop_id"));
            Dictionary<string, object> shop = this.rowById("Shop", "shop_id", shop_id) ?? EntityTable.NewRow();
            long shop_company_id = toLong(getValue(shop, "company_id"));
            return answer("CompanyTaxReportShopDetail", this.doneOrdersOf(_params, "shop_id", shop_id).Select(o => new Dictionary<string, object>
            {
                ["shop_cost_tax_management_company_id"] = (int)toLong(findParam(_params, "shop_cost_tax_management_company_id")),
                ["shop_id"] = (int)shop_id,
                ["shop_name"] = getValue(shop, "shop_name"),
                ["shop_company_id"] = (int)shop_company_id,
                ["shop_company_name"] = this.companyName(shop_company_id),
                ["order_biz_date"] = (int)toLong(getValue(o, "order_biz_date")),
                ["order_num"] = getValue(o, "order_num"),
                ["driver_id"] = (int)toLong(getValue(o, "driver_id")),
                ["driver_name"] = getValue(o, "driver_name"),
                ["driver_contact_num"] = getValue(o, "driver_contact_num"),
                ["driver_company_name"] = this.companyName(toLong(getValue(o, "driver_company_id"))),
                ["shop_cost"] = (int)toLong(getValue(o, "shop_cost")),
                ["tax_amount"] = (int)toLong(getValue(o, "shop_cost_tax_amount")),
                ["sum_amount"] = (int)(toLong(getValue(o, "shop_cost")) + toLong(getValue(o, "shop_cost_tax_amount"))),
                ["tax_withholding_amount"] = (int)toLong(getValue(o, "shop_cost_tax_withholding_amount")),
            }).ToList(), "shop_id");
        }

        /// <summary>
        /// ccp_CompanyTaxReportShop_ListToExcelUpload (company_id, is_include_sub, from_dt, to_dt):
        /// the shops of ccp_CompanyTaxReportShop_List2 as rows of the tax office's upload form,
        /// all text: the supplier is the shop's tax company (else its own company, its manager
        /// as the name), the buyer the shop, the sums of the days written on the last day.
        /// </summary>
        private DataTable shopTaxUpload(List<KeyValuePair<string, object>> _params)
        {
            DateTime to;
            parseYmd(findParam(_params, "to_dt"), out to);
            return answer("CompanyTaxReportShopExcelUpload", this.shopTaxReport(_params).Rows.Cast<DataRow>().Select(r =>
            {
                long tax_company_id = toLong(r["shop_cost_tax_management_company_id"]);
                Dictionary<string, object> company = this.rowById("Company", "company_id", tax_company_id > 0 ? tax_company_id : toLong(r["shop_company_id"])) ?? EntityTable.NewRow();
                return new Dictionary<string, object>
                {
                    ["col_01"] = "01",
                    ["col_02"] = to.ToString("yyyyMMdd", CultureInfo.InvariantCulture),
                    ["col_11"] = getValue(company, "biz_num"),
                    ["col_13"] = getValue(company, "biz_name"),
                    ["col_14"] = getValue(company, "manager_name"),
                    ["col_15"] = getValue(company, "locate_address"),
                    ["col_18"] = getValue(company, "manager_email"),
                    ["col_21"] = r["biz_num"],
                    ["col_23"] = r["biz_name"],
                    ["col_24"] = r["biz_ceo_name"],
                    ["col_31"] = r["sum_shop_cost"],
                    ["col_32"] = r["sum_tax_amount"],
                    ["col_41"] = to.ToString("dd", CultureInfo.InvariantCulture),
                    ["col_42"] = r["sum_shop_cost"],
                    ["col_43"] = r["sum_tax_amount"],
                    ["col_44"] = "01",
                }.ToDictionary(p => p.Key, p => (object)Convert.ToString(p.Value, CultureInfo.InvariantCulture));
            }).ToList(), "col_21");
        }

        /// <summary>
        /// ccp_CompanyTaxReportDriver_DriverList (sel_company_id): the drivers of the company and
        /// its sub-companies.
        /// </summary>
        private DataTable taxReportDrivers(List<KeyValuePair<string, object>> _params)
        {
            long company_id = toLong(findParam(_params, "sel_company_id"));
            return resultTable(this.m_store.GetTable("Driver", true), this.rowsOf("Driver").Where(d => this.isUnder(toLong(getValue(d, "company_id")), company_id)).ToList(), "driver_id");
        }

        /// <summary>
        /// ccp_CompanyTaxReportDriver_TaxList2 (sel_driver_id, from_dt, to_dt): the driver's done
        /// orders of the days, one row each with its income and withholding for the statement.
        /// </summary>
        private DataTable driverTaxReport(List<KeyValuePair<string, object>> _params)
        {
            long driver_id = toLong(findParam(_params, "sel_driver_id"));
            Dictionary<string, object> driver = this.rowById("Driver", "driver_id", driver_id) ?? EntityTable.NewRow();
            return answer("CompanyTaxReportDriver", this.doneOrdersOf(_params, "driver_id", driver_id).Select(o =>
            {
                DateTime day = orderDay(o, false);
                long shop_cost = toLong(getValue(o, "shop_cost"));
                long fee = toLong(getValue(o, "driver_order_fee"));
                return new Dictionary<string, object>
                {
                    ["driver_id"] = (int)driver_id,
                    ["driver_name"] = getValue(driver, "driver_name"),
                    ["driver_social_num"] = getValue(driver, "driver_social_num"),
                    ["order_biz_date"] = (int)toLong(getValue(o, "order_biz_date")),
                    ["order_type_cd"] = (int)toLong(getValue(o, "order_type_cd")),
                    ["order_num"] = getValue(o, "order_num"),
                    ["company_name"] = this.companyName(toLong(getValue(o, "company_id"))),
                    ["shop_cost"] = (int)shop_cost,
                    ["driver_order_fee"] = (int)fee,
                    ["income_amount"] = (int)(shop_cost - fee),
                    ["shop_cost_tax_withholding_amount"] = (int)toLong(getValue(o, "shop_cost_tax_withholding_amount")),
                    ["text_year_0"] = day.ToString("yyyy", CultureInfo.InvariantCulture),
                    ["text_month_0"] = day.ToString("MM", CultureInfo.InvariantCulture),
                    ["text_month_1"] = day.ToString("MM", CultureInfo.InvariantCulture),
                    ["text_day_1"] = day.ToString("dd", CultureInfo.InvariantCulture),
                };
            }).ToList(), "driver_id");
        }

        /// <summary>
        /// The done orders of the days from_dt to to_dt whose _column is _id.
        /// </summary>
        private List<Dictionary<string, object>> doneOrdersOf(List<KeyValuePair<string, object>> _params, string _column, long _id)
        {
            DateTime from, to;
            parseYmd(findParam(_params, "from_dt"), out from);
            parseYmd(findParam(_params, "to_dt"), out to);
            return this.doneOrders(from, to, false).Where(o => toLong(getValue(o, _column)) == _id).ToList();
        }
    }
}
