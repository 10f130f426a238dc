/*
 * Holds one order's fields and moves them between the database, DataTables and other instances:
 * setObj(DataRow) and loadFromDB fill it, makeTableSchema and setTableData build and fill list
 * rows, setObj(ObjOrder) copies another order, and saveToDB sends a subset of the fields to the
 * save procedure. setOrderChangePacketData patches a list row in place from a state-change packet,
 * with no ObjOrder involved. The static helpers turn state, type, flag and payment codes into
 * labels, icons and colours, and timestamps into elapsed-minute text and sort keys. The field
 * list, initObj, both setObj overloads, makeTableSchema and setTableData must name the same
 * fields.
 */
using System;
using System.Data;
using System.Drawing;

using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Attributes;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Protocol;

namespace BelleNor.CompanyUserPc.Object
{
    /// <summary>
    /// 오더(콜) 한 건: 출발지(상점), 도착지(고객), 요금, 기사, 상태별 시각. DataRow에서 읽고
    /// ccp_Order_ObjSave 로 저장한다.
    /// </summary>
    public class ObjOrder
    {
        /// <summary>
        /// state_cd 값. 0~7은 목록의 상태 버튼과 date_1~date_7 에 대응한다.
        /// </summary>
        public enum STATE_TYPE
        {
            /// <summary>
            /// Codes 0-9 are all that getStateString names; getStateImage and the default colours
            /// of getStateColor stop at 7, so 8 and 9 get no icon and a white row.
            /// </summary>
            ORDER_STATE_0 = 0, // 대기
            /// <summary>
            /// A packet moving from this state to 2 is the only case in which
            /// setOrderChangePacketData replaces the cost columns of a list row.
            /// </summary>
            ORDER_STATE_1 = 1, // 예약
            ORDER_STATE_2 = 2, // 접수
            ORDER_STATE_3 = 3, // 요청
            /// <summary>
            /// No date column is stamped when a packet enters this state; date_4 keeps the value
            /// the row already had.
            /// </summary>
            ORDER_STATE_4 = 4, // 배차
            ORDER_STATE_5 = 5, // 픽업
            /// <summary>
            /// Entering 6 through a packet likewise leaves date_6 as it was; only 1, 2, 3, 5 and 7
            /// stamp their date.
            /// </summary>
            ORDER_STATE_6 = 6, // 완료
            /// <summary>
            /// Entering 7 is the one change that also writes cancel_user_login_id, cancel_type_code
            /// and cancel_reason.
            /// </summary>
            ORDER_STATE_7 = 7, // 취소
            ORDER_STATE_8 = 8, // 묶음대기
            ORDER_STATE_9 = 9, // 묶음접수
            /// <summary>
            /// WAIT_OBJ and CALLED add names, not codes: (STATE_TYPE)8 equals WAIT_OBJ, so switches
            /// over STATE_TYPE reach them through the ORDER_STATE_8 and ORDER_STATE_9 cases, and a
            /// separate case for an alias would be a duplicate case label that does not compile.
            /// </summary>
            WAIT_OBJ = ORDER_STATE_8, // 여러 건 접수 중 마지막 건 전까지
            CALLED = ORDER_STATE_9,   // 여러 건 접수의 마지막 건
        }

        /// <summary>
        /// STATE picks out two codes by their STATE_TYPE values, 0 and 6, so (int)STATE.DONE
        /// compares directly with state_cd.
        /// </summary>
        public enum STATE
        {
            WAIT = STATE_TYPE.ORDER_STATE_0,
            DONE = STATE_TYPE.ORDER_STATE_6,
        }

        /// <summary>
        /// order_type_cd 값. NORMAL, DELIVERY_NORMAL은 DELIVERY, SELF는 DELIVERY_SELF,
        /// DELIVERY_DAERI는 AGENCY_DELIVERY와 같은 코드를 부르는 이름이다.
        /// </summary>
        public enum ORDER_TYPE
        {
            /// <summary>
            /// The attribute carries the label a caller can show for the name; alias names repeat
            /// the label of the code they share, so the text stays the same whichever name a value
            /// resolves to.
            /// </summary>
            [EnumDisplayName("배달")]
            DELIVERY = 0,
            [EnumDisplayName("자체배달")]
            DELIVERY_SELF = 1,
            [EnumDisplayName("대행")]
            AGENCY_DELIVERY = 2,
            [EnumDisplayName("심부름")]
            ERRAND = 3,
            [EnumDisplayName("퀵")]
            QUICK = 4,
            /// <summary>
            /// Aliases share their target's value, so order_type_cd 0 cast to ORDER_TYPE equals
            /// DELIVERY, NORMAL and DELIVERY_NORMAL at once; a switch over ORDER_TYPE may hold only
            /// one of those as a case.
            /// </summary>
            [EnumDisplayName("배달")]
            NORMAL = DELIVERY,
            [EnumDisplayName("배달")]
            DELIVERY_NORMAL = DELIVERY,
            [EnumDisplayName("자체배달")]
            SELF = DELIVERY_SELF,
            [EnumDisplayName("대행")]
            DELIVERY_DAERI = AGENCY_DELIVERY,
        }

        /// <summary>
        /// customer_pay_type_cd 값.
        /// </summary>
        public enum PAY_TYPE
        {
            /// <summary>
            /// getCustPayTypeString also names code 4, which has no member in this enum.
            /// </summary>
            CASH = 0,             // 현금
            CARD = 1,             // 카드
            REGULAR = 2,          // 선결제
            ACCOUNT_TRANSFER = 3, // 계좌이체
        }

        /// <summary>
        /// shop_cost_pay_type_cd 값 (getShopCostPayType 과 같은 이름).
        /// </summary>
        public enum SHOP_COST_PAY_TYPE
        {
            /// <summary>
            /// Same codes as the plain 0 and 1 that getShopCostPayType switches on; a change here
            /// must be made there too.
            /// </summary>
            [EnumDisplayName("적립금")]
            CASH_POINT = 0, // 상점 적립금에서 차감
            [EnumDisplayName("현금")]
            CASH = 1,       // 현장(현금) 결제
        }

        /// <summary>
        /// driver_order_flag 비트: 현금 오더의 고객 현금을 기사가 받음.
        /// </summary>
        public const int DRIVER_ORDER_FLAG_CASH_ORDER_RECV_DRIVER_CASH = 4096;

        /// <summary>
        /// Stays 0 until a row or another order supplies it; loadFromDB reports success only when
        /// this ends up positive.
        /// </summary>
        public long     order_id;
        public int      order_biz_date;
        public DateTime opened_at;
        public DateTime closed_at;
        public string   order_num;
        /// <summary>
        /// Any positive value makes getOrderFlagImage return its icon.
        /// </summary>
        public int      order_flag;
        public int      order_type_cd;
        public int      call_type;
        /// <summary>
        /// Holds a STATE_TYPE code; in list rows setOrderChangePacketData replaces it with the
        /// packet's new state.
        /// </summary>
        public int      state_cd;
        public int      state_flag;
        /// <summary>
        /// Read as Int64 like order_id and passed unchanged to the save procedure.
        /// </summary>
        public long     bind_order_id;
        public string   reg_user_login_id;
        public DateTime reg_datetime;
        public string   extern_code;
        public string   extern_data_string;
        /// <summary>
        /// Any positive value makes getExtraFlagImage return its icon.
        /// </summary>
        public int      extra_flag;
        public int      shop_type;
        public int      shop_id;
        public string   shop_name;
        public int      brand_company_id;
        public string   brand_company_name;
        public int      company_id;
        public string   company_name;
        /// <summary>
        /// The company hierarchy runs from level 0 to 4 plus a parent id; the driver and obtain
        /// groups below start at level 1.
        /// </summary>
        public int      company_company_level_0_id;
        public int      company_company_level_1_id;
        public int      company_company_level_2_id;
        public int      company_company_level_3_id;
        public int      company_company_level_4_id;
        public int      company_company_parent_id;
        public int      company_config_flag;
        public string   caller_id;
        public string   caller_line;
        public int      driver_id;
        public string   driver_name;
        public string   driver_contact_num;
        public string   driver_device_num;
        public int      driver_company_id;
        public string   driver_company_name;
        /// <summary>
        /// The driver level ids, company id and company name are overwritten by every state-change
        /// packet, whatever the states.
        /// </summary>
        public int      driver_company_level_1_id;
        public int      driver_company_level_2_id;
        public int      driver_company_level_3_id;
        public int      driver_company_level_4_id;
        public int      driver_company_parent_id;
        /// <summary>
        /// Bit field; setOrderChangePacketData masks it with
        /// DRIVER_ORDER_FLAG_CASH_ORDER_RECV_DRIVER_CASH for an optional list column.
        /// </summary>
        public int      driver_order_flag;
        public int      driver_penalty_amount;
        public int      obtain_company_id;
        public string   obtain_company_name;
        public int      obtain_company_level_1_id;
        public int      obtain_company_level_2_id;
        public int      obtain_company_level_3_id;
        public int      obtain_company_level_4_id;
        public int      obtain_company_parent_id;
        /// <summary>
        /// Price and fee of the obtain company are refreshed on every packet, unlike the shop cost
        /// columns.
        /// </summary>
        public int      obtain_company_price;
        public int      obtain_company_order_fee;
        public string   dpt_locate_name;
        public string   dpt_locate_address;
        public string   dpt_locate_alternative_address;
        public string   dpt_locate_memo;
        public string   dpt_locate_pre;
        public string   dpt_person_tel_num;
        /// <summary>
        /// The coordinate pairs are stored, copied and saved as plain doubles; nothing in this
        /// class transforms them.
        /// </summary>
        public double   dpt_locate_crypt_x;
        public double   dpt_locate_crypt_y;
        /// <summary>
        /// Region codes for levels 0-3, each sent to the save procedure as its own parameter.
        /// </summary>
        public int      dpt_locate_level_0_code;
        public int      dpt_locate_level_1_code;
        public int      dpt_locate_level_2_code;
        public int      dpt_locate_level_3_code;
        public string   arv_locate_name;
        public string   arv_locate_address;
        public string   arv_locate_alternative_address;
        public string   arv_locate_wellknown_text;
        public string   arv_locate_memo;
        public string   arv_person_tel_num;
        public double   arv_locate_crypt_x;
        public double   arv_locate_crypt_y;
        public int      arv_locate_level_0_code;
        public int      arv_locate_level_1_code;
        public int      arv_locate_level_2_code;
        public int      arv_locate_level_3_code;
        public int      locate_distance; // m
        public int      locate_ratio_distance; // m
        public int      shop_request_option;
        /// <summary>
        /// Used as the request minute by getOrderElapsedString and getOrderElapsedTimeValue;
        /// packets change it only on the 1-to-2 move.
        /// </summary>
        public int      shop_request_time; // 분
        public string   shop_request_memo;
        public string   customer_request_memo;
        public string   memo;
        /// <summary>
        /// Plan times are kept as text: read, written and saved without any parsing here.
        /// </summary>
        public string   pickup_plan_datetime;
        public string   done_plan_datetime;
        /// <summary>
        /// shop_cost is among the columns replaced only on the 1-to-2 move, and together with
        /// customer_cost and customer_pay_type_cd it is part of compareOrderInfo.
        /// </summary>
        public int      shop_cost;
        public int      basic_cost;
        public int      added_cost;
        public int      extra_cost;
        public int      goods_price_extra_cost;
        public int      weekday_extra_cost;
        public int      time_extra_cost;
        public int      weather_extra_cost;
        public int      something_extra_cost;
        public int      pickup_extra_cost;
        /// <summary>
        /// margin_cost and margin_vat are loaded, listed and patched from packets but not sent by
        /// saveToDB.
        /// </summary>
        public int      margin_cost;
        public int      margin_vat;
        public string   shop_cost_memo;
        public int      shop_cost_tax_amount;
        public int      shop_cost_company_support_amount;
        public int      shop_cost_pay_type_cd;
        public int      shop_cost_tax_management_flag;
        public int      shop_cost_tax_withholding_amount;
        public int      shop_order_fee;
        public int      shop_order_fee_tax_amount;
        public int      driver_order_fee;
        public int      driver_employment_fee;
        public int      driver_accident_insurance_amount;
        /// <summary>
        /// Sent by saveToDB with customer_taxfree_cost; the cash, card and prepaid payment parts
        /// are not sent.
        /// </summary>
        public int      customer_cost;
        public int      customer_taxfree_cost;
        public int      customer_cash_payment;
        public int      customer_card_payment;
        public int      customer_prepaid_payment;
        /// <summary>
        /// Paired with customer_pay_type_cd in getCustPayTypeStringWithOriginal; saveToDB sends
        /// only the current code.
        /// </summary>
        public int      original_customer_pay_type_cd;
        public int      customer_pay_type_cd;
        public int      customer_pay_step;
        public string   customer_pay_step_memo;
        /// <summary>
        /// The only bool field; it maps to a bool column and is read with getDataRowBoolean.
        /// </summary>
        public bool     customer_cash_forwarded;
        /// <summary>
        /// DateTime.MinValue marks an unset stamp: saveToDB sends date_1 as the reservation time
        /// only when it differs from MinValue, and the elapsed-time helpers return 0 or an empty
        /// string for MinValue.
        /// </summary>
        public DateTime date_1; // 예약
        public DateTime date_2; // 접수
        public DateTime date_3; // 요청
        public DateTime date_4; // 배차
        public DateTime date_5; // 픽업
        public DateTime date_6; // 완료
        public DateTime date_7; // 취소
        public string   cancel_reason;
        public int      cancel_type_code;
        public string   cancel_user_login_id;

