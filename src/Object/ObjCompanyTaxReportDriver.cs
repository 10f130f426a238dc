/*
 * Holds one line of a driver payment and withholding report: driver details, order details,
 * amounts, split date texts and reporting-business texts. initObj resets every field.
 * makeTableSchema prepares a DataTable with one column per field, using the same name and a
 * matching type. The class has no load, save or row-copy members, so callers fill the fields and
 * rows themselves.
 */
using Lanlabex.Utility;

using System;
using System.Data;

using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;

namespace BelleNor.CompanyUserPc.Object
{
    class ObjCompanyTaxReportDriver
    {
        /// <summary>
        /// Ids, the date, the order type and the amounts are ints, and the text fields are strings;
        /// makeTableSchema uses the same split, so each field fits its column without conversion.
        /// </summary>
        public int driver_id;                           // 기사 아이디               
        public string driver_name;                      // 기사 이름                 
        public string driver_social_num;                // 기사 주민번호               
        public string fix_text_0;                       // 고정(‘지급조서작성내용’)          
        public string fix_text_1;                       // 고정(‘외에 기예배우’)           
        /// <summary>
        /// The business date is kept as an int rather than a DateTime, and its column is
        /// typeof(int) as well.
        /// </summary>
        public int order_biz_date;                      // 일자                    
        public int order_type_cd;                       // 오더 종류                 
        public string order_num;                        // 오더번호                  
        public string company_name;                     // 업체명                   
        /// <summary>
        /// The amount fields driver_order_fee, income_amount, shop_cost_tax_withholding_amount and
        /// shop_cost are independent ints; no code here derives one from another.
        /// </summary>
        public int driver_order_fee;                    // 지급금액(기사실지급액)           
        public int income_amount;                       // 총수입금액(건별운임합계금액)         
        public int shop_cost_tax_withholding_amount;    // 원천징수(건별원천징수금액)         
        /// <summary>
        /// The date parts are separate strings holding whatever text the caller sets; nothing here
        /// parses or checks them.
        /// </summary>
        public string text_year_0;                      // 년도                    
        public string text_month_0;                     // 월                     
        public string text_month_1;                     // 월                     
        public string text_day_1;                       // 일                     
        public int shop_cost;                           // 지급액                   
        /// <summary>
        /// text_11 to text_13 keep these numbered names, and their columns use the same names.
        /// </summary>
        public string text_11;                          // 보고기관                  
        public string text_12;                          // 사업장명                  
        public string text_13;                          // 사업장소재지                

        /// <summary>
        /// 생성자
        /// </summary>
        public ObjCompanyTaxReportDriver()
        {
            initObj();
        }

        /// <summary>
        /// Sets ints to 0 and strings to "", so no string field is null after construction.
        /// </summary>
        public void initObj()
        {
            driver_id = 0;                              // 기사 아이디               
            driver_name = "";                           // 기사 이름                 
            driver_social_num = "";                     // 기사 주민번호               
            fix_text_0 = "";                            // 고정(‘지급조서작성내용’)          
            fix_text_1 = "";                            // 고정(‘외에 기예배우’)           
            order_biz_date = 0;                         // 일자                    
            order_type_cd = 0;                          // 오더 종류                 
            order_num = "";                             // 오더번호                  
            company_name = "";                          // 업체명                   
            driver_order_fee = 0;                       // 지급금액(기사실지급액)           
            income_amount = 0;                          // 총수입금액(건별운임합계금액)         
            shop_cost_tax_withholding_amount = 0;       // 원천징수(건별원천징수금액)         
            text_year_0 = "";                           // 년도                    
            text_month_0 = "";                          // 월                     
            text_month_1 = "";                          // 월                     
            text_day_1 = "";                            // 일                     
            shop_cost = 0;                              // 지급액                   
            text_11 = "";                               // 보고기관                  
            text_12 = "";                               // 사업장명                  
            text_13 = "";                               // 사업장소재지               
        }

        /// <summary>
        /// Adds one column per field, in field order and under the same names, so a row on this
        /// table can be filled field by field with matching keys. The table is passed by ref, so
        /// the helper may work on or replace the caller's reference.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
            KnUtil.insureTableColumn(ref _des_table, "driver_id", typeof(int));                           // 기사 아이디                  
	            KnUtil.insureTableColumn(ref _des_table, "driver_name", typeof(string));                      // 기사 이름                      
	            KnUtil.insureTableColumn(ref _des_table, "driver_social_num", typeof(string));                // 기사 주민번호                   
	            KnUtil.insureTableColumn(ref _des_table, "fix_text_0", typeof(string));                       // 고정(‘지급조서작성내용’)               
	            KnUtil.insureTableColumn(ref _des_table, "fix_text_1", typeof(string));                       // 고정(‘외메머 기배우’)                
	            KnUtil.insureTableColumn(ref _des_table, "order_biz_date", typeof(int));                      // 일자                        
	            KnUtil.insureTableColumn(ref _des_table, "order_type_cd", typeof(int));                       // 오더종류                      
	            KnUtil.insureTableColumn(ref _des_table, "order_num", typeof(string));                        // 오더번호                      
	            KnUtil.insureTableColumn(ref _des_table, "company_name", typeof(string));                     // 업체명                       
	            KnUtil.insureTableColumn(ref _des_table, "driver_order_fee", typeof(int));                    // 지급금액(기사실지급액)                
	            KnUtil.insureTableColumn(ref _des_table, "income_amount", typeof(int));                       // 총수입금액(건별운임합계금액)              
	            KnUtil.insureTableColumn(ref _des_table, "shop_cost_tax_withholding_amount", typeof(int));    // 원천징수(건별원천징수금액)              
	            KnUtil.insureTableColumn(ref _des_table, "text_year_0", typeof(string));                      // 년도                        
	            KnUtil.insureTableColumn(ref _des_table, "text_month_0", typeof(string));                     // 월                         
	            KnUtil.insureTableColumn(ref _des_table, "text_month_1", typeof(string));                     // 월                         
	            KnUtil.insureTableColumn(ref _des_table, "text_day_1", typeof(string));                       // 일                         
	            KnUtil.insureTableColumn(ref _des_table, "shop_cost", typeof(int));                           // 지급액                       
	            KnUtil.insureTableColumn(ref _des_table, "text_11", typeof(string));                          // 보고기관                      
	            KnUtil.insureTableColumn(ref _des_table, "text_12", typeof(string));                          // 사업장명                      
	            KnUtil.insureTableColumn(ref _des_table, "text_13", typeof(string));                          // 사업장소재지                    
        }
    }
}
