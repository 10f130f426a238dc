/*
 * Carries one shop's line of a company tax report: the shop and shop-company ids and names, the
 * summed tax and withholding amounts, and a count of finished items. It does no database work
 * itself. Values come in from a DataRow through setObj or are copied from another instance. They
 * go out to a grid through the static makeTableSchema and setTableData, which use the same seven
 * column names that setObj reads.
 */
using Lanlabex.Utility;
using System;
using System.Data;

namespace BelleNor.CompanyUserPc.Object
{
    /// <summary>
    /// 회사 세무신고 상사별 객체
    /// </summary>
    public class ObjCompanyTaxReportShop
    {
        public int shop_id;
        public string shop_name;
        public int shop_company_id;
        public string shop_company_name;
        /// <summary>
        /// The amounts and the count are int, so they are read with getDataRowInt32 and stored in
        /// int columns; totals outside the int range cannot be held here.
        /// </summary>
        public int sum_tax_amount;      //합계 세액
        public int sum_tax_withholding_amount;      //합계 원천징수금액
        public int done_count;      //완료건수
        public ObjCompanyTaxReportShop()
        {
            initObj();
        }
        //객체 초기화
        public void initObj()
        {
            shop_id = 0;
            shop_name = "";
            shop_company_id = 0;
            shop_company_name = "";
            sum_tax_amount = 0;
            sum_tax_withholding_amount = 0;
            done_count = 0;
        }
        //상사별 객체 추가
        public void setObj(ObjCompanyTaxReportShop _obj)
        {
            // initObj runs first, and then every field is overwritten from _obj.
            initObj();
            shop_id = _obj.shop_id;
            shop_name = _obj.shop_name;
            shop_company_id = _obj.shop_company_id;
            shop_company_name = _obj.shop_company_name;
            sum_tax_amount = _obj.sum_tax_amount;
            sum_tax_withholding_amount = _obj.sum_tax_withholding_amount;
            done_count = _obj.done_count;
        }
        //테이블의 상사별 행에 데이터 set
        public void setObj(DataRow _dr)
        {
            // A null row leaves the current values untouched.
            if (_dr == null)
            {
                return;
            }
            shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");                            //상사 거래처 번호
            shop_name = KnUtil.getDataRowString(_dr, "shop_name");                       //상사 거래처 이름
            shop_company_id = KnUtil.getDataRowInt32(_dr, "shop_company_id");                  //상사 회사번호
            shop_company_name = KnUtil.getDataRowString(_dr, "shop_company_name");               //상사상호
            sum_tax_amount = KnUtil.getDataRowInt32(_dr, "sum_tax_amount");                 //합계세액
            sum_tax_withholding_amount= KnUtil.getDataRowInt32(_dr, "sum_tax_withholding_amount"); //원천징수금액
            done_count = KnUtil.getDataRowInt32(_dr, "done_count");                       //완료 건수
        }
        //테이블의 콜럼 설정
        public static void makeTableSchema(ref DataTable _des_table)
        {
            // Each call ensures one column of the given type, under the same names that setObj
            // reads and setTableData writes.
            KnUtil.insureTableColumn(ref _des_table, "shop_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_name", typeof (string));
            KnUtil.insureTableColumn(ref _des_table, "shop_company_id", typeof (int));
            KnUtil.insureTableColumn(ref _des_table, "shop_company_name", typeof (string));
            KnUtil.insureTableColumn(ref _des_table, "sum_tax_amount", typeof (int));
            KnUtil.insureTableColumn(ref _des_table, "sum_tax_withholding_amount", typeof (int));
            KnUtil.insureTableColumn(ref _des_table, "done_count", typeof (int));
        }
        //테이블의 행에 상사별 내용 추가
        public static void setTableData(ref DataRow _des_row, ObjCompanyTaxReportShop _src_obj)
        {
            // _des_row should come from a table prepared by makeTableSchema, so that each column
            // named here exists with the type set there. The row is only written through, and the
            // ref reference itself is never replaced.
            KnUtil.setDataRowData(_des_row, "shop_id", _src_obj.shop_id);
            KnUtil.setDataRowData(_des_row, "shop_name", _src_obj.shop_name);
            KnUtil.setDataRowData(_des_row, "shop_company_id", _src_obj.shop_company_id);
            KnUtil.setDataRowData(_des_row, "shop_company_name", _src_obj.shop_company_name);
            KnUtil.setDataRowData(_des_row, "sum_tax_amount", _src_obj.sum_tax_amount);
            KnUtil.setDataRowData(_des_row, "sum_tax_withholding_amount", _src_obj.sum_tax_withholding_amount);
            KnUtil.setDataRowData(_des_row, "done_count", _src_obj.done_count);
        }
    }
}