        //--------------------------------------------------------------------------------------------------------------
        public ObjOrder()
        {
            initObj();
        }

        //--------------------------------------------------------------------------------------------------------------
        public void initObj()
        {
            // Gives every field a neutral value: 0, empty string, false or DateTime.MinValue.
            // loadFromDB calls this first so any failed load leaves order_id at 0, and the
            // constructor calls it so a new order starts blank.
            this.order_id = 0;
            this.order_biz_date = 0;
            this.opened_at = DateTime.MinValue;
            this.closed_at = DateTime.MinValue;
            this.order_num = "";
            this.order_flag = 0;
            this.order_type_cd = 0;
            this.call_type = 0;
            this.state_cd = 0;
            this.state_flag = 0;
            this.bind_order_id = 0;
            this.reg_user_login_id = "";
            this.reg_datetime = DateTime.MinValue;
            this.extern_code = "";
            this.extern_data_string = "";
            this.extra_flag = 0;
            this.shop_type = 0;
            this.shop_id = 0;
            this.shop_name = "";
            this.brand_company_id = 0;
            this.brand_company_name = "";
            this.company_id = 0;
            this.company_name = "";
            this.company_company_level_0_id = 0;
            this.company_company_level_1_id = 0;
            this.company_company_level_2_id = 0;
            this.company_company_level_3_id = 0;
            this.company_company_level_4_id = 0;
            this.company_company_parent_id = 0;
            this.company_config_flag = 0;
            this.caller_id = "";
            this.caller_line = "";
            this.driver_id = 0;
            this.driver_name = "";
            this.driver_contact_num = "";
            this.driver_device_num = "";
            this.driver_company_id = 0;
            this.driver_company_name = "";
            this.driver_company_level_1_id = 0;
            this.driver_company_level_2_id = 0;
            this.driver_company_level_3_id = 0;
            this.driver_company_level_4_id = 0;
            this.driver_company_parent_id = 0;
            this.driver_order_flag = 0;
            this.driver_penalty_amount = 0;
            this.obtain_company_id = 0;
            this.obtain_company_name = "";
            this.obtain_company_level_1_id = 0;
            this.obtain_company_level_2_id = 0;
            this.obtain_company_level_3_id = 0;
            this.obtain_company_level_4_id = 0;
            this.obtain_company_parent_id = 0;
            this.obtain_company_price = 0;
            this.obtain_company_order_fee = 0;
            this.dpt_locate_name = "";
            this.dpt_locate_address = "";
            this.dpt_locate_alternative_address = "";
            this.dpt_locate_memo = "";
            this.dpt_locate_pre = "";
            this.dpt_person_tel_num = "";
            this.dpt_locate_crypt_x = 0;
            this.dpt_locate_crypt_y = 0;
            this.dpt_locate_level_0_code = 0;
            this.dpt_locate_level_1_code = 0;
            this.dpt_locate_level_2_code = 0;
            this.dpt_locate_level_3_code = 0;
            this.arv_locate_name = "";
            this.arv_locate_address = "";
            this.arv_locate_alternative_address = "";
            this.arv_locate_wellknown_text = "";
            this.arv_locate_memo = "";
            this.arv_person_tel_num = "";
            this.arv_locate_crypt_x = 0;
            this.arv_locate_crypt_y = 0;
            this.arv_locate_level_0_code = 0;
            this.arv_locate_level_1_code = 0;
            this.arv_locate_level_2_code = 0;
            this.arv_locate_level_3_code = 0;
            this.locate_distance = 0;
            this.locate_ratio_distance = 0;
            this.shop_request_option = 0;
            this.shop_request_time = 0;
            this.shop_request_memo = "";
            this.customer_request_memo = "";
            this.memo = "";
            this.pickup_plan_datetime = "";
            this.done_plan_datetime = "";
            this.shop_cost = 0;
            this.basic_cost = 0;
            this.added_cost = 0;
            this.extra_cost = 0;
            this.goods_price_extra_cost = 0;
            this.weekday_extra_cost = 0;
            this.time_extra_cost = 0;
            this.weather_extra_cost = 0;
            this.something_extra_cost = 0;
            this.pickup_extra_cost = 0;
            this.margin_cost = 0;
            this.margin_vat = 0;
            this.shop_cost_memo = "";
            this.shop_cost_tax_amount = 0;
            this.shop_cost_company_support_amount = 0;
            this.shop_cost_pay_type_cd = 0;
            this.shop_cost_tax_management_flag = 0;
            this.shop_cost_tax_withholding_amount = 0;
            this.shop_order_fee = 0;
            this.shop_order_fee_tax_amount = 0;
            this.driver_order_fee = 0;
            this.driver_employment_fee = 0;
            this.driver_accident_insurance_amount = 0;
            this.customer_cost = 0;
            this.customer_taxfree_cost = 0;
            this.customer_cash_payment = 0;
            this.customer_card_payment = 0;
            this.customer_prepaid_payment = 0;
            this.original_customer_pay_type_cd = 0;
            this.customer_pay_type_cd = 0;
            this.customer_pay_step = 0;
            this.customer_pay_step_memo = "";
            this.customer_cash_forwarded = false;
            this.date_1 = DateTime.MinValue;
            this.date_2 = DateTime.MinValue;
            this.date_3 = DateTime.MinValue;
            this.date_4 = DateTime.MinValue;
            this.date_5 = DateTime.MinValue;
            this.date_6 = DateTime.MinValue;
            this.date_7 = DateTime.MinValue;
            this.cancel_reason = "";
            this.cancel_type_code = 0;
            this.cancel_user_login_id = "";
        }

