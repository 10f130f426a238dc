/*
 * Keeps one driver's record as public fields and moves it between database stored procedures,
 * DataTable rows and other instances. loadFromDB resets the fields with initObj, runs the load
 * procedure and fills the object from the first row through setObj(DataRow). saveToDB sends a
 * subset of the fields back and wraps the returned table in an ObjProcedureResult. makeTableSchema
 * and setTableData form a pair: the first builds the columns, the second writes one instance into
 * a row under the same names. Static helpers turn raw int codes into the display names and images
 * stored on the nested enums, and two int fields are read and changed as bitmasks.
 */
using System;
using System.Data;
using System.Drawing;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Model;
using BelleNor.CompanyUserPc.Helper;
using BelleNor.CompanyUserPc.Attributes;
using Lanlabex.Utility;

namespace BelleNor.CompanyUserPc.Object
{
    public class ObjDriver
    {
        // Member
        public int company_id;
        /// <summary>
        /// Every field is public and read or written directly by callers. initObj gives each one a
        /// non-null starting value: strings start as "", and dates start as either
        /// AppCore.Instance.LocalDateTime or DateTime.MinValue.
        /// </summary>
        public string company_name;
        public int driver_id;
        public string driver_name;
        public string driver_social_num;
        public string driver_contact_num;
        public string driver_name_2;
        public string driver_device_num;
        public string device_name;
        public string memo;
        public string account_bank_cd;
        public string account_bank_name;
        public string account_num;
        public string account_person_name;
        public int driver_withdraw_min_remain;
        public int driver_withdraw_flag;
        public int license_type_cd;
        public string license_num;
        public string car_num;
        public int bohum_type_cd;
        public string bohum_extern_driver_cd;
        public string bohum_state_memo;
        /// <summary>
        /// Bitmask of DRIVER_CONFIG_FLAG bits. setDriverConfigFlag and getDriverConfigFlag change
        /// and test single bits, while setObj, setTableData and saveToDB carry the whole int. Bits
        /// that no helper call touches are therefore passed along unchanged by this class.
        /// </summary>
        public int driver_config_flag;
        /// <summary>
        /// Int64 rather than int, matching the Int64 column in makeTableSchema and getDataRowInt64
        /// in setObj. saveToDB does not send it, so a changed amount here is not written by that
        /// call.
        /// </summary>
        public Int64 driver_cash_amount;
        public int state_cd;
        public double driver_order_fee;
        public int driver_order_fee_measure;
        public int driver_reorder_state3_penalty_cash_point;
        public int driver_reorder_state4_penalty_cash_point;
        public int order_max_running_count;
        public int order_obtain_delay_sec;
        public int driver_order_fee_group_id;
        public string driver_order_fee_group_name;
        public string driver_cash_deduct_private_memo;
        public int driver_cash_deduct_group_id;
        public string driver_cash_deduct_group_name;
        public DateTime join_datetime;
        /// <summary>
        /// Stays DateTime.MinValue after initObj and is not sent by saveToDB. It only gets a value
        /// through setObj, from a loaded row or from another instance.
        /// </summary>
        public DateTime out_datetime;
        public DateTime work_begin_datetime;
        public DateTime work_end_datetime;
        public string work_end_memo;
        public int work_type_cd;
        /// <summary>
        /// Read in two ways. getWorkTypeFlag tests it bit by bit against a WORK_TYPE_FLAG value,
        /// while getWorkTypeFlagString takes an int and looks it up as one whole enum value.
        /// </summary>
        public int work_type_flag;
        public string nation_code;
        public string nation_name;
        public string stay_qualify_code;
        /// <summary>
        /// Held as 1 or 0. setObj(DataRow) reads the column as a boolean and converts it, and
        /// saveToDB sends the int back.
        /// </summary>
        public int driver_name_verified;
        public DateTime safety_checked_datetime;
        public int helmet_checked;
        public int license_checked;
        public int working_state_cd;
        public int direct_management_agreed;

        //----------------------------------------------------------------------
        // ENUM
        //
        // 상태
        public enum STATE_TYPE
        {
            /// <summary>
            /// -1 is a defined value, so getStateString(-1) returns this entry's display name. Its
            /// image attribute is null, so getStateImage returns null for it whenever EnumHelper
            /// yields no bitmap.
            /// </summary>
            [EnumDisplayName("전체")]
            [EnumDisplayImage(null)]
            All = -1,

            [EnumDisplayName("대기")]
            [EnumDisplayImage("state_ready_16x16")]
            READY = 0,

            [EnumDisplayName("재직")]
            [EnumDisplayImage("state_running_16x16")]
            RUNNING = 1,

            [EnumDisplayName("휴직")]
            [EnumDisplayImage("state_stop_16x16")]
            STOP = 2,

            /// <summary>
            /// Codes jump from 2 to 9. Enum.IsDefined rejects 3 to 8, so getStateString(5) returns
            /// "" and getStateImage(5) returns null.
            /// </summary>
            [EnumDisplayName("퇴직")]
            [EnumDisplayImage("state_del_16x16")]
            OUT = 9,
        }

        // 배송 상태
        public enum DELIVERY_STATE
        {
            /// <summary>
            /// As in STATE_TYPE, -1 is a defined member, so getDeliveryStateString(-1) returns this
            /// display name instead of "".
            /// </summary>
            [EnumDisplayName("전체")]
            ALL = -1,

            [EnumDisplayName("배송대기")]
            WAITING = 0,

            [EnumDisplayName("배송중")]
            DELIVERING = 1,
        }

