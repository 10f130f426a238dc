/*
 * Holds one order as plain public fields: identifiers, shop and company details, the assigned
 * driver, departure and arrival locations, a breakdown of costs and payments, seven timestamps and
 * cancellation data. It also builds a matching DataTable layout. The constructor calls initObj,
 * which resets all 81 fields to an empty string, 0, false or DateTime.MinValue, so nothing starts
 * null. makeTableSchema is static. It returns at once on a null table; otherwise it calls
 * KnUtil.insureTableColumn once per field, using the field's name and a type matching its
 * declaration. Any exception in that sequence is logged and swallowed rather than rethrown.
 */
using System;
using System.Data;

using Lanlabex.Utility;

namespace BelleNor.CompanyUserPc.Object
{
    /// <summary>
    /// Each field has a column of the same name in makeTableSchema. No method here copies values
    /// between an instance and a DataRow, so that pairing rests only on the names matching.
    /// </summary>
    public class ObjOldOrder
    {
        /// <summary>
        /// Declared long while the schema uses Int64; these are the same type, so the field and its
        /// column agree.
        /// </summary>
        public long order_id;
        /// <summary>
        /// An int rather than a DateTime, with an int column; initObj sets it to 0.
        /// </summary>
        public int order_biz_date;
        public DateTime opened_at;
        public DateTime closed_at;
        public string order_num;
        public int order_flag;
        public int order_type_cd;
        public int call_type;
        public int state_cd;
        public string reg_user_login_id;
        public string extern_data_string;
        public int shop_type;
        public int shop_id;
        public int brand_company_id;
        public string brand_company_name;
        public int company_id;
        public string company_name;
        public string shop_name;
        public string caller_id;
        public int driver_id;
        public string driver_name;
        public string driver_contact_num;
        public string driver_device_num;
        public int driver_company_id;
        public string driver_company_name;
        public string dpt_locate_name;
        public string dpt_locate_address;
        public string dpt_locate_pre;
        public string arv_locate_name;
        public string arv_locate_address;
        public string arv_locate_alternative_address;
        public string arv_locate_memo;
        public string arv_person_tel_num;
        public string shop_cost_memo;
        /// <summary>
        /// Amounts from here on are Int64 with Int64 columns. initObj assigns them the int literal
        /// 0, which widens implicitly.
        /// </summary>
        public Int64 shop_cost;
        public Int64 extra_cost;
        public Int64 goods_price_extra_cost;
        public Int64 weekday_extra_cost;
        public Int64 time_extra_cost;
        public Int64 weather_extra_cost;
        public Int64 something_extra_cost;
        public Int64 pickup_extra_cost;
        public Int64 margin_cost;
        public Int64 margin_vat;
        public Int64 shop_cost_tax_amount;
        public Int64 shop_cost_company_support_amount;
        public int shop_cost_pay_type_cd;
        public Int64 driver_order_fee;
        public Int64 shop_cost_tax_withholding_amount;
        public Int64 driver_employment_fee;
        public Int64 driver_accident_insurance_amount;
        public Int64 customer_cost;
        public Int64 customer_cash_payment;
        public Int64 customer_card_payment;
        public int original_customer_pay_type_cd;
        public int customer_pay_type_cd;
        /// <summary>
        /// The only bool field. initObj sets it to false, and its column is typed bool.
        /// </summary>
        public bool customer_cash_forwarded;
        public string customer_pay_step_memo;		
        /// <summary>
        /// Seven DateTime fields whose names carry no meaning of their own. Each starts at
        /// DateTime.MinValue and has a DateTime column of the same name.
        /// </summary>
        public DateTime date_1;
        public DateTime date_2;	
        public DateTime date_3;
        public DateTime date_4;	
        public DateTime date_5;	
        public DateTime date_6;	
        public DateTime date_7;	
        public string cancel_reason;
        public int cancel_type_code;
        public string cancel_user_login_id;
        public string shop_biz_num;
        public string shop_biz_ceo_name;
        public Int64 shop_order_fee;
        public Int64 shop_order_fee_tax_amount;
        public int shop_request_option;
        /// <summary>
        /// Stored as Int64 with an Int64 column, unlike the int fields on either side of it.
        /// </summary>
        public Int64 locate_distance;
        public int shop_request_time;
        public string company_biz_num;
        public string driver_company_biz_num;
        /// <summary>
        /// A driver name field separate from driver_name; each has its own string column.
        /// </summary>
        public string driver_name_2;
        public string driver_social_num;
        /// <summary>
        /// Unlike the other amounts, this one is int with an int column, so it is limited to Int32
        /// range.
        /// </summary>
        public int driver_penalty_amount;
        public int company_config_flag;		

