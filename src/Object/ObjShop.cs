/*
 * Represents one shop record and moves it between a DataRow, a DataTable schema, this object and
 * the database. Lists read rows through setObj(DataRow) or copy objects with setObj(ObjShop), and
 * grids get matching columns from makeTableSchema and values from setTableData. loadFromDBDataRow
 * fills the object from ccp_Shop_ObjLoad after a reset. saveToDB, saveShopUserPasswordToDB,
 * getLoginIDCheck and loadShopTelList each open their own connection and send
 * AppCore.Instance.LoginKey first. The enums give names and images for the int codes stored in
 * state_cd, shop_type and shop_tax_management_kind_cd, and bit values for shop_config_flag and
 * order_payment_option_flag, which the get/set flag methods test and change one bit at a time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

using Lanlabex.Utility;
using BelleNor.CompanyUserPc.AppMain;
using BelleNor.CompanyUserPc.Attributes;
using BelleNor.CompanyUserPc.Model;

namespace BelleNor.CompanyUserPc.Object
{
    /// <summary>
    /// 가맹점(상점) 한 곳: 출발지 위치, 사업자 정보, 로그인, 정산 계좌, 설정 플래그.
    /// DataRow에서 읽고 ccp_Shop_ObjSave 로 저장한다.
    /// </summary>
    public class ObjShop
    {
        /// <summary>
        /// 목록 조회 조건의 상태. ALL 은 조건 없음.
        /// </summary>
        public enum STATE_TYPE
        {
            /// <summary>
            /// ALL (-1) is only a search condition; getStateString returns an empty string and
            /// getStateImage returns null for it, because neither switch has a case for ALL.
            /// </summary>
            [EnumDisplayName("전체")]
            ALL = -1,
            /// <summary>
            /// The EnumDisplayImage names match the resources that getStateImage returns for the
            /// same values, so a new or renamed state must be changed in both places.
            /// </summary>
            [EnumDisplayName("대기"), EnumDisplayImage("state_ready_16x16")]
            WAIT = 0,    // 대기
            [EnumDisplayName("운영"), EnumDisplayImage("state_running_16x16")]
            RUNNING = 1, // 운영
            [EnumDisplayName("정지"), EnumDisplayImage("state_stop_16x16")]
            STOP = 2,    // 정지
            [EnumDisplayName("삭제"), EnumDisplayImage("state_del_16x16")]
            DELETE = 9,  // 삭제
        }

        /// <summary>
        /// 상태 변경 버튼과 목록 조건이 int 로 바로 쓰는 state_cd 값.
        /// </summary>
        public static class TYPE
        {
            /// <summary>
            /// READY is the int of WAIT (0), so code that uses TYPE.READY and code that uses
            /// STATE_TYPE.WAIT compare against the same state_cd.
            /// </summary>
            public const int READY = (int)STATE_TYPE.WAIT;
            public const int RUNNING = (int)STATE_TYPE.RUNNING;
            public const int STOP = (int)STATE_TYPE.STOP;
        }

        /// <summary>
        /// 상점 등록 화면의 state_cd: 새 상점은 VALID(운영)로 시작한다.
        /// </summary>
        public enum STATE_CODE
        {
            /// <summary>
            /// VALID (1) and CANCLE (2) have the same numbers as STATE_TYPE.RUNNING and
            /// STATE_TYPE.STOP, so a state_cd stored through this enum shows as 운영 or 정지 in
            /// getStateString.
            /// </summary>
            VALID = 1,
            CANCLE = 2,
        }

        /// <summary>
        /// Values of the shop_type field; getShopTypeString maps the same three numbers to the same
        /// display names and returns an empty string for anything else.
        /// </summary>
        public enum SHOP_TYPE
        {
            [EnumDisplayName("일반")]
            NORMAL = 0,
            [EnumDisplayName("프랜차이즈")]
            FRANCHISE = 1,
            [EnumDisplayName("직영")]
            DIRECT = 2,
        }

        /// <summary>
        /// shop_tax_management_kind_cd 값.
        /// </summary>
        public enum SHOP_TAX_MANAGEMENT_KIND_CD
        {
            /// <summary>
            /// getShopTaxManagementKindCdString switches on the literal numbers 0 to 3 rather than
            /// on this enum, so changing a value here needs the same change there.
            /// </summary>
            [EnumDisplayName("미사용")]
            NONE = 0,
            [EnumDisplayName("일반과세")]
            GENERAL = 1,
            [EnumDisplayName("간이과세")]
            SIMPLIFIED = 2,
            [EnumDisplayName("면세")]
            TAX_FREE = 3,
        }

        /// <summary>
        /// Numbers for the int field direct_management_agreed, which saveToDB sends as
        /// ccp_Shop_ObjSave parameter direct_management_agreed.
        /// </summary>
        public enum DIRECT_MANAGEMENT_AGREED
        {
            NOT_AGREED = 0,
            AGREED = 1,
        }

        /// <summary>
        /// Bits of order_payment_option_flag, read and changed with getOrderPaymentOptionFlag and
        /// setOrderPaymentOptionFlag; VAN is bit 1.
        /// </summary>
        [Flags]
        public enum ORDER_PAYMENT_OPTION_FLAG
        {
            VAN = 1, // 단말기(VAN) 결제
        }

        /// <summary>
        /// shop_config_flag 비트. NOT_USE_FOOD_READY 는 ObjCompany.SHOP_CONFIG_FLAG 에서 옮겨 온 값(2)이고,
        /// CASH_ORDER_RECV_DRIVER_CASH 는 오더의 driver_order_flag 비트(4096)와 같다.
        /// </summary>
        [Flags]
        public enum SHOP_CONFIG_FLAG
        {
            /// <summary>
            /// Each value is a single distinct power of two, so bits combine with OR. Bits 1 and
            /// 2048 are not declared here, and setShopConfigFlag only clears or sets the one bit it
            /// is given, so any such bits already in shop_config_flag are left unchanged.
            /// </summary>
            NOT_USE_FOOD_READY = 2,
            TAX_MANEGEMENT_IS_USE_TAX_MANAGEMENT = 4,
            TAX_MANAGEMENT_IS_USE_TAX_VAT_DELIVERY = 8,
            TAX_MANAGEMENT_IS_USE_TAX_WITHHOLD_USE = 16,
            SHOP_TYPE_CHARGE_CASH_WITH_CREDIT_CARD = 32,
            EXPORT_EXCEL = 64,
            CUSTOMER_APP_ADVERTISEMENT = 128,
            NO_USING_2FACTOR_AUTH = 256,
            IS_LOCAL_B2B_TYPE_CONFIRM = 512,
            USE_VACCOUNT_DEPOSIT_FEE_FROM_COMPANY = 1024,
            CASH_ORDER_RECV_DRIVER_CASH = 4096,
        }

        public class SHOP_CONFIG
        {
            [Flags]
            public enum CHECK_BIT
            {
                /// <summary>
                /// Another name for bit 4 of shop_config_flag, the same bit as
                /// SHOP_CONFIG_FLAG.TAX_MANEGEMENT_IS_USE_TAX_MANAGEMENT.
                /// </summary>
                SHOP_COST_MANAGEMENT_TAX = SHOP_CONFIG_FLAG.TAX_MANEGEMENT_IS_USE_TAX_MANAGEMENT,
            }
        }

        /// <summary>
        /// 0 after initObj; loadFromDB reports success only when this is greater than 0 after
        /// loading, and saveToDB sends it unchanged as the shop_id parameter.
        /// </summary>
        public int    shop_id;
        public int    company_id;
        public string company_name;
        public int    brand_company_id;
        public string brand_company_name;
        public int    shop_management_group_id;
        public string group_name;
        public int    shop_type;
        public string shop_name;
        public string shop_num;
        public int    state_cd;
        public string tel_num;
        public string fax_num;
        public string mobile_num;
        public string email;
        public string homepage;
        public string company_person_tel_num;
        public string locate_name;
        public string locate_address;
        public string locate_alternative_address;
        public string locate_memo;
        /// <summary>
        /// Doubles read with getDataRowDouble and sent to ccp_Shop_ObjSave as they are; nothing
        /// here converts them.
        /// </summary>
        public double locate_crypt_x;
        public double locate_crypt_y;
        /// <summary>
        /// The four level codes are read from rows and kept in grid tables, but saveToDB does not
        /// send them.
        /// </summary>
        public string locate_lev_0_code;
        public string locate_lev_1_code;
        public string locate_lev_2_code;
        public string locate_lev_3_code;
        public string biz_name;
        public string biz_num;
        public string biz_type;
        public string biz_condition;
        public string biz_ceo_name;
        public int    biz_ceo_gender_type;
        public string biz_ceo_birthdate;
        public string biz_email;
        public string manager_real_name;
        public string manager_contact_num;
        public string manager_birthday_ymd;
        public int    verifyStateCode;
        public string login_id;
        public string login_pw;
        public int    is_login;
        public int    shop_biz_person_type_cd;
        public int    shop_biz_person_id;
        public string account_bank_cd;
        public string account_bank_name;
        public string account_num;
        public string account_person_name;
        public string memo;
        /// <summary>
        /// Bit set of SHOP_CONFIG_FLAG values; use getShopConfigFlag and setShopConfigFlag instead
        /// of changing it by hand so other bits stay untouched.
        /// </summary>
        public int    shop_config_flag;
        public int    order_payment_option_flag;
        public int    shop_tax_management_kind_cd;
        public int    direct_management_agreed;
        /// <summary>
        /// No enum in this class gives meanings to its bits; it is loaded, copied and put into
        /// tables, but saveToDB does not send it.
        /// </summary>
        public int    additional_cost_flag;
        /// <summary>
        /// A long, matching the Int64 column in makeTableSchema and getDataRowInt64 in setObj; it
        /// is not sent by saveToDB.
        /// </summary>
        public long   shop_cash_amount;

        //--------------------------------------------------------------------------------------------------------------
        public ObjShop()
        {
            initObj();
        }

        //--------------------------------------------------------------------------------------------------------------
        public void initObj()
        {
            // Strings start as empty rather than null, so code that reads a freshly built or reset
            // object can use string members without a null check.
            this.shop_id = 0;
            this.company_id = 0;
            this.company_name = "";
            this.brand_company_id = 0;
            this.brand_company_name = "";
            this.shop_management_group_id = 0;
            this.group_name = "";
            this.shop_type = 0;
            this.shop_name = "";
            this.shop_num = "";
            this.state_cd = 0;
            this.tel_num = "";
            this.fax_num = "";
            this.mobile_num = "";
            this.email = "";
            this.homepage = "";
            this.company_person_tel_num = "";
            this.locate_name = "";
            this.locate_address = "";
            this.locate_alternative_address = "";
            this.locate_memo = "";
            this.locate_crypt_x = 0;
            this.locate_crypt_y = 0;
            this.locate_lev_0_code = "";
            this.locate_lev_1_code = "";
            this.locate_lev_2_code = "";
            this.locate_lev_3_code = "";
            this.biz_name = "";
            this.biz_num = "";
            this.biz_type = "";
            this.biz_condition = "";
            this.biz_ceo_name = "";
            this.biz_ceo_gender_type = 0;
            this.biz_ceo_birthdate = "";
            this.biz_email = "";
            this.manager_real_name = "";
            this.manager_contact_num = "";
            this.manager_birthday_ymd = "";
            this.verifyStateCode = 0;
            this.login_id = "";
            this.login_pw = "";
            this.is_login = 0;
            this.shop_biz_person_type_cd = 0;
            this.shop_biz_person_id = 0;
            this.account_bank_cd = "";
            this.account_bank_name = "";
            this.account_num = "";
            this.account_person_name = "";
            this.memo = "";
            this.shop_config_flag = 0;
            this.order_payment_option_flag = 0;
            this.shop_tax_management_kind_cd = 0;
            this.direct_management_agreed = 0;
            this.additional_cost_flag = 0;
            this.shop_cash_amount = 0;
        }

        //--------------------------------------------------------------------------------------------------------------
        public static void makeTableSchema(ref DataTable _des_table)
        {
            // Any exception while adding columns is written with KnLog.writeLog instead of
            // AppCore.detectException, and the columns added before it stay in the table.
            try
            {
                // A null table is ignored; since the parameter is passed by ref, the caller must
                // create the table first.
                if (_des_table == null) { return; }

                // The column names and types match the keys that setTableData writes and
                // setObj(DataRow) reads, so a new field must be added to all three methods.
                KnUtil.insureTableColumn(ref _des_table, "shop_id", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "company_id", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "company_name", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "brand_company_id", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "brand_company_name", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "shop_management_group_id", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "group_name", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "shop_type", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "shop_name", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "shop_num", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "state_cd", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "tel_num", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "fax_num", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "mobile_num", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "email", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "homepage", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "company_person_tel_num", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "locate_name", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "locate_address", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "locate_alternative_address", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "locate_memo", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "locate_crypt_x", typeof(double));
                KnUtil.insureTableColumn(ref _des_table, "locate_crypt_y", typeof(double));
                KnUtil.insureTableColumn(ref _des_table, "locate_lev_0_code", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "locate_lev_1_code", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "locate_lev_2_code", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "locate_lev_3_code", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "biz_name", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "biz_num", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "biz_type", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "biz_condition", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "biz_ceo_name", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "biz_ceo_gender_type", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "biz_ceo_birthdate", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "biz_email", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "manager_real_name", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "manager_contact_num", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "manager_birthday_ymd", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "verifyStateCode", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "login_id", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "login_pw", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "is_login", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "shop_biz_person_type_cd", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "shop_biz_person_id", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "account_bank_cd", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "account_bank_name", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "account_num", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "account_person_name", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "memo", typeof(string));
                KnUtil.insureTableColumn(ref _des_table, "shop_config_flag", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "order_payment_option_flag", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "shop_tax_management_kind_cd", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "direct_management_agreed", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "additional_cost_flag", typeof(int));
                KnUtil.insureTableColumn(ref _des_table, "shop_cash_amount", typeof(Int64));
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        //--------------------------------------------------------------------------------------------------------------
        public static void setTableData(ref DataRow _des_row, ObjShop _src_obj)
        {
            // Does nothing when either argument is null. The row needs the columns from
            // makeTableSchema, and any exception from KnUtil.setDataRowData reaches the caller
            // because this method has no try block.
            if (_des_row == null || _src_obj == null) { return; }

            KnUtil.setDataRowData(_des_row, "shop_id", _src_obj.shop_id);
            KnUtil.setDataRowData(_des_row, "company_id", _src_obj.company_id);
            KnUtil.setDataRowData(_des_row, "company_name", _src_obj.company_name);
            KnUtil.setDataRowData(_des_row, "brand_company_id", _src_obj.brand_company_id);
            KnUtil.setDataRowData(_des_row, "brand_company_name", _src_obj.brand_company_name);
            KnUtil.setDataRowData(_des_row, "shop_management_group_id", _src_obj.shop_management_group_id);
            KnUtil.setDataRowData(_des_row, "group_name", _src_obj.group_name);
            KnUtil.setDataRowData(_des_row, "shop_type", _src_obj.shop_type);
            KnUtil.setDataRowData(_des_row, "shop_name", _src_obj.shop_name);
            KnUtil.setDataRowData(_des_row, "shop_num", _src_obj.shop_num);
            KnUtil.setDataRowData(_des_row, "state_cd", _src_obj.state_cd);
            KnUtil.setDataRowData(_des_row, "tel_num", _src_obj.tel_num);
            KnUtil.setDataRowData(_des_row, "fax_num", _src_obj.fax_num);
            KnUtil.setDataRowData(_des_row, "mobile_num", _src_obj.mobile_num);
            KnUtil.setDataRowData(_des_row, "email", _src_obj.email);
            KnUtil.setDataRowData(_des_row, "homepage", _src_obj.homepage);
            KnUtil.setDataRowData(_des_row, "company_person_tel_num", _src_obj.company_person_tel_num);
            KnUtil.setDataRowData(_des_row, "locate_name", _src_obj.locate_name);
            KnUtil.setDataRowData(_des_row, "locate_address", _src_obj.locate_address);
            KnUtil.setDataRowData(_des_row, "locate_alternative_address", _src_obj.locate_alternative_address);
            KnUtil.setDataRowData(_des_row, "locate_memo", _src_obj.locate_memo);
            KnUtil.setDataRowData(_des_row, "locate_crypt_x", _src_obj.locate_crypt_x);
            KnUtil.setDataRowData(_des_row, "locate_crypt_y", _src_obj.locate_crypt_y);
            KnUtil.setDataRowData(_des_row, "locate_lev_0_code", _src_obj.locate_lev_0_code);
            KnUtil.setDataRowData(_des_row, "locate_lev_1_code", _src_obj.locate_lev_1_code);
            KnUtil.setDataRowData(_des_row, "locate_lev_2_code", _src_obj.locate_lev_2_code);
            KnUtil.setDataRowData(_des_row, "locate_lev_3_code", _src_obj.locate_lev_3_code);
            KnUtil.setDataRowData(_des_row, "biz_name", _src_obj.biz_name);
            KnUtil.setDataRowData(_des_row, "biz_num", _src_obj.biz_num);
            KnUtil.setDataRowData(_des_row, "biz_type", _src_obj.biz_type);
            KnUtil.setDataRowData(_des_row, "biz_condition", _src_obj.biz_condition);
            KnUtil.setDataRowData(_des_row, "biz_ceo_name", _src_obj.biz_ceo_name);
            KnUtil.setDataRowData(_des_row, "biz_ceo_gender_type", _src_obj.biz_ceo_gender_type);
            KnUtil.setDataRowData(_des_row, "biz_ceo_birthdate", _src_obj.biz_ceo_birthdate);
            KnUtil.setDataRowData(_des_row, "biz_email", _src_obj.biz_email);
            KnUtil.setDataRowData(_des_row, "manager_real_name", _src_obj.manager_real_name);
            KnUtil.setDataRowData(_des_row, "manager_contact_num", _src_obj.manager_contact_num);
            KnUtil.setDataRowData(_des_row, "manager_birthday_ymd", _src_obj.manager_birthday_ymd);
            KnUtil.setDataRowData(_des_row, "verifyStateCode", _src_obj.verifyStateCode);
            KnUtil.setDataRowData(_des_row, "login_id", _src_obj.login_id);
            KnUtil.setDataRowData(_des_row, "login_pw", _src_obj.login_pw);
            KnUtil.setDataRowData(_des_row, "is_login", _src_obj.is_login);
            KnUtil.setDataRowData(_des_row, "shop_biz_person_type_cd", _src_obj.shop_biz_person_type_cd);
            KnUtil.setDataRowData(_des_row, "shop_biz_person_id", _src_obj.shop_biz_person_id);
            KnUtil.setDataRowData(_des_row, "account_bank_cd", _src_obj.account_bank_cd);
            KnUtil.setDataRowData(_des_row, "account_bank_name", _src_obj.account_bank_name);
            KnUtil.setDataRowData(_des_row, "account_num", _src_obj.account_num);
            KnUtil.setDataRowData(_des_row, "account_person_name", _src_obj.account_person_name);
            KnUtil.setDataRowData(_des_row, "memo", _src_obj.memo);
            KnUtil.setDataRowData(_des_row, "shop_config_flag", _src_obj.shop_config_flag);
            KnUtil.setDataRowData(_des_row, "order_payment_option_flag", _src_obj.order_payment_option_flag);
            KnUtil.setDataRowData(_des_row, "shop_tax_management_kind_cd", _src_obj.shop_tax_management_kind_cd);
            KnUtil.setDataRowData(_des_row, "direct_management_agreed", _src_obj.direct_management_agreed);
            KnUtil.setDataRowData(_des_row, "additional_cost_flag", _src_obj.additional_cost_flag);
            KnUtil.setDataRowData(_des_row, "shop_cash_amount", _src_obj.shop_cash_amount);
        }

        //--------------------------------------------------------------------------------------------------------------
        public void setObj(ObjShop _obj)
        {
            // Copies every field from another instance. String fields share the same string
            // objects, which cannot be modified, so later edits to one object do not show in the
            // other.
            if (_obj == null) { return; }

            this.shop_id = _obj.shop_id;
            this.company_id = _obj.company_id;
            this.company_name = _obj.company_name;
            this.brand_company_id = _obj.brand_company_id;
            this.brand_company_name = _obj.brand_company_name;
            this.shop_management_group_id = _obj.shop_management_group_id;
            this.group_name = _obj.group_name;
            this.shop_type = _obj.shop_type;
            this.shop_name = _obj.shop_name;
            this.shop_num = _obj.shop_num;
            this.state_cd = _obj.state_cd;
            this.tel_num = _obj.tel_num;
            this.fax_num = _obj.fax_num;
            this.mobile_num = _obj.mobile_num;
            this.email = _obj.email;
            this.homepage = _obj.homepage;
            this.company_person_tel_num = _obj.company_person_tel_num;
            this.locate_name = _obj.locate_name;
            this.locate_address = _obj.locate_address;
            this.locate_alternative_address = _obj.locate_alternative_address;
            this.locate_memo = _obj.locate_memo;
            this.locate_crypt_x = _obj.locate_crypt_x;
            this.locate_crypt_y = _obj.locate_crypt_y;
            this.locate_lev_0_code = _obj.locate_lev_0_code;
            this.locate_lev_1_code = _obj.locate_lev_1_code;
            this.locate_lev_2_code = _obj.locate_lev_2_code;
            this.locate_lev_3_code = _obj.locate_lev_3_code;
            this.biz_name = _obj.biz_name;
            this.biz_num = _obj.biz_num;
            this.biz_type = _obj.biz_type;
            this.biz_condition = _obj.biz_condition;
            this.biz_ceo_name = _obj.biz_ceo_name;
            this.biz_ceo_gender_type = _obj.biz_ceo_gender_type;
            this.biz_ceo_birthdate = _obj.biz_ceo_birthdate;
            this.biz_email = _obj.biz_email;
            this.manager_real_name = _obj.manager_real_name;
            this.manager_contact_num = _obj.manager_contact_num;
            this.manager_birthday_ymd = _obj.manager_birthday_ymd;
            this.verifyStateCode = _obj.verifyStateCode;
            this.login_id = _obj.login_id;
            this.login_pw = _obj.login_pw;
            this.is_login = _obj.is_login;
            this.shop_biz_person_type_cd = _obj.shop_biz_person_type_cd;
            this.shop_biz_person_id = _obj.shop_biz_person_id;
            this.account_bank_cd = _obj.account_bank_cd;
            this.account_bank_name = _obj.account_bank_name;
            this.account_num = _obj.account_num;
            this.account_person_name = _obj.account_person_name;
            this.memo = _obj.memo;
            this.shop_config_flag = _obj.shop_config_flag;
            this.order_payment_option_flag = _obj.order_payment_option_flag;
            this.shop_tax_management_kind_cd = _obj.shop_tax_management_kind_cd;
            this.direct_management_agreed = _obj.direct_management_agreed;
            this.additional_cost_flag = _obj.additional_cost_flag;
            this.shop_cash_amount = _obj.shop_cash_amount;
        }

        //--------------------------------------------------------------------------------------------------------------
        public void setObj(DataRow _dr)
        {
            // A null row leaves the object as it was; this method does not call initObj, so a
            // partial read after an exception mixes new and old values.
            if (_dr == null) { return; }

            // Each column is read with the KnUtil helper matching its field type: Int32 for ints,
            // String for strings, Double for the coordinates and Int64 for shop_cash_amount.
            try
            {
                this.shop_id = KnUtil.getDataRowInt32(_dr, "shop_id");
                this.company_id = KnUtil.getDataRowInt32(_dr, "company_id");
                this.company_name = KnUtil.getDataRowString(_dr, "company_name");
                this.brand_company_id = KnUtil.getDataRowInt32(_dr, "brand_company_id");
                this.brand_company_name = KnUtil.getDataRowString(_dr, "brand_company_name");
                this.shop_management_group_id = KnUtil.getDataRowInt32(_dr, "shop_management_group_id");
                this.group_name = KnUtil.getDataRowString(_dr, "group_name");
                this.shop_type = KnUtil.getDataRowInt32(_dr, "shop_type");
                this.shop_name = KnUtil.getDataRowString(_dr, "shop_name");
                this.shop_num = KnUtil.getDataRowString(_dr, "shop_num");
                this.state_cd = KnUtil.getDataRowInt32(_dr, "state_cd");
                this.tel_num = KnUtil.getDataRowString(_dr, "tel_num");
                this.fax_num = KnUtil.getDataRowString(_dr, "fax_num");
                this.mobile_num = KnUtil.getDataRowString(_dr, "mobile_num");
                this.email = KnUtil.getDataRowString(_dr, "email");
                this.homepage = KnUtil.getDataRowString(_dr, "homepage");
                this.company_person_tel_num = KnUtil.getDataRowString(_dr, "company_person_tel_num");
                this.locate_name = KnUtil.getDataRowString(_dr, "locate_name");
                this.locate_address = KnUtil.getDataRowString(_dr, "locate_address");
                this.locate_alternative_address = KnUtil.getDataRowString(_dr, "locate_alternative_address");
                this.locate_memo = KnUtil.getDataRowString(_dr, "locate_memo");
                this.locate_crypt_x = KnUtil.getDataRowDouble(_dr, "locate_crypt_x");
                this.locate_crypt_y = KnUtil.getDataRowDouble(_dr, "locate_crypt_y");
                this.locate_lev_0_code = KnUtil.getDataRowString(_dr, "locate_lev_0_code");
                this.locate_lev_1_code = KnUtil.getDataRowString(_dr, "locate_lev_1_code");
                this.locate_lev_2_code = KnUtil.getDataRowString(_dr, "locate_lev_2_code");
                this.locate_lev_3_code = KnUtil.getDataRowString(_dr, "locate_lev_3_code");
                this.biz_name = KnUtil.getDataRowString(_dr, "biz_name");
                this.biz_num = KnUtil.getDataRowString(_dr, "biz_num");
                this.biz_type = KnUtil.getDataRowString(_dr, "biz_type");
                this.biz_condition = KnUtil.getDataRowString(_dr, "biz_condition");
                this.biz_ceo_name = KnUtil.getDataRowString(_dr, "biz_ceo_name");
                this.biz_ceo_gender_type = KnUtil.getDataRowInt32(_dr, "biz_ceo_gender_type");
                this.biz_ceo_birthdate = KnUtil.getDataRowString(_dr, "biz_ceo_birthdate");
                this.biz_email = KnUtil.getDataRowString(_dr, "biz_email");
                this.manager_real_name = KnUtil.getDataRowString(_dr, "manager_real_name");
                this.manager_contact_num = KnUtil.getDataRowString(_dr, "manager_contact_num");
                this.manager_birthday_ymd = KnUtil.getDataRowString(_dr, "manager_birthday_ymd");
                this.verifyStateCode = KnUtil.getDataRowInt32(_dr, "verifyStateCode");
                this.login_id = KnUtil.getDataRowString(_dr, "login_id");
                this.login_pw = KnUtil.getDataRowString(_dr, "login_pw");
                this.is_login = KnUtil.getDataRowInt32(_dr, "is_login");
                this.shop_biz_person_type_cd = KnUtil.getDataRowInt32(_dr, "shop_biz_person_type_cd");
                this.shop_biz_person_id = KnUtil.getDataRowInt32(_dr, "shop_biz_person_id");
                this.account_bank_cd = KnUtil.getDataRowString(_dr, "account_bank_cd");
                this.account_bank_name = KnUtil.getDataRowString(_dr, "account_bank_name");
                this.account_num = KnUtil.getDataRowString(_dr, "account_num");
                this.account_person_name = KnUtil.getDataRowString(_dr, "account_person_name");
                this.memo = KnUtil.getDataRowString(_dr, "memo");
                this.shop_config_flag = KnUtil.getDataRowInt32(_dr, "shop_config_flag");
                this.order_payment_option_flag = KnUtil.getDataRowInt32(_dr, "order_payment_option_flag");
                this.shop_tax_management_kind_cd = KnUtil.getDataRowInt32(_dr, "shop_tax_management_kind_cd");
                this.direct_management_agreed = KnUtil.getDataRowInt32(_dr, "direct_management_agreed");
                this.additional_cost_flag = KnUtil.getDataRowInt32(_dr, "additional_cost_flag");
                this.shop_cash_amount = KnUtil.getDataRowInt64(_dr, "shop_cash_amount");
            }
            catch (Exception ex)
            {
                // Exceptions are reported without being rethrown, so callers cannot tell a failed
                // read from a complete one by the return.
                AppCore.detectException(ex.Message, false, false);
            }
        }

        //--------------------------------------------------------------------------------------------------------------
        public bool getShopConfigFlag(SHOP_CONFIG_FLAG _flag)
        {
            // True when the bit is set. For shop_config_flag 36 (32 + 4),
            // TAX_MANEGEMENT_IS_USE_TAX_MANAGEMENT gives 36 & 4 = 4, true, and EXPORT_EXCEL gives
            // 36 & 64 = 0, false.
            return 0 < (this.shop_config_flag & (int)_flag);
        }

        public void setShopConfigFlag(SHOP_CONFIG_FLAG _flag, bool _is_set)
        {
            // OR sets the bit and AND with the complement clears it, leaving all other bits as
            // they are; with 100 and EXPORT_EXCEL cleared, 100 & ~64 gives 36.
            if (_is_set) this.shop_config_flag |= (int)_flag;
            else this.shop_config_flag &= ~(int)_flag;
        }

        public bool getOrderPaymentOptionFlag(ORDER_PAYMENT_OPTION_FLAG _flag)
        {
            // Same test as getShopConfigFlag, on order_payment_option_flag; with VAN the result is
            // true when bit 1 is set.
            return 0 < (this.order_payment_option_flag & (int)_flag);
        }

        public void setOrderPaymentOptionFlag(ORDER_PAYMENT_OPTION_FLAG _flag, bool _is_set)
        {
            // Sets or clears only the given bit; for example 0 with VAN set becomes 1, and 1 with
            // VAN cleared becomes 0.
            if (_is_set) this.order_payment_option_flag |= (int)_flag;
            else this.order_payment_option_flag &= ~(int)_flag;
        }

        /// <summary>
        /// 상점 한 곳을 읽은 행을 그대로 돌려준다(없으면 null). 객체에도 채운다.
        /// </summary>
        public DataRow loadFromDBDataRow(int _shop_id)
        {
            // The reset comes first, so when the load fails or returns no row the object holds the
            // initObj defaults, with shop_id 0.
            initObj();

            try
            {
                // The connection is disposed at the end of the using block even when returning
                // from inside it.
                using (ModelDBServer.MyDbConnection connection = ModelDBServer.getConnection())
                {
                    if (connection.openDB() == true)
                    {
                        // The login key goes first, as in the other procedure calls in this class.
                        connection.addParameter("login_key", AppCore.Instance.LoginKey);
                        connection.addParameter("shop_id", _shop_id);

                        DataTable table = connection.execDatatableProcedure("ccp_Shop_ObjLoad");
                        // A null table or one with no rows leads to the null return below; only
                        // the first row is used.
                        if (table != null && 0 < table.Rows.Count)
                        {
                            // The same row both fills the fields and is returned, so callers can
                            // read columns that have no field in this class.
                            setObj(table.Rows[0]);
                            return table.Rows[0];
                        }
                    }
                }
            }
            catch (Exception _ex)
            {
                // Exceptions are reported without rethrowing, and the method then returns null as
                // it does for a missing row.
                AppCore.detectException(_ex.Message, false, false);
            }

            // Null means the connection did not open, no row came back, or an exception was
            // caught.
            return null;
        }

        //--------------------------------------------------------------------------------------------------------------
        public bool loadFromDB(int _shop_id)
        {
            // The returned row is discarded; success is judged only from the shop_id that setObj
            // wrote.
            loadFromDBDataRow(_shop_id);

            // False after any failed load, because initObj left shop_id at 0, and also when the
            // loaded row has a shop_id of 0 or less.
            return (0 < this.shop_id);
        }

        /// <summary>
        /// 성공하면 ResultValue 에 상점 ID(새 상점이면 새 ID)가 온다.
        /// </summary>
        public ObjProcedureResult saveToDB()
        {
            // This default result is returned unchanged when the connection does not open or an
            // exception is thrown before setResult.
            ObjProcedureResult _result = new ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        // Only the fields listed below are sent. company_name, brand_company_name,
                        // group_name, the locate_lev codes, is_login, additional_cost_flag and
                        // shop_cash_amount are loaded by setObj but not passed here, so changing
                        // them on the object does not reach ccp_Shop_ObjSave.
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("shop_id", this.shop_id);
                        conn.addParameter("company_id", this.company_id);
                        conn.addParameter("brand_company_id", this.brand_company_id);
                        conn.addParameter("shop_management_group_id", this.shop_management_group_id);
                        conn.addParameter("shop_type", this.shop_type);
                        conn.addParameter("shop_name", this.shop_name);
                        conn.addParameter("shop_num", this.shop_num);
                        conn.addParameter("state_cd", this.state_cd);
                        conn.addParameter("tel_num", this.tel_num);
                        conn.addParameter("fax_num", this.fax_num);
                        conn.addParameter("mobile_num", this.mobile_num);
                        conn.addParameter("email", this.email);
                        conn.addParameter("homepage", this.homepage);
                        conn.addParameter("company_person_tel_num", this.company_person_tel_num);
                        conn.addParameter("locate_name", this.locate_name);
                        conn.addParameter("locate_address", this.locate_address);
                        conn.addParameter("locate_alternative_address", this.locate_alternative_address);
                        conn.addParameter("locate_memo", this.locate_memo);
                        // The coordinates are sent as the doubles held in the fields.
                        conn.addParameter("locate_crypt_x", this.locate_crypt_x);
                        conn.addParameter("locate_crypt_y", this.locate_crypt_y);
                        conn.addParameter("biz_name", this.biz_name);
                        conn.addParameter("biz_num", this.biz_num);
                        conn.addParameter("biz_type", this.biz_type);
                        conn.addParameter("biz_condition", this.biz_condition);
                        conn.addParameter("biz_ceo_name", this.biz_ceo_name);
                        conn.addParameter("biz_ceo_gender_type", this.biz_ceo_gender_type);
                        conn.addParameter("biz_ceo_birthdate", this.biz_ceo_birthdate);
                        conn.addParameter("biz_email", this.biz_email);
                        conn.addParameter("manager_real_name", this.manager_real_name);
                        conn.addParameter("manager_contact_num", this.manager_contact_num);
                        conn.addParameter("manager_birthday_ymd", this.manager_birthday_ymd);
                        conn.addParameter("verifyStateCode", this.verifyStateCode);
                        conn.addParameter("login_id", this.login_id);
                        conn.addParameter("login_pw", this.login_pw);
                        conn.addParameter("shop_biz_person_type_cd", this.shop_biz_person_type_cd);
                        conn.addParameter("shop_biz_person_id", this.shop_biz_person_id);
                        conn.addParameter("account_bank_cd", this.account_bank_cd);
                        conn.addParameter("account_bank_name", this.account_bank_name);
                        conn.addParameter("account_num", this.account_num);
                        conn.addParameter("account_person_name", this.account_person_name);
                        conn.addParameter("memo", this.memo);
                        conn.addParameter("shop_config_flag", this.shop_config_flag);
                        conn.addParameter("order_payment_option_flag", this.order_payment_option_flag);
                        conn.addParameter("shop_tax_management_kind_cd", this.shop_tax_management_kind_cd);
                        conn.addParameter("direct_management_agreed", this.direct_management_agreed);

                        // Whatever the procedure returns, including a null table, is handed to
                        // setResult to fill the result.
                        DataTable _data_table = conn.execDatatableProcedure("ccp_Shop_ObjSave");

                        _result.setResult(_data_table);
                    }
                }
            }
            catch (Exception _ex)
            {
                // The exception is reported and the method still returns the result object, in
                // whatever state it was in when the exception was thrown.
                AppCore.detectException(_ex.Message, false, false);
            }

            return _result;
        }

        //--------------------------------------------------------------------------------------------------------------
        public ObjProcedureResult saveShopUserPasswordToDB(string _login_id, string _login_pw)
        {
            // Uses this object's shop_id with the login ID and password passed in, not the
            // login_id and login_pw fields, which are left unchanged.
            ObjProcedureResult _result = new ObjProcedureResult(0, 0, "");

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("shop_id", this.shop_id);
                        conn.addParameter("login_id", _login_id);
                        conn.addParameter("login_pw", _login_pw);

                        // The result is filled from the returned table, and the default result is
                        // returned if the connection fails or an exception is thrown.
                        DataTable _data_table = conn.execDatatableProcedure("ccp_Shop_SavePassword");

                        _result.setResult(_data_table);
                    }
                }
            }
            catch (Exception _ex)
            {
                AppCore.detectException(_ex.Message, false, false);
            }

            return _result;
        }

        /// <summary>
        /// 로그인 아이디 중복 검사. 연결을 열지 못하면 null.
        /// </summary>
        public static ObjProcedureResult getLoginIDCheck(int _company_id, int _shop_id, string _login_id)
        {
            // Static, so it needs no loaded object; the caller supplies the company, shop and
            // login ID to check.
            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    // Unlike saveToDB, failure here returns null rather than a default result, so
                    // callers must check for null before reading the result.
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("company_id", _company_id);
                        conn.addParameter("shop_id", _shop_id);
                        conn.addParameter("login_id", _login_id);

                        DataTable _data_table = conn.execDatatableProcedure("ccp_Shop_LoginID_Check");

                        // The result is created only after the procedure has run, so a non-null
                        // return means the call completed.
                        ObjProcedureResult _result = new ObjProcedureResult(0, 0, "");
                        _result.setResult(_data_table);
                        return _result;
                    }
                }
            }
            catch (Exception _ex)
            {
                AppCore.detectException(_ex.Message, false, false);
            }

            // Reached when the connection does not open or an exception was caught.
            return null;
        }

        /// <summary>
        /// 상점의 추가 전화번호 목록(ccp_ShopTel_List).
        /// </summary>
        public List<ObjShopTel> loadShopTelList()
        {
            // Starts as an empty list and is returned even on failure, so callers get an empty
            // list rather than null when the connection fails or the procedure returns nothing.
            List<ObjShopTel> _list = new List<ObjShopTel>();

            try
            {
                using (ModelDBServer.MyDbConnection conn = ModelDBServer.getConnection())
                {
                    if (conn.openDB() == true)
                    {
                        conn.addParameter("login_key", AppCore.Instance.LoginKey);
                        conn.addParameter("shop_id", this.shop_id);

                        DataTable _data_table = conn.execDatatableProcedure("ccp_ShopTel_List");
                        // A null table adds nothing; otherwise each row becomes one ObjShopTel in
                        // the row order the procedure returns.
                        if (_data_table != null)
                        {
                            foreach (DataRow _row in _data_table.Rows)
                            {
                                ObjShopTel _obj = new ObjShopTel();
                                _obj.setObj(_row);
                                _list.Add(_obj);
                            }
                        }
                    }
                }
            }
            catch (Exception _ex)
            {
                // Rows added before an exception stay in the returned list.
                AppCore.detectException(_ex.Message, false, false);
            }

            return _list;
        }

        //--------------------------------------------------------------------------------------------------------------
        public static string getStateString(int _state_cd)
        {
            // Casting an int to the enum does not check it, so codes with no case, such as 3 or
            // -1, reach the empty-string return.
            switch ((STATE_TYPE)_state_cd)
            {
                case STATE_TYPE.WAIT: return "대기";
                case STATE_TYPE.RUNNING: return "운영";
                case STATE_TYPE.STOP: return "정지";
                case STATE_TYPE.DELETE: return "삭제";
            }

            return "";
        }

        public static Bitmap getStateImage(int _state_cd)
        {
            // Returns the same resource images named in the STATE_TYPE attributes; unknown codes
            // return null, so callers that draw the image must allow for null.
            switch ((STATE_TYPE)_state_cd)
            {
                case STATE_TYPE.WAIT: return Properties.Resources.state_ready_16x16;
                case STATE_TYPE.RUNNING: return Properties.Resources.state_running_16x16;
                case STATE_TYPE.STOP: return Properties.Resources.state_stop_16x16;
                case STATE_TYPE.DELETE: return Properties.Resources.state_del_16x16;
            }

            return null;
        }

        public static string getShopTypeString(int _shop_type)
        {
            // Values 0, 1 and 2 give the SHOP_TYPE display names; any other value falls through to
            // an empty string.
            switch ((SHOP_TYPE)_shop_type)
            {
                case SHOP_TYPE.NORMAL: return "일반";
                case SHOP_TYPE.FRANCHISE: return "프랜차이즈";
                case SHOP_TYPE.DIRECT: return "직영";
            }

            return "";
        }

        /// <summary>
        /// shop_tax_management_kind_cd: 0 미사용, 1 일반과세, 2 간이과세, 3 면세.
        /// </summary>
        public static string getShopTaxManagementKindCdString(int _kind_cd)
        {
            // Switches on the raw number; for example 2 returns 간이과세, and 4 or -1 falls through to
            // the empty string.
            switch (_kind_cd)
            {
                case 0: return "미사용";
                case 1: return "일반과세";
                case 2: return "간이과세";
                case 3: return "면세";
            }

            return "";
        }
    }
}