        // 주문 상태
        public enum ORDER_STATE
        {
            /// <summary>
            /// Unlike the other state enums here, this one has no -1 member and no string helper in
            /// this class; only 0 and 1 are defined.
            /// </summary>
            [EnumDisplayName("진행")]
            PROGRESS = 0,

            [EnumDisplayName("완료")]
            COMPLETE = 1,
        }

        // 활동 상태
        public enum WORKING_STATE
        {
            [EnumDisplayName("전체")]
            ALL = -1,

            [EnumDisplayName("마감")]
            FINISH = 0,

            [EnumDisplayName("활동")]
            ACTIVE = 1,

            [EnumDisplayName("휴식")]
            BREAK = 2,

            /// <summary>
            /// 3 equals ACTIVE | BREAK numerically, but getWorkingStateString matches the code as
            /// one whole value with Enum.IsDefined. So 3 maps to this entry by equality, and no
            /// other combination is recognised.
            /// </summary>
            [EnumDisplayName("활동+휴식")]
            ATTENDANCE = 3,
        }

        // 접속 상태
        public enum LOGIN_STATE
        {
            [EnumDisplayName("전체")]
            ALL = -1,

            [EnumDisplayName("미접속")]
            OFF = 0,

            [EnumDisplayName("접속중")]
            ON = 1,
        }

        // 기사 설정
        public enum DRIVER_CONFIG_FLAG
        {
            /// <summary>
            /// Each member is a single bit, so several can live together in driver_config_flag. For
            /// example, ORDER_COPY and FORCED_ORDER_ASSIGN_BLOCK together give 0x1 | 0x4 = 0x5.
            /// </summary>
            ORDER_COPY = 0x1,
            DRIVER_CONTROL = 0x2,
            FORCED_ORDER_ASSIGN_BLOCK = 0x4,
            BOHUM_END_AUTO_LOCK = 0x8,
            /// <summary>
            /// Obsolete with its error argument true makes any reference to this member a compile
            /// error, so code cannot set or test bit 0x10 by name. The bit can still arrive in a
            /// loaded driver_config_flag and is carried along untouched.
            /// </summary>
            [System.Obsolete("미사용: 젠딜리와 맞추기위함", true)]
            ORDER_SEARCH = 0x10,
            [System.Obsolete("미사용: 젠딜리와 맞추기위함", true)]
            COMPANY_CHAT_USERLIST_SHOW_FORCED = 0x20,
            [System.Obsolete("미사용: 젠딜리와 맞추기위함", true)]
            IS_DRIVER_FOREIGNER = 0x40,
            [System.Obsolete("미사용: 젠딜리와 맞추기위함", true)]
            IS_DRIVER_REAL_NAME_CHECK = 0x80,
            IS_DRIVER_LICENSE_CHECK = 0x100,
            ORDER_ASSIGN_RESTORE_PENALTY_USE = 0x200,
            [System.Obsolete("미사용: 젠딜리와 맞추기위함", true)]
            LOCATE_AREA_SETUP = 0x400,
            [System.Obsolete("미사용: 젠딜리와 맞추기위함", true)]
            LOCATE_AREA_SETUP_EDIT_BLOCK = 0x800,
            /// <summary>
            /// Values skip from 0x800 to 0x10000, leaving 0x1000 through 0x8000 unassigned in this
            /// enum.
            /// </summary>
            IS_POSSIBLE_RUN_B2B_ORDER = 0x10000,
            IS_POSSIBLE_RUN_RESERVED_02 = 0x20000,
            IS_POSSIBLE_RUN_RESERVED_03 = 0x40000,
            IS_POSSIBLE_RUN_RESERVED_04 = 0x80000,
            /// <summary>
            /// The largest member, 0x400000, stays below the int sign bit, so the "&gt; 0" test in
            /// getDriverConfigFlag gives the right answer for every member.
            /// </summary>
            TAX_MANAGEMENT_IS_USE_TAX_EMPLOYMENT_INSURANCE = 0x100000,
            TAX_MANAGEMENT_IS_USE_TAX_WITHHOLD_ALL_SHOP = 0x200000,
            TAX_MANAGEMENT_IS_USE_TAX_WITHHOLD_ONLY_TAX_SHOP = 0x400000,
        }

        // 근무 종류
        public enum WORK_TYPE
        {
            일반 = 0,
            단기 = 1,
            사업주 = 2,
        }

        // 근무종류 고용보험 여부
        public enum WORK_TYPE_FLAG
        {
            /// <summary>
            /// Only the first member has an explicit value, so C# numbers the next ones 1 and 2:
            /// 신고제외_겸엄 is 1 and 신고제외_기타 is 2.
            /// </summary>
            [EnumDisplayName("고용보험신고대상자")]
            고용보험신고대상자 = 0x0,
            [EnumDisplayName("신고제외(겸업)")]
            신고제외_겸엄,
            [EnumDisplayName("신고제외(기타)")]
            신고제외_기타,
        }