        /// <summary>
        /// Every instance leaves the constructor in the same reset state that initObj defines.
        /// </summary>
        public ObjOldOrder()
        {
            initObj();
        }

        /// <summary>
        /// Can be called again on a used instance to clear it for reuse. It assigns every field, so
        /// none keeps an earlier value. A field added to the class but left out here would start as
        /// its type default (null for a string) and keep stale values on reuse.
        /// </summary>
        public void initObj()
        {
            order_id = 0; 
            order_biz_date = 0; 
            // DateTime cannot be null, so DateTime.MinValue stands for an unset time in this and
            // every other DateTime field.
            opened_at = DateTime.MinValue;
            closed_at = DateTime.MinValue; 
            order_num = ""; 
            order_flag = 0; 
            order_type_cd = 0; 
            call_type = 0; 
            state_cd = 0; 
            reg_user_login_id = ""; 
            extern_data_string = ""; 
            shop_type = 0; 
            shop_id = 0; 
            brand_company_id = 0; 
            brand_company_name = ""; 
            company_id = 0; 
            company_name = ""; 
            shop_name = ""; 
            caller_id = ""; 
            driver_id = 0; 
            driver_name = ""; 
            driver_contact_num = ""; 
            driver_device_num = ""; 
            driver_company_id = 0; 
            driver_company_name = ""; 
            dpt_locate_name = ""; 
            dpt_locate_address = ""; 
            dpt_locate_pre = ""; 
            arv_locate_name = ""; 
            arv_locate_address = ""; 
            arv_locate_alternative_address = ""; 
            arv_locate_memo = ""; 
            arv_person_tel_num = ""; 
            shop_cost_memo = ""; 
            shop_cost = 0; 
            extra_cost = 0; 
            goods_price_extra_cost = 0; 
            weekday_extra_cost = 0; 
            time_extra_cost = 0; 
            weather_extra_cost = 0; 
            something_extra_cost = 0; 
            pickup_extra_cost = 0; 
            margin_cost = 0; 
            margin_vat = 0; 
            shop_cost_tax_amount = 0; 
            shop_cost_company_support_amount = 0; 
            shop_cost_pay_type_cd = 0; 
            driver_order_fee = 0; 
            shop_cost_tax_withholding_amount = 0; 
            driver_employment_fee = 0; 
            driver_accident_insurance_amount = 0; 
            customer_cost = 0; 
            customer_cash_payment = 0; 
            customer_card_payment = 0; 
            // Both pay-type codes start at 0, so after a reset they are equal until a caller sets
            // one of them.
            original_customer_pay_type_cd = 0;
            customer_pay_type_cd = 0;
            customer_cash_forwarded = false; 
            customer_pay_step_memo = ""; 
            date_1 = DateTime.MinValue; 
            date_2 = DateTime.MinValue; 
            date_3 = DateTime.MinValue; 
            date_4 = DateTime.MinValue; 
            date_5 = DateTime.MinValue; 
            date_6 = DateTime.MinValue; 
            date_7 = DateTime.MinValue; 
            cancel_reason = "";
            cancel_type_code = 0;
            cancel_user_login_id = "";
            shop_biz_num = ""; 
            shop_biz_ceo_name = ""; 
            shop_order_fee = 0; 
            shop_order_fee_tax_amount = 0; 
            shop_request_option = 0; 
            locate_distance = 0; 
            shop_request_time = 0; 
            company_biz_num = ""; 
            driver_company_biz_num = ""; 
            driver_name_2 = ""; 
            driver_social_num = ""; 
            driver_penalty_amount = 0;
            company_config_flag = 0;	
        }

