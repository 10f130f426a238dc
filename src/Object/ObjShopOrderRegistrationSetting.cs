/*
 * Holds a shop's order-registration and running-option settings, loaded from and saved to the
 * database through stored procedures. loadFromDB resets the object, fetches one row by shop id and
 * maps its columns through setObj. The caller can then edit fields, for example toggling bits of
 * order_registration_flag with setOrderRegistrationFlag, and write them back. Saving is split
 * between two procedures that each send a different subset of the fields, so a change is persisted
 * only by the save method whose parameter list includes that field. Both save methods return an
 * ObjProcedureResult built from the procedure's table, and database errors are reported through
 * AppCore.detectException rather than thrown.
 */
using System;
using System.Linq;
using Lanlabex.Utility;
using System.Data;
using BelleNor.CompanyUserPc.Model;

namespace BelleNor.CompanyUserPc.Object
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal to its assembly. The
    /// constructor runs initObj, so a new instance starts with zeros, empty strings and
    /// DateTime.MinValue.
    /// </summary>
    class ObjShopOrderRegistrationSetting
    {
        public ObjShopOrderRegistrationSetting() { initObj(); }

        // order_bind_option_flag 값
        [Flags]
        public enum ORDER_BIND_OPTION_FLAG
        {
            /// <summary>
            /// Bit values for order_bind_option_flag, which is stored as a plain int. DEFAULT 0
            /// means no option bit is set and ORDER_BIND_DISCOUNT_COST is the lowest bit, so each
            /// further option needs its own power of two for bitwise tests to keep them apart.
            /// </summary>
            DEFAULT = 0,
            ORDER_BIND_DISCOUNT_COST = 1, // 묶음 주문 할인액 사용
        }

        // db column list

        public int              shop_id;                                   
        public int              card_payment_use;                           // 카드사용
        /// <summary>
        /// Bit set of ORDER_BIND_OPTION_FLAG values, kept as int so it maps directly to and from
        /// the database column.
        /// </summary>
        public int              order_bind_option_flag;                           // 묶음배송 옵션

        public int              order_bind_discount_cost;                   // 첫 오더 프로모션


        public int              order_registration_use;                     // 접수설정 사용
        /// <summary>
        /// Bit set of ORDER_REGISTRATION_FLAG values. Change it through setOrderRegistrationFlag so
        /// that the other bits are preserved.
        /// </summary>
        public int              order_registration_flag;                    // 접수설정 플래그
        public int              order_monthly_max_count;                     // 월 최대 접수 건수
        public int              order_daily_max_count;                       // 일 최대 접수 건수
        public int              order_cost_pay_type_cd;                     // 비용정산방법코드
        public int              order_fee_fix_amount;                       // 주문 기본 수수료 금액
        public int              order_fee_percent_amount;                   // 주문 수수료 %
        public int              order_fee_charge_type_cd;                   // 주문 수수료 부과 방식
        public int              order_fee_charge_start_order_count;         // 무료에서 유료 전환 횟수
        public int              driver_fee_fix_amount;                      // 배차비
        /// <summary>
        /// Read with getDataRowDouble and saved as a double, unlike order_fee_percent_amount, which
        /// is an int, so only this percentage keeps a fractional part.
        /// </summary>
        public double           driver_fee_percent_amount;                  // 배차비 시켄트
        public int              shop_cost_company_take_amount;              // 상점대행 수기요금
        public int              shop_cost_company_support_amount;           // 상점대행 제휴요금

        /// <summary>
        /// Left at DateTime.MinValue by initObj when no row is loaded; neither save method sends
        /// it.
        /// </summary>
        public DateTime         reg_datetime;
        public int              agency_order_flag;                          // 상점대행 플래그
        public int              agency_order_fee;                           // 상점대행(콜센터) 수수료
        public int              agency_order_fee_measure;                   // 상점대행(콜센터) 수수료 측정단위
        public string           agency_order_keyphone_recv_line_num;        // 상점대행 제휴 키폰 수신회선



        public int              keyphone_server_flag;                       // 키폰서버사용
        public string           keyphone_server_ip;                         // 키폰서버IP
        public string           keyphone_server_login_id;                   // 키폰서버 로그인아이디
        public int              obtain_company_id;                          // 오더 관리업체 ID
        public int              obtain_company_order_fee;                   // 오더 관리비
        public int              obtain_company_order_recv_fee;              // 오더 관리비(수신처에 보여지는 금액)
        public int              shop_cash_alert_flag;                       // 캐시 부족 알림 플래그
        public int              shop_cash_shortage_terms;                   // 캐시 부족 알림 요차 텀
        /// <summary>
        /// This counter and daily_use_count are only loaded. Neither save method sends them, so
        /// editing them here changes nothing in the database.
        /// </summary>
        public int              monthly_use_count;                          // 매달 이용 건수
        public int              daily_use_count;                            // 매일 이용 건수
        public int              shop_config_flag;                           // 상점 설정 플래스


        /// <summary>
        /// Gives names to the two codes 0 and 1; the fields in this class hold codes as plain ints
        /// and the shown code does not convert between the two.
        /// </summary>
        public enum              ORDER_COST_PAY_TYPE
        {
            CASH_POINT_PAYMENT  = 0,                                  // 캐시포인트 결제
            CASH_PAYMENT        = 1,                                  // 캐시결제
        }

        /// <summary>
        /// The values are distinct powers of two (1, 2, 4), so they combine as independent bits in
        /// order_registration_flag even though the enum lacks the Flags attribute.
        /// </summary>
        public enum ORDER_REGISTRATION_FLAG
        {
            ORDER_CANCEL            = 1,                                  // 주문 오더취소
            SELF_DELIVERY            = 2,                                  // 주문 자가배송
            ORDER_COUNT_LIMIT       = 4,                                  // 주문 건수 제한


        }



        // 배열로드시 이 메서드를 호출한다.
        public void initObj()
        {
            // Used by the constructor and by loadFromDB before each load, so a missing row or
            // failed read leaves defaults rather than values from an earlier shop.
            shop_id = 0;
            card_payment_use = 0;
            order_bind_option_flag = 0;
            order_bind_discount_cost = 0;
            order_registration_use = 0;
            order_registration_flag = 0;
            order_monthly_max_count = 0;
            order_daily_max_count = 0;
            order_cost_pay_type_cd = 0;
            order_fee_fix_amount = 0;
            order_fee_percent_amount = 0;
            order_fee_charge_type_cd = 0;
            order_fee_charge_start_order_count = 0;
            driver_fee_fix_amount = 0;
            driver_fee_percent_amount = 0;
            shop_cost_company_take_amount = 0;
            shop_cost_company_support_amount = 0;
            reg_datetime = DateTime.MinValue;
            agency_order_flag = 0;
            agency_order_fee = 0;
            agency_order_fee_measure = 0;
            agency_order_keyphone_recv_line_num = "";
            keyphone_server_flag = 0;
            keyphone_server_ip = "";
            keyphone_server_login_id = "";
            obtain_company_id = 0;
            obtain_company_order_fee = 0;
            obtain_company_order_recv_fee = 0;
            shop_cash_alert_flag = 0;
            shop_cash_shortage_terms = 0;
            monthly_use_count = 0;
            daily_use_count = 0;
            shop_config_flag = 0;
        }


        /// <summary>
        /// Copies every field from _obj one by one, with strings copied by reference. There is no
        /// null check, so a null argument throws NullReferenceException.
        /// </summary>
        public void setObj( ObjShopOrderRegistrationSetting _obj )
        {
            shop_id = _obj.shop_id;
            card_payment_use = _obj.card_payment_use;
            order_bind_option_flag = _obj.order_bind_option_flag;
            order_bind_discount_cost = _obj.order_bind_discount_cost;
            order_registration_use = _obj.order_registration_use;
            order_registration_flag = _obj.order_registration_flag;
            order_monthly_max_count = _obj.order_monthly_max_count;
            order_daily_max_count = _obj.order_daily_max_count;
            order_cost_pay_type_cd = _obj.order_cost_pay_type_cd;
            order_fee_fix_amount = _obj.order_fee_fix_amount;
            order_fee_percent_amount = _obj.order_fee_percent_amount;
            order_fee_charge_type_cd = _obj.order_fee_charge_type_cd;
            order_fee_charge_start_order_count = _obj.order_fee_charge_start_order_count;
            driver_fee_fix_amount = _obj.driver_fee_fix_amount;
            driver_fee_percent_amount = _obj.driver_fee_percent_amount;
            shop_cost_company_take_amount = _obj.shop_cost_company_take_amount;
            shop_cost_company_support_amount = _obj.shop_cost_company_support_amount;
            reg_datetime = _obj.reg_datetime;
            agency_order_flag = _obj.agency_order_flag;
            agency_order_fee = _obj.agency_order_fee;
            agency_order_fee_measure = _obj.agency_order_fee_measure;
            agency_order_keyphone_recv_line_num = _obj.agency_order_keyphone_recv_line_num;
            keyphone_server_flag = _obj.keyphone_server_flag;
            keyphone_server_ip = _obj.keyphone_server_ip;
            keyphone_server_login_id = _obj.keyphone_server_login_id;
            obtain_company_id = _obj.obtain_company_id;
            obtain_company_order_fee = _obj.obtain_company_order_fee;
            obtain_company_order_recv_fee = _obj.obtain_company_order_recv_fee;
            shop_cash_alert_flag = _obj.shop_cash_alert_flag;
            shop_cash_shortage_terms = _obj.shop_cash_shortage_terms;
            monthly_use_count = _obj.monthly_use_count;
            daily_use_count = _obj.daily_use_count;
            shop_config_flag = _obj.shop_config_flag;
        }


        public void setObj(System.Data.DataRow _dr)
        {
            // A null row returns without touching any field.
            if (_dr == null)
            {
                return;
            }

            // This mapping has no try/catch, so a read failure propagates to the caller.
            // loadFromDB catches it, leaving fields read before the failure set and the rest at
            // their defaults.
            shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");
            card_payment_use = KnUtil.getDataRowInt32(_dr, "card_payment_use");
            order_bind_option_flag = KnUtil.getDataRowInt32(_dr, "order_bind_option_flag");
            order_bind_discount_cost = KnUtil.getDataRowInt32(_dr, "order_bind_discount_cost");
            order_registration_use = KnUtil.getDataRowInt32(_dr, "order_registration_use");
            order_registration_flag = KnUtil.getDataRowInt32(_dr, "order_registration_flag");
            order_monthly_max_count = KnUtil.getDataRowInt32(_dr, "order_monthly_max_count");
            order_daily_max_count = KnUtil.getDataRowInt32(_dr, "order_daily_max_count");
            order_cost_pay_type_cd = KnUtil.getDataRowInt32(_dr, "order_cost_pay_type_cd");
            order_fee_fix_amount = KnUtil.getDataRowInt32(_dr, "order_fee_fix_amount");
            order_fee_percent_amount = KnUtil.getDataRowInt32(_dr, "order_fee_percent_amount");
            order_fee_charge_type_cd = KnUtil.getDataRowInt32(_dr, "order_fee_charge_type_cd");
            order_fee_charge_start_order_count = KnUtil.getDataRowInt32(_dr, "order_fee_charge_start_order_count");
            driver_fee_fix_amount = KnUtil.getDataRowInt32(_dr, "driver_fee_fix_amount");
            driver_fee_percent_amount = KnUtil.getDataRowDouble(_dr, "driver_fee_percent_amount");
            shop_cost_company_take_amount = KnUtil.getDataRowInt32(_dr, "shop_cost_company_take_amount");
            shop_cost_company_support_amount = KnUtil.getDataRowInt32(_dr, "shop_cost_company_support_amount");

            reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
            agency_order_flag = KnUtil.getDataRowInt32(_dr, "agency_order_flag");
            agency_order_fee = KnUtil.getDataRowInt32(_dr, "agency_order_fee");
            agency_order_fee_measure = KnUtil.getDataRowInt32(_dr, "agency_order_fee_measure");
            agency_order_keyphone_recv_line_num = KnUtil.getDataRowString(_dr, "agency_order_keyphone_recv_line_num");
            keyphone_server_flag = KnUtil.getDataRowInt32(_dr, "keyphone_server_flag");
            keyphone_server_ip = KnUtil.getDataRowString(_dr, "keyphone_server_ip");
            keyphone_server_login_id = KnUtil.getDataRowString(_dr, "keyphone_server_login_id");
            obtain_company_id = KnUtil.getDataRowInt32(_dr, "obtain_company_id");
            obtain_company_order_fee = KnUtil.getDataRowInt32(_dr, "obtain_company_order_fee");
            obtain_company_order_recv_fee = KnUtil.getDataRowInt32(_dr, "obtain_company_order_recv_fee");
            shop_cash_alert_flag = KnUtil.getDataRowInt32(_dr, "shop_cash_alert_flag");
            shop_cash_shortage_terms = KnUtil.getDataRowInt32(_dr, "shop_cash_shortage_terms");
            monthly_use_count = KnUtil.getDataRowInt32(_dr, "monthly_use_count");
            daily_use_count = KnUtil.getDataRowInt32(_dr, "daily_use_count");
            shop_config_flag = KnUtil.getDataRowInt32(_dr, "shop_config_flag");
        }








        /// <summary>
        /// shop오더등록설정에 대한 정보를 DB에 저장한다.
        /// </summary>
        public ObjProcedureResult saveToDB_ShopObj()
        {
            // Unless setResult runs, the constructed (0, 0, "") result is what comes back, for
            // example when openDB returns false or an exception is caught before the procedure
            // completes.
            ObjProcedureResult ProcRes = new ObjProcedureResult(0, 0, "");       //리턴용
            try
            {
                using (ModelDBServer.MyDbConnection Conn = ModelDBServer.getConnection()) //DB연결 객체
                {
                    if (Conn.openDB() == true)                              //DB 열기
                    {
                        //(주의) Map에 지정된 순서에 맞추어 파라미터 입력
                        Conn.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
                        // Only the bundle options, cash-alert settings, agency settings and
                        // keyphone settings are sent. Registration and fee settings go through
                        // saveToDB_ShopOrderRegistration instead.
                        Conn.addParameter("shop_id", shop_id);
                        Conn.addParameter("order_bind_option_flag", order_bind_option_flag);
                        Conn.addParameter("order_bind_discount_cost", order_bind_discount_cost);
                        Conn.addParameter("shop_cash_alert_flag", shop_cash_alert_flag);
                        Conn.addParameter("shop_cash_shortage_terms", shop_cash_shortage_terms);

                        // 상점대행관련
                        Conn.addParameter("agency_order_flag", agency_order_flag);
                        Conn.addParameter("agency_order_fee", agency_order_fee);
                        Conn.addParameter("agency_order_fee_measure", agency_order_fee_measure);
                        Conn.addParameter("agency_order_keyphone_recv_line_num", agency_order_keyphone_recv_line_num);

                        Conn.addParameter("keyphone_server_flag", keyphone_server_flag);
                        Conn.addParameter("keyphone_server_ip", keyphone_server_ip);
                        Conn.addParameter("keyphone_server_login_id", keyphone_server_login_id);

                        //Save Procedure 실행
                        DataTable Table = Conn.execDatatableProcedure("ccp_Shop_OrderRegistrationSetting_RunningOption_ObjSave2");
                        // The outcome seen by the caller is whatever setResult takes from the
                        // returned table.
                        ProcRes.setResult(Table);
                    }
                }   //End of using<MyDbConnection> ------
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so a failed save reaches the caller
                // only through the returned ProcRes.
                AppMain.AppCore.detectException(ex.Message, false, false);
            }
            return ProcRes;
        }


        /// <summary>
        /// shop오더등록설정에 대한 정보를 DB에 저장한다.
        /// </summary>
        public ObjProcedureResult saveToDB_ShopOrderRegistration()
        {
            ObjProcedureResult ProcRes = new ObjProcedureResult(0, 0, "");       //리턴용
            try
            {
                using (ModelDBServer.MyDbConnection Conn = ModelDBServer.getConnection()) //DB연결 객체
                {
                    if (Conn.openDB() == true)                              //DB 열기
                    {
                        //(주의) Map에 지정된 순서에 맞추어 파라미터 입력
                        Conn.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
                        // Sends the registration switch and flags, pay type, managing company and
                        // its fees, monthly and daily limits, order and driver fees, agency cost
                        // amounts and shop_config_flag. card_payment_use, the use counters and
                        // reg_datetime are sent by neither save method.
                        Conn.addParameter("shop_id", shop_id);
                        Conn.addParameter("order_registration_use", order_registration_use);
                        Conn.addParameter("order_registration_flag", order_registration_flag);
                        Conn.addParameter("order_cost_pay_type_cd", order_cost_pay_type_cd);
                        Conn.addParameter("obtain_company_id", obtain_company_id);
                        Conn.addParameter("obtain_company_order_fee", obtain_company_order_fee);
                        Conn.addParameter("obtain_company_order_recv_fee", obtain_company_order_recv_fee);

                        Conn.addParameter("order_monthly_max_count", order_monthly_max_count);
                        Conn.addParameter("order_daily_max_count", order_daily_max_count);
                        Conn.addParameter("order_fee_fix_amount", order_fee_fix_amount);
                        Conn.addParameter("order_fee_percent_amount", order_fee_percent_amount);
                        Conn.addParameter("order_fee_charge_type_cd", order_fee_charge_type_cd);
                        Conn.addParameter("order_fee_charge_start_order_count", order_fee_charge_start_order_count);
                        Conn.addParameter("driver_fee_fix_amount", driver_fee_fix_amount);
                        // Passed as a double to match its field type, while
                        // order_fee_percent_amount above is passed as an int.
                        Conn.addParameter("driver_fee_percent_amount", driver_fee_percent_amount);
                        Conn.addParameter("shop_cost_company_take_amount", shop_cost_company_take_amount);
                        Conn.addParameter("shop_cost_company_support_amount", shop_cost_company_support_amount);
                        Conn.addParameter("shop_config_flag", shop_config_flag);

                        //Save Procedure 실행
                        DataTable Table = Conn.execDatatableProcedure("ccp_Shop_OrderRegistrationSetting_CallSetup_ObjSave7");
                        ProcRes.setResult(Table);
                    }
                }   //End of using<MyDbConnection> ------
            }
            catch (Exception ex)
            {
                // As in saveToDB_ShopObj, the error is only logged and ProcRes keeps whatever it
                // held when the exception occurred.
                AppMain.AppCore.detectException(ex.Message, false, false);
            }
            return ProcRes;
        }


        // DB에서 데이터를 불러온다     
        public bool loadFromDB(int _obj_id)
        {
            // The reset happens before the id check, so even a rejected id clears previously
            // loaded settings.
            initObj();          //변수 초기화
            // Ids of zero or below are rejected without touching the database and return false.
            if (_obj_id <= 0)
            {
                return false;
            }

            try
            {
                using (ModelDBServer.MyDbConnection Conn = ModelDBServer.getConnection())
                {
                    if (Conn.openDB() == true)
                    {
                        Conn.addParameter("login_key", AppMain.AppCore.Instance.LoginKey);
                        Conn.addParameter("shop_id", _obj_id);
                        DataTable Table = Conn.execDatatableProcedure("ccp_Shop_OrderRegistrationSetting_ObjLoad");
                        if (Table != null && 0 < Table.Rows.Count)
                        {
                            // Only the first row is mapped; any further rows are ignored.
                            setObj(Table.Rows[0]);
                        }
                        else
                        {
                            // With a null or empty table the object keeps its defaults but takes
                            // the requested id, so the method still returns true. A shop with no
                            // saved settings therefore loads as all-zero settings that can be
                            // saved under that id. Example: _obj_id 15 with an empty table gives
                            // shop_id 15 and true.
                            shop_id = _obj_id;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged, and the return value still depends on shop_id. A
                // failure inside setObj after the shop_id column was read therefore yields true
                // with partly filled fields.
                AppMain.AppCore.detectException(ex.Message, false, false);
            }
            // False when openDB fails (shop_id stays 0 from initObj) or when the loaded row's
            // shop_id is not positive.
            return (0 < shop_id);
        }


        // 접수설정 플래그를 설정하거나 해제한다
        public void setOrderRegistrationFlag(ORDER_REGISTRATION_FLAG _flag, bool _is_set)
        {
            if (_is_set == true)
            {
                // OR sets the given bits without touching the others. Example: flag 1 with
                // SELF_DELIVERY (2) becomes 3.
                order_registration_flag |= (int)_flag;
            }
            else
            {
                // AND with the complement clears only the given bits. Example: clearing
                // SELF_DELIVERY from 3 gives 3 & ~2 = 1. The change stays in memory until
                // saveToDB_ShopOrderRegistration sends order_registration_flag.
                order_registration_flag &= ~(int)_flag;
            }
        }


        // 접수설정 플래그가 설정되어 있는지 확인한다
        public bool getOrderRegistrationFlag(ORDER_REGISTRATION_FLAG _flag)
        {
            // True when any bit of _flag is set, which for a single enum value means that flag is
            // on. Example: for flag 5 (ORDER_CANCEL plus ORDER_COUNT_LIMIT), 5 & 4 = 4 gives true
            // and 5 & 2 = 0 gives false.
            return (0 < (order_registration_flag & (int)_flag));
        }
    }





}