        // 기사면허종류: //종류 미지정(0), 1종대형(11), 1종보통(12), 1종소형(13), 대형견인차(트레일러)(14), 구난차(레커)(15), 소형견인차(16), 2종보통(32), 2종소형(33), 2종원자(38)
        public enum DRIVER_LICENSE_TYPE
        {
            /// <summary>
            /// getDriverLicenseTypeString maps these codes by exact value. For example, 12 gives
            /// the 1종보통 display name, while an unlisted code such as 20 gives "".
            /// </summary>
            [EnumDisplayName("미지정")]
            미지정 = 0,
            [EnumDisplayName("1종대형")]
            대형1종 = 11,
            [EnumDisplayName("1종보통")]
            보통1종 = 12,
            [EnumDisplayName("소형1종")]
            소형1종 = 13,
            [EnumDisplayName("대형견인차(트레일러)")]
            대형견인차 = 14,
            [EnumDisplayName("구난차(레커)")]
            구난차 = 15,
            [EnumDisplayName("소형견인차")]
            소형견인차 = 16,
            [EnumDisplayName("2종보통")]
            보통2종 = 32,
            [EnumDisplayName("2종소형")]
            소형2종 = 33,
            [EnumDisplayName("2종원자")]
            원자2종 = 38,
        }



        //----------------------------------------------------------------------
        // struct initializer
        //
        public ObjDriver()
        {
            // Calling initObj here means a new instance never holds null strings, and
            // join_datetime and work_begin_datetime start at AppCore's local time.
            initObj();
        }

        //----------------------------------------------------------------------
        // 멤버변수 초기화
        public void initObj()
        {
            // Resets every field, not just the key ones. loadFromDB calls this first, so a missing
            // or failed load leaves driver_id at 0 and returns false instead of keeping an earlier
            // driver's values.
            company_id = 0;
            company_name = "";
            driver_id = 0;
            driver_name = "";
            driver_social_num = "";
            driver_contact_num = "";
            driver_name_2 = "";
            driver_device_num = "";
            device_name = "";
            memo = "";
            account_bank_cd = "";
            account_bank_name = "";
            account_num = "";
            account_person_name = "";
            driver_withdraw_min_remain = 0;
            driver_withdraw_flag = 0;
            license_type_cd = 0;
            license_num = "";
            car_num = "";
            bohum_type_cd = 0;
            bohum_extern_driver_cd = "";
            bohum_state_memo = "";
            driver_config_flag = 0;
            driver_cash_amount = 0;
            state_cd = 0;
            driver_order_fee = 0;
            driver_order_fee_measure = 0;
            driver_reorder_state3_penalty_cash_point = 0;
            driver_reorder_state4_penalty_cash_point = 0;
            order_max_running_count = 0;
            order_obtain_delay_sec = 0;
            driver_order_fee_group_id = 0;
            driver_order_fee_group_name = "";
            driver_cash_deduct_private_memo = "";
            driver_cash_deduct_group_id = 0;
            driver_cash_deduct_group_name = "";
            // Both start dates take AppCore.Instance.LocalDateTime at the moment of the call, so a
            // new record saved unchanged sends that moment as its join and work-begin dates.
            join_datetime = AppCore.Instance.LocalDateTime;
            // DateTime.MinValue marks a date as not set; the out date, work end date and safety
            // check date all start with it.
            out_datetime = DateTime.MinValue;
            work_begin_datetime = AppCore.Instance.LocalDateTime;
            work_end_datetime = DateTime.MinValue;
            work_end_memo = "";
            work_type_cd = 0;
            work_type_flag = 0;
            nation_code = "";
            nation_name = "";
            stay_qualify_code = "";
            driver_name_verified = 0;
            safety_checked_datetime = DateTime.MinValue;
            helmet_checked = 0;
            license_checked = 0;
            working_state_cd = 0;
            direct_management_agreed = 0;
        }