        /// <summary>
        /// 오더 목록 테이블의 컬럼을 만든다. 화면 계산용 shop_additional_cost, elapsed_time 도
        /// 포함한다. _is_add_upd_datetime 이 true 이면 로컬(SQLite) 목록이 쓰는 upd_datetime
        /// 문자열 컬럼(yyyy-MM-dd HH:mm:ss.fff)을 덧붙인다.
        /// </summary>
        public static void makeTableSchema(ref DataTable _des_table, bool _is_add_upd_datetime = false)
        {
            // The whole body sits in one try, so an exception while adding a column stops the
            // later columns and only logs the message; the caller gets no signal and the table can
            // be left partly built.
            try
            {
                // A null table is left alone; the table goes by ref because insureTableColumn
                // takes it by ref.
                if (_des_table == null) { return; }

                // Columns follow field order, each typed to match its field: long as Int64,
                // double, bool and DateTime as themselves, codes and amounts as int.
                KnUtil.insureTableColumn(ref _des_table, "order_id", typeof(Int64));
                KnUtil.insureTableColumn(ref _des_table, "order_biz_date", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "opened_at", typeof(DateTime));
                KnUtil.insureTableColumn(ref _des_table, "closed_at", typeof(DateTime));
                KnUtil.insureTableColumn(ref _des_table, "order_num", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "order_flag", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "order_type_cd", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "call_type", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "state_cd", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "state_flag", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "bind_order_id", typeof(Int64));
                KnUtil.insureTableColumn(ref _des_table, "reg_user_login_id", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
                KnUtil.insureTableColumn(ref _des_table, "extern_code", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "extern_data_string", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "extra_flag", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "shop_type", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "shop_id", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "shop_name", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "brand_company_id", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "brand_company_name", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "company_id", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "company_name", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "company_company_level_0_id", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "company_company_level_1_id", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "company_company_level_2_id", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "company_company_level_3_id", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "company_company_level_4_id", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "company_company_parent_id", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "company_config_flag", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "caller_id", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "caller_line", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "driver_id", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "driver_name", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "driver_contact_num", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "driver_device_num", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "driver_company_id", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "driver_company_name", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "driver_company_level_1_id", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "driver_company_level_2_id", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "driver_company_level_3_id", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "driver_company_level_4_id", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "driver_company_parent_id", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "driver_order_flag", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "driver_penalty_amount", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "obtain_company_id", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "obtain_company_name", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "obtain_company_level_1_id", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "obtain_company_level_2_id", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "obtain_company_level_3_id", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "obtain_company_level_4_id", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "obtain_company_parent_id", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "obtain_company_price", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "obtain_company_order_fee", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "dpt_locate_name", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "dpt_locate_address", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "dpt_locate_alternative_address", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "dpt_locate_memo", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "dpt_locate_pre", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "dpt_person_tel_num", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "dpt_locate_crypt_x", typeof(double));
                KnUtil.insureTableColumn(ref _des_table, "dpt_locate_crypt_y", typeof(double));
                KnUtil.insureTableColumn(ref _des_table, "dpt_locate_level_0_code", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "dpt_locate_level_1_code", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "dpt_locate_level_2_code", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "dpt_locate_level_3_code", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "arv_locate_name", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "arv_locate_address", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "arv_locate_alternative_address", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "arv_locate_wellknown_text", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "arv_locate_memo", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "arv_person_tel_num", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "arv_locate_crypt_x", typeof(double));
                KnUtil.insureTableColumn(ref _des_table, "arv_locate_crypt_y", typeof(double));
                KnUtil.insureTableColumn(ref _des_table, "arv_locate_level_0_code", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "arv_locate_level_1_code", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "arv_locate_level_2_code", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "arv_locate_level_3_code", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "locate_distance", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "locate_ratio_distance", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "shop_request_option", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "shop_request_time", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "shop_request_memo", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "customer_request_memo", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "memo", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "pickup_plan_datetime", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "done_plan_datetime", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "shop_cost", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "basic_cost", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "added_cost", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "extra_cost", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "goods_price_extra_cost", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "weekday_extra_cost", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "time_extra_cost", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "weather_extra_cost", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "something_extra_cost", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "pickup_extra_cost", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "margin_cost", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "margin_vat", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "shop_cost_memo", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "shop_cost_tax_amount", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "shop_cost_company_support_amount", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "shop_cost_pay_type_cd", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "shop_cost_tax_management_flag", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "shop_cost_tax_withholding_amount", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "shop_order_fee", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "shop_order_fee_tax_amount", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "driver_order_fee", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "driver_employment_fee", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "driver_accident_insurance_amount", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "customer_cost", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "customer_taxfree_cost", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "customer_cash_payment", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "customer_card_payment", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "customer_prepaid_payment", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "original_customer_pay_type_cd", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "customer_pay_type_cd", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "customer_pay_step", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "customer_pay_step_memo", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "customer_cash_forwarded", typeof(bool));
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
                // No ObjOrder field backs these two columns; neither setTableData nor
                // setObj(DataRow) touches them, so their values come from whatever code fills the
                // list.
                KnUtil.insureTableColumn(ref _des_table, "shop_additional_cost", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "elapsed_time", typeof(int));
                // upd_datetime is text; setOrderChangePacketData writes it with the same
                // fixed-width pattern, so ordinal string order equals time order.
                if (_is_add_upd_datetime)
                {
                    KnUtil.insureTableColumn(ref _des_table, "upd_datetime", typeof(string));
                }
            }
            catch (Exception ex)
            {
                // Only the message reaches the log; the caller is not told that the schema may be
                // incomplete.
                KnLog.writeLog(ex.Message);
            }
        }

        //--------------------------------------------------------------------------------------------------------------
        public static void setTableData(ref DataRow _des_row, ObjOrder _src_obj)
        {
            // Nulls return quietly; unlike makeTableSchema and setObj(DataRow), no try wraps these
            // writes, so an error from setDataRowData reaches the caller.
            if (_des_row == null || _src_obj == null) { return; }

            // Every field column is written in schema order; shop_additional_cost, elapsed_time
            // and upd_datetime keep whatever the row already holds.
            KnUtil.setDataRowData(_des_row, "order_id", _src_obj.order_id);
            KnUtil.setDataRowData(_des_row, "order_biz_date", _src_obj.order_biz_date);
            KnUtil.setDataRowData(_des_row, "opened_at", _src_obj.opened_at);
            KnUtil.setDataRowData(_des_row, "closed_at", _src_obj.closed_at);
            KnUtil.setDataRowData(_des_row, "order_num", _src_obj.order_num);
            KnUtil.setDataRowData(_des_row, "order_flag", _src_obj.order_flag);
            KnUtil.setDataRowData(_des_row, "order_type_cd", _src_obj.order_type_cd);
            KnUtil.setDataRowData(_des_row, "call_type", _src_obj.call_type);
            KnUtil.setDataRowData(_des_row, "state_cd", _src_obj.state_cd);
            KnUtil.setDataRowData(_des_row, "state_flag", _src_obj.state_flag);
            KnUtil.setDataRowData(_des_row, "bind_order_id", _src_obj.bind_order_id);
            KnUtil.setDataRowData(_des_row, "reg_user_login_id", _src_obj.reg_user_login_id);
            KnUtil.setDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
            KnUtil.setDataRowData(_des_row, "extern_code", _src_obj.extern_code);
            KnUtil.setDataRowData(_des_row, "extern_data_string", _src_obj.extern_data_string);
            KnUtil.setDataRowData(_des_row, "extra_flag", _src_obj.extra_flag);
            KnUtil.setDataRowData(_des_row, "shop_type", _src_obj.shop_type);
            KnUtil.setDataRowData(_des_row, "shop_id", _src_obj.shop_id);
            KnUtil.setDataRowData(_des_row, "shop_name", _src_obj.shop_name);
            KnUtil.setDataRowData(_des_row, "brand_company_id", _src_obj.brand_company_id);
            KnUtil.setDataRowData(_des_row, "brand_company_name", _src_obj.brand_company_name);
            KnUtil.setDataRowData(_des_row, "company_id", _src_obj.company_id);
            KnUtil.setDataRowData(_des_row, "company_name", _src_obj.company_name);
            KnUtil.setDataRowData(_des_row, "company_company_level_0_id", _src_obj.company_company_level_0_id);
            KnUtil.setDataRowData(_des_row, "company_company_level_1_id", _src_obj.company_company_level_1_id);
            KnUtil.setDataRowData(_des_row, "company_company_level_2_id", _src_obj.company_company_level_2_id);
            KnUtil.setDataRowData(_des_row, "company_company_level_3_id", _src_obj.company_company_level_3_id);
            KnUtil.setDataRowData(_des_row, "company_company_level_4_id", _src_obj.company_company_level_4_id);
            KnUtil.setDataRowData(_des_row, "company_company_parent_id", _src_obj.company_company_parent_id);
            KnUtil.setDataRowData(_des_row, "company_config_flag", _src_obj.company_config_flag);
            KnUtil.setDataRowData(_des_row, "caller_id", _src_obj.caller_id);
            KnUtil.setDataRowData(_des_row, "caller_line", _src_obj.caller_line);
            KnUtil.setDataRowData(_des_row, "driver_id", _src_obj.driver_id);
            KnUtil.setDataRowData(_des_row, "driver_name", _src_obj.driver_name);
            KnUtil.setDataRowData(_des_row, "driver_contact_num", _src_obj.driver_contact_num);
            KnUtil.setDataRowData(_des_row, "driver_device_num", _src_obj.driver_device_num);
            KnUtil.setDataRowData(_des_row, "driver_company_id", _src_obj.driver_company_id);
            KnUtil.setDataRowData(_des_row, "driver_company_name", _src_obj.driver_company_name);
            KnUtil.setDataRowData(_des_row, "driver_company_level_1_id", _src_obj.driver_company_level_1_id);
            KnUtil.setDataRowData(_des_row, "driver_company_level_2_id", _src_obj.driver_company_level_2_id);
            KnUtil.setDataRowData(_des_row, "driver_company_level_3_id", _src_obj.driver_company_level_3_id);
            KnUtil.setDataRowData(_des_row, "driver_company_level_4_id", _src_obj.driver_company_level_4_id);
            KnUtil.setDataRowData(_des_row, "driver_company_parent_id", _src_obj.driver_company_parent_id);
            KnUtil.setDataRowData(_des_row, "driver_order_flag", _src_obj.driver_order_flag);
            KnUtil.setDataRowData(_des_row, "driver_penalty_amount", _src_obj.driver_penalty_amount);
            KnUtil.setDataRowData(_des_row, "obtain_company_id", _src_obj.obtain_company_id);
            KnUtil.setDataRowData(_des_row, "obtain_company_name", _src_obj.obtain_company_name);
            KnUtil.setDataRowData(_des_row, "obtain_company_level_1_id", _src_obj.obtain_company_level_1_id);
            KnUtil.setDataRowData(_des_row, "obtain_company_level_2_id", _src_obj.obtain_company_level_2_id);
            KnUtil.setDataRowData(_des_row, "obtain_company_level_3_id", _src_obj.obtain_company_level_3_id);
            KnUtil.setDataRowData(_des_row, "obtain_company_level_4_id", _src_obj.obtain_company_level_4_id);
            KnUtil.setDataRowData(_des_row, "obtain_company_parent_id", _src_obj.obtain_company_parent_id);
            KnUtil.setDataRowData(_des_row, "obtain_company_price", _src_obj.obtain_company_price);
            KnUtil.setDataRowData(_des_row, "obtain_company_order_fee", _src_obj.obtain_company_order_fee);
            KnUtil.setDataRowData(_des_row, "dpt_locate_name", _src_obj.dpt_locate_name);
            KnUtil.setDataRowData(_des_row, "dpt_locate_address", _src_obj.dpt_locate_address);
            KnUtil.setDataRowData(_des_row, "dpt_locate_alternative_address", _src_obj.dpt_locate_alternative_address);
            KnUtil.setDataRowData(_des_row, "dpt_locate_memo", _src_obj.dpt_locate_memo);
            KnUtil.setDataRowData(_des_row, "dpt_locate_pre", _src_obj.dpt_locate_pre);
            KnUtil.setDataRowData(_des_row, "dpt_person_tel_num", _src_obj.dpt_person_tel_num);
            KnUtil.setDataRowData(_des_row, "dpt_locate_crypt_x", _src_obj.dpt_locate_crypt_x);
            KnUtil.setDataRowData(_des_row, "dpt_locate_crypt_y", _src_obj.dpt_locate_crypt_y);
            KnUtil.setDataRowData(_des_row, "dpt_locate_level_0_code", _src_obj.dpt_locate_level_0_code);
            KnUtil.setDataRowData(_des_row, "dpt_locate_level_1_code", _src_obj.dpt_locate_level_1_code);
            KnUtil.setDataRowData(_des_row, "dpt_locate_level_2_code", _src_obj.dpt_locate_level_2_code);
            KnUtil.setDataRowData(_des_row, "dpt_locate_level_3_code", _src_obj.dpt_locate_level_3_code);
            KnUtil.setDataRowData(_des_row, "arv_locate_name", _src_obj.arv_locate_name);
            KnUtil.setDataRowData(_des_row, "arv_locate_address", _src_obj.arv_locate_address);
            KnUtil.setDataRowData(_des_row, "arv_locate_alternative_address", _src_obj.arv_locate_alternative_address);
            KnUtil.setDataRowData(_des_row, "arv_locate_wellknown_text", _src_obj.arv_locate_wellknown_text);
            KnUtil.setDataRowData(_des_row, "arv_locate_memo", _src_obj.arv_locate_memo);
            KnUtil.setDataRowData(_des_row, "arv_person_tel_num", _src_obj.arv_person_tel_num);
            KnUtil.setDataRowData(_des_row, "arv_locate_crypt_x", _src_obj.arv_locate_crypt_x);
            KnUtil.setDataRowData(_des_row, "arv_locate_crypt_y", _src_obj.arv_locate_crypt_y);
            KnUtil.setDataRowData(_des_row, "arv_locate_level_0_code", _src_obj.arv_locate_level_0_code);
            KnUtil.setDataRowData(_des_row, "arv_locate_level_1_code", _src_obj.arv_locate_level_1_code);
            KnUtil.setDataRowData(_des_row, "arv_locate_level_2_code", _src_obj.arv_locate_level_2_code);
            KnUtil.setDataRowData(_des_row, "arv_locate_level_3_code", _src_obj.arv_locate_level_3_code);
            KnUtil.setDataRowData(_des_row, "locate_distance", _src_obj.locate_distance);
            KnUtil.setDataRowData(_des_row, "locate_ratio_distance", _src_obj.locate_ratio_distance);
            KnUtil.setDataRowData(_des_row, "shop_request_option", _src_obj.shop_request_option);
            KnUtil.setDataRowData(_des_row, "shop_request_time", _src_obj.shop_request_time);
            KnUtil.setDataRowData(_des_row, "shop_request_memo", _src_obj.shop_request_memo);
            KnUtil.setDataRowData(_des_row, "customer_request_memo", _src_obj.customer_request_memo);
            KnUtil.setDataRowData(_des_row, "memo", _src_obj.memo);
            KnUtil.setDataRowData(_des_row, "pickup_plan_datetime", _src_obj.pickup_plan_datetime);
            KnUtil.setDataRowData(_des_row, "done_plan_datetime", _src_obj.done_plan_datetime);
            KnUtil.setDataRowData(_des_row, "shop_cost", _src_obj.shop_cost);
            KnUtil.setDataRowData(_des_row, "basic_cost", _src_obj.basic_cost);
            KnUtil.setDataRowData(_des_row, "added_cost", _src_obj.added_cost);
            KnUtil.setDataRowData(_des_row, "extra_cost", _src_obj.extra_cost);
            KnUtil.setDataRowData(_des_row, "goods_price_extra_cost", _src_obj.goods_price_extra_cost);
            KnUtil.setDataRowData(_des_row, "weekday_extra_cost", _src_obj.weekday_extra_cost);
            KnUtil.setDataRowData(_des_row, "time_extra_cost", _src_obj.time_extra_cost);
            KnUtil.setDataRowData(_des_row, "weather_extra_cost", _src_obj.weather_extra_cost);
            KnUtil.setDataRowData(_des_row, "something_extra_cost", _src_obj.something_extra_cost);
            KnUtil.setDataRowData(_des_row, "pickup_extra_cost", _src_obj.pickup_extra_cost);
            KnUtil.setDataRowData(_des_row, "margin_cost", _src_obj.margin_cost);
            KnUtil.setDataRowData(_des_row, "margin_vat", _src_obj.margin_vat);
            KnUtil.setDataRowData(_des_row, "shop_cost_memo", _src_obj.shop_cost_memo);
            KnUtil.setDataRowData(_des_row, "shop_cost_tax_amount", _src_obj.shop_cost_tax_amount);
            KnUtil.setDataRowData(_des_row, "shop_cost_company_support_amount", _src_obj.shop_cost_company_support_amount);
            KnUtil.setDataRowData(_des_row, "shop_cost_pay_type_cd", _src_obj.shop_cost_pay_type_cd);
            KnUtil.setDataRowData(_des_row, "shop_cost_tax_management_flag", _src_obj.shop_cost_tax_management_flag);
            KnUtil.setDataRowData(_des_row, "shop_cost_tax_withholding_amount", _src_obj.shop_cost_tax_withholding_amount);
            KnUtil.setDataRowData(_des_row, "shop_order_fee", _src_obj.shop_order_fee);
            KnUtil.setDataRowData(_des_row, "shop_order_fee_tax_amount", _src_obj.shop_order_fee_tax_amount);
            KnUtil.setDataRowData(_des_row, "driver_order_fee", _src_obj.driver_order_fee);
            KnUtil.setDataRowData(_des_row, "driver_employment_fee", _src_obj.driver_employment_fee);
            KnUtil.setDataRowData(_des_row, "driver_accident_insurance_amount", _src_obj.driver_accident_insurance_amount);
            KnUtil.setDataRowData(_des_row, "customer_cost", _src_obj.customer_cost);
            KnUtil.setDataRowData(_des_row, "customer_taxfree_cost", _src_obj.customer_taxfree_cost);
            KnUtil.setDataRowData(_des_row, "customer_cash_payment", _src_obj.customer_cash_payment);
            KnUtil.setDataRowData(_des_row, "customer_card_payment", _src_obj.customer_card_payment);
            KnUtil.setDataRowData(_des_row, "customer_prepaid_payment", _src_obj.customer_prepaid_payment);
            KnUtil.setDataRowData(_des_row, "original_customer_pay_type_cd", _src_obj.original_customer_pay_type_cd);
            KnUtil.setDataRowData(_des_row, "customer_pay_type_cd", _src_obj.customer_pay_type_cd);
            KnUtil.setDataRowData(_des_row, "customer_pay_step", _src_obj.customer_pay_step);
            KnUtil.setDataRowData(_des_row, "customer_pay_step_memo", _src_obj.customer_pay_step_memo);
            KnUtil.setDataRowData(_des_row, "customer_cash_forwarded", _src_obj.customer_cash_forwarded);
            KnUtil.setDataRowData(_des_row, "date_1", _src_obj.date_1);
            KnUtil.setDataRowData(_des_row, "date_2", _src_obj.date_2);
            KnUtil.setDataRowData(_des_row, "date_3", _src_obj.date_3);
            KnUtil.setDataRowData(_des_row, "date_4", _src_obj.date_4);
            KnUtil.setDataRowData(_des_row, "date_5", _src_obj.date_5);
            KnUtil.setDataRowData(_des_row, "date_6", _src_obj.date_6);
            KnUtil.setDataRowData(_des_row, "date_7", _src_obj.date_7);
            KnUtil.setDataRowData(_des_row, "cancel_reason", _src_obj.cancel_reason);
            KnUtil.setDataRowData(_des_row, "cancel_type_code", _src_obj.cancel_type_code);
            KnUtil.setDataRowData(_des_row, "cancel_user_login_id", _src_obj.cancel_user_login_id);
        }

        //--------------------------------------------------------------------------------------------------------------
        public void setObj(ObjOrder _obj)
        {
            // A null source leaves this order as it was. Every field is copied, so this list must
            // match initObj; strings become shared references, which is harmless because .NET
            // strings are immutable.
            if (_obj == null) { return; }

            this.order_id = _obj.order_id;
            this.order_biz_date = _obj.order_biz_date;
            this.opened_at = _obj.opened_at;
            this.closed_at = _obj.closed_at;
            this.order_num = _obj.order_num;
            this.order_flag = _obj.order_flag;
            this.order_type_cd = _obj.order_type_cd;
            this.call_type = _obj.call_type;
            this.state_cd = _obj.state_cd;
            this.state_flag = _obj.state_flag;
            this.bind_order_id = _obj.bind_order_id;
            this.reg_user_login_id = _obj.reg_user_login_id;
            this.reg_datetime = _obj.reg_datetime;
            this.extern_code = _obj.extern_code;
            this.extern_data_string = _obj.extern_data_string;
            this.extra_flag = _obj.extra_flag;
            this.shop_type = _obj.shop_type;
            this.shop_id = _obj.shop_id;
            this.shop_name = _obj.shop_name;
            this.brand_company_id = _obj.brand_company_id;
            this.brand_company_name = _obj.brand_company_name;
            this.company_id = _obj.company_id;
            this.company_name = _obj.company_name;
            this.company_company_level_0_id = _obj.company_company_level_0_id;
            this.company_company_level_1_id = _obj.company_company_level_1_id;
            this.company_company_level_2_id = _obj.company_company_level_2_id;
            this.company_company_level_3_id = _obj.company_company_level_3_id;
            this.company_company_level_4_id = _obj.company_company_level_4_id;
            this.company_company_parent_id = _obj.company_company_parent_id;
            this.company_config_flag = _obj.company_config_flag;
            this.caller_id = _obj.caller_id;
            this.caller_line = _obj.caller_line;
            this.driver_id = _obj.driver_id;
            this.driver_name = _obj.driver_name;
            this.driver_contact_num = _obj.driver_contact_num;
            this.driver_device_num = _obj.driver_device_num;
            this.driver_company_id = _obj.driver_company_id;
            this.driver_company_name = _obj.driver_company_name;
            this.driver_company_level_1_id = _obj.driver_company_level_1_id;
            this.driver_company_level_2_id = _obj.driver_company_level_2_id;
            this.driver_company_level_3_id = _obj.driver_company_level_3_id;
            this.driver_company_level_4_id = _obj.driver_company_level_4_id;
            this.driver_company_parent_id = _obj.driver_company_parent_id;
            this.driver_order_flag = _obj.driver_order_flag;
            this.driver_penalty_amount = _obj.driver_penalty_amount;
            this.obtain_company_id = _obj.obtain_company_id;
            this.obtain_company_name = _obj.obtain_company_name;
            this.obtain_company_level_1_id = _obj.obtain_company_level_1_id;
            this.obtain_company_level_2_id = _obj.obtain_company_level_2_id;
            this.obtain_company_level_3_id = _obj.obtain_company_level_3_id;
            this.obtain_company_level_4_id = _obj.obtain_company_level_4_id;
            this.obtain_company_parent_id = _obj.obtain_company_parent_id;
            this.obtain_company_price = _obj.obtain_company_price;
            this.obtain_company_order_fee = _obj.obtain_company_order_fee;
            this.dpt_locate_name = _obj.dpt_locate_name;
            this.dpt_locate_address = _obj.dpt_locate_address;
            this.dpt_locate_alternative_address = _obj.dpt_locate_alternative_address;
            this.dpt_locate_memo = _obj.dpt_locate_memo;
            this.dpt_locate_pre = _obj.dpt_locate_pre;
            this.dpt_person_tel_num = _obj.dpt_person_tel_num;
            this.dpt_locate_crypt_x = _obj.dpt_locate_crypt_x;
            this.dpt_locate_crypt_y = _obj.dpt_locate_crypt_y;
            this.dpt_locate_level_0_code = _obj.dpt_locate_level_0_code;
            this.dpt_locate_level_1_code = _obj.dpt_locate_level_1_code;
            this.dpt_locate_level_2_code = _obj.dpt_locate_level_2_code;
            this.dpt_locate_level_3_code = _obj.dpt_locate_level_3_code;
            this.arv_locate_name = _obj.arv_locate_name;
            this.arv_locate_address = _obj.arv_locate_address;
            this.arv_locate_alternative_address = _obj.arv_locate_alternative_address;
            this.arv_locate_wellknown_text = _obj.arv_locate_wellknown_text;
            this.arv_locate_memo = _obj.arv_locate_memo;
            this.arv_person_tel_num = _obj.arv_person_tel_num;
            this.arv_locate_crypt_x = _obj.arv_locate_crypt_x;
            this.arv_locate_crypt_y = _obj.arv_locate_crypt_y;
            this.arv_locate_level_0_code = _obj.arv_locate_level_0_code;
            this.arv_locate_level_1_code = _obj.arv_locate_level_1_code;
            this.arv_locate_level_2_code = _obj.arv_locate_level_2_code;
            this.arv_locate_level_3_code = _obj.arv_locate_level_3_code;
            this.locate_distance = _obj.locate_distance;
            this.locate_ratio_distance = _obj.locate_ratio_distance;
            this.shop_request_option = _obj.shop_request_option;
            this.shop_request_time = _obj.shop_request_time;
            this.shop_request_memo = _obj.shop_request_memo;
            this.customer_request_memo = _obj.customer_request_memo;
            this.memo = _obj.memo;
            this.pickup_plan_datetime = _obj.pickup_plan_datetime;
            this.done_plan_datetime = _obj.done_plan_datetime;
            this.shop_cost = _obj.shop_cost;
            this.basic_cost = _obj.basic_cost;
            this.added_cost = _obj.added_cost;
            this.extra_cost = _obj.extra_cost;
            this.goods_price_extra_cost = _obj.goods_price_extra_cost;
            this.weekday_extra_cost = _obj.weekday_extra_cost;
            this.time_extra_cost = _obj.time_extra_cost;
            this.weather_extra_cost = _obj.weather_extra_cost;
            this.something_extra_cost = _obj.something_extra_cost;
            this.pickup_extra_cost = _obj.pickup_extra_cost;
            this.margin_cost = _obj.margin_cost;
            this.margin_vat = _obj.margin_vat;
            this.shop_cost_memo = _obj.shop_cost_memo;
            this.shop_cost_tax_amount = _obj.shop_cost_tax_amount;
            this.shop_cost_company_support_amount = _obj.shop_cost_company_support_amount;
            this.shop_cost_pay_type_cd = _obj.shop_cost_pay_type_cd;
            this.shop_cost_tax_management_flag = _obj.shop_cost_tax_management_flag;
            this.shop_cost_tax_withholding_amount = _obj.shop_cost_tax_withholding_amount;
            this.shop_order_fee = _obj.shop_order_fee;
            this.shop_order_fee_tax_amount = _obj.shop_order_fee_tax_amount;
            this.driver_order_fee = _obj.driver_order_fee;
            this.driver_employment_fee = _obj.driver_employment_fee;
            this.driver_accident_insurance_amount = _obj.driver_accident_insurance_amount;
            this.customer_cost = _obj.customer_cost;
            this.customer_taxfree_cost = _obj.customer_taxfree_cost;
            this.customer_cash_payment = _obj.customer_cash_payment;
            this.customer_card_payment = _obj.customer_card_payment;
            this.customer_prepaid_payment = _obj.customer_prepaid_payment;
            this.original_customer_pay_type_cd = _obj.original_customer_pay_type_cd;
            this.customer_pay_type_cd = _obj.customer_pay_type_cd;
            this.customer_pay_step = _obj.customer_pay_step;
            this.customer_pay_step_memo = _obj.customer_pay_step_memo;
            this.customer_cash_forwarded = _obj.customer_cash_forwarded;
            this.date_1 = _obj.date_1;
            this.date_2 = _obj.date_2;
            this.date_3 = _obj.date_3;
            this.date_4 = _obj.date_4;
            this.date_5 = _obj.date_5;
            this.date_6 = _obj.date_6;
            this.date_7 = _obj.date_7;
            this.cancel_reason = _obj.cancel_reason;
            this.cancel_type_code = _obj.cancel_type_code;
            this.cancel_user_login_id = _obj.cancel_user_login_id;
        }

        //--------------------------------------------------------------------------------------------------------------
        public void setObj(DataRow _dr)
        {
            // A null row keeps the current values, so a reused instance is not cleared; call
            // initObj first when a clean read is needed.
            if (_dr == null) { return; }

            // Fields are read in declaration order; if a read throws, the fields before it hold
            // the new row's values and the rest keep their old ones.
            try
            {
                // Both long ids use the Int64 reader, matching the Int64 columns that
                // makeTableSchema creates.
                this.order_id = KnUtil.getDataRowInt64(_dr, "order_id");
                this.order_biz_date = KnUtil.getDataRowInt32(_dr, "order_biz_date");
                this.opened_at = KnUtil.getDataRowDateTime(_dr, "opened_at");
                this.closed_at = KnUtil.getDataRowDateTime(_dr, "closed_at");
                this.order_num = KnUtil.getDataRowString(_dr, "order_num");
                this.order_flag = KnUtil.getDataRowInt32(_dr, "order_flag");
                this.order_type_cd = KnUtil.getDataRowInt32(_dr, "order_type_cd");
                this.call_type = KnUtil.getDataRowInt32(_dr, "call_type");
                this.state_cd = KnUtil.getDataRowInt32(_dr, "state_cd");
                this.state_flag = KnUtil.getDataRowInt32(_dr, "state_flag");
                this.bind_order_id = KnUtil.getDataRowInt64(_dr, "bind_order_id");
                this.reg_user_login_id = KnUtil.getDataRowString(_dr, "reg_user_login_id");
                this.reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
                this.extern_code = KnUtil.getDataRowString(_dr, "extern_code");
                this.extern_data_string = KnUtil.getDataRowString(_dr, "extern_data_string");
                this.extra_flag = KnUtil.getDataRowInt32(_dr, "extra_flag");
                this.shop_type = KnUtil.getDataRowInt32(_dr, "shop_type");
                this.shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");
                this.shop_name = KnUtil.getDataRowString(_dr, "shop_name");
                this.brand_company_id = KnUtil.getDataRowInt32(_dr, "brand_company_id");
                this.brand_company_name = KnUtil.getDataRowString(_dr, "brand_company_name");
                this.company_id = KnUtil.getDataRowInt32(_dr, "company_id");
                this.company_name = KnUtil.getDataRowString(_dr, "company_name");
                this.company_company_level_0_id = KnUtil.getDataRowInt32(_dr, "company_company_level_0_id");
                this.company_company_level_1_id = KnUtil.getDataRowInt32(_dr, "company_company_level_1_id");
                this.company_company_level_2_id = KnUtil.getDataRowInt32(_dr, "company_company_level_2_id");
                this.company_company_level_3_id = KnUtil.getDataRowInt32(_dr, "company_company_level_3_id");
                this.company_company_level_4_id = KnUtil.getDataRowInt32(_dr, "company_company_level_4_id");
                this.company_company_parent_id = KnUtil.getDataRowInt32(_dr, "company_company_parent_id");
                this.company_config_flag = KnUtil.getDataRowInt32(_dr, "company_config_flag");
                this.caller_id = KnUtil.getDataRowString(_dr, "caller_id");
                this.caller_line = KnUtil.getDataRowString(_dr, "caller_line");
                this.driver_id = KnUtil.getDataRowInt32(_dr, "driver_id");
                this.driver_name = KnUtil.getDataRowString(_dr, "driver_name");
                this.driver_contact_num = KnUtil.getDataRowString(_dr, "driver_contact_num");
                this.driver_device_num = KnUtil.getDataRowString(_dr, "driver_device_num");
                this.driver_company_id = KnUtil.getDataRowInt32(_dr, "driver_company_id");
                this.driver_company_name = KnUtil.getDataRowString(_dr, "driver_company_name");
                this.driver_company_level_1_id = KnUtil.getDataRowInt32(_dr, "driver_company_level_1_id");
                this.driver_company_level_2_id = KnUtil.getDataRowInt32(_dr, "driver_company_level_2_id");
                this.driver_company_level_3_id = KnUtil.getDataRowInt32(_dr, "driver_company_level_3_id");
                this.driver_company_level_4_id = KnUtil.getDataRowInt32(_dr, "driver_company_level_4_id");
                this.driver_company_parent_id = KnUtil.getDataRowInt32(_dr, "driver_company_parent_id");
                this.driver_order_flag = KnUtil.getDataRowInt32(_dr, "driver_order_flag");
                this.driver_penalty_amount = KnUtil.getDataRowInt32(_dr, "driver_penalty_amount");
                this.obtain_company_id = KnUtil.getDataRowInt32(_dr, "obtain_company_id");
                this.obtain_company_name = KnUtil.getDataRowString(_dr, "obtain_company_name");
                this.obtain_company_level_1_id = KnUtil.getDataRowInt32(_dr, "obtain_company_level_1_id");
                this.obtain_company_level_2_id = KnUtil.getDataRowInt32(_dr, "obtain_company_level_2_id");
                this.obtain_company_level_3_id = KnUtil.getDataRowInt32(_dr, "obtain_company_level_3_id");
                this.obtain_company_level_4_id = KnUtil.getDataRowInt32(_dr, "obtain_company_level_4_id");
                this.obtain_company_parent_id = KnUtil.getDataRowInt32(_dr, "obtain_company_parent_id");
                this.obtain_company_price = KnUtil.getDataRowInt32(_dr, "obtain_company_price");
                this.obtain_company_order_fee = KnUtil.getDataRowInt32(_dr, "obtain_company_order_fee");
                this.dpt_locate_name = KnUtil.getDataRowString(_dr, "dpt_locate_name");
                this.dpt_locate_address = KnUtil.getDataRowString(_dr, "dpt_locate_address");
                this.dpt_locate_alternative_address = KnUtil.getDataRowString(_dr, "dpt_locate_alternative_address");
                this.dpt_locate_memo = KnUtil.getDataRowString(_dr, "dpt_locate_memo");
                this.dpt_locate_pre = KnUtil.getDataRowString(_dr, "dpt_locate_pre");
                this.dpt_person_tel_num = KnUtil.getDataRowString(_dr, "dpt_person_tel_num");
                this.dpt_locate_crypt_x = KnUtil.getDataRowDouble(_dr, "dpt_locate_crypt_x");
                this.dpt_locate_crypt_y = KnUtil.getDataRowDouble(_dr, "dpt_locate_crypt_y");
                this.dpt_locate_level_0_code = KnUtil.getDataRowInt32(_dr, "dpt_locate_level_0_code");
                this.dpt_locate_level_1_code = KnUtil.getDataRowInt32(_dr, "dpt_locate_level_1_code");
                this.dpt_locate_level_2_code = KnUtil.getDataRowInt32(_dr, "dpt_locate_level_2_code");
                this.dpt_locate_level_3_code = KnUtil.getDataRowInt32(_dr, "dpt_locate_level_3_code");
                this.arv_locate_name = KnUtil.getDataRowString(_dr, "arv_locate_name");
                this.arv_locate_address = KnUtil.getDataRowString(_dr, "arv_locate_address");
                this.arv_locate_alternative_address = KnUtil.getDataRowString(_dr, "arv_locate_alternative_address");
                this.arv_locate_wellknown_text = KnUtil.getDataRowString(_dr, "arv_locate_wellknown_text");
                this.arv_locate_memo = KnUtil.getDataRowString(_dr, "arv_locate_memo");
                this.arv_person_tel_num = KnUtil.getDataRowString(_dr, "arv_person_tel_num");
                this.arv_locate_crypt_x = KnUtil.getDataRowDouble(_dr, "arv_locate_crypt_x");
                this.arv_locate_crypt_y = KnUtil.getDataRowDouble(_dr, "arv_locate_crypt_y");
                this.arv_locate_level_0_code = KnUtil.getDataRowInt32(_dr, "arv_locate_level_0_code");
                this.arv_locate_level_1_code = KnUtil.getDataRowInt32(_dr, "arv_locate_level_1_code");
                this.arv_locate_level_2_code = KnUtil.getDataRowInt32(_dr, "arv_locate_level_2_code");
                this.arv_locate_level_3_code = KnUtil.getDataRowInt32(_dr, "arv_locate_level_3_code");
                this.locate_distance = KnUtil.getDataRowInt32(_dr, "locate_distance");
                this.locate_ratio_distance = KnUtil.getDataRowInt32(_dr, "locate_ratio_distance");
                this.shop_request_option = KnUtil.getDataRowInt32(_dr, "shop_request_option");
                this.shop_request_time = KnUtil.getDataRowInt32(_dr, "shop_request_time");
                this.shop_request_memo = KnUtil.getDataRowString(_dr, "shop_request_memo");
                this.customer_request_memo = KnUtil.getDataRowString(_dr, "customer_request_memo");
                this.memo = KnUtil.getDataRowString(_dr, "memo");
                this.pickup_plan_datetime = KnUtil.getDataRowString(_dr, "pickup_plan_datetime");
                this.done_plan_datetime = KnUtil.getDataRowString(_dr, "done_plan_datetime");
                this.shop_cost = KnUtil.getDataRowInt32(_dr, "shop_cost");
                this.basic_cost = KnUtil.getDataRowInt32(_dr, "basic_cost");
                this.added_cost = KnUtil.getDataRowInt32(_dr, "added_cost");
                this.extra_cost = KnUtil.getDataRowInt32(_dr, "extra_cost");
                this.goods_price_extra_cost = KnUtil.getDataRowInt32(_dr, "goods_price_extra_cost");
                this.weekday_extra_cost = KnUtil.getDataRowInt32(_dr, "weekday_extra_cost");
                this.time_extra_cost = KnUtil.getDataRowInt32(_dr, "time_extra_cost");
                this.weather_extra_cost = KnUtil.getDataRowInt32(_dr, "weather_extra_cost");
                this.something_extra_cost = KnUtil.getDataRowInt32(_dr, "something_extra_cost");
                this.pickup_extra_cost = KnUtil.getDataRowInt32(_dr, "pickup_extra_cost");
                this.margin_cost = KnUtil.getDataRowInt32(_dr, "margin_cost");
                this.margin_vat = KnUtil.getDataRowInt32(_dr, "margin_vat");
                this.shop_cost_memo = KnUtil.getDataRowString(_dr, "shop_cost_memo");
                this.shop_cost_tax_amount = KnUtil.getDataRowInt32(_dr, "shop_cost_tax_amount");
                this.shop_cost_company_support_amount = KnUtil.getDataRowInt32(_dr, "shop_cost_company_support_amount");
                this.shop_cost_pay_type_cd = KnUtil.getDataRowInt32(_dr, "shop_cost_pay_type_cd");
                this.shop_cost_tax_management_flag = KnUtil.getDataRowInt32(_dr, "shop_cost_tax_management_flag");
                this.shop_cost_tax_withholding_amount = KnUtil.getDataRowInt32(_dr, "shop_cost_tax_withholding_amount");
                this.shop_order_fee = KnUtil.getDataRowInt32(_dr, "shop_order_fee");
                this.shop_order_fee_tax_amount = KnUtil.getDataRowInt32(_dr, "shop_order_fee_tax_amount");
                this.driver_order_fee = KnUtil.getDataRowInt32(_dr, "driver_order_fee");
                this.driver_employment_fee = KnUtil.getDataRowInt32(_dr, "driver_employment_fee");
                this.driver_accident_insurance_amount = KnUtil.getDataRowInt32(_dr, "driver_accident_insurance_amount");
                this.customer_cost = KnUtil.getDataRowInt32(_dr, "customer_cost");
                this.customer_taxfree_cost = KnUtil.getDataRowInt32(_dr, "customer_taxfree_cost");
                this.customer_cash_payment = KnUtil.getDataRowInt32(_dr, "customer_cash_payment");
                this.customer_card_payment = KnUtil.getDataRowInt32(_dr, "customer_card_payment");
                this.customer_prepaid_payment = KnUtil.getDataRowInt32(_dr, "customer_prepaid_payment");
                this.original_customer_pay_type_cd = KnUtil.getDataRowInt32(_dr, "original_customer_pay_type_cd");
                this.customer_pay_type_cd = KnUtil.getDataRowInt32(_dr, "customer_pay_type_cd");
                this.customer_pay_step = KnUtil.getDataRowInt32(_dr, "customer_pay_step");
                this.customer_pay_step_memo = KnUtil.getDataRowString(_dr, "customer_pay_step_memo");
                this.customer_cash_forwarded = KnUtil.getDataRowBoolean(_dr, "customer_cash_forwarded");
                this.date_1 = KnUtil.getDataRowDateTime(_dr, "date_1");
                this.date_2 = KnUtil.getDataRowDateTime(_dr, "date_2");
                this.date_3 = KnUtil.getDataRowDateTime(_dr, "date_3");
                this.date_4 = KnUtil.getDataRowDateTime(_dr, "date_4");
                this.date_5 = KnUtil.getDataRowDateTime(_dr, "date_5");
                this.date_6 = KnUtil.getDataRowDateTime(_dr, "date_6");
                this.date_7 = KnUtil.getDataRowDateTime(_dr, "date_7");
                this.cancel_reason = KnUtil.getDataRowString(_dr, "cancel_reason");
                this.cancel_type_code = KnUtil.getDataRowInt32(_dr, "cancel_type_code");
                this.cancel_user_login_id = KnUtil.getDataRowString(_dr, "cancel_user_login_id");
            }
            catch (Exception ex)
            {
                // The exception is not rethrown; since order_id is read first, a caller such as
                // loadFromDB can still see a positive id for a half-read order.
                AppCore.detectException(ex.Message, false, false);
            }
        }

        /// <summary>
        /// 상태변경 패킷을 목록의 행에 반영한다. 로컬 목록(ControllerExecuteSQLite.updateOrderListSQLite)과
        /// 같은 규칙: date_N 은 새 상태가 N 일 때 찍고(date_2 는 0, 1 에서 2 로 갈 때만), 취소 정보는
        /// 상태 7 에서만, 요금은 1 에서 2 로 갈 때만 바꾼다.
        /// </summary>
        public static void setOrderChangePacketData(ref DataRow _des_row, ProtocolCompanyUserPc.PK_ORDER_STATE_CHANGE _packet)
        {
            // A null row or packet makes the call a no-op; no try wraps the rest, so conversion or
            // range errors reach the caller.
            if (_des_row == null || _packet == null) { return; }

            // Old and new codes come from the packet, not from the row, so the row's current
            // state_cd plays no part in which columns change.
            int old_state_cd = _packet.m_old_state_cd;
            int new_state_cd = _packet.m_new_state_cd;
            // The ticks build a DateTime of unspecified Kind; a tick count outside DateTime's
            // range throws ArgumentOutOfRangeException here.
            DateTime change_datetime = new DateTime(_packet.m_change_datetime_ticks);
            // Costs are replaced only on the 1-to-2 move: e.g. 1 to 2 overwrites shop_cost and the
            // other cost columns, while 0 to 2 stamps date_2 but keeps the row's costs, and 2 to 3
            // touches no cost.
            bool is_cost_change = (old_state_cd == 1 && new_state_cd == 2);

            // Each write goes through setRowValue, so a list table lacking some column skips that
            // value instead of failing.
            setRowValue(_des_row, "state_cd", new_state_cd);
            setRowValue(_des_row, "state_flag", _packet.m_new_state_flag);
            // Each date stamp uses the packet's change time, not the local clock.
            if (new_state_cd == 1) setRowValue(_des_row, "date_1", change_datetime);
            // date_2 needs a prior state of 0 or 1: e.g. a move from 3 back to 2 leaves date_2
            // unchanged.
            if ((old_state_cd == 0 || old_state_cd == 1) && new_state_cd == 2) setRowValue(_des_row, "date_2", change_datetime);
            if (new_state_cd == 3) setRowValue(_des_row, "date_3", change_datetime);
            if (new_state_cd == 5) setRowValue(_des_row, "date_5", change_datetime);
            // Cancel details come from the packet's generic extras: the int extra becomes
            // cancel_type_code and the string extra cancel_reason. Other states leave the cancel
            // columns unchanged, so a later move out of 7 keeps them.
            if (new_state_cd == 7)
            {
                setRowValue(_des_row, "date_7", change_datetime);
                setRowValue(_des_row, "cancel_user_login_id", _packet.m_change_user_login_id);
                setRowValue(_des_row, "cancel_type_code", _packet.m_change_extra_int_data);
                setRowValue(_des_row, "cancel_reason", _packet.m_change_extra_var_data);
            }
            // Driver fields are written on every change regardless of state, so a packet with
            // driver id 0 sets driver_id to 0 and the name to the packet's value.
            setRowValue(_des_row, "driver_id", _packet.m_new_driver_id);
            setRowValue(_des_row, "driver_name", _packet.m_new_driver_name);
            setRowValue(_des_row, "driver_company_name", _packet.m_driver_company_name);
            // The packet carries no contact or device number, so these are blanked when no driver
            // is set and otherwise left as they were, even if the driver changed.
            if (_packet.m_new_driver_id == 0)
            {
                setRowValue(_des_row, "driver_contact_num", "");
                setRowValue(_des_row, "driver_device_num", "");
            }
            setRowValue(_des_row, "driver_company_level_1_id", _packet.m_driver_company_level_1_id);
            setRowValue(_des_row, "driver_company_level_2_id", _packet.m_driver_company_level_2_id);
            setRowValue(_des_row, "driver_company_level_3_id", _packet.m_driver_company_level_3_id);
            setRowValue(_des_row, "driver_company_level_4_id", _packet.m_driver_company_level_4_id);
            setRowValue(_des_row, "driver_company_id", _packet.m_driver_company_id);
            setRowValue(_des_row, "obtain_company_id", _packet.m_obtain_company_id);
            setRowValue(_des_row, "obtain_company_name", _packet.m_obtain_company_name);
            setRowValue(_des_row, "obtain_company_level_1_id", _packet.m_obtain_company_level_1_id);
            setRowValue(_des_row, "obtain_company_level_2_id", _packet.m_obtain_company_level_2_id);
            setRowValue(_des_row, "obtain_company_level_3_id", _packet.m_obtain_company_level_3_id);
            setRowValue(_des_row, "obtain_company_level_4_id", _packet.m_obtain_company_level_4_id);
            setRowValue(_des_row, "obtain_company_price", _packet.m_obtain_company_price);
            setRowValue(_des_row, "obtain_company_order_fee", _packet.m_obtain_company_order_fee);
            // extern_code and the brand company are also refreshed from each packet.
            setRowValue(_des_row, "extern_code", _packet.m_extern_code);
            setRowValue(_des_row, "brand_company_id", _packet.m_brand_company_id);
            setRowValue(_des_row, "brand_company_name", _packet.m_brand_company_name);
            if (is_cost_change)
            {
                // shop_request_time is refreshed together with the costs, so the request minute
                // used by the elapsed-time helpers can change on the 1-to-2 move.
                setRowValue(_des_row, "shop_request_time", _packet.m_shop_request_time);
                setRowValue(_des_row, "shop_cost", _packet.m_shop_cost);
                setRowValue(_des_row, "extra_cost", _packet.m_extra_cost);
                setRowValue(_des_row, "goods_price_extra_cost", _packet.m_goods_price_extra_cost);
                setRowValue(_des_row, "weekday_extra_cost", _packet.m_weekday_extra_cost);
                setRowValue(_des_row, "time_extra_cost", _packet.m_time_extra_cost);
                setRowValue(_des_row, "weather_extra_cost", _packet.m_weather_extra_cost);
                setRowValue(_des_row, "something_extra_cost", _packet.m_something_extra_cost);
                setRowValue(_des_row, "pickup_extra_cost", _packet.m_pickup_extra_cost);
                setRowValue(_des_row, "margin_cost", _packet.m_margin_cost);
                setRowValue(_des_row, "margin_vat", _packet.m_margin_vat);
                setRowValue(_des_row, "basic_cost", _packet.m_basic_cost);
                setRowValue(_des_row, "added_cost", _packet.m_added_cost);
            }
            // Order type and driver flags are refreshed on every packet, whatever the states.
            setRowValue(_des_row, "order_type_cd", _packet.m_order_type_cd);
            setRowValue(_des_row, "driver_order_flag", _packet.m_driver_order_flag);
            setRowValue(_des_row, "driver_penalty_amount", _packet.m_driver_penalty_amount);
            // This optional column gets the masked bit itself, 0 or 4096, rather than a bool: e.g.
            // driver_order_flag 4100 stores 4096. It is assigned directly, so setRowValue's
            // conversion does not apply.
            if (_des_row.Table.Columns.Contains("driver_order_flag_cash_order_recv_driver_cash"))
            {
                _des_row["driver_order_flag_cash_order_recv_driver_cash"] = _packet.m_driver_order_flag & DRIVER_ORDER_FLAG_CASH_ORDER_RECV_DRIVER_CASH;
            }
            // Only tables built with _is_add_upd_datetime have this column; it takes the packet's
            // update ticks, not change_datetime.
            if (_des_row.Table.Columns.Contains("upd_datetime"))
            {
                setRowValue(_des_row, "upd_datetime", new DateTime(_packet.m_upd_datetime_ticks).ToString("yyyy-MM-dd HH:mm:ss.fff"));
            }
        }

        // 없는 컬럼은 건너뛰고, 값은 컬럼 형식으로 바꿔 넣는다.
        private static void setRowValue(DataRow _des_row, string _column_name, object _value)
        {
            // The string indexer of DataColumnCollection returns null for an unknown name, which
            // the next line turns into a skip.
            DataColumn column = _des_row.Table.Columns[_column_name];
            if (column == null) { return; }

            // null becomes DBNull.Value; anything else goes through Convert.ChangeType to the
            // column's type, e.g. an int into an Int64 column becomes a long. A value that cannot
            // convert throws, for example InvalidCastException or FormatException.
            _des_row[column] = (_value == null) ? (object)DBNull.Value : Convert.ChangeType(_value, column.DataType);
        }

        /// <summary>
        /// 접수 화면에서 보이는 오더 정보(주소, 연락처, 요청사항, 요금, 결제)가 같으면 true.
        /// 상태, 기사, 시각은 비교하지 않는다.
        /// </summary>
        public bool compareOrderInfo(ObjOrder _obj)
        {
            if (_obj == null) { return false; }

            // A null other order counts as different. order_id is part of the check, so equal
            // content under different ids is unequal. Strings compare by value with ==, so null
            // and an empty string differ. Departure memo, phone and coordinates, arrival
            // coordinates and region codes are not compared.
            return this.order_id == _obj.order_id
                && this.order_type_cd == _obj.order_type_cd
                && this.shop_id == _obj.shop_id
                && this.caller_id == _obj.caller_id
                && this.dpt_locate_name == _obj.dpt_locate_name
                && this.dpt_locate_address == _obj.dpt_locate_address
                && this.arv_locate_name == _obj.arv_locate_name
                && this.arv_locate_address == _obj.arv_locate_address
                && this.arv_locate_alternative_address == _obj.arv_locate_alternative_address
                && this.arv_locate_memo == _obj.arv_locate_memo
                && this.arv_person_tel_num == _obj.arv_person_tel_num
                && this.shop_request_time == _obj.shop_request_time
                && this.shop_request_memo == _obj.shop_request_memo
                && this.customer_request_memo == _obj.customer_request_memo
                && this.memo == _obj.memo
                && this.shop_cost == _obj.shop_cost
                && this.customer_cost == _obj.customer_cost
                && this.customer_pay_type_cd == _obj.customer_pay_type_cd;
        }

        //--------------------------------------------------------------------------------------------------------------
        public bool loadFromDB(long _order_id)
        {
            // Clearing first means every failure path, a closed connection, an empty result or an
            // exception, ends with a blank object and false.
            initObj();

            try
            {
                // using disposes the connection on every exit, including when openDB fails or an
                // exception is thrown.
                using (ModelDBServer.MyDbConnection connection = ModelDBServer.getConnection())
                {
                    if (connection.openDB() == true)
                    {
                        // Each procedure call sends the session login key from AppCore along with
                        // the order id.
                        connection.addParameter("login_key", AppCore.Instance.LoginKey);
                        connection.addParameter("order_id", _order_id);

                        DataTable table = connection.execDatatableProcedure("ccp_Order_ObjLoad");
                        // Only the first row is read; a null or empty table leaves the object
                        // blank.
                        if (table != null && 0 < table.Rows.Count)
                        {
                            setObj(table.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception _ex)
            {
                AppCore.detectException(_ex.Message, false, false);
            }

            // Success means a positive order_id, not a completed call: a returned row whose
            // order_id reads 0 still gives false.
            return (0 < this.order_id);
        }

        /// <summary>
        /// 여러 건 접수이면 _order_idx(1부터)와 _order_total_count 를, 한 건이면 0, 0 을 넘긴다.
        /// 성공하면 ResultValue 에 새 오더의 order_id 가 온다.
        /// </summary>
        public ObjProcedureResult saveToDB(int _order_idx, int _order_total_count)
        {
            // Starts as an empty result (0, 0, empty message), returned unchanged when the
            // connection won't open or an exception is caught.
            ObjProcedureResult _result = new ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        // Only part of the order is sent: driver, obtain company, state flags,
                        // margins, the separate extra-cost parts and the date stamps other than
                        // date_1 are not parameters of the save.
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        // order_id goes out unchanged; no branch here separates a new order from
                        // an existing one.
                        conn.addParameter("order_id", this.order_id);
                        conn.addParameter("order_idx", _order_idx);
                        conn.addParameter("order_total_count", _order_total_count);
                        conn.addParameter("bind_order_id", this.bind_order_id);
                        conn.addParameter("order_type_cd", this.order_type_cd);
                        conn.addParameter("state_cd", this.state_cd);
                        conn.addParameter("company_id", this.company_id);
                        conn.addParameter("brand_company_id", this.brand_company_id);
                        conn.addParameter("shop_id", this.shop_id);
                        conn.addParameter("caller_id", this.caller_id);
                        conn.addParameter("caller_line", this.caller_line);
                        conn.addParameter("dpt_locate_name", this.dpt_locate_name);
                        conn.addParameter("dpt_locate_address", this.dpt_locate_address);
                        conn.addParameter("dpt_locate_alternative_address", this.dpt_locate_alternative_address);
                        conn.addParameter("dpt_locate_memo", this.dpt_locate_memo);
                        conn.addParameter("dpt_person_tel_num", this.dpt_person_tel_num);
                        conn.addParameter("dpt_locate_crypt_x", this.dpt_locate_crypt_x);
                        conn.addParameter("dpt_locate_crypt_y", this.dpt_locate_crypt_y);
                        conn.addParameter("dpt_locate_level_0_code", this.dpt_locate_level_0_code);
                        conn.addParameter("dpt_locate_level_1_code", this.dpt_locate_level_1_code);
                        conn.addParameter("dpt_locate_level_2_code", this.dpt_locate_level_2_code);
                        conn.addParameter("dpt_locate_level_3_code", this.dpt_locate_level_3_code);
                        conn.addParameter("arv_locate_name", this.arv_locate_name);
                        conn.addParameter("arv_locate_address", this.arv_locate_address);
                        conn.addParameter("arv_locate_alternative_address", this.arv_locate_alternative_address);
                        conn.addParameter("arv_locate_wellknown_text", this.arv_locate_wellknown_text);
                        conn.addParameter("arv_locate_memo", this.arv_locate_memo);
                        conn.addParameter("arv_person_tel_num", this.arv_person_tel_num);
                        conn.addParameter("arv_locate_crypt_x", this.arv_locate_crypt_x);
                        conn.addParameter("arv_locate_crypt_y", this.arv_locate_crypt_y);
                        conn.addParameter("arv_locate_level_0_code", this.arv_locate_level_0_code);
                        conn.addParameter("arv_locate_level_1_code", this.arv_locate_level_1_code);
                        conn.addParameter("arv_locate_level_2_code", this.arv_locate_level_2_code);
                        conn.addParameter("arv_locate_level_3_code", this.arv_locate_level_3_code);
                        conn.addParameter("locate_distance", this.locate_distance);
                        conn.addParameter("locate_ratio_distance", this.locate_ratio_distance);
                        conn.addParameter("shop_request_option", this.shop_request_option);
                        conn.addParameter("shop_request_time", this.shop_request_time);
                        conn.addParameter("shop_request_memo", this.shop_request_memo);
                        conn.addParameter("customer_request_memo", this.customer_request_memo);
                        conn.addParameter("memo", this.memo);
                        conn.addParameter("pickup_plan_datetime", this.pickup_plan_datetime);
                        conn.addParameter("done_plan_datetime", this.done_plan_datetime);
                        // date_1 doubles as the reservation time: MinValue sends an empty string,
                        // any other value the text from KnUtil.formatDateTimeYMDHMS.
                        conn.addParameter("reserve_datetime", (DateTime.MinValue == this.date_1) ? "" : KnUtil.formatDateTimeYMDHMS(this.date_1));
                        // Of the cost fields only shop_cost, its tax and support amounts,
                        // driver_order_fee, customer_cost and customer_taxfree_cost are sent.
                        conn.addParameter("shop_cost", this.shop_cost);
                        conn.addParameter("shop_cost_tax_amount", this.shop_cost_tax_amount);
                        conn.addParameter("shop_cost_company_support_amount", this.shop_cost_company_support_amount);
                        conn.addParameter("driver_order_fee", this.driver_order_fee);
                        conn.addParameter("customer_cost", this.customer_cost);
                        conn.addParameter("customer_taxfree_cost", this.customer_taxfree_cost);
                        conn.addParameter("customer_pay_type_cd", this.customer_pay_type_cd);
                        conn.addParameter("extern_data_string", this.extern_data_string);

                        DataTable _data_table = conn.execDatatableProcedure("ccp_Order_ObjSave");

                        _result.setResult(_data_table);
                    }
                }
            }
            catch (Exception _ex)
            {
                // Exceptions leave _result as created, so the caller sees the empty result.
                AppCore.detectException(_ex.Message, false, false);
            }

            return _result;
        }

        //--------------------------------------------------------------------------------------------------------------
        public static string getStateString(int _state_cd)
        {
            // The int is cast without validation; codes outside 0-9 fall through to the empty
            // string.
            switch ((STATE_TYPE)_state_cd)
            {
                case STATE_TYPE.ORDER_STATE_0: return "대기";
                case STATE_TYPE.ORDER_STATE_1: return "예약";
                case STATE_TYPE.ORDER_STATE_2: return "접수";
                case STATE_TYPE.ORDER_STATE_3: return "요청";
                case STATE_TYPE.ORDER_STATE_4: return "배차";
                case STATE_TYPE.ORDER_STATE_5: return "픽업";
                case STATE_TYPE.ORDER_STATE_6: return "완료";
                case STATE_TYPE.ORDER_STATE_7: return "취소";
                case STATE_TYPE.ORDER_STATE_8: return "묶음대기";
                case STATE_TYPE.ORDER_STATE_9: return "묶음접수";
            }

            return "";
        }

        //--------------------------------------------------------------------------------------------------------------
        public static string getStateString(STATE_TYPE _state) { return getStateString((int)_state); }

        /// <summary>
        /// Icons exist for states 0-7 only; 8, 9 and unknown codes give null, so callers must
        /// accept a missing image.
        /// </summary>
        public static Bitmap getStateImage(int _state_cd)
        {
            switch ((STATE_TYPE)_state_cd)
            {
                case STATE_TYPE.ORDER_STATE_0: return Properties.Resources.order_state_0;
                case STATE_TYPE.ORDER_STATE_1: return Properties.Resources.order_state_1;
                case STATE_TYPE.ORDER_STATE_2: return Properties.Resources.order_state_2;
                case STATE_TYPE.ORDER_STATE_3: return Properties.Resources.order_state_3;
                case STATE_TYPE.ORDER_STATE_4: return Properties.Resources.order_state_4;
                case STATE_TYPE.ORDER_STATE_5: return Properties.Resources.order_state_5;
                case STATE_TYPE.ORDER_STATE_6: return Properties.Resources.order_state_6;
                case STATE_TYPE.ORDER_STATE_7: return Properties.Resources.order_state_7;
            }

            return null;
        }

        /// <summary>
        /// 상태별 행 색상. _is_user_setup 이 true 이면 프로그램 설정에서 사용자가 저장한 색을,
        /// 없으면(또는 false 이면) 기본 색을 돌려준다.
        /// </summary>
        public static Color getStateColor(int _state_cd, bool _is_user_setup)
        {
            // With _is_user_setup false the program setup is not read at all.
            if (_is_user_setup)
            {
                Color user_color = ObjProgramSetup.getOrderStateColor(_state_cd);
                // An empty Color means no saved colour for that state, so the default below
                // applies; e.g. state 4 with nothing saved gives RGB 204, 232, 255.
                if (!user_color.IsEmpty)
                {
                    return user_color;
                }
            }

            // Defaults cover states 0-7; 8, 9 and unknown codes fall through to Color.White, the
            // same RGB as state 0.
            switch ((STATE_TYPE)_state_cd)
            {
                case STATE_TYPE.ORDER_STATE_0: return Color.FromArgb(255, 255, 255);
                case STATE_TYPE.ORDER_STATE_1: return Color.FromArgb(230, 230, 250);
                case STATE_TYPE.ORDER_STATE_2: return Color.FromArgb(255, 250, 205);
                case STATE_TYPE.ORDER_STATE_3: return Color.FromArgb(255, 228, 196);
                case STATE_TYPE.ORDER_STATE_4: return Color.FromArgb(204, 232, 255);
                case STATE_TYPE.ORDER_STATE_5: return Color.FromArgb(214, 245, 214);
                case STATE_TYPE.ORDER_STATE_6: return Color.FromArgb(235, 235, 235);
                case STATE_TYPE.ORDER_STATE_7: return Color.FromArgb(255, 210, 210);
            }

            return Color.White;
        }

        //--------------------------------------------------------------------------------------------------------------
        public static string getOrderTypeString(int _order_type_cd)
        {
            // Alias names share values, so a cast of 0 hits the DELIVERY case whichever name the
            // caller used; codes outside 0-4 give the empty string.
            switch ((ORDER_TYPE)_order_type_cd)
            {
                case ORDER_TYPE.DELIVERY: return "배달";
                case ORDER_TYPE.DELIVERY_SELF: return "자체배달";
                case ORDER_TYPE.AGENCY_DELIVERY: return "대행";
                case ORDER_TYPE.ERRAND: return "심부름";
                case ORDER_TYPE.QUICK: return "퀵";
            }

            return "";
        }

        /// <summary>
        /// 일반 배달은 아이콘 없이(null) 보인다.
        /// </summary>
        public static Bitmap getOrderTypeImage(int _order_type_cd)
        {
            switch ((ORDER_TYPE)_order_type_cd)
            {
                // Agency, errand and quick share one icon; DELIVERY (0) and unknown codes get
                // none.
                case ORDER_TYPE.DELIVERY_SELF: return Properties.Resources.home_59472_16x16;
                case ORDER_TYPE.AGENCY_DELIVERY:
                case ORDER_TYPE.ERRAND:
                case ORDER_TYPE.QUICK: return Properties.Resources.order_list_16x16;
            }

            return null;
        }

        /// <summary>
        /// order_flag 가 0 보다 크면 외부 연동으로 들어온 오더다.
        /// </summary>
        public static Bitmap getOrderFlagImage(int _order_flag)
        {
            // Only the sign matters: 1 or 8 both give the icon, while 0 and negative values give
            // null.
            return (0 < _order_flag) ? Properties.Resources.sharing_call_15 : null;
        }

        /// <summary>
        /// extra_flag 가 있는 오더(주소 확인 필요 등)에 붙는 아이콘.
        /// </summary>
        public static Bitmap getExtraFlagImage(int _extra_flag)
        {
            // Any positive extra_flag gives the icon; 0 and negative values give null.
            return (0 < _extra_flag) ? Properties.Resources.address_alert_15 : null;
        }

        //--------------------------------------------------------------------------------------------------------------
        public static string getCustPayTypeString(int _pay_type_cd)
        {
            // Switches on the raw int so code 4, which PAY_TYPE lacks, still gets a label; other
            // codes give the empty string.
            switch (_pay_type_cd)
            {
                case (int)PAY_TYPE.CASH: return "현금";
                case (int)PAY_TYPE.CARD: return "카드";
                case (int)PAY_TYPE.REGULAR: return "선결제";
                case (int)PAY_TYPE.ACCOUNT_TRANSFER: return "계좌이체";
                case 4: return "복합결제";
            }

            return "";
        }

        /// <summary>
        /// 결제 방식이 바뀐 오더는 "원래→현재" 로 보인다. 예: 현금으로 접수해 카드로 받은 오더는 "현금→카드".
        /// </summary>
        public static string getCustPayTypeStringWithOriginal(int _original_pay_type_cd, int _pay_type_cd)
        {
            // Equal codes show one label, e.g. 0 and 0 give 현금; an unknown code on either side
            // leaves that side empty, e.g. 9 and 1 give →카드.
            if (_original_pay_type_cd == _pay_type_cd)
            {
                return getCustPayTypeString(_pay_type_cd);
            }

            return getCustPayTypeString(_original_pay_type_cd) + "→" + getCustPayTypeString(_pay_type_cd);
        }

        /// <summary>
        /// shop_cost_pay_type_cd: 0 은 상점 적립금에서 차감, 1 은 현장(현금) 결제.
        /// </summary>
        public static string getShopCostPayType(int _shop_cost_pay_type_cd)
        {
            // Codes other than 0 and 1 give the empty string.
            switch (_shop_cost_pay_type_cd)
            {
                case 0: return "적립금";
                case 1: return "현금";
            }

            return "";
        }

        //--------------------------------------------------------------------------------------------------------------
        private static int getElapsedMinute(DateTime _start_datetime, DateTime _now)
        {
            // An unset start (MinValue) or a start later than _now counts as 0 minutes instead of
            // a negative span.
            if (DateTime.MinValue == _start_datetime || _now < _start_datetime)
            {
                return 0;
            }

            // TotalMinutes is truncated toward zero: 12 minutes 59 seconds gives 12.
            return (int)(_now - _start_datetime).TotalMinutes;
        }

        /// <summary>
        /// 접수(_start_datetime)부터 지금까지 지난 분. 요청시간(_request_minute, 0 은 즉시)이 있으면
        /// 남은 시간이 5분 이하일 때 주황, 넘기면 빨강으로 알린다. 예: 요청 30분에 12분 지남 → "12분/30분", 검정.
        /// </summary>
        public static string getOrderElapsedString(DateTime _start_datetime, int _request_minute, DateTime _now, ref Color _color, ref int _elapsed_minute)
        {
            // _now comes from the caller; neither this method nor getElapsedMinute reads the
            // clock.
            _elapsed_minute = getElapsedMinute(_start_datetime, _now);
            _color = Color.Black;

            // A request time of 0 or less skips colouring and the ratio form, so the text is a
            // plain minute count in black.
            if (0 < _request_minute)
            {
                // e.g. request 30: elapsed 25 leaves 5, DarkOrange; elapsed 30 leaves 0, still
                // DarkOrange; elapsed 31 leaves -1, Red.
                int remain_minute = _request_minute - _elapsed_minute;
                if (remain_minute < 0)
                {
                    _color = Color.Red;
                }
                else if (remain_minute <= 5)
                {
                    _color = Color.DarkOrange;
                }
                return string.Format("{0}분/{1}분", _elapsed_minute, _request_minute);
            }

            return string.Format("{0}분", _elapsed_minute);
        }

        /// <summary>
        /// 정렬용 값: 요청시간까지 남은 분(지났으면 음수). 급한 오더가 작은 값을 가진다.
        /// </summary>
        public static int getOrderElapsedTimeValue(DateTime _start_datetime, int _request_minute, DateTime _now)
        {
            // With no request time the value is minus the elapsed minutes, e.g. 0 - 12 = -12, so
            // such orders sort among overdue ones; an unset start gives elapsed 0, so the value
            // equals the request minute, e.g. 30.
            return _request_minute - getElapsedMinute(_start_datetime, _now);
        }

        /// <summary>
        /// 접수부터 완료까지 걸린 시간. 예: 12:00 접수, 12:47 완료 → "47분".
        /// </summary>
        public static string getOrderRunningTimeString(DateTime _start_datetime, DateTime _end_datetime)
        {
            // Either stamp unset, or an end before the start, gives the empty string rather than a
            // negative count.
            if (DateTime.MinValue == _start_datetime || DateTime.MinValue == _end_datetime || _end_datetime < _start_datetime)
            {
                return "";
            }

            // Minutes are truncated: 47 minutes 50 seconds shows as 47분.
            return string.Format("{0}분", (int)(_end_datetime - _start_datetime).TotalMinutes);
        }
    }
}
