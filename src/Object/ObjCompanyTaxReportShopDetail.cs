/*
 * Holds one order-level line of a company tax report for a shop. This covers shop and company
 * identity, tax and withholding amounts, driver details, the order number and an amount. Values
 * are loaded from a DataRow by setObj, copied between instances by
 * setObj(ObjCompanyTaxReportShopDetail), and written to a grid table through the static
 * makeTableSchema and setTableData. The class has no database access of its own; the rows it reads
 * are supplied by its callers.
 */
using Lanlabex.Utility;
using System.Data;

namespace BelleNor.CompanyUserPc.Object
{
    /// <summary>
    /// 회사 세무신고 상사 상세 객체
    /// </summary>
    public class ObjCompanyTaxReportShopDetail
    {
        public int shop_cost_tax_management_company_id;
        public int shop_id;
        public string shop_name;
        public int shop_company_id;
        public string shop_company_name;
        public int tax_amount;
        public int tax_withholding_amount;
        public int order_biz_date;
        public string driver_name;
        public string driver_num;
        public string driver_contact_num;
        public string driver_company_name;
        public string order_num;
        public int sum_amount;
        public ObjCompanyTaxReportShopDetail()
        {
            initObj();
        }
        //객체 초기화
        public void initObj()
        {
            shop_cost_tax_management_company_id = 0; 
            shop_id = 0;
            shop_name = "";
            shop_company_id = 0;
            shop_company_name = "";
            tax_amount = 0;
            tax_withholding_amount = 0;
            order_biz_date = 0;
            driver_name = "";
            driver_num = "";
            driver_contact_num = "";
            driver_company_name = "";
            order_num = "";
            sum_amount = 0;
        }
        //상사 상세 정보 객체 추가
        public void setObj(ObjCompanyTaxReportShopDetail _obj)
        {
            // Fields are reset before copying, so the copy starts from initObj's defaults and then
            // takes each value assigned below from _obj.
            initObj();
            shop_cost_tax_management_company_id = _obj.shop_cost_tax_management_company_id;
            shop_id = _obj.shop_id;
            shop_name = _obj.shop_name;
            shop_company_id = _obj.shop_company_id;
            shop_company_name = _obj.shop_company_name;
            tax_amount = _obj.tax_amount;
            tax_withholding_amount = _obj.tax_withholding_amount;
            driver_name = _obj.driver_name;
            driver_num = _obj.driver_num;
            driver_contact_num = _obj.driver_contact_num;
            driver_company_name = _obj.driver_company_name;
            order_num = _obj.order_num;
            sum_amount = _obj.sum_amount;
        }
        //테이블에서 상사 상세 정보 행에 데이터 추가
        public void setObj(DataRow _dr)
        {
            // A null row is ignored, and no field is reset.
            if (_dr == null)
            {
                return;
            }
            // Each value is read by column name with the KnUtil getter that matches the field
            // type: Int32 for ids and amounts, and String for names and for numbers kept as text.
            shop_cost_tax_management_company_id = KnUtil.getDataRowInt32(_dr, "shop_cost_tax_management_company_id");
            shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");
            shop_name = KnUtil.getDataRowString(_dr, "shop_name");
            shop_company_id = KnUtil.getDataRowInt32(_dr, "shop_company_id");
            shop_company_name = KnUtil.getDataRowString(_dr, "shop_company_name");
            tax_amount = KnUtil.getDataRowInt32(_dr, "tax_amount");
            tax_withholding_amount = KnUtil.getDataRowInt32(_dr, "tax_withholding_amount");
            driver_name = KnUtil.getDataRowString(_dr, "driver_name");
            driver_num = KnUtil.getDataRowString(_dr, "driver_num");
            driver_contact_num = KnUtil.getDataRowString(_dr, "driver_contact_num");
            driver_company_name = KnUtil.getDataRowString(_dr, "driver_company_name");
            order_num = KnUtil.getDataRowString(_dr, "order_num");
            // The source column here is shop_cost, so the incoming row must carry that name.
            // makeTableSchema and setTableData use the name sum_amount for the same field.
            sum_amount = KnUtil.getDataRowInt32(_dr, "shop_cost");
        }
        //테이블 콜럼 설정
        public static void makeTableSchema(ref DataTable _des_table)
        {
            // Each call ensures one column of the given type. The names match those setTableData
            // writes, so every value it sets has a column in a table prepared here.
            KnUtil.insureTableColumn(ref _des_table, "shop_cost_tax_management_company_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "shop_id", typeof (int));
            KnUtil.insureTableColumn(ref _des_table, "shop_name", typeof (string));
            KnUtil.insureTableColumn(ref _des_table, "shop_company_id", typeof (int));
            KnUtil.insureTableColumn(ref _des_table, "shop_company_name", typeof (string));
            KnUtil.insureTableColumn(ref _des_table, "tax_amount", typeof (int));
            KnUtil.insureTableColumn(ref _des_table, "tax_withholding_amount", typeof (int));
            KnUtil.insureTableColumn(ref _des_table, "driver_name", typeof (string));
            KnUtil.insureTableColumn(ref _des_table, "driver_num", typeof (string));
            KnUtil.insureTableColumn(ref _des_table, "driver_contact_num", typeof (string));
            KnUtil.insureTableColumn(ref _des_table, "driver_company_name", typeof (string));
            KnUtil.insureTableColumn(ref _des_table, "order_num", typeof (string));
            KnUtil.insureTableColumn(ref _des_table, "sum_amount", typeof (int));
        }
        //테이블 행 추가
        public static void setTableData(ref DataRow _des_row, ObjCompanyTaxReportShopDetail _src_obj)
        {
            // _des_row is passed by ref but is only written through KnUtil.setDataRowData, and the
            // row reference itself is never reassigned.
            KnUtil.setDataRowData(_des_row, "shop_cost_tax_management_company_id", _src_obj.shop_cost_tax_management_company_id);
            KnUtil.setDataRowData(_des_row, "shop_id", _src_obj.shop_id);
            KnUtil.setDataRowData(_des_row, "shop_name", _src_obj.shop_name);
            KnUtil.setDataRowData(_des_row, "shop_company_id", _src_obj.shop_company_id);
            KnUtil.setDataRowData(_des_row, "shop_company_name", _src_obj.shop_company_name);
            KnUtil.setDataRowData(_des_row, "tax_amount", _src_obj.tax_amount);
            KnUtil.setDataRowData(_des_row, "tax_withholding_amount", _src_obj.tax_withholding_amount);
            KnUtil.setDataRowData(_des_row, "driver_name", _src_obj.driver_name);
            KnUtil.setDataRowData(_des_row, "driver_num", _src_obj.driver_num);
            KnUtil.setDataRowData(_des_row, "driver_contact_num", _src_obj.driver_contact_num);
            KnUtil.setDataRowData(_des_row, "driver_company_name", _src_obj.driver_company_name);
            KnUtil.setDataRowData(_des_row, "order_num", _src_obj.order_num);
            KnUtil.setDataRowData(_des_row, "sum_amount", _src_obj.sum_amount);
        }
    }
}