        //----------------------------------------------------------------------
        // DataTable 컬럼 조회
        public static void makeTableSchema(ref DataTable _des_table)
        {
            // Each call passes a column name and type to KnUtil.insureTableColumn. The names are
            // the keys setTableData writes, and the types mirror the fields, for example Int64 for
            // driver_cash_amount and double for driver_order_fee. Run this on a table before
            // setTableData fills rows in it, since setTableData addresses columns by these names.
            KnUtil.insureTableColumn(ref _des_table, "company_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "company_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_social_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_contact_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_name_2", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_device_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "device_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "account_bank_cd", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "account_bank_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "account_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "account_person_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_withdraw_min_remain", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_withdraw_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "license_type_cd", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "license_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "car_num", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "bohum_type_cd", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "bohum_extern_driver_cd", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "bohum_state_memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_config_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_cash_amount", typeof(Int64));
            KnUtil.insureTableColumn(ref _des_table, "state_cd", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_order_fee_group_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_order_fee", typeof(double));
            KnUtil.insureTableColumn(ref _des_table, "driver_order_fee_measure", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_reorder_state3_penalty_cash_point", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_reorder_state4_penalty_cash_point", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "order_max_running_count", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "order_obtain_delay_sec", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_order_fee_group_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_order_fee_group_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_cash_deduct_private_memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_cash_deduct_group_id", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "driver_cash_deduct_group_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "join_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "out_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "work_begin_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "work_end_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "work_end_memo", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "work_type_cd", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "work_type_flag", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "nation_code", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "nation_name", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "stay_qualify_code", typeof(string));
            KnUtil.insureTableColumn(ref _des_table, "driver_name_verified", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "safety_checked_datetime", typeof(DateTime));
            KnUtil.insureTableColumn(ref _des_table, "helmet_checked", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "license_checked", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "working_state_cd", typeof(int));
            KnUtil.insureTableColumn(ref _des_table, "direct_management_agreed", typeof(int));
        }

        //----------------------------------------------------------------------
        // Struct -> DataRow
        public static void setTableData(ref DataRow _des_row, ObjDriver _src_obj)
        {
            // _des_row is passed by ref but never reassigned; each field's value is written in
            // place under its column name. The row's table therefore needs the columns that
            // makeTableSchema creates.
            KnUtil.setDataRowData(_des_row, "company_id", _src_obj.company_id);
            KnUtil.setDataRowData(_des_row, "company_name", _src_obj.company_name);
            KnUtil.setDataRowData(_des_row, "driver_id", _src_obj.driver_id);
            KnUtil.setDataRowData(_des_row, "driver_name", _src_obj.driver_name);
            KnUtil.setDataRowData(_des_row, "driver_social_num", _src_obj.driver_social_num);
            KnUtil.setDataRowData(_des_row, "driver_contact_num", _src_obj.driver_contact_num);
            KnUtil.setDataRowData(_des_row, "driver_name_2", _src_obj.driver_name_2);
            KnUtil.setDataRowData(_des_row, "driver_device_num", _src_obj.driver_device_num);
            KnUtil.setDataRowData(_des_row, "device_name", _src_obj.device_name);
            KnUtil.setDataRowData(_des_row, "memo", _src_obj.memo);
            KnUtil.setDataRowData(_des_row, "account_bank_cd", _src_obj.account_bank_cd);
            KnUtil.setDataRowData(_des_row, "account_bank_name", _src_obj.account_bank_name);
            KnUtil.setDataRowData(_des_row, "account_num", _src_obj.account_num);
            KnUtil.setDataRowData(_des_row, "account_person_name", _src_obj.account_person_name);
            KnUtil.setDataRowData(_des_row, "driver_withdraw_min_remain", _src_obj.driver_withdraw_min_remain);
            KnUtil.setDataRowData(_des_row, "driver_withdraw_flag", _src_obj.driver_withdraw_flag);
            KnUtil.setDataRowData(_des_row, "license_type_cd", _src_obj.license_type_cd);
            KnUtil.setDataRowData(_des_row, "license_num", _src_obj.license_num);
            KnUtil.setDataRowData(_des_row, "car_num", _src_obj.car_num);
            KnUtil.setDataRowData(_des_row, "bohum_type_cd", _src_obj.bohum_type_cd);
            KnUtil.setDataRowData(_des_row, "bohum_extern_driver_cd", _src_obj.bohum_extern_driver_cd);
            KnUtil.setDataRowData(_des_row, "bohum_state_memo", _src_obj.bohum_state_memo);
            KnUtil.setDataRowData(_des_row, "driver_config_flag", _src_obj.driver_config_flag);
            KnUtil.setDataRowData(_des_row, "driver_cash_amount", _src_obj.driver_cash_amount);
            KnUtil.setDataRowData(_des_row, "state_cd", _src_obj.state_cd);
            KnUtil.setDataRowData(_des_row, "driver_order_fee", _src_obj.driver_order_fee);
            KnUtil.setDataRowData(_des_row, "driver_order_fee_measure", _src_obj.driver_order_fee_measure);
            KnUtil.setDataRowData(_des_row, "driver_reorder_state3_penalty_cash_point", _src_obj.driver_reorder_state3_penalty_cash_point);
            KnUtil.setDataRowData(_des_row, "driver_reorder_state4_penalty_cash_point", _src_obj.driver_reorder_state4_penalty_cash_point);
            KnUtil.setDataRowData(_des_row, "order_max_running_count", _src_obj.order_max_running_count);
            KnUtil.setDataRowData(_des_row, "order_obtain_delay_sec", _src_obj.order_obtain_delay_sec);
            KnUtil.setDataRowData(_des_row, "driver_order_fee_group_id", _src_obj.driver_order_fee_group_id);
            KnUtil.setDataRowData(_des_row, "driver_order_fee_group_name", _src_obj.driver_order_fee_group_name);
            KnUtil.setDataRowData(_des_row, "driver_cash_deduct_private_memo", _src_obj.driver_cash_deduct_private_memo);
            KnUtil.setDataRowData(_des_row, "driver_cash_deduct_group_id", _src_obj.driver_cash_deduct_group_id);
            KnUtil.setDataRowData(_des_row, "driver_cash_deduct_group_name", _src_obj.driver_cash_deduct_group_name);
            KnUtil.setDataRowData(_des_row, "join_datetime", _src_obj.join_datetime);
            KnUtil.setDataRowData(_des_row, "out_datetime", _src_obj.out_datetime);
            KnUtil.setDataRowData(_des_row, "work_begin_datetime", _src_obj.work_begin_datetime);
            KnUtil.setDataRowData(_des_row, "work_end_datetime", _src_obj.work_end_datetime);
            KnUtil.setDataRowData(_des_row, "work_end_memo", _src_obj.work_end_memo);
            KnUtil.setDataRowData(_des_row, "work_type_cd", _src_obj.work_type_cd);
            KnUtil.setDataRowData(_des_row, "work_type_flag", _src_obj.work_type_flag);
            KnUtil.setDataRowData(_des_row, "nation_code", _src_obj.nation_code);
            KnUtil.setDataRowData(_des_row, "nation_name", _src_obj.nation_name);
            KnUtil.setDataRowData(_des_row, "stay_qualify_code", _src_obj.stay_qualify_code);
            KnUtil.setDataRowData(_des_row, "driver_name_verified", _src_obj.driver_name_verified);
            KnUtil.setDataRowData(_des_row, "safety_checked_datetime", _src_obj.safety_checked_datetime);
            KnUtil.setDataRowData(_des_row, "helmet_checked", _src_obj.helmet_checked);
            KnUtil.setDataRowData(_des_row, "license_checked", _src_obj.license_checked);
            KnUtil.setDataRowData(_des_row, "working_state_cd", _src_obj.working_state_cd);
            KnUtil.setDataRowData(_des_row, "direct_management_agreed", _src_obj.direct_management_agreed);
        }
        
        //----------------------------------------------------------------------
        // [소스 Object]에서 복사해옴
        public void setObj(ObjDriver _obj)
        {
            // Copies every member field by field. Value types are duplicated, and string fields
            // come to refer to the same immutable strings, so reassigning a field on either object
            // later does not affect the other. A null _obj throws on the first assignment.
            company_id = _obj.company_id;
            company_name = _obj.company_name;
            driver_id = _obj.driver_id;
            driver_name = _obj.driver_name;
            driver_social_num = _obj.driver_social_num;
            driver_contact_num = _obj.driver_contact_num;
            driver_name_2 = _obj.driver_name_2;
            driver_device_num = _obj.driver_device_num;
            device_name = _obj.device_name;
            memo = _obj.memo;
            account_bank_cd = _obj.account_bank_cd;
            account_bank_name = _obj.account_bank_name;
            account_num = _obj.account_num;
            account_person_name = _obj.account_person_name;
            driver_withdraw_min_remain = _obj.driver_withdraw_min_remain;
            driver_withdraw_flag = _obj.driver_withdraw_flag;
            license_type_cd = _obj.license_type_cd;
            license_num = _obj.license_num;
            car_num = _obj.car_num;
            bohum_type_cd = _obj.bohum_type_cd;
            bohum_extern_driver_cd = _obj.bohum_extern_driver_cd;
            bohum_state_memo = _obj.bohum_state_memo;
            driver_config_flag = _obj.driver_config_flag;
            driver_cash_amount = _obj.driver_cash_amount;
            state_cd = _obj.state_cd;
            driver_order_fee = _obj.driver_order_fee;
            driver_order_fee_measure = _obj.driver_order_fee_measure;
            driver_reorder_state3_penalty_cash_point = _obj.driver_reorder_state3_penalty_cash_point;
            driver_reorder_state4_penalty_cash_point = _obj.driver_reorder_state4_penalty_cash_point;
            order_max_running_count = _obj.order_max_running_count;
            order_obtain_delay_sec = _obj.order_obtain_delay_sec;
            driver_order_fee_group_id = _obj.driver_order_fee_group_id;
            driver_order_fee_group_name = _obj.driver_order_fee_group_name;
            driver_cash_deduct_private_memo = _obj.driver_cash_deduct_private_memo;
            driver_cash_deduct_group_id = _obj.driver_cash_deduct_group_id;
            driver_cash_deduct_group_name = _obj.driver_cash_deduct_group_name;
            join_datetime = _obj.join_datetime;
            out_datetime = _obj.out_datetime;
            work_begin_datetime = _obj.work_begin_datetime;
            work_end_datetime = _obj.work_end_datetime;
            work_end_memo = _obj.work_end_memo;
            work_type_cd = _obj.work_type_cd;
            work_type_flag = _obj.work_type_flag;
            nation_code = _obj.nation_code;
            nation_name = _obj.nation_name;
            stay_qualify_code = _obj.stay_qualify_code;
            driver_name_verified = _obj.driver_name_verified;
            safety_checked_datetime = _obj.safety_checked_datetime;
            helmet_checked = _obj.helmet_checked;
            license_checked = _obj.license_checked;
            working_state_cd = _obj.working_state_cd;
            direct_management_agreed = _obj.direct_management_agreed;
        }

        //----------------------------------------------------------------------
        // DataTable -> Struct
        public void setObj(DataRow _dr)
        {
            // A null row returns before any field changes, so the object keeps whatever it held;
            // this method does not call initObj.
            if(_dr == null)
            {
                return;
            }
            // One try block covers every read. If a read throws, fields set before it keep their
            // new values and later fields keep their old ones; the error is reported and not
            // rethrown.
            try
            {
                // Each field reads the column of the same name with the getter that matches its
                // type. Changing a field's type means changing both this getter and the column
                // type in makeTableSchema.
                company_id = KnUtil.getDataRowInt32(_dr, "company_id");
                company_name = KnUtil.getDataRowString(_dr, "company_name");
                driver_id = KnUtil.getDataRowInt32(_dr, "driver_id");
                driver_name = KnUtil.getDataRowString(_dr, "driver_name");
                driver_social_num = KnUtil.getDataRowString(_dr, "driver_social_num");
                driver_contact_num = KnUtil.getDataRowString(_dr, "driver_contact_num");
                driver_name_2 = KnUtil.getDataRowString(_dr, "driver_name_2");
                driver_device_num = KnUtil.getDataRowString(_dr, "driver_device_num");
                device_name = KnUtil.getDataRowString(_dr, "device_name");
                memo = KnUtil.getDataRowString(_dr, "memo");
                account_bank_cd = KnUtil.getDataRowString(_dr, "account_bank_cd");
                account_bank_name = KnUtil.getDataRowString(_dr, "account_bank_name");
                account_num = KnUtil.getDataRowString(_dr, "account_num");
                account_person_name = KnUtil.getDataRowString(_dr, "account_person_name");
                driver_withdraw_min_remain = KnUtil.getDataRowInt32(_dr, "driver_withdraw_min_remain");
                driver_withdraw_flag = KnUtil.getDataRowInt32(_dr, "driver_withdraw_flag");
                license_type_cd = KnUtil.getDataRowInt32(_dr, "license_type_cd");
                license_num = KnUtil.getDataRowString(_dr, "license_num");
                car_num = KnUtil.getDataRowString(_dr, "car_num");
                bohum_type_cd = KnUtil.getDataRowInt32(_dr, "bohum_type_cd");
                bohum_extern_driver_cd = KnUtil.getDataRowString(_dr, "bohum_extern_driver_cd");
                bohum_state_memo = KnUtil.getDataRowString(_dr, "bohum_state_memo");
                driver_config_flag = KnUtil.getDataRowInt32(_dr, "driver_config_flag");
                driver_cash_amount = KnUtil.getDataRowInt64(_dr, "driver_cash_amount");
                state_cd = KnUtil.getDataRowInt32(_dr, "state_cd");
                driver_order_fee = KnUtil.getDataRowDouble(_dr, "driver_order_fee");
                driver_order_fee_measure = KnUtil.getDataRowInt32(_dr, "driver_order_fee_measure");
                driver_reorder_state3_penalty_cash_point = KnUtil.getDataRowInt32(_dr, "driver_reorder_state3_penalty_cash_point");
                driver_reorder_state4_penalty_cash_point = KnUtil.getDataRowInt32(_dr, "driver_reorder_state4_penalty_cash_point");
                order_max_running_count = KnUtil.getDataRowInt32(_dr, "order_max_running_count");
                order_obtain_delay_sec = KnUtil.getDataRowInt32(_dr, "order_obtain_delay_sec");
                driver_order_fee_group_id = KnUtil.getDataRowInt32(_dr, "driver_order_fee_group_id");
                driver_order_fee_group_name = KnUtil.getDataRowString(_dr, "driver_order_fee_group_name");
                driver_cash_deduct_private_memo = KnUtil.getDataRowString(_dr, "driver_cash_deduct_private_memo");
                driver_cash_deduct_group_id = KnUtil.getDataRowInt32(_dr, "driver_cash_deduct_group_id");
                driver_cash_deduct_group_name = KnUtil.getDataRowString(_dr, "driver_cash_deduct_group_name");
                join_datetime = KnUtil.getDataRowDateTime(_dr, "join_datetime");
                out_datetime = KnUtil.getDataRowDateTime(_dr, "out_datetime");
                work_begin_datetime = KnUtil.getDataRowDateTime(_dr, "work_begin_datetime");
                work_end_datetime = KnUtil.getDataRowDateTime(_dr, "work_end_datetime");
                work_end_memo = KnUtil.getDataRowString(_dr, "work_end_memo");
                work_type_cd = KnUtil.getDataRowInt32(_dr, "work_type_cd");
                work_type_flag = KnUtil.getDataRowInt32(_dr, "work_type_flag");
                nation_code = KnUtil.getDataRowString(_dr, "nation_code");
                nation_name = KnUtil.getDataRowString(_dr, "nation_name");
                stay_qualify_code = KnUtil.getDataRowString(_dr, "stay_qualify_code");
                // Unlike the other int flags, this column is read as a boolean and turned into 1
                // or 0, so any true value becomes exactly 1.
                driver_name_verified = KnUtil.getDataRowBoolean(_dr, "driver_name_verified") == true ? 1 : 0;
                safety_checked_datetime = KnUtil.getDataRowDateTime(_dr, "safety_checked_datetime");
                helmet_checked = KnUtil.getDataRowInt32(_dr, "helmet_checked");
                license_checked = KnUtil.getDataRowInt32(_dr, "license_checked");
                working_state_cd = KnUtil.getDataRowInt32(_dr, "working_state_cd");
                direct_management_agreed = KnUtil.getDataRowInt32(_dr, "direct_management_agreed");
            }
            catch (Exception e)
            {
                // Reports the message through AppCore.detectException with both flags false. The
                // exception goes no further, so callers see a failure only through the field
                // values.
                AppCore.detectException(e.Message, false, false);
            }
        }

        // 저장
        public ObjProcedureResult saveToDB()
        {
            // Starts from a result built with (0, 0, ""). If the connection does not open or an
            // exception occurs, this starting result is returned as it is.
            ObjProcedureResult result = new ObjProcedureResult(0, 0, "");
            try
            {
                // The using block disposes the connection on every path, including when
                // execDatatableProcedure throws.
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    // When openDB returns false, nothing is sent and no exception is raised, so
                    // the caller only gets the starting result.
                    if (conn.openDB() == true)
                    {
                        // Every procedure call in this class sends login_key from AppCore first,
                        // ahead of the record's own values.
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        // Only part of the record is sent. Left out are company_name, device_name,
                        // car_num, bohum_extern_driver_cd, bohum_state_memo, driver_cash_amount,
                        // the group and deduct name and memo fields, out_datetime,
                        // work_end_datetime, work_type_cd, nation_name, safety_checked_datetime,
                        // helmet_checked, license_checked and working_state_cd. Changes to those
                        // fields are not written by this call.
                        conn.addParameter("company_id", company_id);
                        conn.addParameter("driver_id", driver_id);
                        conn.addParameter("driver_name", driver_name);
                        conn.addParameter("driver_social_num", driver_social_num);
                        conn.addParameter("driver_contact_num", driver_contact_num);
                        conn.addParameter("driver_name_2", driver_name_2);
                        conn.addParameter("driver_device_num", driver_device_num);
                        conn.addParameter("memo", memo);
                        conn.addParameter("account_bank_cd", account_bank_cd);
                        conn.addParameter("account_bank_name", account_bank_name);
                        conn.addParameter("account_num", account_num);
                        conn.addParameter("account_person_name", account_person_name);
                        conn.addParameter("driver_withdraw_min_remain", driver_withdraw_min_remain);
                        conn.addParameter("driver_withdraw_flag", driver_withdraw_flag);
                        conn.addParameter("license_type_cd", license_type_cd);
                        conn.addParameter("license_num", license_num);
                        conn.addParameter("bohum_type_cd", bohum_type_cd);
                        conn.addParameter("driver_config_flag", driver_config_flag);
                        conn.addParameter("state_cd", state_cd);
                        conn.addParameter("driver_order_fee", driver_order_fee);
                        conn.addParameter("driver_order_fee_measure", driver_order_fee_measure);
                        conn.addParameter("driver_reorder_state3_penalty_cash_point", driver_reorder_state3_penalty_cash_point);
                        conn.addParameter("driver_reorder_state4_penalty_cash_point", driver_reorder_state4_penalty_cash_point);
                        conn.addParameter("order_max_running_count", order_max_running_count);
                        conn.addParameter("order_obtain_delay_sec", order_obtain_delay_sec);
                        conn.addParameter("driver_order_fee_group_id", driver_order_fee_group_id);
                        conn.addParameter("driver_cash_deduct_group_id", driver_cash_deduct_group_id);
                        // The two dates are sent as strings from KnUtil.formatDateTimeYMD, with
                        // its second argument true, rather than as DateTime values.
                        conn.addParameter("join_datetime", KnUtil.formatDateTimeYMD(join_datetime, true));
                        conn.addParameter("work_begin_datetime", KnUtil.formatDateTimeYMD(work_begin_datetime, true));
                        conn.addParameter("work_end_memo", work_end_memo);
                        conn.addParameter("work_type_flag", work_type_flag);
                        conn.addParameter("nation_code", nation_code);
                        conn.addParameter("stay_qualify_code", stay_qualify_code);
                        conn.addParameter("driver_name_verified", driver_name_verified);
                        conn.addParameter("direct_management_agreed", direct_management_agreed);

                        // The returned table goes whole to result.setResult. The object's own
                        // fields are not updated from it and keep the values they had before the
                        // save.
                        DataTable results = conn.execDatatableProcedure("ccp_Driver_ObjSave9");
                        result.setResult(results);
                    }
                }
            }
            catch (Exception e)
            {
                // Reported the same way as in setObj; the caller then receives the unchanged
                // starting result.
                AppCore.detectException(e.Message, false, false);
            }
            return result;
        }

        // 불러오기
        public bool loadFromDB(int _obj_id)
        {
            // Clears the object first, so the return value below reflects only this load.
            initObj();
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("driver_id", _obj_id);

                        // Only the first row is used and extra rows are ignored. A null or empty
                        // table leaves the defaults set by initObj.
                        DataTable results = conn.execDatatableProcedure("ccp_Driver_ObjLoad2");
                        if((results != null) && (0 < results.Rows.Count))
                        {
                            // setObj catches its own read errors, so a bad column in this row does
                            // not reach the catch below.
                            setObj(results.Rows[0]);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message, false, false);
            }

            // Success is judged by driver_id, not by the procedure. An empty result, an exception
            // before driver_id is read, or a stored id of 0 all give false.
            return (0 < driver_id);
        }