        /// <summary>
        /// The table goes in by ref and that same ref is handed to each KnUtil call, so if a call
        /// assigns a new table to the variable, the caller sees it.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table)
        {
			// The whole sequence sits in one try block, so a single failure stops all remaining
			// calls instead of being handled column by column.
			try
			{
                // A null table ends the method before any KnUtil call, so nothing is logged and
                // the caller's variable stays null.
                if (_des_table == null) { return; }
        
                // Calls run in field declaration order, and each pairs a column name identical to
                // a field name with a type matching that field.
                KnUtil.insureTableColumn(ref _des_table, "order_id", typeof(Int64));
                KnUtil.insureTableColumn(ref _des_table, "order_biz_date", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "opened_at", typeof(DateTime));
                KnUtil.insureTableColumn(ref _des_table, "closed_at", typeof(DateTime));
                KnUtil.insureTableColumn(ref _des_table, "order_num", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "order_flag", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "order_type_cd", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "call_type", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "state_cd", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "reg_user_login_id", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "extern_data_string", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "shop_type", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "shop_id", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "brand_company_id", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "brand_company_name", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "company_id", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "company_name", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "shop_name", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "caller_id", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "driver_id", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "driver_name", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "driver_contact_num", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "driver_device_num", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "driver_company_id", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "driver_company_name", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "dpt_locate_name", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "dpt_locate_address", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "dpt_locate_pre", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "arv_locate_name", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "arv_locate_address", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "arv_locate_alternative_address", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "arv_locate_memo", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "arv_person_tel_num", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "shop_cost_memo", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "shop_cost", typeof(Int64));
                KnUtil.insureTableColumn(ref _des_table, "extra_cost", typeof(Int64));
                KnUtil.insureTableColumn(ref _des_table, "goods_price_extra_cost", typeof(Int64));
                KnUtil.insureTableColumn(ref _des_table, "weekday_extra_cost", typeof(Int64));
                KnUtil.insureTableColumn(ref _des_table, "time_extra_cost", typeof(Int64));
                KnUtil.insureTableColumn(ref _des_table, "weather_extra_cost", typeof(Int64));
                KnUtil.insureTableColumn(ref _des_table, "something_extra_cost", typeof(Int64));
                KnUtil.insureTableColumn(ref _des_table, "pickup_extra_cost", typeof(Int64));
                KnUtil.insureTableColumn(ref _des_table, "margin_cost", typeof(Int64));
                KnUtil.insureTableColumn(ref _des_table, "margin_vat", typeof(Int64));
                KnUtil.insureTableColumn(ref _des_table, "shop_cost_tax_amount", typeof(Int64));
                KnUtil.insureTableColumn(ref _des_table, "shop_cost_company_support_amount", typeof(Int64));
                KnUtil.insureTableColumn(ref _des_table, "shop_cost_pay_type_cd", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "driver_order_fee", typeof(Int64));
                KnUtil.insureTableColumn(ref _des_table, "shop_cost_tax_withholding_amount", typeof(Int64));
                KnUtil.insureTableColumn(ref _des_table, "driver_employment_fee", typeof(Int64));
                KnUtil.insureTableColumn(ref _des_table, "driver_accident_insurance_amount", typeof(Int64));
                KnUtil.insureTableColumn(ref _des_table, "customer_cost", typeof(Int64));
                KnUtil.insureTableColumn(ref _des_table, "customer_cash_payment", typeof(Int64));
                KnUtil.insureTableColumn(ref _des_table, "customer_card_payment", typeof(Int64));
                KnUtil.insureTableColumn(ref _des_table, "original_customer_pay_type_cd", typeof(int));				
                KnUtil.insureTableColumn(ref _des_table, "customer_pay_type_cd", typeof(int));	
                KnUtil.insureTableColumn(ref _des_table, "customer_cash_forwarded", typeof(bool));
                KnUtil.insureTableColumn(ref _des_table, "customer_pay_step_memo", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "date_1", typeof(DateTime));
                KnUtil.insureTableColumn(ref _des_table, "date_2", typeof(DateTime));
                KnUtil.insureTableColumn(ref _des_table, "date_3", typeof(DateTime));
                KnUtil.insureTableColumn(ref _des_table, "date_4", typeof(DateTime));
                KnUtil.insureTableColumn(ref _des_table, "date_5", typeof(DateTime));
                KnUtil.insureTableColumn(ref _des_table, "date_6", typeof(DateTime));
                KnUtil.insureTableColumn(ref _des_table, "date_7", typeof(DateTime));
                KnUtil.insureTableColumn(ref _des_table, "cancel_reason", typeof(string));				
                KnUtil.insureTableColumn(ref _des_table, "cancel_type_code", typeof(int));				
                KnUtil.insureTableColumn(ref _des_table, "cancel_user_login_id", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "shop_biz_num", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "shop_biz_ceo_name", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "shop_order_fee", typeof(Int64));
                KnUtil.insureTableColumn(ref _des_table, "shop_order_fee_tax_amount", typeof(Int64));
                KnUtil.insureTableColumn(ref _des_table, "shop_request_option", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "locate_distance", typeof(Int64));
                KnUtil.insureTableColumn(ref _des_table, "shop_request_time", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "company_biz_num", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "driver_company_biz_num", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "driver_name_2", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "driver_social_num", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "driver_penalty_amount", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "company_config_flag", typeof(int));
			}
			catch(Exception ex)
			{
				// Only the exception message is logged, and the exception is not rethrown. Calls
				// after the failing one never run, and the caller gets no signal beyond the log
				// entry.
				KnLog.writeLog(ex.Message);
			}	
        }
    }
}
