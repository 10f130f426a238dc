/*
 * Holds one company's settings and balances as public fields and moves them between a DataRow, a
 * second instance and stored procedures. A row comes in through setObj(DataRow), which loadFromDB
 * calls after it resets the object with initObj. Changes go back through saveToDB or one of the
 * narrower save methods, each opening its own connection and sending the session login key with
 * the values. The nested enums name bits inside the integer flag fields, and each get/set pair
 * tests, sets or clears those bits in place. The static lookup helpers turn stored codes into
 * display labels and images through the enum attributes.
 */
using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Attributes;
using BelleNor.CompanyUserPc.Helper;
using BelleNor.CompanyUserPc.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BelleNor.CompanyUserPc.Object
{
	/// <summary>
	/// Each public field matches a column of the same name in makeTableSchema, so a row built there
	/// can be filled by setTableData and read back by setObj(DataRow). Instances are mutable and
	/// carry no connection; every database method opens and disposes its own connection.
	/// </summary>
	public class ObjCompany
	{
		/// <summary>
		/// Only bit 1 is defined; getBindOrderFlag and setBindOrderFlag read and write it inside
		/// bind_order_flag, leaving any other bits in that field as they were.
		/// </summary>
		public enum BIND_ORDER_FLAG
		{
			DISCOUNT_COST_SET_ALL_SHOP = 1
		}

		/// <summary>
		/// Bits of company_config_flag. The values 32768, 524288, 4194304 and 8388608 have no
		/// member here, so a stored value with them set keeps those bits when setCompanyConfigFlag
		/// changes other flags.
		/// </summary>
		[Flags]
		public enum COMPANY_CONFIG_FLAG
		{
			ACCOUNT_WITHDRAW = 1,
			NONE_XY_SET_BASIC_COST = 2,
			WITHDRAW_ABLE = 4,
			AUTO_DEDUCT = 8,
			SHARE_ORDER_OPERATING_CANCEL = 16,
			DONE_ORDER_COST_EDIT = 32,
			WORKOUT_DRIVER_OPERATING_BLOCK = 64,
			ORDER_IMAGE_REQUIRED = 128,
			TAX_DATA_PRINT = 256,
			SUB_COMPANY_ORDER_ADD = 512,
			SUB_COMPANY_CHARGE = 1024,
			SUB_COMPANY_SHOP_SEARCH = 2048,
			USING_SHOP_DENY_DRIVER = 4096,
			USING_SHOP_TO_COMPANY_MESSAGE = 8192,
			USING_SHOP_DENY_DRIVER_SHOP_ABLE = 16384,
			USING_SUB_COMPANY_SHOP_CARD_SETUP = 65536,
			USING_SUB_COMPANY_DRVSHP_CHANGE_COMPANY = 131072,
			USING_DRIVER_PENALTY_TO_SUPPORT_AMT = 262144,
			USE_TAX_MANAGEMENT_FOR_SHOP_COST = 1048576,
			USE_TAX_MANAGEMENT_FOR_PROG_FEE = 2097152,
			USE_VACCOUNT_NONE_FEE_OPTION = 16777216,
			ALLOW_VACCOUNT_NONE_FEE_OPTION = 33554432,
			NOT_USE_CASH_MISU_TABLE = 67108864,
			TAX_SHOP_CALL_ONLY_TAX_DRIVER_CATCH = 134217728,
			ALLOW_DRIVER_RUN_WITHOUT_CASH = 268435456,
			ALLOW_TAX_COMPANY_SELECT = 536870912,
			/// <summary>
			/// This is bit 30, the highest bit that keeps an int positive; getCompanyConfigFlag
			/// tests "greater than zero", so a member at bit 31 would always read as false there.
			/// </summary>
			USING_SHOP_CASH_SHORTAGE_ALERT = 1073741824
		}

		/// <summary>
		/// Values 0 to 4 match company_level_cd; getCompanyLevelString and getCompanyLevelImage
		/// read the display name and image attributes on these members.
		/// </summary>
		public enum COMPANY_LEVEL
		{
			[EnumDisplayName("어드민")]
			[EnumDisplayImage("company_lev_0_16x16")]
			Level0 = 0,
			[EnumDisplayName("본사")]
			[EnumDisplayImage("company_lev_1_16x16")]
			Level1 = 1,
			[EnumDisplayName("지역")]
			[EnumDisplayImage("company_lev_2_16x16")]
			Level2 = 2,
			[EnumDisplayName("본부")]
			[EnumDisplayImage("company_lev_3_16x16")]
			Level3 = 3,
			[EnumDisplayName("지사")]
			[EnumDisplayImage("company_lev_4_16x16")]
			Level4 = 4
		}

		/// <summary>
		/// Several members share a value: Directly with DIRECT, Brench and the last alias with
		/// FRANCHISE, Control with NORMAL. Each alias repeats its base member's display name, so a
		/// lookup by value gets the same label whichever member name the value resolves to.
		/// </summary>
		public enum COMPANY_TYPE
		{
			[EnumDisplayName("일반")]
			NORMAL = 0,
			[EnumDisplayName("프랜차이즈")]
			FRANCHISE = 1,
			[EnumDisplayName("직영")]
			DIRECT = 2,
			// 업체 창과 상점 설정 창이 부르는 이름
			[EnumDisplayName("직영")]
			Directly = DIRECT,
			[EnumDisplayName("프랜차이즈")]
			Brench = FRANCHISE,
			[EnumDisplayName("일반")]
			Control = NORMAL,
			[EnumDisplayName("프랜차이즈")]
			프랜차이즈본사 = FRANCHISE
		}

		/// <summary>
		/// Bits of driver_app_config_flag, read and written by getDriverAppConfigFlag and
		/// setDriverAppConfigFlag.
		/// </summary>
		[Flags]
		public enum DRIVER_APP_CONFIG_FLAG
		{
			ALLOW_EXTERNAL_APPS = 1,
			COMPANY_DISPATCH_FORCED = 2
		}

		/// <summary>
		/// Bits of driver_config_flag. Values 524288 through 33554432 (bits 19 to 25) have no
		/// member here; setDriverConfigFlag leaves such bits untouched when they are present in a
		/// stored value.
		/// </summary>
		[Flags]
		public enum DRIVER_CONFIG_FLAG
		{
			DRIVER_REORDER_STATE3_PENALTY_ON_DRIVER_CASH = 1,
			RANDOM_CLICK_BLOCK = 2,
			DIRECT_RUN_ABLE = 4,
			ORDER_ARV_LOCATE_MEMO_HIDE = 8,
			NEW_ORDER_RANDOM_DISPLAY = 16,
			NEW_ORDER_COST_DISPLAY = 32,
			DISTANCE_CIRCLE_LOCK = 64,
			DISTANCE_SORT_ABLE = 128,
			CUSTOMER_COST_EDIT_BLOCK = 256,
			ARV_LOCATE_EDIT_ABLE = 512,
			CUSTOMER_PAY_TYPE_EDIT_BLOCK = 1024,
			ALLOW_DRIVER_STATE3_ORDER = 2048,
			ALLOCATION_NOTIFY = 4096,
			ALLOCATION_NOTIFY_REPLAY = 8192,
			ALLOW_DRIVER_STATE4_ORDER_CANCEL = 16384,
			COMPANY_FILTER_FIX_OWN_COMPANY = 32768,
			COMPANY_FILTER_FIX_SHARED_COMPANY = 65536,
			ALLOW_SWIPE = 131072,
			HIDE_COMPANY_NAME_ON_ORDER_LIST = 262144,
			/// <summary>
			/// The numbering jumps from bit 18 to bit 26 here; the state3 and state4 penalty
			/// options below occupy bits 26 to 30, with bit 0 holding the remaining state3 option.
			/// </summary>
			DRIVER_REORDER_STATE3_PENALTY_CASH_TO_ORDER_SUPPORT = 67108864,
			DRIVER_REORDER_STATE3_PENALTY_RESET_ON_COUNT = 134217728,
			DRIVER_REORDER_STATE4_PENALTY_ON_DRIVER_CASH = 268435456,
			DRIVER_REORDER_STATE4_PENALTY_CASH_TO_ORDER_SUPPORT = 536870912,
			DRIVER_REORDER_STATE4_PENALTY_RESET_ON_COUNT = 1073741824
		}

		/// <summary>
		/// Holds bit values but is not marked [Flags], and no member of this class reads or writes
		/// a field with it.
		/// </summary>
		public enum LOGIN_OPTION_FLAG
		{
			PC_CERTIFY = 1,
			MULTI_LOGIN = 2
		}

		/// <summary>
		/// Stored in driver_reorder_penalty_type_cd. getDriverReorderPenaltyType(int) turns a code
		/// into its label, while the bool overload and setDriverReorderPenaltyType treat the field
		/// as a two-bit mask.
		/// </summary>
		[Flags]
		public enum ORDER_CANCEL_PENALTY_TYPE_CD
		{
			[EnumDisplayName("적용 안함")]
			NONE = 0,
			[EnumDisplayName("가배차 취소")]
			REORDER = 1,
			[EnumDisplayName("배차 취소")]
			CANCEL = 2,
			/// <summary>
			/// ALL equals REORDER | CANCEL, so setting both bits one at a time gives the same
			/// stored value 3 as setting ALL directly.
			/// </summary>
			[EnumDisplayName("모두 적용")]
			ALL = 3
		}

		/// <summary>
		/// Not marked [Flags]; no member of this class reads or writes a field with it.
		/// </summary>
		public enum ROUTE_ORDER_FLAG
		{
			ADDITIONAL_COST_SET_ALL_SHOP = 1
		}

		/// <summary>
		/// Bits of shop_config_flag. getShopConfigFlag and IsShopConfigHasFlag test them, and
		/// setShopConfigFlag changes them in place.
		/// </summary>
		[Flags]
		public enum SHOP_CONFIG_FLAG
		{
			/// <summary>
			/// The obsolete attribute here and on the other marked members is set as an error, so
			/// any code naming these members fails to build; the bits keep their positions so
			/// stored values still line up with the usable members.
			/// </summary>
			[Obsolete("다온딜 설정값 복사한 것으로 현재 누리퀵에서 미사용", true)]
			LOCK_SHOP_CASH_MOVE = 1,
			[Obsolete("다온딜 설정값 복사한 것으로 현재 누리퀵에서 미사용(누리퀵에서는 ObjShop으로 이동", true)]
			NOT_USE_FOOD_READY = 2,
			[Obsolete("다온딜 설정값 복사한 것으로 현재 누리퀵에서 미사용", true)]
			NOT_USE_FOOD_AFTER = 4,
			[Obsolete("다온딜 설정값 복사한 것으로 현재 누리퀵에서 미사용", true)]
			ALL_SHOP_VAT_USE_FORCE = 8,
			/// <summary>
			/// One of the three members that code can still name; the others here are
			/// IS_USE_SHOP_CASH_POINT_WITHDRAW and IS_SESSION_TIMEOUT.
			/// </summary>
			IS_HIDE_SHOP_CASH_CARD_CHARGE = 16,
			[Obsolete("다온딜 설정값 복사한 것으로 현재 누리퀵에서 미사용", true)]
			IS_USE_FAST_DELIVERY = 32,
			[Obsolete("다온딜 설정값 복사한 것으로 현재 누리퀵에서 미사용", true)]
			BRAND_SHOP_CASH_POINT_WITHDRAW_ABLE = 64,
			IS_USE_SHOP_CASH_POINT_WITHDRAW = 128,
			IS_SESSION_TIMEOUT = 256
		}

		/// <summary>
		/// Values of state_cd. The later members repeat READY, RUNNING and STOP with the same name
		/// and image attributes, so getStateTypeString and getStateTypeImage give the same result
		/// whichever name a value resolves to.
		/// </summary>
		public enum STATE_TYPE
		{
			/// <summary>
			/// -1 is a filter value meaning "every state" rather than a stored state. Its image
			/// attribute is null, so there is no resource name to look up for it.
			/// </summary>
			[EnumDisplayName("전체")]
			[EnumDisplayImage(null)]
			ALL = -1,
			[EnumDisplayName("대기")]
			[EnumDisplayImage("state_ready_16x16")]
			READY = 0,
			[EnumDisplayName("운영")]
			[EnumDisplayImage("state_running_16x16")]
			RUNNING = 1,
			[EnumDisplayName("정지")]
			[EnumDisplayImage("state_stop_16x16")]
			STOP = 2,
			/// <summary>
			/// The numbering skips from 2 to 9. Enum.IsDefined rejects 3 through 8, so
			/// getStateTypeString returns "" for those codes.
			/// </summary>
			[EnumDisplayName("삭제")]
			[EnumDisplayImage("state_del_16x16")]
			DELETE = 9,
			// 업체 창과 보고서 화면이 부르는 이름
			[EnumDisplayName("운영")]
			[EnumDisplayImage("state_running_16x16")]
			Normal = RUNNING,
			[EnumDisplayName("운영")]
			[EnumDisplayImage("state_running_16x16")]
			RUN = RUNNING,
			[EnumDisplayName("대기")]
			[EnumDisplayImage("state_ready_16x16")]
			Onetime = READY,
			[EnumDisplayName("정지")]
			[EnumDisplayImage("state_stop_16x16")]
			Stop = STOP
		}

		// 트리/그리드 컬럼 이름
		public const string cn_company_id = "company_id";
		/// <summary>
		/// Each of these names matches a column created by makeTableSchema and a field of the same
		/// name, so a grid column keyed by one of these constants shows that field.
		/// </summary>
		public const string cn_company_name = "company_name";
		public const string cn_company_num = "company_num";
		public const string cn_tel_num = "tel_num";
		public const string cn_state_cd = "state_cd";
		public const string cn_company_parent_id = "company_parent_id";
		public const string cn_company_level_cd = "company_level_cd";

		// company_level_cd: 레벨 1(본사)까지가 관리 화면을 쓴다.
		public enum LEVEL_TYPE
		{
			/// <summary>
			/// Both members have the value 1, so casting 1 to this enum and converting it back to
			/// text may yield either name.
			/// </summary>
			FENRELOR = 1,
			WAREHOUSE = 1
		}

		// 직원 work_type_flag (ObjDriver.WORK_TYPE_FLAG 와 같은 값)
		public enum WORK_TYPE_FLAG
		{
			/// <summary>
			/// Values 1 and 2 are separate bits, but the enum is not marked [Flags] and no member
			/// of this class reads it.
			/// </summary>
			GIGUEP = 1, // 신고제외(겸업)
			ETC = 2
		}

		// state_cd (STATE_TYPE 과 같은 값)
		public enum CompanyStateType
		{
			/// <summary>
			/// Each member takes its value from STATE_TYPE, so a state_cd of 0, 1 or 2 casts
			/// straight to this enum; DELETE (9) has no member here.
			/// </summary>
			COMPANY_STATE_READY = STATE_TYPE.READY,
			COMPANY_STATE_RUNNING = STATE_TYPE.RUNNING,
			COMPANY_STATE_STOPING = STATE_TYPE.STOP
		}

		/// <summary>
		/// 0 means "no company loaded": initObj sets it, and loadFromDB reports success only when
		/// the loaded value is above 0.
		/// </summary>
		public int company_id;
		public int state_cd;
		/// <summary>
		/// The ids from company_level_0_id to company_level_4_id, together with company_parent_id,
		/// hold the company's place in the hierarchy; isParentCompany and isChildCompany compare
		/// ids against all six.
		/// </summary>
		public int company_level_0_id;
		public int company_level_1_id;
		public int company_level_2_id;
		public int company_level_3_id;
		public int company_level_4_id;
		public int company_parent_id;
		/// <summary>
		/// Holds a COMPANY_TYPE value; getCompanyTypeString turns it into a label.
		/// </summary>
		public int company_type_cd;
		public int company_level_cd;
		/// <summary>
		/// initObj sets both dates to DateTime.MinValue, so that value marks a date the row did not
		/// fill.
		/// </summary>
		public DateTime reg_datetime;
		public DateTime del_datetime;
		public string company_name;
		public string company_num;
		public string manager_name;
		public string manager_contact_num;
		public string manager_email;
		public string tel_num;
		public string locate_level_0_name;
		/// <summary>
		/// Read as doubles from locate_crypt_x and locate_crypt_y and sent to saveToDB without
		/// conversion.
		/// </summary>
		public double locate_crypt_x;
		public double locate_crypt_y;
		public string locate_address;
		public string locate_alternative_address;
		public string locate_memo;
		public int basic_order_time;
		public int basic_order_cost;
		public int basic_order_additional_cost;
		public int basic_order_support_cost;
		public int basic_shop_order_fee;
		public int basic_shop_order_fee_measure;
		public int basic_driver_order_fee;
		public int bind_order_discount_cost;
		/// <summary>
		/// Mask of BIND_ORDER_FLAG bits; change it through setBindOrderFlag so other bits survive.
		/// </summary>
		public int bind_order_flag;
		public int prog_fee_to_parent;
		public string account_bank_code;
		public string account_bank_name;
		public string account_num;
		public string account_person_name;
		public int company_withdraw_min_remain;
		public string keyphone_recv_line_num;
		public string keyphone_send_line_num;
		public string memo;
		public string order_notify_memo;
		public int operating_time_is_use;
		public int operating_time_f;
		public int operating_time_t;
		/// <summary>
		/// Mask of COMPANY_CONFIG_FLAG bits, held as int; getCompanyConfigFlag,
		/// setCompanyConfigFlag and IsCompanyConfigHasFlag work on it.
		/// </summary>
		public int company_config_flag;
		public int shop_config_flag;
		/// <summary>
		/// Held as long, unlike the other flag fields, and read with getDataRowInt64. No member of
		/// this class tests its bits; it is only loaded, copied and saved.
		/// </summary>
		public long company_config_extend_flag;
		public int company_tax_management_type_cd;
		public int driver_tax_management_type_cd;
		public int order_list_open_time;
		/// <summary>
		/// A two-bit ORDER_CANCEL_PENALTY_TYPE_CD mask rather than a single code, since the setter
		/// ORs and clears bits.
		/// </summary>
		public int driver_reorder_penalty_type_cd;
		public int driver_reorder_state3_penalty_count;
		public int driver_reorder_state3_penalty_lock_sec;
		public int driver_reorder_state3_penalty_cash_point;
		public int driver_reorder_state4_penalty_count;
		public int driver_reorder_state4_penalty_lock_sec;
		public int driver_reorder_state4_penalty_cash_point;
		/// <summary>
		/// Mask of DRIVER_CONFIG_FLAG bits, changed by setDriverConfigFlag. saveDriverOrderSetup
		/// does not read this field.
		/// </summary>
		public int driver_config_flag;
		public int driver_app_config_flag;
		public int driver_order_listup_delay_sec;
		public int driver_order_click_sec_limit;
		public int driver_order_click_count_limit;
		public int driver_order_click_lock_limit;
		public int driver_order_click_lock_sec;
		public int driver_order_show_max_count;
		public int driver_order_send_delay_sec;
		public int driver_order_cancel_max_count;
		public int driver_order_cancel_limit_sec;
		public int driver_call_priority_time_minute;
		public int driver_call_priority_time_allow_min;
		public int shop_order_cost_calculate_type_cd;
		public int shop_cash_shortage_standard;
		public int operating_time_show_to_shop;
		public string biz_name;
		public string biz_num;
		public string biz_type;
		public string biz_condition;
		public string biz_representative_name;
		public string biz_representative_tel;
		public string biz_email;
		public string biz_open_num;
		public string biz_file_name;
		/// <summary>
		/// Each fee value from here to shop_monthly_fee_to_level_4_measure comes with a _measure
		/// companion. saveToDB sends the values for levels 1 to 4 first and then their measures,
		/// one group after another.
		/// </summary>
		public int driver_order_fee_to_level_1;
		public int driver_order_fee_to_level_1_measure;
		public int driver_order_fee_to_level_2;
		public int driver_order_fee_to_level_2_measure;
		public int driver_order_fee_to_level_3;
		public int driver_order_fee_to_level_3_measure;
		public int driver_order_fee_to_level_4;
		public int driver_order_fee_to_level_4_measure;
		public int shop_order_fee_to_level_1;
		public int shop_order_fee_to_level_1_measure;
		public int shop_order_fee_to_level_2;
		public int shop_order_fee_to_level_2_measure;
		public int shop_order_fee_to_level_3;
		public int shop_order_fee_to_level_3_measure;
		public int shop_order_fee_to_level_4;
		public int shop_order_fee_to_level_4_measure;
		public int shop_daily_fee_to_level_1;
		public int shop_daily_fee_to_level_1_measure;
		public int shop_daily_fee_to_level_2;
		public int shop_daily_fee_to_level_2_measure;
		public int shop_daily_fee_to_level_3;
		public int shop_daily_fee_to_level_3_measure;
		public int shop_daily_fee_to_level_4;
		public int shop_daily_fee_to_level_4_measure;
		public int shop_monthly_fee_to_level_1;
		public int shop_monthly_fee_to_level_1_measure;
		public int shop_monthly_fee_to_level_2;
		public int shop_monthly_fee_to_level_2_measure;
		public int shop_monthly_fee_to_level_3;
		public int shop_monthly_fee_to_level_3_measure;
		public int shop_monthly_fee_to_level_4;
		public int shop_monthly_fee_to_level_4_measure;
		/// <summary>
		/// Balances are long. None of them are sent by saveToDB; they come only from rows read by
		/// setObj(DataRow) or copied by setObj(ObjCompany).
		/// </summary>
		public long company_cash_amount;
		public long driver_cash_amount;
		public long shop_cash_amount;
		/// <summary>
		/// setObj(DataRow) computes this as the sum of the three cash fields above instead of
		/// reading it from the row.
		/// </summary>
		public long cash_sum_amount;
		public long company_misu_amount;
		public long driver_misu_amount;
		public long shop_misu_amount;
		/// <summary>
		/// Unlike cash_sum_amount, this total is read from its own column, so it is not checked
		/// against the three misu fields.
		/// </summary>
		public long misu_sum_amount;
		public int driver_order_max_running_count;
		/// <summary>
		/// A raw int mask with no enum; getVanConfigFlag and setVanConfigFlag take the bit value as
		/// a plain int.
		/// </summary>
		public int van_company_flag;
		public int limit_withdraw_once_for_shop;
		public int limit_withdraw_daily_for_shop;
		public int limit_withdraw_once_for_company;
		public int limit_withdraw_daily_for_company;
		public int limit_withdraw_once_for_driver;
		public int limit_withdraw_daily_for_driver;
		/// <summary>
		/// Separate from company_level_cd; it comes from the row and is not sent by saveToDB, along
		/// with company_path, company_path_name and is_past.
		/// </summary>
		public int company_level;
		public string company_path;
		public string company_path_name;
		public int is_past;
		/// <summary>
		/// Each property is true when the ancestor id at that level equals this company's own id.
		/// On a fresh object every id is 0, so all four are true until a row is loaded. There is no
		/// property for level 4.
		/// </summary>
		public bool IsLevel_0_Company => company_level_0_id == company_id;
		public bool IsLevel_1_Company => company_level_1_id == company_id;
		public bool IsLevel_2_Company => company_level_2_id == company_id;
		public bool IsLevel_3_Company => company_level_3_id == company_id;

		/// <summary>
		/// Starts from the same defaults that loadFromDB restores before each load.
		/// </summary>
		public ObjCompany()
		{
			initObj();
		}

		/// <summary>
		/// Resets every field so a reused instance holds nothing from an earlier company: numbers
		/// become 0, dates become DateTime.MinValue and strings become "" rather than null.
		/// </summary>
		public void initObj()
		{
			company_id = 0;
			state_cd = 0;
			company_level_0_id = 0;
			company_level_1_id = 0;
			company_level_2_id = 0;
			company_level_3_id = 0;
			company_level_4_id = 0;
			company_parent_id = 0;
			company_type_cd = 0;
			company_level_cd = 0;
			reg_datetime = DateTime.MinValue;
			del_datetime = DateTime.MinValue;
			// Empty strings let callers compare or concatenate without null checks until a row is
			// loaded.
			company_name = "";
			company_num = "";
			manager_name = "";
			manager_contact_num = "";
			manager_email = "";
			tel_num = "";
			locate_level_0_name = "";
			locate_crypt_x = 0.0;
			locate_crypt_y = 0.0;
			locate_address = "";
			locate_alternative_address = "";
			locate_memo = "";
			basic_order_time = 0;
			basic_order_cost = 0;
			basic_order_additional_cost = 0;
			basic_order_support_cost = 0;
			basic_shop_order_fee = 0;
			basic_shop_order_fee_measure = 0;
			basic_driver_order_fee = 0;
			bind_order_discount_cost = 0;
			bind_order_flag = 0;
			prog_fee_to_parent = 0;
			account_bank_code = "";
			account_bank_name = "";
			account_num = "";
			account_person_name = "";
			company_withdraw_min_remain = 0;
			keyphone_recv_line_num = "";
			keyphone_send_line_num = "";
			memo = "";
			order_notify_memo = "";
			operating_time_is_use = 0;
			operating_time_f = 0;
			operating_time_t = 0;
			company_config_flag = 0;
			shop_config_flag = 0;
			company_config_extend_flag = 0L;
			company_tax_management_type_cd = 0;
			driver_tax_management_type_cd = 0;
			order_list_open_time = 0;
			driver_reorder_penalty_type_cd = 0;
			driver_reorder_state3_penalty_count = 0;
			driver_reorder_state3_penalty_lock_sec = 0;
			driver_reorder_state3_penalty_cash_point = 0;
			driver_reorder_state4_penalty_count = 0;
			driver_reorder_state4_penalty_lock_sec = 0;
			driver_reorder_state4_penalty_cash_point = 0;
			driver_config_flag = 0;
			driver_app_config_flag = 0;
			driver_order_listup_delay_sec = 0;
			driver_order_click_sec_limit = 0;
			driver_order_click_count_limit = 0;
			driver_order_click_lock_limit = 0;
			driver_order_click_lock_sec = 0;
			driver_order_show_max_count = 0;
			driver_order_send_delay_sec = 0;
			driver_order_cancel_max_count = 0;
			driver_order_cancel_limit_sec = 0;
			driver_call_priority_time_minute = 0;
			driver_call_priority_time_allow_min = 0;
			shop_order_cost_calculate_type_cd = 0;
			shop_cash_shortage_standard = 0;
			operating_time_show_to_shop = 0;
			biz_name = "";
			biz_num = "";
			biz_type = "";
			biz_condition = "";
			biz_representative_name = "";
			biz_representative_tel = "";
			biz_email = "";
			biz_open_num = "";
			biz_file_name = "";
			driver_order_fee_to_level_1 = 0;
			driver_order_fee_to_level_1_measure = 0;
			driver_order_fee_to_level_2 = 0;
			driver_order_fee_to_level_2_measure = 0;
			driver_order_fee_to_level_3 = 0;
			driver_order_fee_to_level_3_measure = 0;
			driver_order_fee_to_level_4 = 0;
			driver_order_fee_to_level_4_measure = 0;
			shop_order_fee_to_level_1 = 0;
			shop_order_fee_to_level_1_measure = 0;
			shop_order_fee_to_level_2 = 0;
			shop_order_fee_to_level_2_measure = 0;
			shop_order_fee_to_level_3 = 0;
			shop_order_fee_to_level_3_measure = 0;
			shop_order_fee_to_level_4 = 0;
			shop_order_fee_to_level_4_measure = 0;
			shop_daily_fee_to_level_1 = 0;
			shop_daily_fee_to_level_1_measure = 0;
			shop_daily_fee_to_level_2 = 0;
			shop_daily_fee_to_level_2_measure = 0;
			shop_daily_fee_to_level_3 = 0;
			shop_daily_fee_to_level_3_measure = 0;
			shop_daily_fee_to_level_4 = 0;
			shop_daily_fee_to_level_4_measure = 0;
			shop_monthly_fee_to_level_1 = 0;
			shop_monthly_fee_to_level_1_measure = 0;
			shop_monthly_fee_to_level_2 = 0;
			shop_monthly_fee_to_level_2_measure = 0;
			shop_monthly_fee_to_level_3 = 0;
			shop_monthly_fee_to_level_3_measure = 0;
			shop_monthly_fee_to_level_4 = 0;
			shop_monthly_fee_to_level_4_measure = 0;
			company_cash_amount = 0L;
			driver_cash_amount = 0L;
			shop_cash_amount = 0L;
			cash_sum_amount = 0L;
			company_misu_amount = 0L;
			driver_misu_amount = 0L;
			shop_misu_amount = 0L;
			misu_sum_amount = 0L;
			driver_order_max_running_count = 0;
			van_company_flag = 0;
			limit_withdraw_once_for_shop = 0;
			limit_withdraw_daily_for_shop = 0;
			limit_withdraw_once_for_company = 0;
			limit_withdraw_daily_for_company = 0;
			limit_withdraw_once_for_driver = 0;
			limit_withdraw_daily_for_driver = 0;
			company_level = 0;
			company_path = "";
			company_path_name = "";
			is_past = 0;
		}

		/// <summary>
		/// Adds the columns needed to hold a company row to the given table; insureTableColumn is
		/// called per column so an existing table can be extended in place.
		/// </summary>
		public static void makeTableSchema(ref DataTable _des_table)
		{
			// Each call adds a column with the given type; the types match the field types, so
			// setTableData can write field values into them. The _des_table argument is passed by
			// ref so the helper can hand back the table it works on.
			KnUtil.insureTableColumn(ref _des_table, "company_id", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "state_cd", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "company_level_0_id", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "company_level_1_id", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "company_level_2_id", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "company_level_3_id", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "company_level_4_id", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "company_parent_id", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "company_type_cd", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "company_level_cd", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
			KnUtil.insureTableColumn(ref _des_table, "del_datetime", typeof(DateTime));
			KnUtil.insureTableColumn(ref _des_table, "company_name", typeof(string));
			KnUtil.insureTableColumn(ref _des_table, "company_num", typeof(string));
			KnUtil.insureTableColumn(ref _des_table, "manager_name", typeof(string));
			KnUtil.insureTableColumn(ref _des_table, "manager_contact_num", typeof(string));
			KnUtil.insureTableColumn(ref _des_table, "manager_email", typeof(string));
			KnUtil.insureTableColumn(ref _des_table, "tel_num", typeof(string));
			KnUtil.insureTableColumn(ref _des_table, "locate_level_0_name", typeof(string));
			// Coordinates stay double in the table, matching locate_crypt_x and locate_crypt_y.
			KnUtil.insureTableColumn(ref _des_table, "locate_crypt_x", typeof(double));
			KnUtil.insureTableColumn(ref _des_table, "locate_crypt_y", typeof(double));
			KnUtil.insureTableColumn(ref _des_table, "locate_address", typeof(string));
			KnUtil.insureTableColumn(ref _des_table, "locate_alternative_address", typeof(string));
			KnUtil.insureTableColumn(ref _des_table, "locate_memo", typeof(string));
			KnUtil.insureTableColumn(ref _des_table, "basic_order_time", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "basic_order_cost", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "basic_order_additional_cost", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "basic_order_support_cost", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "basic_shop_order_fee", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "basic_shop_order_fee_measure", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "basic_driver_order_fee", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "bind_order_discount_cost", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "bind_order_flag", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "prog_fee_to_parent", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "account_bank_code", typeof(string));
			KnUtil.insureTableColumn(ref _des_table, "account_bank_name", typeof(string));
			KnUtil.insureTableColumn(ref _des_table, "account_num", typeof(string));
			KnUtil.insureTableColumn(ref _des_table, "account_person_name", typeof(string));
			KnUtil.insureTableColumn(ref _des_table, "company_withdraw_min_remain", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "keyphone_recv_line_num", typeof(string));
			KnUtil.insureTableColumn(ref _des_table, "keyphone_send_line_num", typeof(string));
			KnUtil.insureTableColumn(ref _des_table, "memo", typeof(string));
			KnUtil.insureTableColumn(ref _des_table, "order_notify_memo", typeof(string));
			KnUtil.insureTableColumn(ref _des_table, "operating_time_is_use", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "operating_time_f", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "operating_time_t", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "company_config_flag", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "shop_config_flag", typeof(int));
			// The only long-typed flag column, matching company_config_extend_flag.
			KnUtil.insureTableColumn(ref _des_table, "company_config_extend_flag", typeof(long));
			KnUtil.insureTableColumn(ref _des_table, "company_tax_management_type_cd", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "driver_tax_management_type_cd", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "order_list_open_time", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "driver_reorder_penalty_type_cd", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "driver_reorder_state3_penalty_count", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "driver_reorder_state3_penalty_lock_sec", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "driver_reorder_state3_penalty_cash_point", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "driver_reorder_state4_penalty_count", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "driver_reorder_state4_penalty_lock_sec", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "driver_reorder_state4_penalty_cash_point", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "driver_config_flag", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "driver_app_config_flag", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "driver_order_listup_delay_sec", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "driver_order_click_sec_limit", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "driver_order_click_count_limit", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "driver_order_click_lock_limit", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "driver_order_click_lock_sec", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "driver_order_show_max_count", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "driver_order_send_delay_sec", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "driver_order_cancel_max_count", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "driver_order_cancel_limit_sec", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "driver_call_priority_time_minute", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "driver_call_priority_time_allow_min", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "shop_order_cost_calculate_type_cd", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "shop_cash_shortage_standard", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "operating_time_show_to_shop", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "biz_name", typeof(string));
			KnUtil.insureTableColumn(ref _des_table, "biz_num", typeof(string));
			KnUtil.insureTableColumn(ref _des_table, "biz_type", typeof(string));
			KnUtil.insureTableColumn(ref _des_table, "biz_condition", typeof(string));
			KnUtil.insureTableColumn(ref _des_table, "biz_representative_name", typeof(string));
			KnUtil.insureTableColumn(ref _des_table, "biz_representative_tel", typeof(string));
			KnUtil.insureTableColumn(ref _des_table, "biz_email", typeof(string));
			KnUtil.insureTableColumn(ref _des_table, "biz_open_num", typeof(string));
			KnUtil.insureTableColumn(ref _des_table, "biz_file_name", typeof(string));
			KnUtil.insureTableColumn(ref _des_table, "driver_order_fee_to_level_1", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "driver_order_fee_to_level_1_measure", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "driver_order_fee_to_level_2", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "driver_order_fee_to_level_2_measure", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "driver_order_fee_to_level_3", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "driver_order_fee_to_level_3_measure", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "driver_order_fee_to_level_4", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "driver_order_fee_to_level_4_measure", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "shop_order_fee_to_level_1", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "shop_order_fee_to_level_1_measure", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "shop_order_fee_to_level_2", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "shop_order_fee_to_level_2_measure", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "shop_order_fee_to_level_3", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "shop_order_fee_to_level_3_measure", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "shop_order_fee_to_level_4", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "shop_order_fee_to_level_4_measure", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "shop_daily_fee_to_level_1", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "shop_daily_fee_to_level_1_measure", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "shop_daily_fee_to_level_2", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "shop_daily_fee_to_level_2_measure", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "shop_daily_fee_to_level_3", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "shop_daily_fee_to_level_3_measure", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "shop_daily_fee_to_level_4", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "shop_daily_fee_to_level_4_measure", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "shop_monthly_fee_to_level_1", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "shop_monthly_fee_to_level_1_measure", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "shop_monthly_fee_to_level_2", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "shop_monthly_fee_to_level_2_measure", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "shop_monthly_fee_to_level_3", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "shop_monthly_fee_to_level_3_measure", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "shop_monthly_fee_to_level_4", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "shop_monthly_fee_to_level_4_measure", typeof(int));
			// The eight balance columns are long to match the balance fields.
			KnUtil.insureTableColumn(ref _des_table, "company_cash_amount", typeof(long));
			KnUtil.insureTableColumn(ref _des_table, "driver_cash_amount", typeof(long));
			KnUtil.insureTableColumn(ref _des_table, "shop_cash_amount", typeof(long));
			KnUtil.insureTableColumn(ref _des_table, "cash_sum_amount", typeof(long));
			KnUtil.insureTableColumn(ref _des_table, "company_misu_amount", typeof(long));
			KnUtil.insureTableColumn(ref _des_table, "driver_misu_amount", typeof(long));
			KnUtil.insureTableColumn(ref _des_table, "shop_misu_amount", typeof(long));
			KnUtil.insureTableColumn(ref _des_table, "misu_sum_amount", typeof(long));
			KnUtil.insureTableColumn(ref _des_table, "driver_order_max_running_count", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "van_company_flag", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "limit_withdraw_once_for_shop", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "limit_withdraw_daily_for_shop", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "limit_withdraw_once_for_company", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "limit_withdraw_daily_for_company", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "limit_withdraw_once_for_driver", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "limit_withdraw_daily_for_driver", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "company_level", typeof(int));
			KnUtil.insureTableColumn(ref _des_table, "company_path", typeof(string));
			KnUtil.insureTableColumn(ref _des_table, "company_path_name", typeof(string));
			KnUtil.insureTableColumn(ref _des_table, "is_past", typeof(int));
		}

		/// <summary>
		/// Writes every field of _src_obj into the row. BeginEdit/EndEdit batch the changes so
		/// column-changed events and validation run once for the whole row rather than per field.
		/// The row must already have the columns, as created by makeTableSchema.
		/// </summary>
		public static void setTableData(ref DataRow _des_row, ObjCompany _src_obj)
		{
			_des_row.BeginEdit();
			// Values are written by column name, so each name here must match a column from
			// makeTableSchema.
			KnUtil.setDataRowData(_des_row, "company_id", _src_obj.company_id);
			KnUtil.setDataRowData(_des_row, "state_cd", _src_obj.state_cd);
			KnUtil.setDataRowData(_des_row, "company_level_0_id", _src_obj.company_level_0_id);
			KnUtil.setDataRowData(_des_row, "company_level_1_id", _src_obj.company_level_1_id);
			KnUtil.setDataRowData(_des_row, "company_level_2_id", _src_obj.company_level_2_id);
			KnUtil.setDataRowData(_des_row, "company_level_3_id", _src_obj.company_level_3_id);
			KnUtil.setDataRowData(_des_row, "company_level_4_id", _src_obj.company_level_4_id);
			KnUtil.setDataRowData(_des_row, "company_parent_id", _src_obj.company_parent_id);
			KnUtil.setDataRowData(_des_row, "company_type_cd", _src_obj.company_type_cd);
			KnUtil.setDataRowData(_des_row, "company_level_cd", _src_obj.company_level_cd);
			KnUtil.setDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
			KnUtil.setDataRowData(_des_row, "del_datetime", _src_obj.del_datetime);
			KnUtil.setDataRowData(_des_row, "company_name", _src_obj.company_name);
			KnUtil.setDataRowData(_des_row, "company_num", _src_obj.company_num);
			KnUtil.setDataRowData(_des_row, "manager_name", _src_obj.manager_name);
			KnUtil.setDataRowData(_des_row, "manager_contact_num", _src_obj.manager_contact_num);
			KnUtil.setDataRowData(_des_row, "manager_email", _src_obj.manager_email);
			KnUtil.setDataRowData(_des_row, "tel_num", _src_obj.tel_num);
			KnUtil.setDataRowData(_des_row, "locate_level_0_name", _src_obj.locate_level_0_name);
			KnUtil.setDataRowData(_des_row, "locate_crypt_x", _src_obj.locate_crypt_x);
			KnUtil.setDataRowData(_des_row, "locate_crypt_y", _src_obj.locate_crypt_y);
			KnUtil.setDataRowData(_des_row, "locate_address", _src_obj.locate_address);
			KnUtil.setDataRowData(_des_row, "locate_alternative_address", _src_obj.locate_alternative_address);
			KnUtil.setDataRowData(_des_row, "locate_memo", _src_obj.locate_memo);
			KnUtil.setDataRowData(_des_row, "basic_order_time", _src_obj.basic_order_time);
			KnUtil.setDataRowData(_des_row, "basic_order_cost", _src_obj.basic_order_cost);
			KnUtil.setDataRowData(_des_row, "basic_order_additional_cost", _src_obj.basic_order_additional_cost);
			KnUtil.setDataRowData(_des_row, "basic_order_support_cost", _src_obj.basic_order_support_cost);
			KnUtil.setDataRowData(_des_row, "basic_shop_order_fee", _src_obj.basic_shop_order_fee);
			KnUtil.setDataRowData(_des_row, "basic_shop_order_fee_measure", _src_obj.basic_shop_order_fee_measure);
			KnUtil.setDataRowData(_des_row, "basic_driver_order_fee", _src_obj.basic_driver_order_fee);
			KnUtil.setDataRowData(_des_row, "bind_order_discount_cost", _src_obj.bind_order_discount_cost);
			KnUtil.setDataRowData(_des_row, "bind_order_flag", _src_obj.bind_order_flag);
			KnUtil.setDataRowData(_des_row, "prog_fee_to_parent", _src_obj.prog_fee_to_parent);
			KnUtil.setDataRowData(_des_row, "account_bank_code", _src_obj.account_bank_code);
			KnUtil.setDataRowData(_des_row, "account_bank_name", _src_obj.account_bank_name);
			KnUtil.setDataRowData(_des_row, "account_num", _src_obj.account_num);
			KnUtil.setDataRowData(_des_row, "account_person_name", _src_obj.account_person_name);
			KnUtil.setDataRowData(_des_row, "company_withdraw_min_remain", _src_obj.company_withdraw_min_remain);
			KnUtil.setDataRowData(_des_row, "keyphone_recv_line_num", _src_obj.keyphone_recv_line_num);
			KnUtil.setDataRowData(_des_row, "keyphone_send_line_num", _src_obj.keyphone_send_line_num);
			KnUtil.setDataRowData(_des_row, "memo", _src_obj.memo);
			KnUtil.setDataRowData(_des_row, "order_notify_memo", _src_obj.order_notify_memo);
			KnUtil.setDataRowData(_des_row, "operating_time_is_use", _src_obj.operating_time_is_use);
			KnUtil.setDataRowData(_des_row, "operating_time_f", _src_obj.operating_time_f);
			KnUtil.setDataRowData(_des_row, "operating_time_t", _src_obj.operating_time_t);
			KnUtil.setDataRowData(_des_row, "company_config_flag", _src_obj.company_config_flag);
			KnUtil.setDataRowData(_des_row, "shop_config_flag", _src_obj.shop_config_flag);
			KnUtil.setDataRowData(_des_row, "company_config_extend_flag", _src_obj.company_config_extend_flag);
			KnUtil.setDataRowData(_des_row, "company_tax_management_type_cd", _src_obj.company_tax_management_type_cd);
			KnUtil.setDataRowData(_des_row, "driver_tax_management_type_cd", _src_obj.driver_tax_management_type_cd);
			KnUtil.setDataRowData(_des_row, "order_list_open_time", _src_obj.order_list_open_time);
			KnUtil.setDataRowData(_des_row, "driver_reorder_penalty_type_cd", _src_obj.driver_reorder_penalty_type_cd);
			KnUtil.setDataRowData(_des_row, "driver_reorder_state3_penalty_count", _src_obj.driver_reorder_state3_penalty_count);
			KnUtil.setDataRowData(_des_row, "driver_reorder_state3_penalty_lock_sec", _src_obj.driver_reorder_state3_penalty_lock_sec);
			KnUtil.setDataRowData(_des_row, "driver_reorder_state3_penalty_cash_point", _src_obj.driver_reorder_state3_penalty_cash_point);
			KnUtil.setDataRowData(_des_row, "driver_reorder_state4_penalty_count", _src_obj.driver_reorder_state4_penalty_count);
			KnUtil.setDataRowData(_des_row, "driver_reorder_state4_penalty_lock_sec", _src_obj.driver_reorder_state4_penalty_lock_sec);
			KnUtil.setDataRowData(_des_row, "driver_reorder_state4_penalty_cash_point", _src_obj.driver_reorder_state4_penalty_cash_point);
			KnUtil.setDataRowData(_des_row, "driver_config_flag", _src_obj.driver_config_flag);
			KnUtil.setDataRowData(_des_row, "driver_app_config_flag", _src_obj.driver_app_config_flag);
			KnUtil.setDataRowData(_des_row, "driver_order_listup_delay_sec", _src_obj.driver_order_listup_delay_sec);
			KnUtil.setDataRowData(_des_row, "driver_order_click_sec_limit", _src_obj.driver_order_click_sec_limit);
			KnUtil.setDataRowData(_des_row, "driver_order_click_count_limit", _src_obj.driver_order_click_count_limit);
			KnUtil.setDataRowData(_des_row, "driver_order_click_lock_limit", _src_obj.driver_order_click_lock_limit);
			KnUtil.setDataRowData(_des_row, "driver_order_click_lock_sec", _src_obj.driver_order_click_lock_sec);
			KnUtil.setDataRowData(_des_row, "driver_order_show_max_count", _src_obj.driver_order_show_max_count);
			KnUtil.setDataRowData(_des_row, "driver_order_send_delay_sec", _src_obj.driver_order_send_delay_sec);
			KnUtil.setDataRowData(_des_row, "driver_order_cancel_max_count", _src_obj.driver_order_cancel_max_count);
			KnUtil.setDataRowData(_des_row, "driver_order_cancel_limit_sec", _src_obj.driver_order_cancel_limit_sec);
			KnUtil.setDataRowData(_des_row, "driver_call_priority_time_minute", _src_obj.driver_call_priority_time_minute);
			KnUtil.setDataRowData(_des_row, "driver_call_priority_time_allow_min", _src_obj.driver_call_priority_time_allow_min);
			KnUtil.setDataRowData(_des_row, "shop_order_cost_calculate_type_cd", _src_obj.shop_order_cost_calculate_type_cd);
			KnUtil.setDataRowData(_des_row, "shop_cash_shortage_standard", _src_obj.shop_cash_shortage_standard);
			KnUtil.setDataRowData(_des_row, "operating_time_show_to_shop", _src_obj.operating_time_show_to_shop);
			KnUtil.setDataRowData(_des_row, "biz_name", _src_obj.biz_name);
			KnUtil.setDataRowData(_des_row, "biz_num", _src_obj.biz_num);
			KnUtil.setDataRowData(_des_row, "biz_type", _src_obj.biz_type);
			KnUtil.setDataRowData(_des_row, "biz_condition", _src_obj.biz_condition);
			KnUtil.setDataRowData(_des_row, "biz_representative_name", _src_obj.biz_representative_name);
			KnUtil.setDataRowData(_des_row, "biz_representative_tel", _src_obj.biz_representative_tel);
			KnUtil.setDataRowData(_des_row, "biz_email", _src_obj.biz_email);
			KnUtil.setDataRowData(_des_row, "biz_open_num", _src_obj.biz_open_num);
			KnUtil.setDataRowData(_des_row, "biz_file_name", _src_obj.biz_file_name);
			KnUtil.setDataRowData(_des_row, "driver_order_fee_to_level_1", _src_obj.driver_order_fee_to_level_1);
			KnUtil.setDataRowData(_des_row, "driver_order_fee_to_level_1_measure", _src_obj.driver_order_fee_to_level_1_measure);
			KnUtil.setDataRowData(_des_row, "driver_order_fee_to_level_2", _src_obj.driver_order_fee_to_level_2);
			KnUtil.setDataRowData(_des_row, "driver_order_fee_to_level_2_measure", _src_obj.driver_order_fee_to_level_2_measure);
			KnUtil.setDataRowData(_des_row, "driver_order_fee_to_level_3", _src_obj.driver_order_fee_to_level_3);
			KnUtil.setDataRowData(_des_row, "driver_order_fee_to_level_3_measure", _src_obj.driver_order_fee_to_level_3_measure);
			KnUtil.setDataRowData(_des_row, "driver_order_fee_to_level_4", _src_obj.driver_order_fee_to_level_4);
			KnUtil.setDataRowData(_des_row, "driver_order_fee_to_level_4_measure", _src_obj.driver_order_fee_to_level_4_measure);
			KnUtil.setDataRowData(_des_row, "shop_order_fee_to_level_1", _src_obj.shop_order_fee_to_level_1);
			KnUtil.setDataRowData(_des_row, "shop_order_fee_to_level_1_measure", _src_obj.shop_order_fee_to_level_1_measure);
			KnUtil.setDataRowData(_des_row, "shop_order_fee_to_level_2", _src_obj.shop_order_fee_to_level_2);
			KnUtil.setDataRowData(_des_row, "shop_order_fee_to_level_2_measure", _src_obj.shop_order_fee_to_level_2_measure);
			KnUtil.setDataRowData(_des_row, "shop_order_fee_to_level_3", _src_obj.shop_order_fee_to_level_3);
			KnUtil.setDataRowData(_des_row, "shop_order_fee_to_level_3_measure", _src_obj.shop_order_fee_to_level_3_measure);
			KnUtil.setDataRowData(_des_row, "shop_order_fee_to_level_4", _src_obj.shop_order_fee_to_level_4);
			KnUtil.setDataRowData(_des_row, "shop_order_fee_to_level_4_measure", _src_obj.shop_order_fee_to_level_4_measure);
			KnUtil.setDataRowData(_des_row, "shop_daily_fee_to_level_1", _src_obj.shop_daily_fee_to_level_1);
			KnUtil.setDataRowData(_des_row, "shop_daily_fee_to_level_1_measure", _src_obj.shop_daily_fee_to_level_1_measure);
			KnUtil.setDataRowData(_des_row, "shop_daily_fee_to_level_2", _src_obj.shop_daily_fee_to_level_2);
			KnUtil.setDataRowData(_des_row, "shop_daily_fee_to_level_2_measure", _src_obj.shop_daily_fee_to_level_2_measure);
			KnUtil.setDataRowData(_des_row, "shop_daily_fee_to_level_3", _src_obj.shop_daily_fee_to_level_3);
			KnUtil.setDataRowData(_des_row, "shop_daily_fee_to_level_3_measure", _src_obj.shop_daily_fee_to_level_3_measure);
			KnUtil.setDataRowData(_des_row, "shop_daily_fee_to_level_4", _src_obj.shop_daily_fee_to_level_4);
			KnUtil.setDataRowData(_des_row, "shop_daily_fee_to_level_4_measure", _src_obj.shop_daily_fee_to_level_4_measure);
			KnUtil.setDataRowData(_des_row, "shop_monthly_fee_to_level_1", _src_obj.shop_monthly_fee_to_level_1);
			KnUtil.setDataRowData(_des_row, "shop_monthly_fee_to_level_1_measure", _src_obj.shop_monthly_fee_to_level_1_measure);
			KnUtil.setDataRowData(_des_row, "shop_monthly_fee_to_level_2", _src_obj.shop_monthly_fee_to_level_2);
			KnUtil.setDataRowData(_des_row, "shop_monthly_fee_to_level_2_measure", _src_obj.shop_monthly_fee_to_level_2_measure);
			KnUtil.setDataRowData(_des_row, "shop_monthly_fee_to_level_3", _src_obj.shop_monthly_fee_to_level_3);
			KnUtil.setDataRowData(_des_row, "shop_monthly_fee_to_level_3_measure", _src_obj.shop_monthly_fee_to_level_3_measure);
			KnUtil.setDataRowData(_des_row, "shop_monthly_fee_to_level_4", _src_obj.shop_monthly_fee_to_level_4);
			KnUtil.setDataRowData(_des_row, "shop_monthly_fee_to_level_4_measure", _src_obj.shop_monthly_fee_to_level_4_measure);
			KnUtil.setDataRowData(_des_row, "company_cash_amount", _src_obj.company_cash_amount);
			KnUtil.setDataRowData(_des_row, "driver_cash_amount", _src_obj.driver_cash_amount);
			KnUtil.setDataRowData(_des_row, "shop_cash_amount", _src_obj.shop_cash_amount);
			// Writes the stored cash_sum_amount as it stands; the sum is only recomputed when
			// setObj(DataRow) reads a row.
			KnUtil.setDataRowData(_des_row, "cash_sum_amount", _src_obj.cash_sum_amount);
			KnUtil.setDataRowData(_des_row, "company_misu_amount", _src_obj.company_misu_amount);
			KnUtil.setDataRowData(_des_row, "driver_misu_amount", _src_obj.driver_misu_amount);
			KnUtil.setDataRowData(_des_row, "shop_misu_amount", _src_obj.shop_misu_amount);
			KnUtil.setDataRowData(_des_row, "misu_sum_amount", _src_obj.misu_sum_amount);
			KnUtil.setDataRowData(_des_row, "driver_order_max_running_count", _src_obj.driver_order_max_running_count);
			KnUtil.setDataRowData(_des_row, "van_company_flag", _src_obj.van_company_flag);
			KnUtil.setDataRowData(_des_row, "limit_withdraw_once_for_shop", _src_obj.limit_withdraw_once_for_shop);
			KnUtil.setDataRowData(_des_row, "limit_withdraw_daily_for_shop", _src_obj.limit_withdraw_daily_for_shop);
			KnUtil.setDataRowData(_des_row, "limit_withdraw_once_for_company", _src_obj.limit_withdraw_once_for_company);
			KnUtil.setDataRowData(_des_row, "limit_withdraw_daily_for_company", _src_obj.limit_withdraw_daily_for_company);
			KnUtil.setDataRowData(_des_row, "limit_withdraw_once_for_driver", _src_obj.limit_withdraw_once_for_driver);
			KnUtil.setDataRowData(_des_row, "limit_withdraw_daily_for_driver", _src_obj.limit_withdraw_daily_for_driver);
			KnUtil.setDataRowData(_des_row, "company_level", _src_obj.company_level);
			KnUtil.setDataRowData(_des_row, "company_path", _src_obj.company_path);
			KnUtil.setDataRowData(_des_row, "company_path_name", _src_obj.company_path_name);
			KnUtil.setDataRowData(_des_row, "is_past", _src_obj.is_past);
			// Ends the edit begun above, applying the proposed values together.
			_des_row.EndEdit();
		}

		/// <summary>
		/// Copies every field from another instance. Strings are shared references, which is
		/// harmless because strings are immutable.
		/// </summary>
		public void setObj(ObjCompany _obj)
		{
			// Assigns into this instance rather than building a new one, so other holders of this
			// object see the copied values. Every field is overwritten, so no initObj call is
			// needed first.
			company_id = _obj.company_id;
			state_cd = _obj.state_cd;
			company_level_0_id = _obj.company_level_0_id;
			company_level_1_id = _obj.company_level_1_id;
			company_level_2_id = _obj.company_level_2_id;
			company_level_3_id = _obj.company_level_3_id;
			company_level_4_id = _obj.company_level_4_id;
			company_parent_id = _obj.company_parent_id;
			company_type_cd = _obj.company_type_cd;
			company_level_cd = _obj.company_level_cd;
			reg_datetime = _obj.reg_datetime;
			del_datetime = _obj.del_datetime;
			company_name = _obj.company_name;
			company_num = _obj.company_num;
			manager_name = _obj.manager_name;
			manager_contact_num = _obj.manager_contact_num;
			manager_email = _obj.manager_email;
			tel_num = _obj.tel_num;
			locate_level_0_name = _obj.locate_level_0_name;
			locate_crypt_x = _obj.locate_crypt_x;
			locate_crypt_y = _obj.locate_crypt_y;
			locate_address = _obj.locate_address;
			locate_alternative_address = _obj.locate_alternative_address;
			locate_memo = _obj.locate_memo;
			basic_order_time = _obj.basic_order_time;
			basic_order_cost = _obj.basic_order_cost;
			basic_order_additional_cost = _obj.basic_order_additional_cost;
			basic_order_support_cost = _obj.basic_order_support_cost;
			basic_shop_order_fee = _obj.basic_shop_order_fee;
			basic_shop_order_fee_measure = _obj.basic_shop_order_fee_measure;
			basic_driver_order_fee = _obj.basic_driver_order_fee;
			bind_order_discount_cost = _obj.bind_order_discount_cost;
			bind_order_flag = _obj.bind_order_flag;
			prog_fee_to_parent = _obj.prog_fee_to_parent;
			account_bank_code = _obj.account_bank_code;
			account_bank_name = _obj.account_bank_name;
			account_num = _obj.account_num;
			account_person_name = _obj.account_person_name;
			company_withdraw_min_remain = _obj.company_withdraw_min_remain;
			keyphone_recv_line_num = _obj.keyphone_recv_line_num;
			keyphone_send_line_num = _obj.keyphone_send_line_num;
			memo = _obj.memo;
			order_notify_memo = _obj.order_notify_memo;
			operating_time_is_use = _obj.operating_time_is_use;
			operating_time_f = _obj.operating_time_f;
			operating_time_t = _obj.operating_time_t;
			company_config_flag = _obj.company_config_flag;
			shop_config_flag = _obj.shop_config_flag;
			company_config_extend_flag = _obj.company_config_extend_flag;
			company_tax_management_type_cd = _obj.company_tax_management_type_cd;
			driver_tax_management_type_cd = _obj.driver_tax_management_type_cd;
			order_list_open_time = _obj.order_list_open_time;
			driver_reorder_penalty_type_cd = _obj.driver_reorder_penalty_type_cd;
			driver_reorder_state3_penalty_count = _obj.driver_reorder_state3_penalty_count;
			driver_reorder_state3_penalty_lock_sec = _obj.driver_reorder_state3_penalty_lock_sec;
			driver_reorder_state3_penalty_cash_point = _obj.driver_reorder_state3_penalty_cash_point;
			driver_reorder_state4_penalty_count = _obj.driver_reorder_state4_penalty_count;
			driver_reorder_state4_penalty_lock_sec = _obj.driver_reorder_state4_penalty_lock_sec;
			driver_reorder_state4_penalty_cash_point = _obj.driver_reorder_state4_penalty_cash_point;
			driver_config_flag = _obj.driver_config_flag;
			driver_app_config_flag = _obj.driver_app_config_flag;
			driver_order_listup_delay_sec = _obj.driver_order_listup_delay_sec;
			driver_order_click_sec_limit = _obj.driver_order_click_sec_limit;
			driver_order_click_count_limit = _obj.driver_order_click_count_limit;
			driver_order_click_lock_limit = _obj.driver_order_click_lock_limit;
			driver_order_click_lock_sec = _obj.driver_order_click_lock_sec;
			driver_order_show_max_count = _obj.driver_order_show_max_count;
			driver_order_send_delay_sec = _obj.driver_order_send_delay_sec;
			driver_order_cancel_max_count = _obj.driver_order_cancel_max_count;
			driver_order_cancel_limit_sec = _obj.driver_order_cancel_limit_sec;
			driver_call_priority_time_minute = _obj.driver_call_priority_time_minute;
			driver_call_priority_time_allow_min = _obj.driver_call_priority_time_allow_min;
			shop_order_cost_calculate_type_cd = _obj.shop_order_cost_calculate_type_cd;
			shop_cash_shortage_standard = _obj.shop_cash_shortage_standard;
			operating_time_show_to_shop = _obj.operating_time_show_to_shop;
			biz_name = _obj.biz_name;
			biz_num = _obj.biz_num;
			biz_type = _obj.biz_type;
			biz_condition = _obj.biz_condition;
			biz_representative_name = _obj.biz_representative_name;
			biz_representative_tel = _obj.biz_representative_tel;
			biz_email = _obj.biz_email;
			biz_open_num = _obj.biz_open_num;
			biz_file_name = _obj.biz_file_name;
			driver_order_fee_to_level_1 = _obj.driver_order_fee_to_level_1;
			driver_order_fee_to_level_1_measure = _obj.driver_order_fee_to_level_1_measure;
			driver_order_fee_to_level_2 = _obj.driver_order_fee_to_level_2;
			driver_order_fee_to_level_2_measure = _obj.driver_order_fee_to_level_2_measure;
			driver_order_fee_to_level_3 = _obj.driver_order_fee_to_level_3;
			driver_order_fee_to_level_3_measure = _obj.driver_order_fee_to_level_3_measure;
			driver_order_fee_to_level_4 = _obj.driver_order_fee_to_level_4;
			driver_order_fee_to_level_4_measure = _obj.driver_order_fee_to_level_4_measure;
			shop_order_fee_to_level_1 = _obj.shop_order_fee_to_level_1;
			shop_order_fee_to_level_1_measure = _obj.shop_order_fee_to_level_1_measure;
			shop_order_fee_to_level_2 = _obj.shop_order_fee_to_level_2;
			shop_order_fee_to_level_2_measure = _obj.shop_order_fee_to_level_2_measure;
			shop_order_fee_to_level_3 = _obj.shop_order_fee_to_level_3;
			shop_order_fee_to_level_3_measure = _obj.shop_order_fee_to_level_3_measure;
			shop_order_fee_to_level_4 = _obj.shop_order_fee_to_level_4;
			shop_order_fee_to_level_4_measure = _obj.shop_order_fee_to_level_4_measure;
			shop_daily_fee_to_level_1 = _obj.shop_daily_fee_to_level_1;
			shop_daily_fee_to_level_1_measure = _obj.shop_daily_fee_to_level_1_measure;
			shop_daily_fee_to_level_2 = _obj.shop_daily_fee_to_level_2;
			shop_daily_fee_to_level_2_measure = _obj.shop_daily_fee_to_level_2_measure;
			shop_daily_fee_to_level_3 = _obj.shop_daily_fee_to_level_3;
			shop_daily_fee_to_level_3_measure = _obj.shop_daily_fee_to_level_3_measure;
			shop_daily_fee_to_level_4 = _obj.shop_daily_fee_to_level_4;
			shop_daily_fee_to_level_4_measure = _obj.shop_daily_fee_to_level_4_measure;
			shop_monthly_fee_to_level_1 = _obj.shop_monthly_fee_to_level_1;
			shop_monthly_fee_to_level_1_measure = _obj.shop_monthly_fee_to_level_1_measure;
			shop_monthly_fee_to_level_2 = _obj.shop_monthly_fee_to_level_2;
			shop_monthly_fee_to_level_2_measure = _obj.shop_monthly_fee_to_level_2_measure;
			shop_monthly_fee_to_level_3 = _obj.shop_monthly_fee_to_level_3;
			shop_monthly_fee_to_level_3_measure = _obj.shop_monthly_fee_to_level_3_measure;
			shop_monthly_fee_to_level_4 = _obj.shop_monthly_fee_to_level_4;
			shop_monthly_fee_to_level_4_measure = _obj.shop_monthly_fee_to_level_4_measure;
			company_cash_amount = _obj.company_cash_amount;
			driver_cash_amount = _obj.driver_cash_amount;
			shop_cash_amount = _obj.shop_cash_amount;
			cash_sum_amount = _obj.cash_sum_amount;
			company_misu_amount = _obj.company_misu_amount;
			driver_misu_amount = _obj.driver_misu_amount;
			shop_misu_amount = _obj.shop_misu_amount;
			misu_sum_amount = _obj.misu_sum_amount;
			driver_order_max_running_count = _obj.driver_order_max_running_count;
			van_company_flag = _obj.van_company_flag;
			limit_withdraw_once_for_shop = _obj.limit_withdraw_once_for_shop;
			limit_withdraw_daily_for_shop = _obj.limit_withdraw_daily_for_shop;
			limit_withdraw_once_for_company = _obj.limit_withdraw_once_for_company;
			limit_withdraw_daily_for_company = _obj.limit_withdraw_daily_for_company;
			limit_withdraw_once_for_driver = _obj.limit_withdraw_once_for_driver;
			limit_withdraw_daily_for_driver = _obj.limit_withdraw_daily_for_driver;
			company_level = _obj.company_level;
			company_path = _obj.company_path;
			company_path_name = _obj.company_path_name;
			is_past = _obj.is_past;
		}

		/// <summary>
		/// Reads a row into this instance, for example one returned by loadFromDB's procedure or
		/// one filled by setTableData.
		/// </summary>
		public void setObj(DataRow _dr)
		{
			// A null row leaves every field as it was; loadFromDB relies on its own initObj call
			// for a blank result.
			if (_dr != null)
			{
				// If a read throws partway through, fields read before the failure keep their new
				// values and the rest keep their old ones; the exception is reported and not
				// rethrown.
				try
				{
					company_id = KnUtil.getDataRowInt32(_dr, "company_id");
					state_cd = KnUtil.getDataRowInt32(_dr, "state_cd");
					company_level_0_id = KnUtil.getDataRowInt32(_dr, "company_level_0_id");
					company_level_1_id = KnUtil.getDataRowInt32(_dr, "company_level_1_id");
					company_level_2_id = KnUtil.getDataRowInt32(_dr, "company_level_2_id");
					company_level_3_id = KnUtil.getDataRowInt32(_dr, "company_level_3_id");
					company_level_4_id = KnUtil.getDataRowInt32(_dr, "company_level_4_id");
					company_parent_id = KnUtil.getDataRowInt32(_dr, "company_parent_id");
					company_type_cd = KnUtil.getDataRowInt32(_dr, "company_type_cd");
					company_level_cd = KnUtil.getDataRowInt32(_dr, "company_level_cd");
					// Read as DateTime; what an empty or null column yields depends on
					// getDataRowDateTime.
					reg_datetime = KnUtil.getDataRowDateTime(_dr, "reg_datetime");
					del_datetime = KnUtil.getDataRowDateTime(_dr, "del_datetime");
					company_name = KnUtil.getDataRowString(_dr, "company_name");
					company_num = KnUtil.getDataRowString(_dr, "company_num");
					manager_name = KnUtil.getDataRowString(_dr, "manager_name");
					manager_contact_num = KnUtil.getDataRowString(_dr, "manager_contact_num");
					manager_email = KnUtil.getDataRowString(_dr, "manager_email");
					tel_num = KnUtil.getDataRowString(_dr, "tel_num");
					locate_level_0_name = KnUtil.getDataRowString(_dr, "locate_level_0_name");
					locate_crypt_x = KnUtil.getDataRowDouble(_dr, "locate_crypt_x");
					locate_crypt_y = KnUtil.getDataRowDouble(_dr, "locate_crypt_y");
					locate_address = KnUtil.getDataRowString(_dr, "locate_address");
					locate_alternative_address = KnUtil.getDataRowString(_dr, "locate_alternative_address");
					locate_memo = KnUtil.getDataRowString(_dr, "locate_memo");
					basic_order_time = KnUtil.getDataRowInt32(_dr, "basic_order_time");
					basic_order_cost = KnUtil.getDataRowInt32(_dr, "basic_order_cost");
					basic_order_additional_cost = KnUtil.getDataRowInt32(_dr, "basic_order_additional_cost");
					basic_order_support_cost = KnUtil.getDataRowInt32(_dr, "basic_order_support_cost");
					basic_shop_order_fee = KnUtil.getDataRowInt32(_dr, "basic_shop_order_fee");
					basic_shop_order_fee_measure = KnUtil.getDataRowInt32(_dr, "basic_shop_order_fee_measure");
					basic_driver_order_fee = KnUtil.getDataRowInt32(_dr, "basic_driver_order_fee");
					bind_order_discount_cost = KnUtil.getDataRowInt32(_dr, "bind_order_discount_cost");
					bind_order_flag = KnUtil.getDataRowInt32(_dr, "bind_order_flag");
					prog_fee_to_parent = KnUtil.getDataRowInt32(_dr, "prog_fee_to_parent");
					account_bank_code = KnUtil.getDataRowString(_dr, "account_bank_code");
					account_bank_name = KnUtil.getDataRowString(_dr, "account_bank_name");
					account_num = KnUtil.getDataRowString(_dr, "account_num");
					account_person_name = KnUtil.getDataRowString(_dr, "account_person_name");
					company_withdraw_min_remain = KnUtil.getDataRowInt32(_dr, "company_withdraw_min_remain");
					keyphone_recv_line_num = KnUtil.getDataRowString(_dr, "keyphone_recv_line_num");
					keyphone_send_line_num = KnUtil.getDataRowString(_dr, "keyphone_send_line_num");
					memo = KnUtil.getDataRowString(_dr, "memo");
					order_notify_memo = KnUtil.getDataRowString(_dr, "order_notify_memo");
					operating_time_is_use = KnUtil.getDataRowInt32(_dr, "operating_time_is_use");
					operating_time_f = KnUtil.getDataRowInt32(_dr, "operating_time_f");
					operating_time_t = KnUtil.getDataRowInt32(_dr, "operating_time_t");
					company_config_flag = KnUtil.getDataRowInt32(_dr, "company_config_flag");
					shop_config_flag = KnUtil.getDataRowInt32(_dr, "shop_config_flag");
					// Read as Int64 to match the long field and column.
					company_config_extend_flag = KnUtil.getDataRowInt64(_dr, "company_config_extend_flag");
					company_tax_management_type_cd = KnUtil.getDataRowInt32(_dr, "company_tax_management_type_cd");
					driver_tax_management_type_cd = KnUtil.getDataRowInt32(_dr, "driver_tax_management_type_cd");
					order_list_open_time = KnUtil.getDataRowInt32(_dr, "order_list_open_time");
					driver_reorder_penalty_type_cd = KnUtil.getDataRowInt32(_dr, "driver_reorder_penalty_type_cd");
					driver_reorder_state3_penalty_count = KnUtil.getDataRowInt32(_dr, "driver_reorder_state3_penalty_count");
					driver_reorder_state3_penalty_lock_sec = KnUtil.getDataRowInt32(_dr, "driver_reorder_state3_penalty_lock_sec");
					driver_reorder_state3_penalty_cash_point = KnUtil.getDataRowInt32(_dr, "driver_reorder_state3_penalty_cash_point");
					driver_reorder_state4_penalty_count = KnUtil.getDataRowInt32(_dr, "driver_reorder_state4_penalty_count");
					driver_reorder_state4_penalty_lock_sec = KnUtil.getDataRowInt32(_dr, "driver_reorder_state4_penalty_lock_sec");
					driver_reorder_state4_penalty_cash_point = KnUtil.getDataRowInt32(_dr, "driver_reorder_state4_penalty_cash_point");
					driver_config_flag = KnUtil.getDataRowInt32(_dr, "driver_config_flag");
					driver_app_config_flag = KnUtil.getDataRowInt32(_dr, "driver_app_config_flag");
					driver_order_listup_delay_sec = KnUtil.getDataRowInt32(_dr, "driver_order_listup_delay_sec");
					driver_order_click_sec_limit = KnUtil.getDataRowInt32(_dr, "driver_order_click_sec_limit");
					driver_order_click_count_limit = KnUtil.getDataRowInt32(_dr, "driver_order_click_count_limit");
					driver_order_click_lock_limit = KnUtil.getDataRowInt32(_dr, "driver_order_click_lock_limit");
					driver_order_click_lock_sec = KnUtil.getDataRowInt32(_dr, "driver_order_click_lock_sec");
					driver_order_show_max_count = KnUtil.getDataRowInt32(_dr, "driver_order_show_max_count");
					driver_order_send_delay_sec = KnUtil.getDataRowInt32(_dr, "driver_order_send_delay_sec");
					driver_order_cancel_max_count = KnUtil.getDataRowInt32(_dr, "driver_order_cancel_max_count");
					driver_order_cancel_limit_sec = KnUtil.getDataRowInt32(_dr, "driver_order_cancel_limit_sec");
					driver_call_priority_time_minute = KnUtil.getDataRowInt32(_dr, "driver_call_priority_time_minute");
					driver_call_priority_time_allow_min = KnUtil.getDataRowInt32(_dr, "driver_call_priority_time_allow_min");
					shop_order_cost_calculate_type_cd = KnUtil.getDataRowInt32(_dr, "shop_order_cost_calculate_type_cd");
					shop_cash_shortage_standard = KnUtil.getDataRowInt32(_dr, "shop_cash_shortage_standard");
					operating_time_show_to_shop = KnUtil.getDataRowInt32(_dr, "operating_time_show_to_shop");
					biz_name = KnUtil.getDataRowString(_dr, "biz_name");
					biz_num = KnUtil.getDataRowString(_dr, "biz_num");
					biz_type = KnUtil.getDataRowString(_dr, "biz_type");
					biz_condition = KnUtil.getDataRowString(_dr, "biz_condition");
					biz_representative_name = KnUtil.getDataRowString(_dr, "biz_representative_name");
					biz_representative_tel = KnUtil.getDataRowString(_dr, "biz_representative_tel");
					biz_email = KnUtil.getDataRowString(_dr, "biz_email");
					biz_open_num = KnUtil.getDataRowString(_dr, "biz_open_num");
					biz_file_name = KnUtil.getDataRowString(_dr, "biz_file_name");
					driver_order_fee_to_level_1 = KnUtil.getDataRowInt32(_dr, "driver_order_fee_to_level_1");
					driver_order_fee_to_level_1_measure = KnUtil.getDataRowInt32(_dr, "driver_order_fee_to_level_1_measure");
					driver_order_fee_to_level_2 = KnUtil.getDataRowInt32(_dr, "driver_order_fee_to_level_2");
					driver_order_fee_to_level_2_measure = KnUtil.getDataRowInt32(_dr, "driver_order_fee_to_level_2_measure");
					driver_order_fee_to_level_3 = KnUtil.getDataRowInt32(_dr, "driver_order_fee_to_level_3");
					driver_order_fee_to_level_3_measure = KnUtil.getDataRowInt32(_dr, "driver_order_fee_to_level_3_measure");
					driver_order_fee_to_level_4 = KnUtil.getDataRowInt32(_dr, "driver_order_fee_to_level_4");
					driver_order_fee_to_level_4_measure = KnUtil.getDataRowInt32(_dr, "driver_order_fee_to_level_4_measure");
					shop_order_fee_to_level_1 = KnUtil.getDataRowInt32(_dr, "shop_order_fee_to_level_1");
					shop_order_fee_to_level_1_measure = KnUtil.getDataRowInt32(_dr, "shop_order_fee_to_level_1_measure");
					shop_order_fee_to_level_2 = KnUtil.getDataRowInt32(_dr, "shop_order_fee_to_level_2");
					shop_order_fee_to_level_2_measure = KnUtil.getDataRowInt32(_dr, "shop_order_fee_to_level_2_measure");
					shop_order_fee_to_level_3 = KnUtil.getDataRowInt32(_dr, "shop_order_fee_to_level_3");
					shop_order_fee_to_level_3_measure = KnUtil.getDataRowInt32(_dr, "shop_order_fee_to_level_3_measure");
					shop_order_fee_to_level_4 = KnUtil.getDataRowInt32(_dr, "shop_order_fee_to_level_4");
					shop_order_fee_to_level_4_measure = KnUtil.getDataRowInt32(_dr, "shop_order_fee_to_level_4_measure");
					shop_daily_fee_to_level_1 = KnUtil.getDataRowInt32(_dr, "shop_daily_fee_to_level_1");
					shop_daily_fee_to_level_1_measure = KnUtil.getDataRowInt32(_dr, "shop_daily_fee_to_level_1_measure");
					shop_daily_fee_to_level_2 = KnUtil.getDataRowInt32(_dr, "shop_daily_fee_to_level_2");
					shop_daily_fee_to_level_2_measure = KnUtil.getDataRowInt32(_dr, "shop_daily_fee_to_level_2_measure");
					shop_daily_fee_to_level_3 = KnUtil.getDataRowInt32(_dr, "shop_daily_fee_to_level_3");
					shop_daily_fee_to_level_3_measure = KnUtil.getDataRowInt32(_dr, "shop_daily_fee_to_level_3_measure");
					shop_daily_fee_to_level_4 = KnUtil.getDataRowInt32(_dr, "shop_daily_fee_to_level_4");
					shop_daily_fee_to_level_4_measure = KnUtil.getDataRowInt32(_dr, "shop_daily_fee_to_level_4_measure");
					shop_monthly_fee_to_level_1 = KnUtil.getDataRowInt32(_dr, "shop_monthly_fee_to_level_1");
					shop_monthly_fee_to_level_1_measure = KnUtil.getDataRowInt32(_dr, "shop_monthly_fee_to_level_1_measure");
					shop_monthly_fee_to_level_2 = KnUtil.getDataRowInt32(_dr, "shop_monthly_fee_to_level_2");
					shop_monthly_fee_to_level_2_measure = KnUtil.getDataRowInt32(_dr, "shop_monthly_fee_to_level_2_measure");
					shop_monthly_fee_to_level_3 = KnUtil.getDataRowInt32(_dr, "shop_monthly_fee_to_level_3");
					shop_monthly_fee_to_level_3_measure = KnUtil.getDataRowInt32(_dr, "shop_monthly_fee_to_level_3_measure");
					shop_monthly_fee_to_level_4 = KnUtil.getDataRowInt32(_dr, "shop_monthly_fee_to_level_4");
					shop_monthly_fee_to_level_4_measure = KnUtil.getDataRowInt32(_dr, "shop_monthly_fee_to_level_4_measure");
					// Balances use getDataRowInt64 so large amounts are not cut to int.
					company_cash_amount = KnUtil.getDataRowInt64(_dr, "company_cash_amount");
					driver_cash_amount = KnUtil.getDataRowInt64(_dr, "driver_cash_amount");
					shop_cash_amount = KnUtil.getDataRowInt64(_dr, "shop_cash_amount");
					// Recomputed from the three reads above, so any cash_sum_amount column in the
					// row is ignored. For company 1000, driver 2000 and shop 500, the result is
					// 3500.
					cash_sum_amount = company_cash_amount + driver_cash_amount + shop_cash_amount;
					company_misu_amount = KnUtil.getDataRowInt64(_dr, "company_misu_amount");
					driver_misu_amount = KnUtil.getDataRowInt64(_dr, "driver_misu_amount");
					shop_misu_amount = KnUtil.getDataRowInt64(_dr, "shop_misu_amount");
					// Read as given, unlike cash_sum_amount above.
					misu_sum_amount = KnUtil.getDataRowInt64(_dr, "misu_sum_amount");
					driver_order_max_running_count = KnUtil.getDataRowInt32(_dr, "driver_order_max_running_count");
					van_company_flag = KnUtil.getDataRowInt32(_dr, "van_company_flag");
					limit_withdraw_once_for_shop = KnUtil.getDataRowInt32(_dr, "limit_withdraw_once_for_shop");
					limit_withdraw_daily_for_shop = KnUtil.getDataRowInt32(_dr, "limit_withdraw_daily_for_shop");
					limit_withdraw_once_for_company = KnUtil.getDataRowInt32(_dr, "limit_withdraw_once_for_company");
					limit_withdraw_daily_for_company = KnUtil.getDataRowInt32(_dr, "limit_withdraw_daily_for_company");
					limit_withdraw_once_for_driver = KnUtil.getDataRowInt32(_dr, "limit_withdraw_once_for_driver");
					limit_withdraw_daily_for_driver = KnUtil.getDataRowInt32(_dr, "limit_withdraw_daily_for_driver");
					company_level = KnUtil.getDataRowInt32(_dr, "company_level");
					company_path = KnUtil.getDataRowString(_dr, "company_path");
					company_path_name = KnUtil.getDataRowString(_dr, "company_path_name");
					is_past = KnUtil.getDataRowInt32(_dr, "is_past");
				}
				catch (Exception ex)
				{
					// Only the message is passed on; the stack trace is not kept here.
					AppCore.detectException(ex.Message);
				}
			}
		}

		/// <summary>
		/// Sends this object's editable settings to the ccp_Company_ObjSave12 procedure and returns
		/// its result. Not sent: the ancestor level ids, both dates, locate_level_0_name, the biz_
		/// fields other than biz_num, all balances, company_level, company_path, company_path_name
		/// and is_past. Those values on this object are not written by this call.
		/// </summary>
		public ObjProcedureResult saveToDB()
		{
			// Created before the try so a result object is returned even when opening or the call
			// fails; in that case it is never filled by setResult.
			ObjProcedureResult objProcedureResult = new ObjProcedureResult();
			try
			{
				// The using block disposes the connection even when a parameter or the procedure
				// call throws.
				using (ModelDBServer.MyDbConnection myDbConnection = ModelDBServer.getConnection())
				{
					// When the connection does not open, no parameters are added and the returned
					// result stays unfilled.
					if (myDbConnection.openDB())
					{
						// Each procedure call in this class except the one in
						// loadCompanyRemainSetting starts with the session login key.
						myDbConnection.addParameter("login_key", AppCore.Instance.LoginKey);
						// company_id and company_parent_id together tell the procedure which
						// company to save and where it sits.
						myDbConnection.addParameter("company_id", company_id);
						myDbConnection.addParameter("company_parent_id", company_parent_id);
						myDbConnection.addParameter("company_level_cd", company_level_cd);
						myDbConnection.addParameter("state_cd", state_cd);
						myDbConnection.addParameter("company_name", company_name);
						myDbConnection.addParameter("company_num", company_num);
						myDbConnection.addParameter("tel_num", tel_num);
						myDbConnection.addParameter("locate_address", locate_address);
						myDbConnection.addParameter("locate_alternative_address", locate_alternative_address);
						myDbConnection.addParameter("locate_crypt_x", locate_crypt_x);
						myDbConnection.addParameter("locate_crypt_y", locate_crypt_y);
						myDbConnection.addParameter("locate_memo", locate_memo);
						myDbConnection.addParameter("manager_name", manager_name);
						myDbConnection.addParameter("manager_contact_num", manager_contact_num);
						myDbConnection.addParameter("manager_email", manager_email);
						myDbConnection.addParameter("account_bank_code", account_bank_code);
						myDbConnection.addParameter("account_bank_name", account_bank_name);
						myDbConnection.addParameter("account_num", account_num);
						myDbConnection.addParameter("account_person_name", account_person_name);
						myDbConnection.addParameter("company_withdraw_min_remain", company_withdraw_min_remain);
						myDbConnection.addParameter("keyphone_recv_line_num", keyphone_recv_line_num);
						myDbConnection.addParameter("keyphone_send_line_num", keyphone_send_line_num);
						myDbConnection.addParameter("company_config_flag", company_config_flag);
						myDbConnection.addParameter("shop_config_flag", shop_config_flag);
						// Sent as long, matching the extend flag field.
						myDbConnection.addParameter("company_config_extend_flag", company_config_extend_flag);
						myDbConnection.addParameter("company_tax_management_type_cd", company_tax_management_type_cd);
						myDbConnection.addParameter("biz_num", biz_num);
						myDbConnection.addParameter("memo", memo);
						myDbConnection.addParameter("shop_order_cost_calculate_type_cd", shop_order_cost_calculate_type_cd);
						myDbConnection.addParameter("basic_order_cost", basic_order_cost);
						myDbConnection.addParameter("basic_order_additional_cost", basic_order_additional_cost);
						myDbConnection.addParameter("basic_order_support_cost", basic_order_support_cost);
						myDbConnection.addParameter("basic_driver_order_fee", basic_driver_order_fee);
						myDbConnection.addParameter("basic_shop_order_fee", basic_shop_order_fee);
						myDbConnection.addParameter("basic_shop_order_fee_measure", basic_shop_order_fee_measure);
						myDbConnection.addParameter("bind_order_discount_cost", bind_order_discount_cost);
						myDbConnection.addParameter("bind_order_flag", bind_order_flag);
						myDbConnection.addParameter("shop_monthly_fee_to_level_1", shop_monthly_fee_to_level_1);
						myDbConnection.addParameter("shop_monthly_fee_to_level_2", shop_monthly_fee_to_level_2);
						myDbConnection.addParameter("shop_monthly_fee_to_level_3", shop_monthly_fee_to_level_3);
						myDbConnection.addParameter("shop_monthly_fee_to_level_4", shop_monthly_fee_to_level_4);
						myDbConnection.addParameter("shop_monthly_fee_to_level_1_measure", shop_monthly_fee_to_level_1_measure);
						myDbConnection.addParameter("shop_monthly_fee_to_level_2_measure", shop_monthly_fee_to_level_2_measure);
						myDbConnection.addParameter("shop_monthly_fee_to_level_3_measure", shop_monthly_fee_to_level_3_measure);
						myDbConnection.addParameter("shop_monthly_fee_to_level_4_measure", shop_monthly_fee_to_level_4_measure);
						myDbConnection.addParameter("shop_daily_fee_to_level_1", shop_daily_fee_to_level_1);
						myDbConnection.addParameter("shop_daily_fee_to_level_2", shop_daily_fee_to_level_2);
						myDbConnection.addParameter("shop_daily_fee_to_level_3", shop_daily_fee_to_level_3);
						myDbConnection.addParameter("shop_daily_fee_to_level_4", shop_daily_fee_to_level_4);
						myDbConnection.addParameter("shop_daily_fee_to_level_1_measure", shop_daily_fee_to_level_1_measure);
						myDbConnection.addParameter("shop_daily_fee_to_level_2_measure", shop_daily_fee_to_level_2_measure);
						myDbConnection.addParameter("shop_daily_fee_to_level_3_measure", shop_daily_fee_to_level_3_measure);
						myDbConnection.addParameter("shop_daily_fee_to_level_4_measure", shop_daily_fee_to_level_4_measure);
						myDbConnection.addParameter("shop_order_fee_to_level_1", shop_order_fee_to_level_1);
						myDbConnection.addParameter("shop_order_fee_to_level_2", shop_order_fee_to_level_2);
						myDbConnection.addParameter("shop_order_fee_to_level_3", shop_order_fee_to_level_3);
						myDbConnection.addParameter("shop_order_fee_to_level_4", shop_order_fee_to_level_4);
						myDbConnection.addParameter("shop_order_fee_to_level_1_measure", shop_order_fee_to_level_1_measure);
						myDbConnection.addParameter("shop_order_fee_to_level_2_measure", shop_order_fee_to_level_2_measure);
						myDbConnection.addParameter("shop_order_fee_to_level_3_measure", shop_order_fee_to_level_3_measure);
						myDbConnection.addParameter("shop_order_fee_to_level_4_measure", shop_order_fee_to_level_4_measure);
						myDbConnection.addParameter("driver_order_fee_to_level_1", driver_order_fee_to_level_1);
						myDbConnection.addParameter("driver_order_fee_to_level_2", driver_order_fee_to_level_2);
						myDbConnection.addParameter("driver_order_fee_to_level_3", driver_order_fee_to_level_3);
						myDbConnection.addParameter("driver_order_fee_to_level_4", driver_order_fee_to_level_4);
						myDbConnection.addParameter("driver_order_fee_to_level_1_measure", driver_order_fee_to_level_1_measure);
						myDbConnection.addParameter("driver_order_fee_to_level_2_measure", driver_order_fee_to_level_2_measure);
						myDbConnection.addParameter("driver_order_fee_to_level_3_measure", driver_order_fee_to_level_3_measure);
						myDbConnection.addParameter("driver_order_fee_to_level_4_measure", driver_order_fee_to_level_4_measure);
						myDbConnection.addParameter("prog_fee_to_parent", prog_fee_to_parent);
						myDbConnection.addParameter("operating_time_f", operating_time_f);
						myDbConnection.addParameter("operating_time_t", operating_time_t);
						myDbConnection.addParameter("operating_time_is_use", operating_time_is_use);
						myDbConnection.addParameter("basic_order_time", basic_order_time);
						myDbConnection.addParameter("driver_reorder_penalty_type_cd", driver_reorder_penalty_type_cd);
						myDbConnection.addParameter("driver_reorder_state3_penalty_count", driver_reorder_state3_penalty_count);
						myDbConnection.addParameter("driver_reorder_state3_penalty_lock_sec", driver_reorder_state3_penalty_lock_sec);
						myDbConnection.addParameter("driver_reorder_state3_penalty_cash_point", driver_reorder_state3_penalty_cash_point);
						myDbConnection.addParameter("driver_reorder_state4_penalty_count", driver_reorder_state4_penalty_count);
						myDbConnection.addParameter("driver_reorder_state4_penalty_lock_sec", driver_reorder_state4_penalty_lock_sec);
						myDbConnection.addParameter("driver_reorder_state4_penalty_cash_point", driver_reorder_state4_penalty_cash_point);
						myDbConnection.addParameter("driver_config_flag", driver_config_flag);
						myDbConnection.addParameter("driver_app_config_flag", driver_app_config_flag);
						myDbConnection.addParameter("driver_order_listup_delay_sec", driver_order_listup_delay_sec);
						myDbConnection.addParameter("driver_order_click_sec_limit", driver_order_click_sec_limit);
						myDbConnection.addParameter("driver_order_click_count_limit", driver_order_click_count_limit);
						myDbConnection.addParameter("driver_order_click_lock_limit", driver_order_click_lock_limit);
						myDbConnection.addParameter("driver_order_click_lock_sec", driver_order_click_lock_sec);
						myDbConnection.addParameter("driver_order_show_max_count", driver_order_show_max_count);
						myDbConnection.addParameter("driver_order_send_delay_sec", driver_order_send_delay_sec);
						myDbConnection.addParameter("driver_order_cancel_max_count", driver_order_cancel_max_count);
						myDbConnection.addParameter("driver_order_cancel_limit_sec", driver_order_cancel_limit_sec);
						myDbConnection.addParameter("driver_call_priority_time_minute", driver_call_priority_time_minute);
						myDbConnection.addParameter("driver_call_priority_time_allow_min", driver_call_priority_time_allow_min);
						myDbConnection.addParameter("shop_cash_shortage_standard", shop_cash_shortage_standard);
						myDbConnection.addParameter("operating_time_show_to_shop", operating_time_show_to_shop);
						myDbConnection.addParameter("driver_order_max_running_count", driver_order_max_running_count);
						myDbConnection.addParameter("company_type_cd", company_type_cd);
						myDbConnection.addParameter("order_notify_memo", order_notify_memo);
						myDbConnection.addParameter("van_company_flag", van_company_flag);
						myDbConnection.addParameter("driver_tax_management_type_cd", driver_tax_management_type_cd);
						myDbConnection.addParameter("limit_withdraw_once_for_shop", limit_withdraw_once_for_shop);
						myDbConnection.addParameter("limit_withdraw_daily_for_shop", limit_withdraw_daily_for_shop);
						myDbConnection.addParameter("limit_withdraw_once_for_company", limit_withdraw_once_for_company);
						myDbConnection.addParameter("limit_withdraw_daily_for_company", limit_withdraw_daily_for_company);
						myDbConnection.addParameter("limit_withdraw_once_for_driver", limit_withdraw_once_for_driver);
						myDbConnection.addParameter("limit_withdraw_daily_for_driver", limit_withdraw_daily_for_driver);
						myDbConnection.addParameter("order_list_open_time", order_list_open_time);
						// The parameters added above are matched by name, so each name must agree
						// with the procedure's parameter list.
						DataTable data = myDbConnection.execDatatableProcedure("ccp_Company_ObjSave12");
						// The returned table is handed to setResult, which fills the code and
						// message the caller checks.
						objProcedureResult.setResult(data);
					}
				}
			}
			catch (Exception ex)
			{
				// Errors are reported and swallowed, so the caller sees only the unfilled or
				// partly filled result.
				AppCore.detectException(ex.Message);
			}
			return objProcedureResult;
		}

		/// <summary>
		/// Loads one company by id through ccp_Company_ObjLoad5 and returns whether a company with
		/// a positive id was loaded.
		/// </summary>
		public bool loadFromDB(int _obj_id)
		{
			// Resets first, so a missing row, a closed connection or an exception leaves the
			// object blank rather than holding the previous company.
			initObj();
			try
			{
				using (ModelDBServer.MyDbConnection myDbConnection = ModelDBServer.getConnection())
				{
					if (myDbConnection.openDB())
					{
						myDbConnection.addParameter("login_key", AppCore.Instance.LoginKey);
						myDbConnection.addParameter("company_id", _obj_id);
						// The id is passed as the argument; company_id on this object is 0 at this
						// point because of initObj.
						DataTable dataTable = myDbConnection.execDatatableProcedure("ccp_Company_ObjLoad5");
						// Zero rows or a null table leaves the reset values; only the first row is
						// read when more come back.
						if (dataTable?.Rows.Count > 0)
						{
							setObj(dataTable.Rows[0]);
						}
					}
				}
			}
			catch (Exception ex)
			{
				AppCore.detectException(ex.Message);
			}
			// Success is judged by the loaded id, so a row whose company_id is 0 also counts as
			// failure. For an id with no row, company_id stays 0 and the result is false.
			return 0 < company_id;
		}

		/// <summary>
		/// Returns true when this company is one of the given company's ancestors or its direct
		/// parent, or is the same company. For this id 7 and a company whose company_level_1_id is
		/// 7, the result is true.
		/// </summary>
		public bool isParentCompany(ObjCompany _com_obj)
		{
			// Checks this id against the other company's level 0 to level 4 ids and its parent id;
			// a match at any one of them is enough.
			if (company_id == _com_obj.company_level_0_id || company_id == _com_obj.company_level_1_id || company_id == _com_obj.company_level_2_id || company_id == _com_obj.company_level_3_id || company_id == _com_obj.company_level_4_id || company_id == _com_obj.company_parent_id)
			{
				return true;
			}
			// A company counts as its own parent here. Two blank objects both have id 0 and so
			// also return true.
			if (company_id == _com_obj.company_id)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// The reverse of isParentCompany taken from this side: returns true when _com_id is one of
		/// this company's ancestors or its parent, or is this company's own id.
		/// </summary>
		public bool isChildCompany(int _com_id)
		{
			// For a company with company_level_1_id 3, the argument 3 returns true. On a blank
			// object every id is 0, so an argument of 0 also returns true.
			if (_com_id == company_level_0_id || _com_id == company_level_1_id || _com_id == company_level_2_id || _com_id == company_level_3_id || _com_id == company_level_4_id || _com_id == company_parent_id)
			{
				return true;
			}
			// Equal ids count as a match, as in isParentCompany.
			if (company_id == _com_id)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Asks ccp_Company_Num_Able whether company_num can be used for this company under its
		/// parent; true only when the result code equals RESULT_OK.
		/// </summary>
		public bool getCompanyNumAble()
		{
			ObjProcedureResult objProcedureResult = new ObjProcedureResult();
			// There is no try here, unlike saveToDB, so connection or procedure errors reach the
			// caller as exceptions.
			using (ModelDBServer.MyDbConnection myDbConnection = ModelDBServer.getConnection())
			{
				if (myDbConnection.openDB())
				{
					myDbConnection.addParameter("login_key", AppCore.Instance.LoginKey);
					myDbConnection.addParameter("company_id", company_id);
					myDbConnection.addParameter("company_parent_id", company_parent_id);
					myDbConnection.addParameter("company_num", company_num);
					DataTable data = myDbConnection.execDatatableProcedure("ccp_Company_Num_Able");
					objProcedureResult.setResult(data);
				}
			}
			// Any code other than RESULT_OK, including one from a result never filled because the
			// connection did not open, returns false.
			if (ObjProcedureResult.RESULT_OK == objProcedureResult.ResultCode)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Changes this company's state through ccp_Company_StateChange, shows the procedure's
		/// message and returns whether the code was RESULT_OK. The state_cd field on this object is
		/// left as it was.
		/// </summary>
		public bool setCompanyState(STATE_TYPE _state_cd)
		{
			ObjProcedureResult objProcedureResult = new ObjProcedureResult();
			using (ModelDBServer.MyDbConnection myDbConnection = ModelDBServer.getConnection())
			{
				if (myDbConnection.openDB())
				{
					myDbConnection.addParameter("login_key", AppCore.Instance.LoginKey);
					myDbConnection.addParameter("company_id", company_id);
					// Sent as the enum's int value, so alias names such as Normal send the same
					// code as RUNNING.
					myDbConnection.addParameter("state_cd", (int)_state_cd);
					DataTable data = myDbConnection.execDatatableProcedure("ccp_Company_StateChange");
					objProcedureResult.setResult(data);
				}
			}
			// A message is shown only when it is not the empty string; a success with no message
			// stays silent.
			if ("" != objProcedureResult.ResultMessage)
			{
				// The icon follows the result code: information on RESULT_OK, error for any other
				// code.
				KnDevexpressFunc.showMessage(objProcedureResult.ResultMessage, (ObjProcedureResult.RESULT_OK == objProcedureResult.ResultCode) ? MessageBoxIcon.Information : MessageBoxIcon.Error);
			}
			// Returns the same outcome the shown icon reported.
			if (ObjProcedureResult.RESULT_OK == objProcedureResult.ResultCode)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns one ObjShopManagementGroup per row from ccp_ShopManagementGroup_List for this
		/// company_id. The list is empty when the connection does not open, the table is null or
		/// the procedure reports an error with a message. No try here, so exceptions reach the
		/// caller.
		/// </summary>
		public List<ObjShopManagementGroup> loadShopGroupList()
		{
			List<ObjShopManagementGroup> list = new List<ObjShopManagementGroup>();
			using (ModelDBServer.MyDbConnection myDbConnection = ModelDBServer.getConnection())
			{
				if (myDbConnection.openDB())
				{
					myDbConnection.addParameter("login_key", AppCore.Instance.LoginKey);
					myDbConnection.addParameter("company_id", company_id);
					DataTable dataTable = myDbConnection.execDatatableProcedure("ccp_ShopManagementGroup_List");
					// A null table skips both the result check and the row loop, leaving the list
					// empty.
					if (dataTable != null)
					{
						ObjProcedureResult objProcedureResult = new ObjProcedureResult();
						objProcedureResult.setResult(dataTable);
						// Both conditions are needed to stop: an error code with an empty message
						// still falls through and turns the rows into groups.
						if (objProcedureResult.ResultCode != ObjProcedureResult.RESULT_OK && !string.IsNullOrEmpty(objProcedureResult.ResultMessage))
						{
							KnDevexpressFunc.showMessage(objProcedureResult.ResultMessage, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							// Returning inside the using block still disposes the connection.
							return list;
						}
						// Every row, including the one setResult read from, becomes a group
						// through the group's own setObj.
						foreach (DataRow row in dataTable.Rows)
						{
							ObjShopManagementGroup objShopManagementGroup = new ObjShopManagementGroup();
							objShopManagementGroup.setObj(row);
							list.Add(objShopManagementGroup);
						}
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Codes with a STATE_TYPE member, including -1, return that member's display name; others,
		/// such as 3, return "".
		/// </summary>
		public static string getStateTypeString(int _state_cd)
		{
			// Enum.IsDefined takes the int directly because the enum's underlying type is int; any
			// other boxed type would make it throw.
			if (Enum.IsDefined(typeof(STATE_TYPE), _state_cd))
			{
				return EnumHelper.GetEnumDisplayName((STATE_TYPE)_state_cd);
			}
			return "";
		}

		/// <summary>
		/// Returns the image for a defined state code, or null for codes with no member.
		/// </summary>
		public static Bitmap getStateTypeImage(int _state_cd)
		{
			if (Enum.IsDefined(typeof(STATE_TYPE), _state_cd))
			{
				Bitmap enumDisplayImage = EnumHelper.GetEnumDisplayImage((STATE_TYPE)_state_cd);
				if (enumDisplayImage != null)
				{
					return enumDisplayImage;
				}
			}
			return null;
		}

		/// <summary>
		/// A defined code returns its display name; any other code, such as 5 or -1, gets the same
		/// text that Level4 carries.
		/// </summary>
		public static string getCompanyLevelString(int _level)
		{
			if (Enum.IsDefined(typeof(COMPANY_LEVEL), _level))
			{
				return EnumHelper.GetEnumDisplayName((COMPANY_LEVEL)_level);
			}
			// This fallback equals Level4's display name, so unknown levels show as the lowest
			// level.
			return "지사";
		}

		/// <summary>
		/// Mirrors getCompanyLevelString: unknown codes, or a defined code whose image lookup gives
		/// null, fall back to the Level4 resource.
		/// </summary>
		public static Bitmap getCompanyLevelImage(int _level)
		{
			if (Enum.IsDefined(typeof(COMPANY_LEVEL), _level))
			{
				Bitmap enumDisplayImage = EnumHelper.GetEnumDisplayImage((COMPANY_LEVEL)_level);
				if (enumDisplayImage != null)
				{
					return enumDisplayImage;
				}
			}
			// The same resource that Level4's image attribute names.
			return Properties.Resources.company_lev_4_16x16;
		}

		/// <summary>
		/// Works like getCompanyLevelString, with the fallback for unknown codes matching NORMAL's
		/// display name; 3, for example, returns that text.
		/// </summary>
		public static string getCompanyTypeString(int _type_cd)
		{
			if (Enum.IsDefined(typeof(COMPANY_TYPE), _type_cd))
			{
				return EnumHelper.GetEnumDisplayName((COMPANY_TYPE)_type_cd);
			}
			return "일반";
		}

		/// <summary>
		/// True when any bit of _flag is set in bind_order_flag, tested as "greater than zero"
		/// after the AND.
		/// </summary>
		public bool getBindOrderFlag(BIND_ORDER_FLAG _flag)
		{
			if (0 < (bind_order_flag & (int)_flag))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Sets or clears only the bits of _flag. Repeating a call leaves the same value, so the
		/// setter is idempotent.
		/// </summary>
		public void setBindOrderFlag(BIND_ORDER_FLAG _flag, bool _is_set)
		{
			if (_is_set)
			{
				bind_order_flag |= (int)_flag;
			}
			else
			{
				// ~ turns the flag into a mask with every other bit set, so only this bit is
				// cleared.
				bind_order_flag &= ~(int)_flag;
			}
		}

		/// <summary>
		/// Any-bit test. With shop_config_flag 16, asking for IS_HIDE_SHOP_CASH_CARD_CHARGE |
		/// IS_USE_SHOP_CASH_POINT_WITHDRAW (144) gives 16 &amp; 144 = 16, so true.
		/// </summary>
		public bool getShopConfigFlag(SHOP_CONFIG_FLAG _flag)
		{
			if (0 < (shop_config_flag & (int)_flag))
			{
				return true;
			}
			return false;
		}

		public void setShopConfigFlag(SHOP_CONFIG_FLAG _flag, bool _is_set)
		{
			if (_is_set)
			{
				shop_config_flag |= (int)_flag;
			}
			else
			{
				shop_config_flag &= ~(int)_flag;
			}
		}

		/// <summary>
		/// All-bits test, unlike getShopConfigFlag: for the same field value 16 and argument 144 it
		/// returns false, because bit 128 is not set.
		/// </summary>
		public bool IsShopConfigHasFlag(SHOP_CONFIG_FLAG _targetFlag)
		{
			return ShopConfigHasFlag(shop_config_flag, _targetFlag);
		}

		/// <summary>
		/// Static so callers holding only the raw int can test it. Enum.HasFlag returns true for a
		/// zero target, while the get methods return false for zero.
		/// </summary>
		public static bool ShopConfigHasFlag(int _allFlags, SHOP_CONFIG_FLAG _targetFlag)
		{
			return ((SHOP_CONFIG_FLAG)_allFlags).HasFlag(_targetFlag);
		}

		/// <summary>
		/// Any-bit test on company_config_flag, as in getShopConfigFlag.
		/// </summary>
		public bool getCompanyConfigFlag(COMPANY_CONFIG_FLAG _flag)
		{
			if (0 < (company_config_flag & (int)_flag))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Sets or clears only the given bits; bits without a member are kept.
		/// </summary>
		public void setCompanyConfigFlag(COMPANY_CONFIG_FLAG _flag, bool _is_set)
		{
			if (_is_set)
			{
				company_config_flag |= (int)_flag;
			}
			else
			{
				company_config_flag &= ~(int)_flag;
			}
		}

		/// <summary>
		/// All-bits test on company_config_flag, through CompanyConfigHasFlag.
		/// </summary>
		public bool IsCompanyConfigHasFlag(COMPANY_CONFIG_FLAG _targetFlag)
		{
			return CompanyConfigHasFlag(company_config_flag, _targetFlag);
		}

		/// <summary>
		/// Same rules as ShopConfigHasFlag: every bit of the target must be set, and a zero target
		/// gives true.
		/// </summary>
		public static bool CompanyConfigHasFlag(int _allFlags, COMPANY_CONFIG_FLAG _targetFlag)
		{
			return ((COMPANY_CONFIG_FLAG)_allFlags).HasFlag(_targetFlag);
		}

		/// <summary>
		/// Any-bit test on driver_config_flag. All members stay below bit 31, so the "greater than
		/// zero" check holds for each of them.
		/// </summary>
		public bool getDriverConfigFlag(DRIVER_CONFIG_FLAG _flag)
		{
			if (0 < (driver_config_flag & (int)_flag))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Changes only the given bits of driver_config_flag, the field saveToDB sends.
		/// </summary>
		public void setDriverConfigFlag(DRIVER_CONFIG_FLAG _flag, bool _is_set)
		{
			if (_is_set)
			{
				driver_config_flag |= (int)_flag;
			}
			else
			{
				driver_config_flag &= ~(int)_flag;
			}
		}

		/// <summary>
		/// Any-bit test on driver_app_config_flag; its setter below follows the same set and clear
		/// rules.
		/// </summary>
		public bool getDriverAppConfigFlag(DRIVER_APP_CONFIG_FLAG _flag)
		{
			if (0 < (driver_app_config_flag & (int)_flag))
			{
				return true;
			}
			return false;
		}

		public void setDriverAppConfigFlag(DRIVER_APP_CONFIG_FLAG _flag, bool _is_set)
		{
			if (_is_set)
			{
				driver_app_config_flag |= (int)_flag;
			}
			else
			{
				driver_app_config_flag &= ~(int)_flag;
			}
		}

		/// <summary>
		/// Label lookup for a whole code: 0 to 3 return their display names, and any higher value
		/// returns "".
		/// </summary>
		public static string getDriverReorderPenaltyType(int _type_cd)
		{
			if (Enum.IsDefined(typeof(ORDER_CANCEL_PENALTY_TYPE_CD), _type_cd))
			{
				return EnumHelper.GetEnumDisplayName((ORDER_CANCEL_PENALTY_TYPE_CD)_type_cd);
			}
			return "";
		}

		/// <summary>
		/// Any-bit test on the penalty mask. ALL returns true when either bit is set, and NONE
		/// always returns false because x &amp; 0 is 0.
		/// </summary>
		public bool getDriverReorderPenaltyType(ORDER_CANCEL_PENALTY_TYPE_CD _flag)
		{
			if (0 < (driver_reorder_penalty_type_cd & (int)_flag))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Setting ALL sets both bits and clearing ALL clears both. NONE changes nothing either
		/// way, because OR with 0 and AND with ~0 both keep the value.
		/// </summary>
		public void setDriverReorderPenaltyType(ORDER_CANCEL_PENALTY_TYPE_CD _flag, bool _is_set)
		{
			if (_is_set)
			{
				driver_reorder_penalty_type_cd |= (int)_flag;
			}
			else
			{
				driver_reorder_penalty_type_cd &= ~(int)_flag;
			}
		}

		/// <summary>
		/// Same any-bit test as the other get methods, but takes a raw int since van_company_flag
		/// has no enum.
		/// </summary>
		public bool getVanConfigFlag(int _flag)
		{
			if (0 < (van_company_flag & _flag))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Changes only the bits in _flag; a zero argument leaves van_company_flag as it was.
		/// </summary>
		public void setVanConfigFlag(int _flag, bool _is_set)
		{
			if (_is_set)
			{
				van_company_flag |= _flag;
			}
			else
			{
				van_company_flag &= ~_flag;
			}
		}

		/// <summary>
		/// Sends three driver order settings for this company to ccp_DriverOrderSetup_ObjSave. Only
		/// company_id is read from this object and no field is updated; errors are reported and an
		/// unfilled result is returned, as in saveToDB.
		/// </summary>
		public ObjProcedureResult saveDriverOrderSetup(int _order_max_running_count, int _order_obtain_delay_sec, int _orderBaechaTimeOut)
		{
			ObjProcedureResult objProcedureResult = new ObjProcedureResult();
			try
			{
				using (ModelDBServer.MyDbConnection myDbConnection = ModelDBServer.getConnection())
				{
					if (myDbConnection.openDB())
					{
						myDbConnection.addParameter("login_key", AppCore.Instance.LoginKey);
						myDbConnection.addParameter("company_id", company_id);
						myDbConnection.addParameter("order_max_running_count", _order_max_running_count);
						myDbConnection.addParameter("order_obtain_delay_sec", _order_obtain_delay_sec);
						// The third argument travels under the parameter name driver_config_flag.
						// The driver_config_flag field on this object is not sent here.
						myDbConnection.addParameter("driver_config_flag", _orderBaechaTimeOut);
						DataTable data = myDbConnection.execDatatableProcedure("ccp_DriverOrderSetup_ObjSave");
						objProcedureResult.setResult(data);
					}
				}
			}
			catch (Exception ex)
			{
				AppCore.detectException(ex.Message);
			}
			return objProcedureResult;
		}

		/// <summary>
		/// The company_id parameter hides the field, so the id sent is the argument and not this
		/// object's company_id. No field is changed.
		/// </summary>
		public ObjProcedureResult saveCompanyRemainSetting(int shop_cash_min_remain, int company_id)
		{
			ObjProcedureResult objProcedureResult = new ObjProcedureResult();
			try
			{
				using (ModelDBServer.MyDbConnection myDbConnection = ModelDBServer.getConnection())
				{
					if (myDbConnection.openDB())
					{
						myDbConnection.addParameter("login_key", AppCore.Instance.LoginKey);
						myDbConnection.addParameter("shop_cash_min_remain", shop_cash_min_remain);
						// The argument, not the field; passing this object's own id saves for this
						// company.
						myDbConnection.addParameter("company_id", company_id);
						DataTable data = myDbConnection.execDatatableProcedure("ccp_ShopMinCachRemain_Config_ObjSave");
						objProcedureResult.setResult(data);
					}
				}
			}
			catch (Exception ex)
			{
				AppCore.detectException(ex.Message);
			}
			return objProcedureResult;
		}

		/// <summary>
		/// Returns shop_cash_min_remain from the first row of ccp_ShopMinCachRemain_Config_ObjLoad
		/// for the given id, or 0 when the connection does not open, no row comes back or an
		/// exception is caught.
		/// </summary>
		public int loadCompanyRemainSetting(int company_id)
		{
			ObjProcedureResult objProcedureResult = new ObjProcedureResult();
			int result = 0;
			try
			{
				using (ModelDBServer.MyDbConnection myDbConnection = ModelDBServer.getConnection())
				{
					if (myDbConnection.openDB())
					{
						// Only the company id is sent here; this call adds no login key parameter.
						myDbConnection.addParameter("company_id", company_id);
						DataTable dataTable = myDbConnection.execDatatableProcedure("ccp_ShopMinCachRemain_Config_ObjLoad");
						if (dataTable?.Rows.Count > 0)
						{
							// Only the first row is read. The value is returned without being
							// stored on this object.
							result = KnUtil.getDataRowInt32(dataTable.Rows[0], "shop_cash_min_remain");
						}
					}
				}
			}
			catch (Exception ex)
			{
				AppCore.detectException(ex.Message);
			}
			// 0 is returned both for "no setting" and for a failed call, so callers cannot tell
			// the two apart from the value alone.
			return result;
		}
	}
}