        //
        public string loadFromDBCompanyTelNum(int _driver_id)
        {
            // Returns "" unless a row comes back. Uses the _driver_id argument rather than this
            // instance's driver_id and changes no fields.
            string result = "";
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("driver_id", _driver_id);

                        DataTable results = conn.execDatatableProcedure("ccp_Driver_CompanyTelNum_Get");
                        if ((results != null) && (0 < results.Rows.Count))
                        {
                            // Reads driver_company_tel_num from the first row by name.
                            // DBNull.ToString gives "", so a null column also yields an empty
                            // string; a missing column throws and is caught below, leaving "" as
                            // well.
                            result = results.Rows[0]["driver_company_tel_num"].ToString();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                AppCore.detectException(e.Message, false, false);
            }
            return result;
        }

        // 상태 string
        public static string getStateString(int _state_type)
        {
            // Enum.IsDefined checks the exact int against the defined members. Only -1, 0, 1, 2
            // and 9 get a name; any other code returns "".
            if (Enum.IsDefined(typeof(STATE_TYPE), _state_type) == true)
            {
                return EnumHelper.GetEnumDisplayName((STATE_TYPE)_state_type);
            }
            return "";
        }

        // 상태 이미지
        public static Bitmap getStateImage(int _state_type)
        {
            // Returns a bitmap only for a defined code whose EnumHelper lookup is non-null.
            // Undefined codes and null lookups both give null, so callers must handle null.
            if (Enum.IsDefined(typeof(STATE_TYPE), _state_type) == true)
            {
                Bitmap _state_image = EnumHelper.GetEnumDisplayImage((STATE_TYPE)_state_type);
                if (_state_image != null)
                {
                    return _state_image;
                }
            }
            return null;
        }

