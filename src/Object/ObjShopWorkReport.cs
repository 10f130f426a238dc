/*
 * Holds one row of a per-shop work report: shop and company names, a state code, a done count,
 * cost and fee sums, and counts and amounts for customer pay type 0, pay type 1 and the else
 * group. It converts between this object and DataTable rows: makeTableSchema adds the columns,
 * setTableData writes an instance into a row through KnUtil, and the setObj overloads fill the
 * fields from another instance or a DataRow. The constructor calls initObj, so every field starts
 * as 0 or an empty string. This class only moves values; the sums are taken as they come from the
 * row.
 */
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using System;
using System.Data;
using System.Web;

namespace BelleNor.CompanyUserPc.Object
{
    public class ObjShopWorkReport
    {
        /// <summary>
        /// 법인명  
        /// </summary>
        public string company_name;
        /// <summary>
        /// 지점명
        /// </summary>
        public string shop_name;
        /// <summary>
        /// 지점 전화번호
        /// </summary>
        public string tel_num;
        /// <summary>
        /// 주문상태코드
        /// </summary>
        public int state_cd;
        /// <summary>
        /// 탁송건수
        /// </summary>
        public int done_count;
        /// <summary>
        /// 배송비 매출액
        /// </summary>
        public int sum_shop_cost;
        /// <summary>
        /// 주문장부수수료
        /// </summary>
        public int sum_shop_order_fee;
        /// <summary>
        /// 0:착불
        /// </summary>
        public int sum_cus_pay_type_0_cnt;
        /// <summary>
        /// 0:착불
        /// </summary>
        public int sum_cus_pay_type_0_amt;
        /// <summary>
        /// 1:카드
        /// </summary>
        public int sum_cus_pay_type_1_cnt;
        /// <summary>
        /// 1:카드
        /// </summary>
        public int sum_cus_pay_type_1_amt;
        /// <summary>
        /// 기타
        /// </summary>
        public int sum_cus_pay_type_else_cnt;
        /// <summary>
        /// 기타
        /// </summary>
        public int sum_cus_pay_type_else_amt;
        /// <summary>
        /// 지점ID
        /// </summary>
        public int shop_id;
        /// <summary>
        /// 브랜드 회사ID
        /// </summary>
        public int brand_company_id;
        /// <summary>
        /// Starting from initObj means string fields are empty rather than null.
        /// </summary>
        public ObjShopWorkReport()
        {
            initObj();
        }
        /// <summary>
        /// Sets every field to 0 or an empty string; setObj(ObjShopWorkReport) calls this before
        /// copying.
        /// </summary>
        public void initObj()
        {
            company_name = "";
            shop_name = "";
            tel_num = "";
            state_cd = 0;           // ○ 주문상태코드
            done_count = 0;         // ○ 탁송건수
            sum_shop_cost = 0;      // ○ 배송비 매출액
            sum_shop_order_fee = 0; // ○ 주문장부수수료
            sum_cus_pay_type_0_cnt = 0; // ○ 0:착불
            sum_cus_pay_type_0_amt = 0; // ○ 0:착불
            sum_cus_pay_type_1_cnt = 0; // ○ 1:카드
            sum_cus_pay_type_1_amt = 0; // ○ 1:카드
            sum_cus_pay_type_else_cnt = 0; // ``` : 기타
            sum_cus_pay_type_else_amt = 0; // ``` : 기타
            shop_id=0;
            brand_company_id = 0;
    }
        /// <summary>
        /// Copies all fifteen fields from _obj after the reset, so the result matches the source
        /// field for field; _obj must not be null.
        /// </summary>
        public void setObj(ObjShopWorkReport _obj)
        {
            initObj();
            company_name = _obj.company_name;
            shop_name = _obj.shop_name;
            tel_num = _obj.tel_num;
            shop_id = _obj.shop_id;
            state_cd = _obj.state_cd;           // ○ 주문상태코드
            done_count = _obj.done_count;         // ○ 탁송건수
            sum_shop_cost = _obj.sum_shop_cost;      // ○ 배송비 매출액
            sum_shop_order_fee = _obj.sum_shop_order_fee; // ○ 주문장부수수료
            sum_cus_pay_type_0_cnt = _obj.sum_cus_pay_type_0_cnt; // ○ 0:착불
            sum_cus_pay_type_0_amt = _obj.sum_cus_pay_type_0_amt; // ○ 0:착불
            sum_cus_pay_type_1_cnt = _obj.sum_cus_pay_type_1_cnt; // ○ 1:카드
            sum_cus_pay_type_1_amt = _obj.sum_cus_pay_type_1_amt; // ○ 1:카드
            sum_cus_pay_type_else_cnt = _obj.sum_cus_pay_type_else_cnt; // ``` : 기타
            sum_cus_pay_type_else_amt = _obj.sum_cus_pay_type_else_amt; // ``` : 기타
            brand_company_id = _obj.brand_company_id;
        }
        /// <summary>
        /// 데이타셋에서 개체로변환
        /// </summary>
        /// <param name="_dr"></param>
        public void setObj(DataRow _dr)
        {
            // A null row leaves the fields unchanged. Unlike the other classes here there is no
            // try/catch, so an exception from any KnUtil read reaches the caller, and fields read
            // before it keep their new values.
            if (_dr == null)
                return;
            // Reads go by column name, so the row must use the names listed in makeTableSchema.
            company_name = KnUtil.getDataRowString(_dr, "company_name"  ); // 법인명
            shop_name = KnUtil.getDataRowString(_dr, "shop_name"  ); // 지점명
            tel_num = KnUtil.getDataRowString(_dr, "tel_num"  ); // 지점 전화번호
            shop_id = KnUtil.getDataRowInt32 (_dr, "shop_id"  ); // 지점ID
            state_cd = KnUtil.getDataRowInt32 (_dr, "state_cd"  ); // ○ 주문상태코드
            done_count = KnUtil.getDataRowInt32(_dr, "done_count"  ); // ○ 탁송건수
            sum_shop_cost = KnUtil.getDataRowInt32(_dr, "sum_shop_cost"  ); // ○ 배송비 매출액
            sum_shop_order_fee = KnUtil.getDataRowInt32(_dr, "sum_shop_order_fee"  ); // ○ 주문장부수수료
            sum_cus_pay_type_0_cnt = KnUtil.getDataRowInt32(_dr, "sum_cus_pay_type_0_cnt"  ); // ○ 0:착불
            sum_cus_pay_type_0_amt = KnUtil.getDataRowInt32(_dr, "sum_cus_pay_type_0_amt"  ); // ○ 0:착불
            sum_cus_pay_type_1_cnt = KnUtil.getDataRowInt32(_dr, "sum_cus_pay_type_1_cnt"  ); // ○ 1:카드
            sum_cus_pay_type_1_amt = KnUtil.getDataRowInt32(_dr, "sum_cus_pay_type_1_amt"  ); // ○ 1:카드
            sum_cus_pay_type_else_cnt = KnUtil.getDataRowInt32(_dr, "sum_cus_pay_type_else_cnt"  ); // ○ 기타
            sum_cus_pay_type_else_amt = KnUtil.getDataRowInt32(_dr, "sum_cus_pay_type_else_amt"  ); // ○ 기타
            // brand_company_id is read last, so a failing read of any earlier column leaves it at
            // its previous value.
            brand_company_id = KnUtil.getDataRowInt32(_dr, "brand_company_id"  );
        }
        /// <summary>
        /// Column names here match those used by setObj(DataRow) and setTableData; a new field
        /// needs an entry in all three, plus initObj and setObj(ObjShopWorkReport).
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "company_name", typeof(string)); // 법인명
            KnUtil.insureTableColumn(ref _des_table, "shop_name", typeof(string)); // 지점명   
            KnUtil.insureTableColumn(ref _des_table, "tel_num", typeof(string)); // 지점 전화번호
            KnUtil.insureTableColumn(ref _des_table, "shop_id", typeof(int)); // 지점 ID 
            KnUtil.insureTableColumn(ref _des_table, "state_cd", typeof(int)); // ○ 주문상태코드
            KnUtil.insureTableColumn(ref _des_table, "done_count", typeof(int)); // ○ 탁송건수
            KnUtil.insureTableColumn(ref _des_table, "sum_shop_cost", typeof(int)); // ○ 배송비 매출액
            KnUtil.insureTableColumn(ref _des_table, "sum_shop_order_fee", typeof(int)); // ○ 주문장부수수료
            KnUtil.insureTableColumn(ref _des_table, "sum_cus_pay_type_0_cnt", typeof(int)); // ○ 0:착불
            KnUtil.insureTableColumn(ref _des_table, "sum_cus_pay_type_0_amt", typeof(int)); // ○ 0:착불
            KnUtil.insureTableColumn(ref _des_table, "sum_cus_pay_type_1_cnt", typeof(int)); // ○ 1:카드
            KnUtil.insureTableColumn(ref _des_table, "sum_cus_pay_type_1_amt", typeof(int)); // ○ 1:카드
            KnUtil.insureTableColumn(ref _des_table, "sum_cus_pay_type_else_cnt", typeof(int)); // ○ 기타
            KnUtil.insureTableColumn(ref _des_table, "sum_cus_pay_type_else_amt", typeof(int)); // ○ 기타
            KnUtil.insureTableColumn(ref _des_table, "brand_company_id", typeof(int));
        }

        /// <summary>
        /// Call makeTableSchema on the table first so each named column exists; the row gets values
        /// only, with no reference back to the source object.
        /// </summary>
        public static void setTableData(ref DataRow _des_row, ObjShopWorkReport _src_obj)
        {
            KnUtil.setDataRowData(_des_row, "company_name", _src_obj.company_name); // 법인명
            KnUtil.setDataRowData(_des_row, "shop_name", _src_obj.shop_name); // 지점명
            KnUtil.setDataRowData(_des_row, "tel_num", _src_obj.tel_num); // 지점 전화번호
            KnUtil.setDataRowData(_des_row, "shop_id", _src_obj.shop_id); // 지점 ID
            // state_cd is carried as a plain int code; this class does not interpret it.
            KnUtil.setDataRowData(_des_row, "state_cd", _src_obj.state_cd); // ○ 주문상태코드
            KnUtil.setDataRowData(_des_row, "done_count", _src_obj.done_count); // ○ 탁송건수
            KnUtil.setDataRowData(_des_row, "sum_shop_cost", _src_obj.sum_shop_cost); // ○ 배송비 매출액
            KnUtil.setDataRowData(_des_row, "sum_shop_order_fee", _src_obj.sum_shop_order_fee); // ○ 주문장부수수료
            // Each pay type has a _cnt and an _amt column, written as a pair: type 0, type 1, then
            // else.
            KnUtil.setDataRowData(_des_row, "sum_cus_pay_type_0_cnt", _src_obj.sum_cus_pay_type_0_cnt); // ○ 0:착불
            KnUtil.setDataRowData(_des_row, "sum_cus_pay_type_0_amt", _src_obj.sum_cus_pay_type_0_amt); // ○ 0:착불
            KnUtil.setDataRowData(_des_row, "sum_cus_pay_type_1_cnt", _src_obj.sum_cus_pay_type_1_cnt); // ○ 1:카드
            KnUtil.setDataRowData(_des_row, "sum_cus_pay_type_1_amt", _src_obj.sum_cus_pay_type_1_amt); // ○ 1:카드
            KnUtil.setDataRowData(_des_row, "sum_cus_pay_type_else_cnt", _src_obj.sum_cus_pay_type_else_cnt); // ○ 기타
            KnUtil.setDataRowData(_des_row, "sum_cus_pay_type_else_amt", _src_obj.sum_cus_pay_type_else_amt); // ○ 기타
            KnUtil.setDataRowData(_des_row, "brand_company_id", _src_obj.brand_company_id);
        }
    }
}