        // 근무상태 string
        public static string getWorkingStateString(int _state_type)
        {
            // Defined codes are -1 through 3. For example, 2 gives BREAK's display name and 4
            // gives "".
            if (Enum.IsDefined(typeof(WORKING_STATE), _state_type) == true)
            {
                return EnumHelper.GetEnumDisplayName((WORKING_STATE)_state_type);
            }
            return "";
        }

        // 배송대기 배송중 string
        public static string getDeliveryStateString(int _state_type)
        {
            // Only -1, 0 and 1 are defined for DELIVERY_STATE; other values return "".
            if (Enum.IsDefined(typeof(DELIVERY_STATE), _state_type) == true)
            {
                return EnumHelper.GetEnumDisplayName((DELIVERY_STATE)_state_type);
            }
            return "";
        }

        // 접속상태 string
        public static string getLoginStateString(int _state_type)
        {
            // Same exact-value lookup for LOGIN_STATE: -1, 0 and 1 have names, and other codes
            // give "".
            if (Enum.IsDefined(typeof(LOGIN_STATE), _state_type) == true)
            {
                return EnumHelper.GetEnumDisplayName((LOGIN_STATE)_state_type);
            }
            return "";
        }

        // 근무 종류 string
        public static string getWorkTypeFlagString(int _state_type)
        {
            // Treats the int as one WORK_TYPE_FLAG value, so 0, 1 and 2 have names. 3, although it
            // combines the bits 1 and 2, is not a defined value and returns "".
            if (Enum.IsDefined(typeof(WORK_TYPE_FLAG), _state_type) == true)
            {
                return EnumHelper.GetEnumDisplayName((WORK_TYPE_FLAG)_state_type);
            }
            return "";
        }

        // 근무 종류 bit값 조회
        public bool getWorkTypeFlag(WORK_TYPE_FLAG _flag)
        {
            // Bitwise test: true when any bit of the flag's value is also set in work_type_flag.
            // With work_type_flag 3 and 신고제외_기타 (2), 3 & 2 = 2, so the result is true.
            if ((work_type_flag & ((int)_flag)) > 0)
            {
                return true;
            }
            return false;
        }

        // 기사 설정값 변경
        public void setDriverConfigFlag(DRIVER_CONFIG_FLAG _flag, bool _is_set)
        {
            // Sets or clears only the bits of _flag and leaves all others alone. For example, 0x5
            // becomes 0x7 when DRIVER_CONTROL is set.
            if (_is_set == true)
            {
                driver_config_flag |= (int)_flag;
            }
            else
            {
                // ~ inverts the mask so only that bit is cleared. For example, 0x7 & ~0x4 = 0x3,
                // which removes FORCED_ORDER_ASSIGN_BLOCK.
                driver_config_flag &= ~(int)_flag;
            }
        }

        // 기사 설정값 조회
        public bool getDriverConfigFlag(DRIVER_CONFIG_FLAG _flag)
        {
            // With driver_config_flag 0x5, DRIVER_CONTROL gives 0x5 & 0x2 = 0, so the result is
            // false. A combined mask passed in returns true if any one of its bits is set.
            if ((driver_config_flag & ((int)_flag)) > 0)
            {
                return true;
            }
            return false;
        }

        // 기사 면허타입 string
        public static string getDriverLicenseTypeString(int _driver_license_type)
        {
            // Exact-value lookup like the other string helpers. Codes in the gaps, such as 17 to
            // 31 or 34 to 37, return "".
            if (Enum.IsDefined(typeof(DRIVER_LICENSE_TYPE), _driver_license_type) == true)
            {
                return EnumHelper.GetEnumDisplayName((DRIVER_LICENSE_TYPE)_driver_license_type);
            }
            return "";
        }

        // 주민등록번호(외대우-생년월일+성별) 중복체크
        public static bool getSocialNumCheck(int _company_id, int _driver_id, string _driver_social_num)
        {
            // There is no try/catch here, unlike the instance database methods, so a failure to
            // connect or to run the procedure throws to the caller. The using block still disposes
            // the connection.
            ObjProcedureResult result = new ObjProcedureResult(0, 0, "");
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB() == true)
                {
                    conn.addParameter("login_key", AppCore.Instance.LoginKey);
                    conn.addParameter("company_id", _company_id);
                    conn.addParameter("driver_id", _driver_id);
                    conn.addParameter("driver_social_num", _driver_social_num);

                    DataTable results = conn.execDatatableProcedure("ccp_Driver_SocialNum_Check");
                    result.setResult(results);
                }
            }
            // Returns true only when the procedure's result code equals
            // ObjProcedureResult.RESULT_OK. If the connection did not open, the comparison uses
            // the values set by the constructor above.
            if (result.ResultCode == ObjProcedureResult.RESULT_OK)
            {
                return true;
            }
            return false;
        }

        // 단말기번호 중복체크
        public static bool getDriverDeviceNumCheck(int _company_id, int _driver_id, string _driver_device_num)
        {
            // Same flow as getSocialNumCheck but with the device number and
            // ccp_Driver_DeviceNum_Check; exceptions here also reach the caller.
            ObjProcedureResult result = new ObjProcedureResult(0, 0, "");
            using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
            {
                if (conn.openDB() == true)
                {
                    conn.addParameter("login_key", AppCore.Instance.LoginKey);
                    conn.addParameter("company_id", _company_id);
                    conn.addParameter("driver_id", _driver_id);
                    conn.addParameter("driver_device_num", _driver_device_num);

                    DataTable results = conn.execDatatableProcedure("ccp_Driver_DeviceNum_Check");
                    result.setResult(results);
                }
            }
            // true means only that the procedure answered RESULT_OK. What that answer says about
            // duplicates is decided by the procedure itself.
            if (result.ResultCode == ObjProcedureResult.RESULT_OK)
            {
                return true;
            }
            return false;
        }
    }
}
